using Xamarin.Forms;

namespace CytaRel.Xamarin.Forms.Controls
{
    /// <summary>
    /// An entry with a border colour, drawn by the platform's renderer.
    /// </summary>
    public class TextBox : Entry
    {
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(
            "BorderColor",
            typeof (Color),
            typeof (TextBox),
            Color.Default,
            BindingMode.OneWay);

        public Color BorderColor
        {
            get { return (Color) GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
    }

    /// <summary>
    /// A text box with an icon before the text.
    /// </summary>
    public class ExtendedTextBox : TextBox
    {
        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            "Icon",
            typeof (string),
            typeof (ExtendedTextBox),
            null,
            BindingMode.OneWay);

        public string Icon
        {
            get { return (string) GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }
    }

    /// <summary>
    /// A box with rounded corners; the corner radius is BoxView's own.
    /// </summary>
    public class RoundedBoxView : BoxView
    {
    }
}
