using System.Windows.Automation;
using SilverlightApplication1;
using Xunit;

public class MainPageTests
{
    // Starts the application as the plug-in does and gives the page it shows.
    private static MainPage Start()
    {
        App app = new App();
        app.OnStartup();
        return Assert.IsType<MainPage>(app.RootVisual);
    }

    [Fact]
    public void StartShowsTheCheckBoxesOfTheData()
    {
        MainPage page = Start();

        Assert.Equal(ToggleState.On, page.treeView1.Items[0].Items[0].CheckState);
        Assert.Equal(ToggleState.Off, page.treeView1.Items[0].Items[1].CheckState);
    }
}
