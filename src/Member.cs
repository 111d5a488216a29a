/*
 * Leaf tree item that adds nothing to BaseItem and is stored in a Family's Members collection.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace SilverlightApplication1
{
    public class Member : BaseItem
    {
        public Member()
        {
        }
    }
}
