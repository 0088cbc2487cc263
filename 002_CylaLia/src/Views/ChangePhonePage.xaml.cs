/*
 * Runs the phone-change page: typing a 4-character code validates it at once, and the get-code
 * button is enabled only for a valid mobile number outside a countdown. Requesting a code starts a
 * 60-second countdown on the button while the code is sent. The back button zeroes the shared
 * counter and cancels its token, which ends the countdown early.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CylaLia.Utils;
using System.Net.Http;
using System.Threading;
namespace CylaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangePhonePage : ChangePhonePageXaml
    {
        CancellationTokenSource countingDownTokenSource;
        /// <summary>
        /// Seconds left in the countdown; zero means no countdown is running, which the phone
        /// handler checks.
        /// </summary>
        int countingDown;
		public ChangePhonePage()
		{
			InitializeComponent();
        }

        private async void OnTextChangedAsync(object sender, TextChangedEventArgs e)
        {
            // Validation runs only at exactly four characters, so three or five characters do
            // nothing.
            if (!string.IsNullOrEmpty(e.NewTextValue) && e.NewTextValue.Length == 4)
            {
                await ViewModel.ValidateCode(e.NewTextValue);
            }
        }

        private async void OnPhoneTextChangedAsync(object sender, TextChangedEventArgs e)
        {
            // Not during a countdown, as on the login page.
            ViewModel.IsGetCodeButtonEnabled = countingDown == 0 && RegexUtil.IsMobilePhone(e.NewTextValue);
        }

        private async void OnGetCodeClickedAsync(object sender, EventArgs e)
        {
            ViewModel.IsGetCodeButtonEnabled = false;
            countingDown = 60;
            countingDownTokenSource = new CancellationTokenSource();
            // The countdown is not awaited, so the button ticks while SendCode runs.
            ShowGetCodeCountDown(countingDownTokenSource.Token);
            await ViewModel.SendCode();
        }

        protected override bool OnBackButtonPressed()
        {
            countingDown = 0;
            countingDownTokenSource?.Cancel();
            return base.OnBackButtonPressed();
        }

        private async void ShowGetCodeCountDown(CancellationToken token) {
            // Starting from 60, the button shows 60s down to 1s, about one second apart.
            while (countingDown > 0 && !token.IsCancellationRequested) {
                Device.BeginInvokeOnMainThread(() => {
                    btnGetCode.Text = $"{countingDown}s";
                });
                try
                {
                    await Task.Delay(1000, token);
                }
                catch (TaskCanceledException)
                {
                    // A cancel from the back button exits here before the decrement.
                    break;
                }
                countingDown--;
            }
            btnGetCode.Text = "获取验证码";
            // 倒数完成后允许再次倒数
            ViewModel.IsGetCodeButtonEnabled = true;
        }
    }
}
