/*
 * Builds sample tree data in its constructor. Two Family items each get their own Member children,
 * with check and selection flags preset on every item. Each family is filled before it is added to
 * this observable collection, and the families are added in order, so bound views list the first
 * family before the second.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.ObjectModel;

namespace SilverlightApplication1
{
    public class Families: ObservableCollection<Family>
    {
        public Families()
        {
            // The first family starts selected but unchecked; two of its five members start
            // checked.
            Family mySimpsons = new Family()
            {
                Name = "Simpsons",
                IsChecked = false,
                IsSelected = true
            };
                    // Members go into the family's own collection while the family is still
                    // outside this collection.
                    mySimpsons.Members.Add(new Member()
                        {
                            Name="Homer",
                            IsChecked = true,
                            IsSelected = true
                        });
                    mySimpsons.Members.Add(new Member()
                    {
                        Name = "Marge",
                        IsChecked = false,
                        IsSelected = false
                    });
                    mySimpsons.Members.Add(new Member()
                    {
                        Name = "Bart",
                        IsChecked = true,
                        IsSelected = true
                    });
                    mySimpsons.Members.Add(new Member()
                    {
                        Name = "Lisa",
                        IsChecked = false,
                        IsSelected = false
                    });
                    mySimpsons.Members.Add(new Member()
                    {
                        Name = "Maggie",
                        IsChecked = false,
                        IsSelected = false
                    });
            // Adding raises this collection's change notification, so a bound view picks up the
            // family with its members already present.
            this.Add(mySimpsons);

            // The second family starts unchecked and unselected; three of its four members start
            // checked.
            Family myFlanders = new Family()
            {
                Name = "Flanders",
                IsChecked = false,
                IsSelected = false
            };
                    myFlanders.Members.Add(new Member()
                    {
                        Name = "Ned",
                        IsChecked = true,
                        IsSelected = true
                    });
                    myFlanders.Members.Add(new Member()
                    {
                        Name = "Maude",
                        IsChecked = true,
                        IsSelected = false
                    });
                    myFlanders.Members.Add(new Member()
                    {
                        Name = "Todd",
                        IsChecked = false,
                        IsSelected = true
                    });
                    myFlanders.Members.Add(new Member()
                    {
                        Name = "Rod",
                        IsChecked = true,
                        IsSelected = false
                    });
            // Last add, so this family is the final element of the collection.
            this.Add(myFlanders);
        }
    }
}
