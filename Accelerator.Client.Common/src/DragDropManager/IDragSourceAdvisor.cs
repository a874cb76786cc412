/*
 * Drag-source contract: it decides whether an element under the pointer can be dragged, builds the
 * DataObject to carry and states the allowed effects. It is then given the final effect when the
 * drag ends.
 */
using System.Windows;

namespace Accelerator.Client.Common.DragDropManager
{
    public interface IDragSourceAdvisor
    {
        UIElement SourceUI { get; set; }
        DragDropEffects SupportedEffects { get; }
        DataObject GetDataObject(UIElement draggedElement, Point offsetPoint);
        void FinishDrag(UIElement draggedElement, DragDropEffects finalEffects);
        bool IsDraggable(UIElement draggedElement, Point offsetPoint);
        bool StopMouseDownForDND(UIElement draggedElement, Point offsetPoint);
        void ReplayMouseDown(UIElement draggedElement, Point offsetPoint);
    }
}
