/*
 * Shows a search part's text terms with a combo box for how they combine. The control reads its
 * SearchPart from DataContext and offers only the All and Any operators; each text change enables
 * the combo box only when the part holds more than one term.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Accelerator.Client.Common.Controls;
using ALRIDEX.Accelerator.Interfaces;
using ALRIDEX.Accelerator.Common;
using System.Windows;

namespace Accelerator.Modules.SearchModule.UserControls
{
    /// <summary>
    /// Interaction logic for CompoTextClauseControl.xaml
    /// </summary>
    public partial class CompoTextClauseControl : AccUserControl
    {
        /// <summary>
        /// Null whenever DataContext is not a SearchPart.
        /// </summary>
        private SearchPart myPart
        {
            get { return DataContext as SearchPart; }
        }

        public CompoTextClauseControl()
        {
            try
            {
                InitializeComponent();

                termCombinationValueCombo.ItemsSource = GetCombinerTerms();
            }
            catch (Exception ex)
            {
                ATrace.WriteLine(this, ATraceLevel.Error, "Error in InitialiseComponent: {0}", ex.Message);
                // Logs the message, then rethrows so construction still fails.
                throw;
            }
          
        }

        /// <summary>
        /// Get valid combine terms for display on Render Option
        /// </summary>
        /// <returns></returns>
        private NameIDEntity<SearchTermMemberCombineOperator>[] GetCombinerTerms()
        {
            var terms = new List<NameIDEntity<SearchTermMemberCombineOperator>>();

            foreach (NameIDEntity<SearchTermMemberCombineOperator> t in ResourceEnumConverter.GetValues<SearchTermMemberCombineOperator>())
            {
                // Of all values ResourceEnumConverter returns, only All and Any are kept, in the
                // order it yields them.
                if (t.ID == SearchTermMemberCombineOperator.All || t.ID == SearchTermMemberCombineOperator.Any)
                {
                    terms.Add(t);
                }
            }
            return terms.ToArray();
        }

        private void AccTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // With one term there is nothing to combine, so the combo is disabled; a second term
            // enables it.
            termCombinationValueCombo.IsEnabled = (myPart.Terms.Count > 1);
        }

    }
}
