/*
 * Extends the Forms box view with three bindable properties for corner radius, stroke colour and
 * stroke thickness. Each is backed by a static BindableProperty and exposed through a typed
 * wrapper that reads and writes it with GetValue and SetValue.
 */
#region

using Xamarin.Forms;

#endregion

namespace CytaRel.Xamarin.Forms.Controls
{
    public class ExtendedBoxView : BoxView
    {
        /// <summary>
        /// The default is written as 0.0 rather than 0 because BindableProperty.Create checks the
        /// default against the declared double type, and an int literal would be rejected.
        /// </summary>
        public static readonly BindableProperty BorderRadiusProperty = BindableProperty.Create(
            "BorderRadius",
            typeof (double),
            typeof (ExtendedBoxView),
            0.0,
            BindingMode.OneWay);

        /// <summary>
        /// Defaults to Transparent. OneWay means bound values flow only from the source into this
        /// view.
        /// </summary>
        public static readonly BindableProperty StrokeProperty = BindableProperty.Create(
            "Stroke",
            typeof (Color),
            typeof (ExtendedBoxView),
            Color.Transparent,
            BindingMode.OneWay);

        public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create(
            "StrokeThickness",
            typeof (double),
            typeof (ExtendedBoxView),
            0.0,
            BindingMode.OneWay);


        public double BorderRadius
        {
            get { return (double) GetValue(BorderRadiusProperty); }
            set { SetValue(BorderRadiusProperty, value); }
        }

        public Color Stroke
        {
            get { return (Color) GetValue(StrokeProperty); }
            set { SetValue(StrokeProperty, value); }
        }

        public double StrokeThickness
        {
            get { return (double) GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }
}
