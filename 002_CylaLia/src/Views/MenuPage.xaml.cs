/*
 * Turns a tap on a menu entry into a navigation call on the bound view model, then clears the
 * selection.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : MenuPageXaml
	{
		public MenuPage()
		{
			InitializeComponent();

			ListViewMenu.ItemSelected += async (sender, e) =>
            {
                // Resetting SelectedItem below raises ItemSelected again with null, and this
                // return ends that second pass.
                if (ListViewMenu.SelectedItem == null)
                    return;

                await ViewModel.NavigateAsync(((ViewModels.MasterPageItem)e.SelectedItem).TargetPage);

                ListViewMenu.SelectedItem = null;
            };

		}

		protected override void OnAppearing()
		{
            base.OnAppearing();
		}

		protected override bool OnBackButtonPressed()
		{
            return base.OnBackButtonPressed();
		}

	}
}
