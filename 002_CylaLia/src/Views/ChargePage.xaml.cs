/*
 * Builds the page from its compiled XAML and passes a tapped payment-method list entry to the view
 * model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CylaLia.ViewModels;

namespace CylaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChargePage : ChargePageXaml
    {
		public ChargePage()
		{
            InitializeComponent();
		}

        void PayMethodsList_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The "as" cast gives null when the tapped item is not a PayMethodItem, so
            // SelectPayMethod can receive null.
            ViewModel.SelectPayMethod(e.Item as PayMethodItem);
        }
    }
}
