using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;
using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// Lists the available facets, and allows a user to select a facet value.
    /// </summary>
    public partial class FacetSelection : ReviewUserControlBase
    {
        /// <summary>
        /// Setting Facets rebuilds the whole tree through OnFacetsChanged, so any expansion or
        /// check state held only in the nodes is lost.
        /// </summary>
        public static readonly DependencyProperty FacetsProperty =
                        DependencyProperty.Register("Facets", typeof(FacetCollection),
                                                    typeof(FacetSelection),
                                                    new FrameworkPropertyMetadata(
                                                        new PropertyChangedCallback(OnFacetsChanged)));

        /// <summary>
        /// Loaded can fire again when the control is re-parented, so this flag keeps the layout
        /// PropertyChanged handler from being attached more than once.
        /// </summary>
        bool m_bLoaded = false;

        public FacetSelection()
        {
            InitializeComponent();

            this.ContextMenu = new ContextMenu();
            this.ContextMenuOpening += FacetSelection_ContextMenuOpening;
            this.KeyDown += FacetSelection_KeyDown;

            AddHandler(ReviewUserControlBase.AcceleratorReviewEvent, new ReviewRoutedEventHandler(FacetSelection_Review));

            Loaded += FacetSelection_Loaded;
        }

        void FacetSelection_Loaded(object sender, RoutedEventArgs e)
        {
            if (!m_bLoaded)
            {
                m_bLoaded = true;
                // ViewModel is read here rather than in the constructor, so it is only used once
                // the control has been loaded.
                ViewModel.ReviewPreferences.ReviewLayout.PropertyChanged += ReviewLayout_PropertyChanged;
            }
        }

        void ReviewLayout_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ShowRarelyUsedFacets":
                    UpdateFacetNodeVisibility();
                    break;
            }
        }

        public FacetCollection Facets
        {
            get { return (FacetCollection)GetValue(FacetsProperty); }
            set { SetValue(FacetsProperty, value); }
        }

        /// <summary>
        /// With bForceExpand false, this only refreshes a facet that is already expanded. With it
        /// true, the facet is also expanded, and inside a mutually exclusive group its siblings are
        /// hidden.
        /// </summary>
        public void DisplayFacet(Facet facet, bool bForceExpand)
        {
            FacetNode facetNode = GetFacetNode(facet);
            if (facetNode == null)
                return;

            if (!bForceExpand && !facetNode.IsExpanded)
            {
                // This facet is not visible, so don't do anything
                return;
            }

            // Values are shown before the expand step, because expanding raises FacetExpanded and
            // the handler may expect populated nodes.
            DisplayFacetValues(facetNode, facet.FacetValues);

            if (!facetNode.IsExpanded)
            {
                if (facet.Group != null && facet.Group.MutuallyExclusive)
                {
                    ActivateFacetInMutexFacetGroup(facet);
                }
                else
                {
                    Expand(facet);
                }
            }

            // Mark the facet as displayed. This will ensure that it is updated by
            //  UpdateDisplayedFacetValues when new counts are loaded
            facet.IsCurrentlyDisplayed = true;

            // This facet might have been hidden
            facetNode.Visibility = Visibility.Visible;

            // This runs after the visibility change so the check boxes match the data even when
            // the node was hidden while the values changed.
            facetNode.UpdateFacetValueCheckBoxesFromData();
        }

        /// <summary>
        /// Checked values keep their counts. Unchecked values in server-populated facets show a
        /// loading count, and user facets show a full loading state, since their value lists are
        /// rebuilt.
        /// </summary>
        public void DisplayFacetsLoading()
        {
            foreach (FacetNode facetNode in this.FacetNodes)
            {
                if (facetNode.IsExpanded)
                {
                    Facet facet = facetNode.Facet;

                    foreach (FacetValueNode fvNode in facetNode.FacetValueNodes)
                    {
                        if (fvNode.IsChecked != true)
                        {
                            if (facet.Population != FacetPopulation.VariableDynamic)
                                fvNode.DisplayCountLoading();
                            else
                                fvNode.DisplayLoading();
                        }
                    }
                }
            }
        }

        public void DisplayFacetLoading(Facet facet)
        {
            FacetNode facetNode = GetFacetNode(facet);
            // GetFacetNode can return null. Callers must pass a facet that is shown in the panel.
            facetNode.DisplayFacetLoading();
        }

        /// <summary>
        /// Only the immediate children that have a node in the tree are updated. The last matching
        /// node's facet is restyled once after the loop, not once per child.
        /// </summary>
        public void UpdateDisplayedChildFacetValues(FacetValue fv)
        {
            // Loop through the immediate children of the given facet value, to see whether there are any FacetValueNode objects to update
            FacetNode nodeToRefresh = null;

            foreach (FacetValue childFV in fv.ImmediateChildren)
            {
                FacetValueNode childFVNode = GetNodeForFacetValue(childFV);
                if (childFVNode != null)
                {
                    // This hierarchical child facet value is being displayed
                    childFVNode.Count1 = childFV.Count1;
                    // Count2 is copied along with Count1 so both counts stay in step with the
                    // data.
                    childFVNode.Count2 = childFV.Count2;
                    nodeToRefresh = childFVNode.FacetNode;
                }
            }

            if (nodeToRefresh != null)
            {
                nodeToRefresh.RefreshNodeStyle();
            }
        }

        #region object model

        private static void OnFacetsChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            FacetCollection facets = (FacetCollection)e.NewValue;
            FacetSelection fs = (FacetSelection)o;
            // A null NewValue reaches UpdateTreeFromFacets, which iterates it, so clearing Facets
            // to null is not supported.
            fs.UpdateTreeFromFacets(facets);
        }

        #endregion

        #region Event handlers

        void FacetSelection_KeyDown(object sender, KeyEventArgs e)
        {
            // Repeats are ignored so that holding Delete removes only one value.
            if (e.IsRepeat)
                return;

            if (e.Key == Key.Delete)
            {
                RemoveSelectedFacetValue();
            }
        }

        void FacetSelection_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            // The menu is rebuilt on every open so its items always match the node selected at
            // that moment.
            this.ContextMenu.Items.Clear();

            if (FacetTreeView.SelectedItem is FacetNode)
            {
                BuildContextMenuForFacetNode();
            }
            else if (FacetTreeView.SelectedItem is FacetValueNode)
            {
                BuildContextMenuForFacetValueNode();
            }

            if (this.ContextMenu.Items.Count == 0)
            {
                // Marking the event handled stops an empty menu from appearing when nothing
                // applicable is selected.
                e.Handled = true;
            }
        }

        void BuildContextMenuForFacetNode()
        {
            MenuItem miRemoveAll = new MenuItem();
            miRemoveAll.Header = RRes.Get("Review_RemoveAllCustomValues");
            miRemoveAll.Click += miRemoveAll_Click;

            MenuItem miRefresh = new MenuItem();
            miRefresh.Header = RRes.Get("Review_RefreshFacet");
            miRefresh.Click += miRefresh_Click;

            // NOTE: The order of menu items is static at the moment, so the Remove All item should come after the Remove item otherwise the context menu items will appear in one order for facet value nodes
            //       and the other way round for facet nodes

            this.ContextMenu.Items.Add(miRefresh);
            // Refresh is added first and Remove All second, to match the order used for value
            // nodes, where bulk mark comes before Remove.
            this.ContextMenu.Items.Add(miRemoveAll);
        }

        void miRefresh_Click(object sender, RoutedEventArgs e)
        {
            FacetNode fn = (FacetNode)FacetTreeView.SelectedItem;
            Facet facet = fn.Facet;
            // Refresh reuses the FacetExpanded event, so the parent reloads the values the same
            // way as on first expansion.
            RaiseReviewEvent("FacetExpanded", facet);
        }

        void miRemoveAll_Click(object sender, RoutedEventArgs e)
        {
            FacetNode fn = (FacetNode)FacetTreeView.SelectedItem;
            Facet facet = fn.Facet;
            facet.RemoveUserAddedValues();
            // The data is cleared before the nodes, so both stay consistent with each other.
            fn.RemoveUserAddedValueNodes();
        }

        void BuildContextMenuForFacetValueNode()
        {
            FacetValueNode fvn = (FacetValueNode)FacetTreeView.SelectedItem;
            FacetValue fv = fvn.FacetValue;

            if (ViewModel.Mode == ReviewMode.Review && ViewModel.CanApplyBulkReviewActionInAllSelectedCases)
            {
                // Bulk mark

                MenuItem miBulkMark = new MenuItem();
                miBulkMark.Header = string.Format(RRes.Get("Review_MarkItemsWithFacetValue"), ReviewViewHelpers.GetFacetDescription(fv.Facet), GetDescriptionForFacetValue(fv));
                miBulkMark.Icon = WPFResourceUtils.GetAccImage("icons/icn_AMark_16.png");
                miBulkMark.Click += miBulkMark_Click;

                // Disable bulk mark controls for
                //
                //  (a). Special 'Nothing specified' facet values. These are inconsistent and don't specify a facet value iteself really
                //  (b). Mark status facet values. These are a bit clunky and probably not wanted by users. The point at which the user would do this is also before some of the data exists needed in order to mark vs a facet even exists
                miBulkMark.IsEnabled = (fv.PartOfItemSet || ViewModel.ItemsPage == null) && (fv.ID != "-1") && (fv.Facet.ID != "markstatusid" || fv.ID != "5");

                this.ContextMenu.Items.Add(miBulkMark);
            }

            // Bulk remove user added facet value.
            if (fv.UserAdded)
            {
                // add the separator between the "bulk mark" command, if the bulk marking is enabled on the selected facet value,
                // or add it at the begining, so he will group all the relevant commands above the separator
                if (this.ContextMenu.Items.Count > 0)
                {
                    // The separator is only added when a bulk mark item is above it, so the menu
                    // never starts with a separator.
                    this.ContextMenu.Items.Add(new Separator());
                }

                MenuItem miRemove = new MenuItem();
                miRemove.Header = RRes.Get("Review_Remove");
                miRemove.Click += miRemove_Click;
                this.ContextMenu.Items.Add(miRemove);
            }
        }

        private string GetDescriptionForFacetValue(FacetValue fv)
        {
            FacetValueNode fvn = GetNodeForFacetValue(fv);
            // Top-level values, and values with no node in the tree, use their plain display name.
            if (fvn == null || fvn.ParentValueNode == null)
                return fv.DisplayName;

            // This is a child facet value -- work out what to display for it from the parent values
            Stack<string> facetValNames = new Stack<string>();
            facetValNames.Push(fv.DisplayName);
            FacetValueNode fvnTmp;
            for (fvnTmp = fvn.ParentValueNode; fvnTmp != null; fvnTmp = fvnTmp.ParentValueNode)
                facetValNames.Push(fvnTmp.FacetValue.DisplayName);

            string fvStr = "";
            // The stack pops from the root down to fv, which gives a root-first path. Every name,
            // including the last, is followed by the splitter. For example, "A", "B", "C" becomes
            // "A>B>C>" when the splitter is ">".
            foreach (string name in facetValNames)
                fvStr += name + RRes.Get("Review_HierarchicalFacetValueNodeDescriptionSplitter");

            return fvStr;
        }

        void miRemove_Click(object sender, RoutedEventArgs e)
        {
            RemoveSelectedFacetValue();
        }
        /// <summary>
        /// Delete and the Remove menu item share this method. It only ever removes user-added
        /// values.
        /// </summary>
        void RemoveSelectedFacetValue()
        {
            FacetValueNode faceValueNode = FacetTreeView.SelectedItem as FacetValueNode;

            // check if the selected node is really a facet value, and be sure its User Added
            if (faceValueNode == null || !faceValueNode.FacetValue.UserAdded)
            {
                // Non-user values come from the data source and cannot be removed here.
                return;
            }

            // remove it from the facet values collection
            faceValueNode.FacetValue.Facet.FacetValues.Remove(faceValueNode.FacetValue);

            // from ui
            faceValueNode.FacetNode.Items.Remove(faceValueNode);
        }

        void markingMenuItem_ApplyMark(object sender, MarkingMenuItem.ApplyMarkArgs e)
        {
            // MarkByFacetData is used as a value type. Its fields start from their defaults, so
            // TagOperations is left unset on this path.
            MarkByFacetData data = default(MarkByFacetData);
            data.FacetValue = ((FacetValueNode)FacetTreeView.SelectedItem).FacetValue;
            data.MarkID = e.MarkID;
            RaiseReviewEvent("MarkByFacetValue", data);
        }

        void miBulkMark_Click(object sender, RoutedEventArgs e)
        {
            FacetValue fv = ((FacetValueNode)FacetTreeView.SelectedItem).FacetValue;

            // Ask user for bulk mark settings
            BulkMarkDialog dlg = new BulkMarkDialog();

            // Set dialog properties
            ReviewViewHelpers.InitDialog(dlg, ViewModel);
            dlg.FilterDescription = string.Format(RRes.Get("Review_BulkMarkFilterDescription"),
                                                                ReviewViewHelpers.GetFacetDescription(fv.Facet),
                                                                GetDescriptionForFacetValue(fv));
            // Count1 is the value's count as last loaded, so the dialog figure can be out of date
            // while counts are still loading.
            dlg.NumberOfItemsToBeMarked = fv.Count1;

            if (dlg.ShowDialog() == true)
            {
                // Raise an event to the parent so we can switch them to review mode and trigger the mark operation
                MarkByFacetData data = default(MarkByFacetData);
                data.FacetValue = fv;
                data.MarkID = dlg.MarkID;
                data.TagOperations = dlg.TagOperations;
                RaiseReviewEvent("MarkByFacetValue", data);
            }
        }

        void facetNode_Expanded(object sender, RoutedEventArgs e)
        {
            FacetNode facetNode = e.Source as FacetNode;
            if (facetNode != null)
            {
                RaiseReviewEvent("FacetExpanded", facetNode.Facet);
            }
        }

        void FacetSelection_Review(object sender, ReviewRoutedEventArgs e)
        {
            // Only this one event name is handled here. Other review events keep bubbling.
            if (e.Name == "MutexFacetSwitchSelected")
            {
                Facet facet = (Facet)e.Tag;
                ActivateFacetInMutexFacetGroup(facet);
                e.Handled = true;
            }
        }

        #endregion

        #region private methods

        private void UpdateTreeFromFacets(FacetCollection facets)
        {
            // The tree is rebuilt from scratch. New FacetNode objects decide their own IsExpanded
            // from the facet.
            FacetTreeView.Items.Clear();

            bool bExpandedFacetFound = false;

            // This local is not used. Visibility is worked out again in UpdateFacetNodeVisibility.
            bool bViewAllFacets = ViewModel.ReviewPreferences.ReviewLayout.ShowRarelyUsedFacets;

            foreach (Facet facet in facets)
            {
                if (!facet.DisplayInFilterPanel)
                    continue;

                FacetNode facetNode = new FacetNode(facet);
                facetNode.Expanded += facetNode_Expanded;
                if (facetNode.IsExpanded)
                {
                    DisplayFacetValues(facetNode, facet.FacetValues);
                    bExpandedFacetFound = true;
                }

                FacetTreeView.Items.Add(facetNode);
            }

            // If no facet came back expanded, the initially expanded facets are opened. Expanding
            // them raises FacetExpanded, which loads their values.
            if (!bExpandedFacetFound)
            {
                // Currently-selected facet not been found, so maybe we are searching within search results, and no search term is applied, so many facet values are unspecified. If so, expand the initially expanded facets
                foreach (Facet facet in facets)
                {
                    if (facet.InitiallyExpanded && facet.DisplayInFilterPanel)
                    {
                        Expand(facet);
                    }
                }
            }

            // This runs last so the show/hide toggle node is added after all facet nodes, and so
            // ends up at the bottom of the tree.
            UpdateFacetNodeVisibility();
        }

        private void UpdateFacetNodeVisibility()
        {
            bool bViewAllFacets = ViewModel.ReviewPreferences.ReviewLayout.ShowRarelyUsedFacets;

            // Update FacetNode visibility based on whether this facet should vbe visible
            foreach (FacetNode facetNode in this.FacetNodes)
            {
                if (facetNode.Facet.IsRarelyUsed)
                {
                    // A rarely used facet stays visible while any of its values is selected, so an
                    // active filter is never hidden.
                    if (bViewAllFacets || FacetValue.HasSelectedValue(facetNode.Facet.FacetValues))
                    {
                        facetNode.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        facetNode.Visibility = Visibility.Collapsed;
                    }
                }
            }

            // Update  ShowExtraFacetsNode or HideExtraFacetsNode into FacetTreeView
            {
                // At most one toggle node is expected, so the search stops at the first match.
                AccTreeNode nodeToRemove = null;
                // only a node can be removed
                foreach (AccTreeNode fn in FacetTreeView.Items)
                {
                    if (fn is HideExtraFacetsNode || fn is ShowExtraFacetsNode)
                    {
                        nodeToRemove = fn;
                        break;
                    }
                }

                if (nodeToRemove != null)
                {
                    FacetTreeView.Items.Remove(nodeToRemove);
                }

                if (bViewAllFacets)
                {
                    FacetTreeView.Items.Add(new HideExtraFacetsNode());
                }
                else
                {
                    FacetTreeView.Items.Add(new ShowExtraFacetsNode());
                }
            }
        }

        /// <summary>
        /// User facets are always fully rebuilt. Other facets are rebuilt only on first population.
        /// After that, existing nodes keep their position and checked state, and only their counts
        /// change.
        /// </summary>
        private void DisplayFacetValues(FacetNode facetNode, FacetValueCollection facetValues)
        {
            // If the facet node has not been populated, display all of the facet values returned.

            // If the facet node has already been populated, we need to be careful to preserve the
            // order of the facet values we have already presented, and not change the values of the facet values.

            if (facetNode.Facet.Population == FacetPopulation.VariableDynamic || !facetNode.IsPopulated)
            {
                // Populate the child nodes for this facet
                facetNode.Items.Clear();

                // The lock covers enumeration of a collection that can be changed while values
                // load. Writers only serialise with this if they lock the same object.
                lock (facetValues)
                {
                    foreach (FacetValue fv in facetValues)
                    {
                        facetNode.AddFacetValueNode(fv);
                    }
                }

                // For a user facet, reaching MaxValuesToDisplay means more values may exist, so a
                // "more" node is added. A failed load also gets one so the user can retry.
                if ((facetNode.Facet.Population == FacetPopulation.VariableDynamic && facetValues.Count >= facetNode.Facet.MaxValuesToDisplay) || ViewModel.DebugOptions.AlwaysShowMoreButtonOnFacets || facetNode.Facet.FailedToGetValues)
                {
                    //NOTE: facetValues.Count >= facetNode.Facet.MaxValuesToDisplay - means that we already have reached
                    // the maximum facet value so it should be wise to request one more. There is no need to request the
                    // whole list of more facet values.


                    // Show a message indicating that only some values are being displayed
                    if (facetNode.Facet.FailedToGetValues)
                    {
                        FailedToGetValuesNode failedNode = new FailedToGetValuesNode();
                        facetNode.Items.Add(failedNode);
                    }

                    //NOTE: Facet node  that actually failed to get values also have to have configured "... (more)" node to overcome those issue(s).

                    // Then present a "more" option to see the rest
                    MoreFacetValuesNode moreNode = new MoreFacetValuesNode(facetNode);
                    facetNode.Items.Add(moreNode);
                }

                facetNode.IsPopulated = true;
            }
            else
            {
                // Populate the child nodes for this facet
                foreach (FacetValue fv in facetValues)
                {
                    // See if this facet value already exists
                    FacetValueNode existingFVNode = null;
                    foreach (FacetValueNode fvNode in facetNode.FacetValueNodes)
                    {
                        if (fvNode.FacetValue.ID == fv.ID)
                        {
                            existingFVNode = fvNode;
                            break;
                        }
                    }

                    if (existingFVNode != null)
                    {
                        // The facet value exists -- Update the counts (leaving the checked state alone!)
                        existingFVNode.Count1 = fv.Count1;
                        existingFVNode.Count2 = fv.Count2;
                    }
                    else
                    {
                        // The facet value doesn't already exist -- just add it
                        facetNode.InsertFacetValueNodeAtStart(fv);
                    }
                }
            }

            // A date facet always gets exactly one date range node. The check stops it being added
            // again on later refreshes.
            if (facetNode.Facet.ValueType == FacetValueType.DateRange)
            {
                bool bFound = false;
                foreach (AccTreeNode fvn in facetNode.Items)
                {
                    if (fvn is DateRangeFacetValueNode)
                    {
                        bFound = true;
                        break;
                    }
                }

                if (!bFound)
                {
                    // Add an additional node for date ranges
                    DateRangeFacetValueNode dateNode = new DateRangeFacetValueNode(facetNode);
                    facetNode.Items.Add(dateNode);
                }
            }

            // If still no items in list, add a "no values" node
            if (facetNode.Items.Count == 0)
            {
                NoValuesNode noNode = new NoValuesNode();
                facetNode.Items.Add(noNode);
            }

            facetNode.RefreshNodeStyle();
        }

        // Returns null if not found
        private FacetNode GetFacetNode(Facet facet)
        {
            FacetNode facetNodeToReturn = null;

            foreach (FacetNode facetNode in FacetNodes)
            {
                if (facetNode.Facet == facet)
                {
                    facetNodeToReturn = facetNode;
                    break;
                }
            }

            return facetNodeToReturn;
        }

        /// <summary>
        /// A new collection is built on every access. Callers in loops pay that cost each time, and
        /// changes to the collection do not affect the tree.
        /// </summary>
        private FacetNodeCollection FacetNodes
        {
            get
            {
                FacetNodeCollection facetNodes = new FacetNodeCollection();

                foreach (TreeViewItem item in FacetTreeView.Items)
                {
                    if (item is FacetNode)
                    {
                        facetNodes.Add((FacetNode)item);
                    }
                }

                return facetNodes;
            }
        }

        // Returns null if not found
        private FacetValueNode GetNodeForFacetValue(FacetValue fv)
        {
            FacetNode facetNode = GetFacetNode(fv.Facet);
            if (facetNode == null)
                return null;

            FacetValueNodeCollection facetValueNodes = new FacetValueNodeCollection();
            FacetValueNode nodeToReturn = null;

            // AllValueNodes is searched so that nested child values are found, not just top-level
            // ones. Values are matched by ID, not by reference.
            foreach (FacetValueNode facetValueNode in facetNode.AllValueNodes)
            {
                if (facetValueNode.FacetValue.ID == fv.ID)
                {
                    nodeToReturn = facetValueNode;
                    break;
                }
            }

            return nodeToReturn;
        }

        /// <summary>
        /// Expand this node
        /// </summary>
        private void Expand(Facet facet)
        {
            FacetNode facetNode = GetFacetNode(facet);
            // GetFacetNode can return null here, for example for a facet not shown in the filter
            // panel.
            facetNode.IsExpanded = true;
        }



        #endregion
        /// <summary>
        /// Every facet in the group needs a node in the tree. Sibling values are cleared, so their
        /// earlier selections are lost.
        /// </summary>
        private void ActivateFacetInMutexFacetGroup(Facet facet)
        {
            FacetNode facetNode = GetFacetNode(facet);

            //-- hide all the facets in the group and collapse them
            foreach (Facet groupFacet in facet.Group.Facets)
            {
                if (groupFacet != facet)
                {
                    FacetNode groupFacetNode = GetFacetNode(groupFacet);
                    groupFacetNode.IsExpanded = false;
                    groupFacetNode.Visibility = Visibility.Collapsed;
                    //NOTE: explicitly clearing the facet values so that the searches cannot reference to
                    // the values from the hidden facets
                    groupFacet.FacetValues.Clear();
                }
            }

            //-- Make sure the facet node is visible and expanded.
            //NOTE: explicitly change the visibility because some of the other facets are initially unpopulated
            // and, thus, some other facet might left  "forgotten" and not clickable even thought it is visible (judging by the user)
            facetNode.Visibility = Visibility.Visible;
            facetNode.IsExpanded = true;
        }

    }
}
