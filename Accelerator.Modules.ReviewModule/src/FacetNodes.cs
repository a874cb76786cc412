using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Accelerator.Client.Common;

namespace Accelerator.Client.Review
{
    /// <summary>
    /// The node of a facet in the filter panel's tree: its values are the child nodes, followed by
    /// the "more", "date range", "failed" or "no values" nodes that apply.
    /// </summary>
    public class FacetNode : AccTreeNode
    {
        readonly TextBlock m_header = new TextBlock();

        public FacetNode(Facet facet)
        {
            Facet = facet;
            m_header.Text = facet.DisplayName;

            // A facet in a mutually exclusive group offers its siblings as links; choosing one
            // shows that facet in place of this one.
            if (facet.Group != null && facet.Group.MutuallyExclusive)
            {
                m_header.Text = ReviewViewHelpers.GetFacetDescription(facet);
                foreach (Facet sibling in facet.Group.Facets)
                {
                    if (sibling == facet)
                        continue;
                    Facet target = sibling;
                    Hyperlink link = new Hyperlink(new Run(sibling.DisplayName));
                    link.Click += (s, e) => ReviewUserControlBase.RaiseReviewEvent(this, "MutexFacetSwitchSelected", target);
                    m_header.Inlines.Add(new Run(" "));
                    m_header.Inlines.Add(link);
                }
            }
            Header = m_header;

            // A facet that was on show, or that filters the items, opens again when the tree is rebuilt.
            IsExpanded = facet.IsCurrentlyDisplayed || FacetValue.HasSelectedValue(facet.FacetValues);
            RefreshNodeStyle();
        }

        public Facet Facet { get; private set; }

        /// <summary>
        /// Whether the values have been shown once; later loads only update their counts.
        /// </summary>
        public bool IsPopulated { get; set; }

        /// <summary>
        /// The top level value nodes.
        /// </summary>
        public FacetValueNodeCollection FacetValueNodes
        {
            get
            {
                FacetValueNodeCollection nodes = new FacetValueNodeCollection();
                foreach (object item in Items)
                {
                    if (item is FacetValueNode)
                        nodes.Add((FacetValueNode)item);
                }
                return nodes;
            }
        }

        /// <summary>
        /// Every value node, hierarchical children included.
        /// </summary>
        public FacetValueNodeCollection AllValueNodes
        {
            get
            {
                FacetValueNodeCollection nodes = new FacetValueNodeCollection();
                foreach (FacetValueNode node in FacetValueNodes)
                {
                    nodes.Add(node);
                    nodes.AddRange(node.AllChildNodes);
                }
                return nodes;
            }
        }

        public void AddFacetValueNode(FacetValue fv)
        {
            Items.Add(new FacetValueNode(this, null, fv));
        }

        public void InsertFacetValueNodeAtStart(FacetValue fv)
        {
            Items.Insert(0, new FacetValueNode(this, null, fv));
        }

        /// <summary>
        /// Replaces the values with a loading note; the next display of the values fills the node again.
        /// </summary>
        public void DisplayFacetLoading()
        {
            Items.Clear();
            Items.Add(new FacetMessageNode(RRes.Get("Review_FacetValueLoading")));
            IsPopulated = false;
        }

        public void UpdateFacetValueCheckBoxesFromData()
        {
            foreach (FacetValueNode node in AllValueNodes)
            {
                node.IsChecked = node.FacetValue.Selected;
                node.Count1 = node.FacetValue.Count1;
                node.Count2 = node.FacetValue.Count2;
            }
            RefreshNodeStyle();
        }

        public void RemoveUserAddedValueNodes()
        {
            foreach (FacetValueNode node in FacetValueNodes)
            {
                if (node.FacetValue.UserAdded)
                    Items.Remove(node);
            }
        }

        /// <summary>
        /// A facet that filters the items shows its name in bold.
        /// </summary>
        public void RefreshNodeStyle()
        {
            m_header.FontWeight = FacetValue.HasSelectedValue(Facet.FacetValues) ? FontWeights.Bold : FontWeights.Normal;
        }
    }

    /// <summary>
    /// The node of one facet value: a check box, the value's name and its count.
    /// </summary>
    public class FacetValueNode : AccTreeNode
    {
        /// <summary>
        /// Raised (bubbling) when the user checks or unchecks the value.
        /// </summary>
        public static readonly RoutedEvent CheckChangedEvent = EventManager.RegisterRoutedEvent("CheckChanged",
            RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FacetValueNode));

        readonly FacetValueControl m_control;

        public FacetValueNode(FacetNode facetNode, FacetValueNode parentValueNode, FacetValue fv)
        {
            FacetNode = facetNode;
            ParentValueNode = parentValueNode;
            FacetValue = fv;

            m_control = new FacetValueControl(fv);
            m_control.Checked = fv.Selected;
            m_control.Count1 = fv.Count1;
            m_control.Count2 = fv.Count2;
            m_control.FacetValueChecked += Control_FacetValueChecked;
            Header = m_control;

            // Hierarchical values: the children are loaded with their counts when the node opens.
            foreach (FacetValue child in fv.ImmediateChildren)
            {
                Items.Add(new FacetValueNode(facetNode, this, child));
            }
            Expanded += FacetValueNode_Expanded;
        }

        public FacetNode FacetNode { get; private set; }
        public FacetValueNode ParentValueNode { get; private set; }
        public FacetValue FacetValue { get; private set; }

        public bool? IsChecked
        {
            get { return m_control.Checked; }
            set { m_control.Checked = value; }
        }

        public int Count1
        {
            get { return m_control.Count1; }
            set { m_control.Count1 = value; }
        }

        public int Count2
        {
            get { return m_control.Count2; }
            set { m_control.Count2 = value; }
        }

        public FacetValueNodeCollection AllChildNodes
        {
            get
            {
                FacetValueNodeCollection nodes = new FacetValueNodeCollection();
                foreach (object item in Items)
                {
                    FacetValueNode child = item as FacetValueNode;
                    if (child != null)
                    {
                        nodes.Add(child);
                        nodes.AddRange(child.AllChildNodes);
                    }
                }
                return nodes;
            }
        }

        public void DisplayCountLoading()
        {
            Count1 = FacetValue.CountLoading;
        }

        public void DisplayLoading()
        {
            m_control.Title = RRes.Get("Review_FacetValueLoading");
            Count1 = 0;
        }

        void Control_FacetValueChecked(object sender, System.EventArgs e)
        {
            FacetValue.Selected = m_control.Checked == true;
            FacetNode.RefreshNodeStyle();
            RaiseEvent(new RoutedEventArgs(CheckChangedEvent, this));
        }

        void FacetValueNode_Expanded(object sender, RoutedEventArgs e)
        {
            if (e.OriginalSource == this)
                ReviewUserControlBase.RaiseReviewEvent(this, Command.FacetValueExpanded, FacetValue);
        }
    }

    /// <summary>
    /// A node that only shows a note.
    /// </summary>
    public class FacetMessageNode : AccTreeNode
    {
        public FacetMessageNode(string text)
        {
            Header = new TextBlock(new Italic(new Run(text)));
        }
    }

    public class NoValuesNode : FacetMessageNode
    {
        public NoValuesNode() : base(RRes.Get("Review_FacetNoValues")) { }
    }

    public class FailedToGetValuesNode : FacetMessageNode
    {
        public FailedToGetValuesNode() : base(RRes.Get("Review_FacetFailedToGetValues")) { }
    }

    /// <summary>
    /// A node whose link raises a review event.
    /// </summary>
    public class FacetCommandNode : AccTreeNode
    {
        public FacetCommandNode(string text, string command, object tag)
        {
            Hyperlink link = new Hyperlink(new Run(text));
            link.Click += (s, e) => ReviewUserControlBase.RaiseReviewEvent(this, command, tag);
            Header = new TextBlock(link);
        }
    }

    public class MoreFacetValuesNode : FacetCommandNode
    {
        public MoreFacetValuesNode(FacetNode facetNode)
            : base(RRes.Get("Review_FacetMoreValues"), Command.ShowMoreFacetValues, facetNode.Facet) { }
    }

    public class DateRangeFacetValueNode : FacetCommandNode
    {
        public DateRangeFacetValueNode(FacetNode facetNode)
            : base(RRes.Get("Review_FacetChooseDateRange"), Command.ChooseDateRange, facetNode.Facet) { }
    }

    public class ShowExtraFacetsNode : FacetCommandNode
    {
        public ShowExtraFacetsNode() : base(RRes.Get("Review_ShowExtraFacets"), Command.ShowExtraFacets, null) { }
    }

    public class HideExtraFacetsNode : FacetCommandNode
    {
        public HideExtraFacetsNode() : base(RRes.Get("Review_HideExtraFacets"), Command.HideExtraFacets, null) { }
    }

    public class FacetNodeCollection : List<FacetNode>
    {
    }

    public class FacetValueNodeCollection : List<FacetValueNode>
    {
    }
}
