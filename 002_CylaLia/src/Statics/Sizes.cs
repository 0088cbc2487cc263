/*
 * Fixed font sizes, padding and row heights shared by the pages, plus one height taken from the
 * screen.
 */
using Xamarin.Forms;

namespace CylaLia.Statics
{
    public static class Fonts
    {
        public static readonly Font ButtonFont = Font.SystemFontOfSize(18);
        public static readonly Font LabelFont = Font.SystemFontOfSize(14);
    }

    public static class Thicknesses
    {
        public static readonly Thickness PrimaryButton = new Thickness(15, 20);
    }

    public static class RowSizes
    {
        /// <summary>
        /// The same 44 is kept as both a double and an int so it can feed properties of either
        /// type.
        /// </summary>
        public static readonly double MediumRowHeightDouble = 44;
        public static readonly int MediumRowHeightInt = 44;
        public static readonly int XLargeRowHeightInt = 120;
    }

    public static class Heights
    {
        /// <summary>
        /// Read once, after the platform has set App.ScreenHeight.
        /// </summary>
        public static readonly double OneOfThirdScreenHeight = App.ScreenHeight / 3;
    }
}
