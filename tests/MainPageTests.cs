/*
 * Drives the application without the browser plug-in. Start raises Startup and takes the MainPage
 * set as RootVisual, and Click sends the button's click through Dispatcher.Run, as user input
 * arrives. The tests then read and set the tree's containers and their data items directly, so
 * each one depends on the stub binding that joins a container's CheckState to its item's
 * IsChecked. Every test builds a new App, which becomes Application.Current.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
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

    // Clicks the page's button as the plug-in passes the click on.
    private static void Click(MainPage page)
    {
        Deployment.Current.Dispatcher.Run(((StackPanel)page.Content).Children.OfType<Button>().Single().OnClick);
    }

    [Fact]
    public void StartShowsTheCheckBoxesOfTheData()
    {
        MainPage page = Start();

        Assert.Equal(ToggleState.On, page.treeView1.Items[0].Items[0].CheckState);
        Assert.Equal(ToggleState.Off, page.treeView1.Items[0].Items[1].CheckState);
    }

    [Fact]
    public void CheckingInTheTreeAndInTheDataFollowEachOther()
    {
        MainPage page = Start();
        Telerik.Windows.Controls.RadTreeViewItem marge = page.treeView1.Items[0].Items[1];
        Member homer = (Member)page.treeView1.Items[0].Items[0].Item;

        // Each change crosses the TwoWay binding: setting CheckState runs ConvertBack into
        // IsChecked, while setting IsChecked reaches CheckState through Convert only if Member
        // raises PropertyChanged for it, which Join listens for.
        marge.CheckState = ToggleState.On;
        homer.IsChecked = false;

        Assert.True(((Member)marge.Item).IsChecked);
        Assert.Equal(ToggleState.Off, page.treeView1.Items[0].Items[0].CheckState);
    }

    [Fact]
    public void ButtonListsTheCheckedItemsInTreeOrder()
    {
        MainPage page = Start();
        page.treeView1.Items[0].Items[0].CheckState = ToggleState.Off;
        page.treeView1.Items[0].Items[1].CheckState = ToggleState.On;

        Click(page);

        // Each checked name is followed by a comma and a space, the last one included; the first
        // member is absent because it was unchecked above.
        Assert.Equal("Marge, Bart, Ned, Maude, Rod, ", page.checkedItemsResult.Text);
    }

    [Fact]
    public void ErrorThatAHandlerLeavesReachesTheWebPage()
    {
        MainPage page = Start();
        StringWriter scriptConsole = new StringWriter();
        Console.SetError(scriptConsole);
        // Containers turns a null source into no containers, so the tree is left empty. For the
        // test to pass, the NullReferenceException it expects from the click must be marked
        // Handled by the application's UnhandledException handler; otherwise Dispatcher.Run
        // rethrows it out of Click.
        page.treeView1.ItemsSource = null;

        Click(page);

        Assert.StartsWith("throw new Error(\"Unhandled Error in Silverlight Application " + new NullReferenceException().Message,
            scriptConsole.ToString());
    }
}
