/*
 * Builds a "select columns" submenu from a shared column definition collection. It adds one
 * checkable item per column that passes the discovery, folder, search-preview and appraisal
 * filters, then a separator and the Apply and Reset commands. Check state lives only on the menu
 * items until Apply copies each column item's IsChecked back into the collection's Visible flags
 * and raises ColumnSelectionChanged. Reset asks for confirmation and raises ResetColumns, leaving
 * the reset itself to the subscriber. The filters run once in the constructor, so the menu does
 * not follow later changes to the collection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ALRIDEX.Accelerator.Interfaces.Review;

namespace Accelerator.Client.Review
{
    internal class ColumnSelectionMenuItem : MenuItem
    {
        #region Variables
        /// <summary>
        /// Apply writes the Visible flags into this same collection, looking each column up by its
        /// ID.
        /// </summary>
        private ReviewGridColumnDefinitionCollection m_colDefs;
        // Whether we are in discovery mode
        private bool m_bDiscovery;
        // Whether we are in folder mode
        private bool m_bFolder;
        // The review mode (conversation view, list view, prod set preview, search preview, discovery workspace preview)        
        private ReviewMode m_reviewMode;
        
        // If m_bDiscovery or m_bFolder is false and this is true the Appraiser and Appraisal Name/ID column will
        // be included. (These have no meaning in CV and PS but make sense in SP)
        private bool m_bIncludeAppraisal;

        #endregion

        #region Events

        public event EventHandler ColumnSelectionChanged;
        public event EventHandler ResetColumns;
        #endregion

        #region Constructors

        /// <summary>
        /// The mode flags are stored before BuildSubMenu runs because it reads them to decide which
        /// columns get an item.
        /// </summary>
        public ColumnSelectionMenuItem(ReviewGridColumnDefinitionCollection colDefs,
   bool bDiscovery, bool bFolder, bool bIncludeAppraisal, ReviewMode reviewMode)
        {
            m_colDefs = colDefs;
            m_bDiscovery = bDiscovery;
            m_reviewMode = reviewMode;
            m_bFolder = bFolder;
            m_bIncludeAppraisal = bIncludeAppraisal;
            Header = RRes.Get("Review_SelectColumns");
            BuildSubMenu();
        }
        #endregion

        /// <summary>
        /// A column is skipped as soon as any filter rejects it. For example, in discovery mode a
        /// ComplianceOnly column is dropped, outside discovery a DiscoveryOnly column is dropped,
        /// and a FoldersOnly column needs folder mode.
        /// </summary>
        private void BuildSubMenu()
        {
            foreach (ReviewGridColumnDefinition colDef in m_colDefs)
            {
                if (m_bDiscovery && colDef.ComplianceOnly == true)
                {
                    continue;
                }

                if (m_bDiscovery == false && colDef.DiscoveryOnly == true)
                {
                    continue;
                }

                if (colDef.FoldersOnly == true && m_bFolder == false)
                {
                    continue;
                }

                // Only search preview checks ShownInSearchPreview; every other review mode ignores
                // that flag.
                if ((m_reviewMode == ReviewMode.SearchPreview)&&(colDef.ShownInSearchPreview==false))
                {
                    continue;
                }

                if (m_bIncludeAppraisal == false)
                {
                    // The ID is lowercased first, so "AppraisalName" and "appraisalname" are both
                    // hidden.
                    string colName = colDef.ID.ToLowerInvariant();
                    if (colName == "appraisalname" || colName == "appraisername")
                    {
                        continue;
                    }
                }

                // The column ID goes into Tag; miApply_Click relies on a string Tag to tell column
                // items apart from the Apply and Reset items, whose Tag is never set.
                MenuItem mi = BuildColumnItem(colDef.ID, colDef.Caption, colDef.Visible);
                Items.Add(mi);
            }

            Separator sep = new Separator();
            Items.Add(sep);

            MenuItem miApply = new MenuItem();
            miApply.Header = RRes.Get("Review_ApplyChanges");
            miApply.Click += new RoutedEventHandler(miApply_Click);

            MenuItem miReset = new MenuItem();
            miReset.Header = RRes.Get("Review_ResetToDefault");
            miReset.Click += new RoutedEventHandler(miReset_Click);

            Items.Add(miApply);
            Items.Add(miReset);
        }

        private MenuItem BuildColumnItem(string id, string displayName, bool bChecked)
        {
            MenuItem mi = new MenuItem();
            mi.Tag = id;
            mi.Header = displayName;
            mi.IsCheckable = true;
            // Keeping the menu open lets the user toggle several columns before pressing Apply.
            mi.StaysOpenOnClick = true;
            mi.IsChecked = bChecked;

            return mi;
        }

        /// <summary>
        /// The event fires only when there is a subscriber and the user confirms; handlers receive
        /// null event args.
        /// </summary>
        void miReset_Click(object sender, RoutedEventArgs e)
        {
            // Confirm the reset with the user first
            if (ResetColumns != null && ReviewViewHelpers.AskForConfirmation(RRes.Get("Review_ResetItemListColumnsConfirmation")))
            {
                ResetColumns(this, null);
            }
        }


        void miApply_Click(object sender, RoutedEventArgs e)
        {
            // The separator fails the MenuItem cast and Apply/Reset have no string Tag, so only
            // column items reach the indexer lookup by ID.
            foreach (object mi in Items)
            {
                MenuItem subItem = mi as MenuItem;
                if (subItem != null)
                {
                    if (subItem.Tag is string)
                    {
                        var colID = (string)subItem.Tag;
                        m_colDefs[colID].Visible = subItem.IsChecked;
                    }
                }
            }

            // This is raised after every flag is written, so subscribers see the complete new
            // selection.
            if (ColumnSelectionChanged != null)
            {
                ColumnSelectionChanged(this, null);
            }
        }
    }
}
