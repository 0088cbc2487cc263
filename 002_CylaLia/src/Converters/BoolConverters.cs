using CylaLia.Statics;
using System;
using System.Collections;
using System.Globalization;
using Xamarin.Forms;

namespace CylaLia.Converters
{
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool b && b);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool b && b);
        }
    }

    /// <summary>
    /// One value for true and another for false.
    /// </summary>
    public abstract class BoolToValueConverter : IValueConverter
    {
        readonly object trueValue, falseValue;

        protected BoolToValueConverter(object trueValue, object falseValue)
        {
            this.trueValue = trueValue;
            this.falseValue = falseValue;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? trueValue : falseValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// An enabled button's colour, or grey when disabled.
    /// </summary>
    public class BoolToButtonBgColorConverter : BoolToValueConverter
    {
        public BoolToButtonBgColorConverter() : base(Palette.ButtonBg001, Palette.ButtonBgDisabled) { }
    }

    /// <summary>
    /// The tick image of a selected item.
    /// </summary>
    public class BoolToCheckStateImageConverter : BoolToValueConverter
    {
        public BoolToCheckStateImageConverter() : base("checked.png", "unchecked.png") { }
    }

    /// <summary>
    /// Text on a selected tile is white, else dark.
    /// </summary>
    public class BoolToTextColorConverter : BoolToValueConverter
    {
        public BoolToTextColorConverter() : base(Palette.Text001, Palette.Text002) { }
    }

    /// <summary>
    /// A selected tile is coloured, else light.
    /// </summary>
    public class BoolToBgColorConverter : BoolToValueConverter
    {
        public BoolToBgColorConverter() : base(Palette.MyWalletButtonBackground, Palette.PageBg001) { }
    }

    /// <summary>
    /// True when the bound collection is empty, to show a page's empty state.
    /// </summary>
    public class DataSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is ICollection collection) || collection.Count == 0;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
