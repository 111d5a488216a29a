/*
 * Code-behind for the main page. A button click walks the tree view's items source and writes the
 * names of every checked family and checked member into a text element.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TreeView;

namespace SilverlightApplication1 {
    public partial class MainPage : UserControl {
        public MainPage() {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The as-cast yields null if ItemsSource is not an IList, and the foreach below then
            // throws.
            IList families = this.treeView1.ItemsSource as IList;
            string checkedItemsString = string.Empty;

            // Each element is cast to Family; a family's name, when checked, comes before the
            // names of its checked members.
            foreach (Family myFamily in families)
            {
                if (myFamily.IsChecked)
                {
                    // Every name is followed by ", ", so checked items A and B give "A, B, ",
                    // while no checked items give an empty string.
                    checkedItemsString += string.Format("{0}, ", myFamily.Name);
                }
                foreach (Member myMember in myFamily.Members)
                {
                    if (myMember.IsChecked)
                    {
                        checkedItemsString += string.Format("{0}, ", myMember.Name);
                    }
                }
            }
            this.checkedItemsResult.Text = checkedItemsString;
        }
    }
}
