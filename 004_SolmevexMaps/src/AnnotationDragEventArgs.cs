using System;

namespace Solmevex.Maps
{
    /// <summary>
    /// The states an annotation passes through while it is dragged.
    /// </summary>
    public enum AnnotationDragState
    {
        Starting,
        Dragging,
        Ending
    }

    /// <summary>
    /// Carries the state of a drag to the annotation's Drag subscribers.
    /// </summary>
    public class AnnotationDragEventArgs : EventArgs
    {
        public AnnotationDragEventArgs (AnnotationDragState state)
        {
            State = state;
        }

        public AnnotationDragState State { get; }
    }
}
