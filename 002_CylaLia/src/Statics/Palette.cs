/*
 * Keeps the app's colours in one place so pages refer to them by role rather than by hex value.
 * Each colour is built once, when the class is first used.
 */
using Xamarin.Forms;

namespace CylaLia.Statics
{
    /// <summary>
    /// The app's colours, named as the pages use them.
    /// </summary>
    public static class Palette
    {
        /// <summary>
        /// White entries use Color.White directly; the rest are parsed from #RRGGBB hex strings.
        /// </summary>
        public static readonly Color ThemedPageBg = Color.White;
        public static readonly Color FormRowBg = Color.White;
        public static readonly Color PageBg001 = Color.FromHex("#F5F5F5");
        public static readonly Color PageBg002 = Color.FromHex("#EFEFF4");
        public static readonly Color Text001 = Color.White;
        public static readonly Color Text002 = Color.FromHex("#333333");
        public static readonly Color Text003 = Color.FromHex("#666666");
        public static readonly Color Text004 = Color.FromHex("#999999");
        public static readonly Color Text005 = Color.FromHex("#F65252");
        public static readonly Color Text006 = Color.FromHex("#999999");
        public static readonly Color TextBoxBg001 = Color.FromHex("#F2F2F2");
        /// <summary>
        /// ButtonBg001 and ButtonBgDisabled are separate colours, so a button's enabled and
        /// disabled looks can be changed independently.
        /// </summary>
        public static readonly Color ButtonBg001 = Color.FromHex("#1BB4FC");
        public static readonly Color ButtonBgDisabled = Color.FromHex("#CCCCCC");
        public static readonly Color MyWalletBackground = Color.FromHex("#62CBCC");
        public static readonly Color MyWalletButtonBackground = Color.FromHex("#62CBCC");
        /// <summary>
        /// Separator and Seperator001 hold different greys, so moving a page from one name to the
        /// other changes how it looks.
        /// </summary>
        public static readonly Color Separator = Color.FromHex("#E5E5E5");
        public static readonly Color Seperator001 = Color.FromHex("#DDDDDD");
    }
}
