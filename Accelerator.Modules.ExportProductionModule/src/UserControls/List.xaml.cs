/*
 * Code-behind for a list control that copies the rows selected in an ExportProductionListView into
 * the summary model's SelectedExportProduction.Data. It also exposes the current selection as one
 * typed production row.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Accelerator.Client.Common.Controls;
using System.Windows.Media.Animation;
using ALRIDEX.Accelerator.Production;
using Accelerator.Modules.ExportProductionModule.Views;
using System.Data;
using System.Collections.ObjectModel;
using Accelerator.Client.Common;
using System.Windows.Threading;

namespace Accelerator.Modules.ExportProductionModule.UserControls
{
    public partial class List : UserControl
    {
        public List()
        {
            this.InitializeComponent();
        }

        #region "Properties"
        public CaseExportProductionSummaryViewDataModel DataModel
        {
            get { return (this.DataContext as CaseExportProductionSummaryViewDataModel); }
        }
        #endregion

        #region "Event Handlers"
        private void ExportProductionsListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ExportProductionListView thisList = sender as ExportProductionListView;
            // The handler does nothing until the sender is the expected list type and a model is
            // bound.
            if (thisList != null && this.DataModel != null)
            {
                // When the selection becomes empty, Data keeps its previous rows rather than being
                // cleared.
                if (thisList.SelectedItems != null && thisList.SelectedItems.Count > 0)
                {
                    DataRowView row = (DataRowView)thisList.SelectedItem;
                    // A new collection is built on each change, so the model receives a
                    // replacement rather than an edited list.
                    ObservableCollection<ProductionDS.ProductionRow> prodCollection = new
                        ObservableCollection<ProductionDS.ProductionRow>();
                    foreach (object item in thisList.SelectedItems)
                    {
                        row = (DataRowView)item;
                        // Each selected item must be a DataRowView wrapping a ProductionRow, or
                        // the casts throw InvalidCastException.
                        prodCollection.Add((ProductionDS.ProductionRow)row.Row);
                    }

                    this.DataModel.SelectedExportProduction.Data = prodCollection;

                }
            }

        }

        public ProductionDS.ProductionRow SelectedItem
        {
            get
            {
                // Reads the list's SelectedItem, which holds only one row even when several are
                // selected; a null selection passes the cast and returns null.
                DataRowView row = (DataRowView)this._ExportProductionListView.SelectedItem;
                if (row != null)
                    return (ProductionDS.ProductionRow)row.Row;
                return null;
            }
        }
        #endregion


    }
}
