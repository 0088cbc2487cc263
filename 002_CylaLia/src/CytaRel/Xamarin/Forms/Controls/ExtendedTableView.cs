/*
 * Adds a bindable ShowSeparator flag to the table view. It defaults to true and is read and
 * written through the typed wrapper.
 */
using Xamarin.Forms;

namespace CytaRel.Xamarin.Forms.Controls
{
    public class ExtendedTableView : TableView
    {
        public static readonly BindableProperty ShowSeparatorProperty = BindableProperty.Create(
            "ShowSeparator",
            typeof (bool),
            typeof (ExtendedTableView),
            true,
            BindingMode.OneWay);

        public bool ShowSeparator
        {
            get { return (bool) GetValue(ShowSeparatorProperty); }
            set { SetValue(ShowSeparatorProperty, value); }
        }
    }
}
