using System;

using Xamarin.Forms;

namespace Solmevex.Maps
{
    /// <summary>
    /// Annotation.
    /// </summary>
    public abstract class Annotation : BaseItem
    {
        /// <summary>
        /// The coordinate property.
        /// </summary>
        public static readonly BindableProperty CoordinateProperty = BindableProperty.Create (
     nameof (Coordinate),
     typeof (Coordinate),
     typeof (Annotation),
     new Coordinate (),
     BindingMode.TwoWay
 );

        /// <summary>
        /// The title property.
        /// </summary>
        public static readonly BindableProperty TitleProperty = BindableProperty.Create (
     nameof (Title),
     typeof (string),
     typeof (Annotation),
     null,
     BindingMode.TwoWay
 );

        /// <summary>
        /// Gets or sets the coordinate.
        /// </summary>
        /// <value>The coordinate.</value>
        public Coordinate Coordinate {
            // Two-way mode lets a renderer that writes a new position after a drag push it back to
            // a bound source. Until set, the getter returns the default registered with the
            // property.
            get { return (Coordinate)GetValue (CoordinateProperty); }
            set { SetValue (CoordinateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public String Title {
            // Null until set, so consumers must handle a missing title.
            get { return (String)GetValue (TitleProperty); }
            set { SetValue (TitleProperty, value); }
        }

        /// <summary>
        /// Occurs when the annotation changes position.
        /// </summary>
        public event EventHandler<AnnotationDragEventArgs> Drag;

        /// <summary>
        /// Sends the drag.
        /// </summary>
        /// <param name="state">State.</param>
        public void SendDrag (AnnotationDragState state)
        {
            // With no subscribers this does nothing. Each call builds a new args object carrying
            // the given state.
            Drag?.Invoke (this, new AnnotationDragEventArgs (state));
        }
    }
}
