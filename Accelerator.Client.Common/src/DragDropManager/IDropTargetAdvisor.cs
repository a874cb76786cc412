/*
 * Drop-target contract: it tests whether dragged data may drop at an offset, supplies a feedback
 * element and handles the completed drop.
 */
using System.Windows;

namespace Accelerator.Client.Common.DragDropManager
{
    public interface IDropTargetAdvisor
    {
        UIElement TargetUI { get; set; }
        UIElement GetVisualFeedback(IDataObject obj);
        bool IsDroppable(IDataObject obj, Point offsetPoint);
        bool OnDropCompleted(IDataObject obj, Point dropPoint, DragDropEffects requestedEffects);
        Point GetOffsetPoint(IDataObject obj);
    }
}
