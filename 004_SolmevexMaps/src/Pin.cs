using System;

using Xamarin.Forms;

namespace Solmevex.Maps
{
    /// <summary>
    /// A marker on a map.
    /// </summary>
    public class Pin : Annotation
    {
        public static readonly BindableProperty AnimateProperty = BindableProperty.Create (
     nameof (Animate),
     typeof (bool),
     typeof (Pin),
     false
 );

        public static readonly BindableProperty DraggableProperty = BindableProperty.Create (
     nameof (Draggable),
     typeof (bool),
     typeof (Pin),
     false
 );

        public static readonly BindableProperty Enabled3DProperty = BindableProperty.Create (
     nameof (Enabled3D),
     typeof (bool),
     typeof (Pin),
     false
 );

        public static readonly BindableProperty ImageProperty = BindableProperty.Create (
     nameof (Image),
     typeof (XImage),
     typeof (Pin),
     null
 );

        /// <summary>
        /// Gets or sets whether the pin drops in with an animation.
        /// </summary>
        public bool Animate {
            get { return (bool)GetValue (AnimateProperty); }
            set { SetValue (AnimateProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether the user can drag the pin; a drag is reported by Drag.
        /// </summary>
        public bool Draggable {
            get { return (bool)GetValue (DraggableProperty); }
            set { SetValue (DraggableProperty, value); }
        }

        /// <summary>
        /// Gets or sets whether the pin stands up when the map is tilted.
        /// </summary>
        public bool Enabled3D {
            get { return (bool)GetValue (Enabled3DProperty); }
            set { SetValue (Enabled3DProperty, value); }
        }

        /// <summary>
        /// Gets or sets the marker image; null draws the default marker.
        /// </summary>
        public XImage Image {
            get { return (XImage)GetValue (ImageProperty); }
            set { SetValue (ImageProperty, value); }
        }
    }
}
