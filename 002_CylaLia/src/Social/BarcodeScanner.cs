using CylaLia.Social;
using CylaLia.ViewModels;
using CylaLia.Views;
using System;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

[assembly: Dependency(typeof(BarcodeScanner))]
namespace CylaLia.Social
{
    /// <summary>
    /// The camera page with the app's ScanOverlay on top of it, pushed on the home page's stack.
    /// </summary>
    public class BarcodeScanner : IBarcodeScanner
    {
        public void Scan(Action<string> onResult)
        {
            // Callers may be off the main thread; pages are only pushed on it.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var navigation = ((RootPage)Application.Current.MainPage).HomePageViewModel.Navigation;
                var overlay = new ScanOverlay();
                var page = new ZXingScannerPage(customOverlay: overlay) { Title = "扫码充电" };

                overlay.FlashButtonClicked += (sender, e) => page.ToggleTorch();
                overlay.InputButtonClicked += async (sender, e) =>
                {
                    page.IsScanning = false;
                    await navigation.PopAsync();
                    await App.NavigateToAsync(PageIds.ManualInput);
                };
                page.OnScanResult += (result) => Device.BeginInvokeOnMainThread(async () =>
                {
                    page.IsScanning = false;
                    await navigation.PopAsync();
                    onResult(result.Text);
                });

                await navigation.PushAsync(page);
            });
        }
    }
}
