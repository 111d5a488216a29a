/*
 * Tree node for a group: a BaseItem that also holds its child Member items in an observable
 * collection, which the constructor creates empty.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;

namespace SilverlightApplication1
{
    public class Family : BaseItem
    {
        private ObservableCollection<Member> members;

        public Family()
        {
            Members = new ObservableCollection<Member>();
        }

        public ObservableCollection<Member> Members
        {
            get { return members; }
            // Replacing the collection raises no PropertyChanged, unlike the inherited properties.
            set { members = value; }
        }
    }
}
