// Stand-in for the Silverlight browser plug-in: starts the application, shows its page as text
// and passes on what the user types: an item's header clicks its check box, the button's caption the button.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using Telerik.Windows.Controls;

public static class Host
{
    public static void Main()
    {
        // The application's manifest names App as its entry point.
        Application app = new SilverlightApplication1.App();
        app.OnStartup();
        List<UIElement> page = ((StackPanel)((UserControl)app.RootVisual).Content).Children;
        RadTreeView tree = page.OfType<RadTreeView>().First();
        Button button = page.OfType<Button>().First();
        Print(tree.Items, "", tree.IsOptionElementsEnabled);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            RadTreeViewItem item = Find(tree.Items, line);
            if (item != null)
            {
                Deployment.Current.Dispatcher.Run(() => item.CheckState = item.CheckState == ToggleState.On ? ToggleState.Off : ToggleState.On);
                Print(tree.Items, "", tree.IsOptionElementsEnabled);
            }
            else if (Equals(button.Content, line))
            {
                Deployment.Current.Dispatcher.Run(button.OnClick);
                Console.WriteLine(page.OfType<TextBlock>().First().Text);
            }
            else
                Console.WriteLine("There is no item " + line + ".");
        }
        app.OnExit();
    }

    private static RadTreeViewItem Find(List<RadTreeViewItem> items, string header)
    {
        foreach (RadTreeViewItem item in items)
        {
            RadTreeViewItem found = Equals(item.Header, header) ? item : Find(item.Items, header);
            if (found != null)
                return found;
        }
        return null;
    }

    private static void Print(List<RadTreeViewItem> items, string indent, bool checkBoxes)
    {
        foreach (RadTreeViewItem item in items)
        {
            string checkBox = checkBoxes ? (item.CheckState == ToggleState.On ? "[x] " : "[ ] ") : "";
            Console.WriteLine(indent + checkBox + item.Header + (item.IsSelected ? " (selected)" : ""));
            Print(item.Items, indent + "    ", checkBoxes);
        }
    }
}
