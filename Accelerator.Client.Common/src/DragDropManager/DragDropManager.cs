using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace Accelerator.Client.Common.DragDropManager
{
    /// <summary>
    /// The drag manager: attached properties that give an element its drag source and drop target
    /// advisors, and the mouse and drag events that ask them what may be dragged, where it may be
    /// dropped and what the drop does.
    /// </summary>
    public static class DragDropManager
    {
        public static readonly DependencyProperty DragSourceAdvisorProperty = DependencyProperty.RegisterAttached(
            "DragSourceAdvisor", typeof(IDragSourceAdvisor), typeof(DragDropManager),
            new FrameworkPropertyMetadata(null, OnDragSourceAdvisorChanged));

        public static readonly DependencyProperty DropTargetAdvisorProperty = DependencyProperty.RegisterAttached(
            "DropTargetAdvisor", typeof(IDropTargetAdvisor), typeof(DragDropManager),
            new FrameworkPropertyMetadata(null, OnDropTargetAdvisorChanged));

        // One mouse gesture at a time: the element pressed on, where, and whether its mouse-down
        // was held back.
        private static UIElement s_draggedElement;
        private static Point s_startPoint;
        private static bool s_mouseDownHeld;
        private static FeedbackAdorner s_feedback;

        public static IDragSourceAdvisor GetDragSourceAdvisor(DependencyObject element)
        {
            return (IDragSourceAdvisor)element.GetValue(DragSourceAdvisorProperty);
        }

        public static void SetDragSourceAdvisor(DependencyObject element, IDragSourceAdvisor advisor)
        {
            element.SetValue(DragSourceAdvisorProperty, advisor);
        }

        public static IDropTargetAdvisor GetDropTargetAdvisor(DependencyObject element)
        {
            return (IDropTargetAdvisor)element.GetValue(DropTargetAdvisorProperty);
        }

        public static void SetDropTargetAdvisor(DependencyObject element, IDropTargetAdvisor advisor)
        {
            element.SetValue(DropTargetAdvisorProperty, advisor);
        }

        private static void OnDragSourceAdvisorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = d as UIElement;
            if (element == null) { return; }

            // Detach first so that replacing one advisor with another never attaches the handlers
            // twice; removing a handler that was never attached does nothing.
            element.PreviewMouseLeftButtonDown -= Source_MouseDown;
            element.PreviewMouseMove -= Source_MouseMove;
            element.PreviewMouseLeftButtonUp -= Source_MouseUp;
            if (e.NewValue == null) { return; }

            ((IDragSourceAdvisor)e.NewValue).SourceUI = element;
            element.PreviewMouseLeftButtonDown += Source_MouseDown;
            element.PreviewMouseMove += Source_MouseMove;
            element.PreviewMouseLeftButtonUp += Source_MouseUp;
        }

        private static void OnDropTargetAdvisorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UIElement element = d as UIElement;
            if (element == null) { return; }

            // DragEnter and DragOver share one handler, so feedback shows as soon as the pointer
            // enters.
            element.PreviewDragEnter -= Target_DragOver;
            element.PreviewDragOver -= Target_DragOver;
            element.PreviewDragLeave -= Target_DragLeave;
            element.PreviewDrop -= Target_Drop;
            if (e.NewValue == null) { return; }

            ((IDropTargetAdvisor)e.NewValue).TargetUI = element;
            // Drag events reach the element only when AllowDrop is true.
            element.AllowDrop = true;
            element.PreviewDragEnter += Target_DragOver;
            element.PreviewDragOver += Target_DragOver;
            element.PreviewDragLeave += Target_DragLeave;
            element.PreviewDrop += Target_Drop;
        }

        private static void Source_MouseDown(object sender, MouseButtonEventArgs e)
        {
            UIElement element = (UIElement)sender;
            IDragSourceAdvisor advisor = GetDragSourceAdvisor(element);
            Point point = e.GetPosition(element);

            // Each press starts a new gesture, so nothing left from an earlier press or another
            // element carries over.
            s_draggedElement = null;
            s_mouseDownHeld = false;
            if (!advisor.IsDraggable(element, point)) { return; }

            s_draggedElement = element;
            s_startPoint = point;
            // The advisor may hold the press back, marking it handled so the element does not act
            // on it before a drag is ruled out; a release without a drag replays it.
            if (advisor.StopMouseDownForDND(element, point))
            {
                s_mouseDownHeld = true;
                e.Handled = true;
            }
        }

        private static void Source_MouseMove(object sender, MouseEventArgs e)
        {
            UIElement element = (UIElement)sender;
            // Only the element the press started on, and only while the left button is still down.
            if (element != s_draggedElement || e.LeftButton != MouseButtonState.Pressed) { return; }

            Vector moved = e.GetPosition(element) - s_startPoint;
            // A drag starts once the move reaches the system minimum on either axis: with a
            // minimum of 4, a move of (3, 3) stays a click and (4, 0) starts a drag.
            if (System.Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance
                && System.Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }

            // The gesture is a drag now: a held mouse-down is not replayed.
            s_draggedElement = null;
            s_mouseDownHeld = false;
            IDragSourceAdvisor advisor = GetDragSourceAdvisor(element);
            DataObject data = advisor.GetDataObject(element, s_startPoint);
            // Null data cancels the drag. The gesture is already cleared, so later moves do
            // nothing until the next press.
            if (data == null) { return; }

            // DoDragDrop returns only when the drop or the cancel is done; the effects it returns
            // are what the target set, None if nothing accepted it.
            DragDropEffects effects = DragDrop.DoDragDrop(element, data, advisor.SupportedEffects);
            advisor.FinishDrag(element, effects);
        }

        private static void Source_MouseUp(object sender, MouseButtonEventArgs e)
        {
            UIElement element = (UIElement)sender;
            // There is a replay only if no drag began, since a drag clears s_mouseDownHeld.
            if (element == s_draggedElement && s_mouseDownHeld)
            {
                GetDragSourceAdvisor(element).ReplayMouseDown(element, s_startPoint);
            }
            s_draggedElement = null;
            s_mouseDownHeld = false;
        }

        private static void Target_DragOver(object sender, DragEventArgs e)
        {
            UIElement element = (UIElement)sender;
            IDropTargetAdvisor advisor = GetDropTargetAdvisor(element);
            Point point = e.GetPosition(element);

            if (advisor.IsDroppable(e.Data, point))
            {
                // A droppable spot accepts every effect the source allows.
                e.Effects = e.AllowedEffects;
                ShowFeedback(element, advisor, e.Data, point);
            }
            else
            {
                e.Effects = DragDropEffects.None;
                RemoveFeedback();
            }
            // Marked handled so the effects set here are the ones reported.
            e.Handled = true;
        }

        private static void Target_DragLeave(object sender, DragEventArgs e)
        {
            RemoveFeedback();
            e.Handled = true;
        }

        private static void Target_Drop(object sender, DragEventArgs e)
        {
            UIElement element = (UIElement)sender;
            IDropTargetAdvisor advisor = GetDropTargetAdvisor(element);
            Point point = e.GetPosition(element);

            RemoveFeedback();
            // Droppability is checked again at the drop; if OnDropCompleted returns false, the
            // source gets None.
            if (advisor.IsDroppable(e.Data, point) && advisor.OnDropCompleted(e.Data, point, e.AllowedEffects))
            {
                e.Effects = e.AllowedEffects;
            }
            else
            {
                e.Effects = DragDropEffects.None;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Shows the advisor's feedback element on the target's adorner layer, at the pointer less
        /// the offset stored with the dragged data.
        /// </summary>
        private static void ShowFeedback(UIElement target, IDropTargetAdvisor advisor, IDataObject data, Point point)
        {
            // There is only one feedback adorner at a time. It is rebuilt only when the pointer
            // reaches another target, so GetVisualFeedback is not called on every DragOver.
            if (s_feedback == null || s_feedback.AdornedElement != target)
            {
                RemoveFeedback();
                AdornerLayer layer = AdornerLayer.GetAdornerLayer(target);
                // With no adorner layer above the target there is no feedback, but the drop still
                // works.
                if (layer == null) { return; }
                s_feedback = new FeedbackAdorner(target, advisor.GetVisualFeedback(data));
                layer.Add(s_feedback);
            }
            // The pointer at (50, 30) with an offset of (10, 5) places the feedback at (40, 25).
            s_feedback.MoveTo(point - (Vector)advisor.GetOffsetPoint(data));
        }

        private static void RemoveFeedback()
        {
            if (s_feedback == null) { return; }
            // The layer is looked up again from the adorned element because the adorner keeps no
            // reference to it.
            AdornerLayer layer = AdornerLayer.GetAdornerLayer(s_feedback.AdornedElement);
            if (layer != null)
            {
                layer.Remove(s_feedback);
            }
            s_feedback = null;
        }

        /// <summary>
        /// Holds the feedback element over the drop target and moves it with the pointer.
        /// </summary>
        private class FeedbackAdorner : Adorner
        {
            private readonly UIElement _child;
            private Point _position;

            public FeedbackAdorner(UIElement adornedElement, UIElement child)
                : base(adornedElement)
            {
                _child = child;
                // Not hit-testable, so the feedback under the pointer never takes the drag events
                // from the target.
                IsHitTestVisible = false;
                AddVisualChild(_child);
            }

            public void MoveTo(Point position)
            {
                _position = position;
                InvalidateArrange();
            }

            protected override int VisualChildrenCount
            {
                // There is always exactly one child, the feedback element.
                get { return 1; }
            }

            protected override Visual GetVisualChild(int index)
            {
                return _child;
            }

            protected override Size MeasureOverride(Size constraint)
            {
                // Measured without limits so the feedback keeps its natural size.
                _child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                return _child.DesiredSize;
            }

            protected override Size ArrangeOverride(Size finalSize)
            {
                _child.Arrange(new Rect(_position, _child.DesiredSize));
                // The adorner takes the target's full area; only the child moves within it.
                return finalSize;
            }
        }
    }
}
