/*
 * Builds an "apply mark" submenu with one clickable item per supplied mark, each holding the
 * mark's ID in Tag. Clicking an item raises ApplyMark with that ID. The items are fixed when the
 * menu item is constructed.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces;

namespace Accelerator.Client.Review
{
    internal class MarkingMenuItem : MenuItem
    {
        #region Events
        public event EventHandler<ApplyMarkArgs> ApplyMark;
        #endregion

        #region Constructors
        public MarkingMenuItem(IList<MarkingEntity> marks)
        {
            Header = RRes.Get("Review_ApplyMark");

            foreach (MarkingEntity m in marks)
            {
                MenuItem mi = new MenuItem();
                mi.Header = m.Name;
                // mark_Click unboxes this Tag as an int to obtain the mark ID.
                mi.Tag = m.ID;
                Items.Add(mi);
                mi.Click += mark_Click;
            }
        }
        #endregion

        #region Event handlers, wrapper methods... etc
        /// <summary>
        /// Nothing happens without a subscriber or when the sender is not a MenuItem; otherwise
        /// ApplyMarkArgs carries the clicked item's ID.
        /// </summary>
        private void mark_Click(object sender, RoutedEventArgs e)
        {
            if (ApplyMark != null)
            {
                MenuItem mi = sender as MenuItem;
                if (mi == null)
                {
                    return;
                }

                int markID = (int)mi.Tag;
                ApplyMark(this, new ApplyMarkArgs(markID));
            }
        }
        #endregion

        #region Helper classes
        public class ApplyMarkArgs : EventArgs
        {
            public int MarkID;

            public ApplyMarkArgs(int markID)
            {
                MarkID = markID;
            }
        }
        #endregion
    }
}
