// Stand-in for the Silverlight browser plug-in: starts the application and shows its page as text.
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
        Print(tree.Items, "", tree.IsOptionElementsEnabled);
        app.OnExit();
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
