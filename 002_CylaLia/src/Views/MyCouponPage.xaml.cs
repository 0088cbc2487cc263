/*
 * Hands every new coupon entry text to the view model's coupon validation and awaits it.
 */
using System;
using CylaLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyCouponPage : MyCouponPageXaml
    {
        public MyCouponPage()
        {
            InitializeComponent();
        }

        async void OnCouponTextChangedAsync(object sender, TextChangedEventArgs e)
        {
            // This runs on each text change, using the new value rather than the old one.
            await ViewModel.ValidateCouponCode(e.NewTextValue);
        }
    }
}
