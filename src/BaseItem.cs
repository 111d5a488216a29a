/*
 * Bindable base for tree items. It holds a name, a checked flag and a selected flag, and sets
 * their defaults in the constructor. Each setter raises PropertyChanged with the property's name
 * only when the new value differs from the stored one, so bound controls refresh only on real
 * changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace SilverlightApplication1
{
    public class BaseItem : INotifyPropertyChanged
    {
        // Storage of properties.

        private string name;
        private bool isChecked;
        private bool isSelected;

        public BaseItem()
        {
            // Set default property values.

            Name = "New Name";
            // Both flags already start false, so these two assignments fail the inequality test
            // and raise no event.
            IsChecked = false;
            IsSelected = false;
        }

        // INotifyPropertyChanged members.

        // Declare members.

        public event PropertyChangedEventHandler PropertyChanged;

        // Standard helper procedure to handle PropertyChanged and related notifications.

        void OnNotifyPropertyChanged(string propertyName)
        {
            // With no subscribers attached, the notification is skipped rather than invoked on
            // null.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Expose members.

        public bool IsChecked
        {
            get { return isChecked; }
            set 
            {
                // Assigning the current value does nothing; for example, setting true twice raises
                // a single IsChecked event.
                if (isChecked != value)
                {
                    isChecked = value;

                    OnNotifyPropertyChanged("IsChecked");
                }
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                if (isSelected != value)
                {
                    isSelected = value;

                    OnNotifyPropertyChanged("IsSelected");
                }
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // event.
                if (name != value)
                {
                    name = value;

                    OnNotifyPropertyChanged("Name");
                }
            }
        }
    }
}
