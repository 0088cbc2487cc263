using System;

using Xamarin.Forms;

namespace Solmevex.Maps
{
    /// <summary>
    /// Circle on a map.
    /// </summary>
    public class Circle : Annotation
    {
        /// <summary>
        /// The color property.
        /// </summary>
        public static readonly BindableProperty ColorProperty = BindableProperty.Create (
     nameof (Color),
     typeof (Color),
     typeof (Circle),
     new Color (),
     BindingMode.TwoWay
 );

        /// <summary>
        /// The width property.
        /// </summary>
        public static readonly BindableProperty WidthProperty = BindableProperty.Create (
     nameof (Width),
     typeof (int),
     typeof (Circle),
     0,
     BindingMode.TwoWay
);

        /// <summary>
        /// The radius property.
        /// </summary>
        public static readonly BindableProperty RadiusProperty = BindableProperty.Create (
     nameof (Radius),
     typeof (double),
     typeof (Circle),
     0.0,
     BindingMode.TwoWay
 );

        /// <summary>
        /// The fill color property.
        /// </summary>
        public static readonly BindableProperty FillColorProperty = BindableProperty.Create (
     nameof (FillColor),
     typeof (Color),
     typeof (Circle),
     new Color (),
     BindingMode.TwoWay
 );

        /// <summary>
        /// Gets or sets the color of the border.
        /// </summary>
        /// <value>The color.</value>
        public Color Color {
            // All four circle properties bind two-way, so values changed on the item flow back to
            // a bound source.
            get { return (Color)GetValue (ColorProperty); }
            set { SetValue (ColorProperty, value); }
        }

        /// <summary>
        /// Gets or sets the width of the border in pixels.
        /// </summary>
        /// <value>The width.</value>
        public int Width {
            // Border width is in pixels, unlike Radius, which is in metres. Defaults to 0.
            get { return (int)GetValue (WidthProperty); }
            set { SetValue (WidthProperty, value); }
        }

        /// <summary>
        /// Gets or sets the radius in meters.
        /// </summary>
        /// <value>The radius.</value>
        public Double Radius {
            // Defaults to 0.0, so the circle has no size until a radius is set.
            get { return (double)GetValue (RadiusProperty); }
            set { SetValue (RadiusProperty, value); }
        }

        /// <summary>
        /// Gets or sets the color of the fill.
        /// </summary>
        /// <value>The color of the fill.</value>
        public Color FillColor {
            // Separate from Color, which styles the border. Both default to a new Color value.
            get { return (Color)GetValue (FillColorProperty); }
            set { SetValue (FillColorProperty, value); }
        }
    }
}
