// Stand-in for ZXing.Net.Mobile's Forms scanner page: the camera. It shows the overlay it is given
// and raises OnScanResult, with a ZXing.Net Result, for the code the device holds in front of it.
using Xamarin.Forms;
using ZXing;

namespace ZXing.Net.Mobile.Forms
{
    public class ZXingScannerPage : ContentPage
    {
        public delegate void ScanResultDelegate (Result result);

        public event ScanResultDelegate OnScanResult;

        public ZXingScannerPage (View customOverlay = null)
        {
            Content = customOverlay;
        }

        public bool IsScanning { get; set; } = true;

        public bool IsTorchOn { get; private set; }

        public void ToggleTorch ()
        {
            IsTorchOn = !IsTorchOn;
        }

        /// <summary>
        /// The camera sees a QR code holding text; nothing is reported while scanning is off.
        /// </summary>
        public void SendScanResult (string text)
        {
            if (IsScanning)
                OnScanResult?.Invoke (new Result (text, null, null, BarcodeFormat.QR_CODE));
        }
    }
}
