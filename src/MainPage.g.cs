// What Silverlight's build generates from MainPage.xaml, written by hand: no XAML compiler runs here,
// so InitializeComponent builds in code the page that MainPage.xaml declares.
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;

namespace SilverlightApplication1 {
    public partial class MainPage : UserControl {
        internal RadTreeView treeView1;
        internal TextBlock checkedItemsResult;

        public void InitializeComponent() {
            this.treeView1 = new RadTreeView();
            this.treeView1.IsOptionElementsEnabled = true;
            this.treeView1.ItemTemplate = new HierarchicalDataTemplate {
                ItemsSource = new Binding("Members"),
                ContainerBindings = {
                    { "Header", new Binding("Name") },
                    { "CheckState", new Binding("IsChecked") { Mode = BindingMode.TwoWay, Converter = new CheckStateConverter() } },
                    { "IsSelected", new Binding("IsSelected") { Mode = BindingMode.TwoWay } }
                }
            };
            this.treeView1.ItemsSource = new Families();
            Button button = new Button { Content = "Get checked items" };
            button.Click += this.Button_Click;
            this.checkedItemsResult = new TextBlock();
            this.Content = new StackPanel { Children = { this.treeView1, button, this.checkedItemsResult } };
        }
    }
}
