/*
 * Shows one facet value as a checkbox and a clickable name, with a count label and a tooltip made
 * from both. When the user checks or unchecks the box, or clicks the name, the control raises
 * FacetValueChecked. Clicking the name also raises a routed review event that either adds to or
 * replaces the facet value selection. Changes made through the Checked property do not raise the
 * event.
 */
#region Using Directives

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Accelerator.Client.Common;

#endregion

namespace Accelerator.Client.Review
{
    public partial class FacetValueControl : UserControl
    {
        public event EventHandler FacetValueChecked;

        /// <summary>
        /// Set only while the Checked setter runs, so the checkbox handler can tell a change made
        /// by code from a user click and stay silent.
        /// </summary>
        private bool m_bProgramaticallySettingChecked = false;
        private FacetValue m_fv;

        /// <summary>
        /// -1 makes UpdateCountLabel show the loading text, so a new control reads as loading until
        /// real counts are assigned.
        /// </summary>
        private int m_count1 = -1;
        private int m_count2 = -1;

        public FacetValueControl()
        {
            InitializeComponent();

            FacetSelectedCheckBox.Checked += FacetSelectedCheckBox_Checked;
            // Both checking and unchecking go to one handler, so FacetValueChecked fires on either
            // change and listeners must read Checked for the new state.
            FacetSelectedCheckBox.Unchecked += FacetSelectedCheckBox_Checked;
            FacetValueName.Click += FacetValueName_Click;
        }

        public FacetValueControl(FacetValue fv)
            : this()
        {
            m_fv = fv;

            this.Title = fv.DisplayName;
        }

        public string Title
        {
            get { return (string)FacetValueName.Content; }
            set
            {
                FacetValueName.Content = value;
                UpdateTooltip();
            }
        }

        public bool? Checked
        {
            get { return FacetSelectedCheckBox.IsChecked; }
            set
            {
                // The flag is true only around this assignment, so any Checked or Unchecked event
                // it triggers is marked handled and not forwarded.
                m_bProgramaticallySettingChecked = true;
                FacetSelectedCheckBox.IsChecked = value;
                m_bProgramaticallySettingChecked = false;
            }
        }

        public int Count1
        {
            get { return m_count1; }
            set { m_count1 = value; UpdateCountLabel(); }
        }

        public int Count2
        {
            get { return m_count2; }
            set { m_count2 = value; UpdateCountLabel(); }
        }

        public void UpdateCountLabel()
        {
            // Only Count1 drives the label; Count2 is just stored. For example, -2 shows the
            // not-available text, 0 shows nothing and 42 goes through the count format.
            switch (m_count1)
            {
                case -1:
                    FacetValueCountLabel.Text = RRes.Get("Review_FacetValueLoading");
                    break;
                case -2:
                    FacetValueCountLabel.Text = RRes.Get("Review_FacetValueCountNotAvailableWithBrackets");
                    break;
                case 0:
                    FacetValueCountLabel.Text = "";
                    break;
                default:
                    FacetValueCountLabel.Text = string.Format(RRes.Get("Review_FacetValueCountFormat"), m_count1);
                    break;
            }
            UpdateTooltip();
        }

        public Brush CountColour
        {
            set { FacetValueCountLabel.Foreground = value; }
        }

        void UpdateTooltip()
        {
            // Reads the label text, so it must run after the label is updated, as UpdateCountLabel
            // does last.
            this.ToolTip = Title + " " + FacetValueCountLabel.Text;
        }

        void FacetSelectedCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            if (m_bProgramaticallySettingChecked)
            {
                e.Handled = true;
                return;
            }

            if (FacetValueChecked != null)
                FacetValueChecked(this, null);
        }

        void FacetValueName_Click(object sender, RoutedEventArgs e)
        {
            // Holding Ctrl or Shift picks the add event below; without either, the click replaces
            // the current selection.
            bool bAddToExistingFVSelection = (Keyboard.Modifiers & ModifierKeys.Control) != 0;
            bool bAddToExistingFVSelectionWithOR = (Keyboard.Modifiers & ModifierKeys.Shift) != 0;

            if (FacetValueChecked != null)
                FacetValueChecked(this, null);

            if (bAddToExistingFVSelection || bAddToExistingFVSelectionWithOR)
                ReviewUserControlBase.RaiseReviewEvent(this, "AddFacetValueSelectionAndApply", m_fv);
            else
                ReviewUserControlBase.RaiseReviewEvent(this, "ReplaceFacetValueSelectionAndApply", m_fv);
        }
    }
}
