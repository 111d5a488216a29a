// What Silverlight's build generates from App.xaml, written by hand: no XAML compiler runs here.
namespace SilverlightApplication1 {
    public partial class App : System.Windows.Application {
        // App.xaml declares no resources, so there is nothing to load.
        public void InitializeComponent() {
        }
    }
}
