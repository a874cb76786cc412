/*
 * A menu item headed "Apply tag" with a single text child. tag_Click raises ApplyTag with the int
 * ID read from the clicked item's Tag. It does nothing when there is no subscriber or the sender
 * is not a MenuItem.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Accelerator.Client.Review
{
    internal class TaggingMenuItem : MenuItem
    {
        #region Events

        public event EventHandler<ApplyTagArgs> ApplyTag;
        #endregion

        #region Constructors

        public TaggingMenuItem()
        {
            Header = "Apply tag";
            Items.Add("<not implemented>");
        }
        #endregion

        private void tag_Click(object sender, RoutedEventArgs e)
        {
            if (ApplyTag != null)
            {
                MenuItem mi = sender as MenuItem;
                if (mi == null)
                {
                    return;
                }

                // The Tag must hold a boxed int; any other value throws at this cast.
                int tagID = (int)mi.Tag;
                ApplyTag(this, new ApplyTagArgs(tagID));
            }
        }

        #region Helper classes

        /// <summary>
        /// Carries the tag ID to ApplyTag subscribers.
        /// </summary>
        public class ApplyTagArgs : EventArgs
        {
            public int TagID;

            public ApplyTagArgs(int tagID)
            {
                TagID = tagID;
            }
        }
        #endregion
    }
}
