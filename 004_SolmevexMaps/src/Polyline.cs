using System;
using System.Collections.ObjectModel;

using Xamarin.Forms;

namespace Solmevex.Maps
{
    /// <summary>
    /// A line through coordinates on a map.
    /// </summary>
    public class Polyline : BaseItem
    {
        public static readonly BindableProperty PointsProperty = BindableProperty.Create (
     nameof (Points),
     typeof (ObservableCollection<Coordinate>),
     typeof (Polyline),
     null,
     defaultValueCreator: _ => new ObservableCollection<Coordinate> ()
 );

        public static readonly BindableProperty WidthProperty = BindableProperty.Create (
     nameof (Width),
     typeof (int),
     typeof (Polyline),
     0
 );

        public static readonly BindableProperty ColorProperty = BindableProperty.Create (
     nameof (Color),
     typeof (Color),
     typeof (Polyline),
     new Color ()
 );

        /// <summary>
        /// Gets or sets the points the line passes through, in order.
        /// </summary>
        public ObservableCollection<Coordinate> Points {
            get { return (ObservableCollection<Coordinate>)GetValue (PointsProperty); }
            set { SetValue (PointsProperty, value); }
        }

        /// <summary>
        /// Gets or sets the width of the line in pixels.
        /// </summary>
        public int Width {
            get { return (int)GetValue (WidthProperty); }
            set { SetValue (WidthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the line.
        /// </summary>
        public Color Color {
            get { return (Color)GetValue (ColorProperty); }
            set { SetValue (ColorProperty, value); }
        }
    }
}
