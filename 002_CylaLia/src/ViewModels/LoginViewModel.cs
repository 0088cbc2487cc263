/*
 * Drives the sign-in page: a user enters a phone number, asks for a PIN code and logs in with it,
 * optionally after taking a nickname and avatar from WeChat. A sixty-second countdown keeps the
 * send button disabled until it ends; countingDown is shared by PhoneNumber, SendPinCode and
 * ShowSendPinCountDown. A successful login sends AUTHENTICATED through MessagingCenter and pops
 * the page, while a failure shows an alert.
 */
using CylaLia.Social;
using CylaLia.Utils;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class LoginViewModel : BaseViewModel
    {
        const string SendPinText = "获取验证码";

        readonly IWeChatService weChatService;
        /// <summary>
        /// Seconds left before another PIN can be requested; zero means no countdown is running.
        /// </summary>
        int countingDown;

        public LoginViewModel()
            : base(null)
        {
            weChatService = DependencyService.Get<IWeChatService>();
            // WeChat login is offered only when the platform service exists and reports WeChat as
            // installed. A missing service gives false rather than throwing.
            IsWechatLoginSupported = weChatService?.IsWeChatInstalled == true;
            ShowSendPinButtonText = SendPinText;
        }

        string phoneNumber;
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set
            {
                SetProperty(ref phoneNumber, value);
                // While the countdown runs the button stays off whatever is typed.
                IsSendPinCodeButtonEnabled = countingDown == 0 && RegexUtil.IsMobilePhone(value);
            }
        }

        string pinCode;
        public string PinCode
        {
            get { return pinCode; }
            set { SetProperty(ref pinCode, value); }
        }

        bool isSendPinCodeButtonEnabled;
        public bool IsSendPinCodeButtonEnabled
        {
            get { return isSendPinCodeButtonEnabled; }
            set { SetProperty(ref isSendPinCodeButtonEnabled, value); }
        }

        string showSendPinButtonText;
        public string ShowSendPinButtonText
        {
            get { return showSendPinButtonText; }
            set { SetProperty(ref showSendPinButtonText, value); }
        }

        bool isWechatLoginSupported;
        public bool IsWechatLoginSupported
        {
            get { return isWechatLoginSupported; }
            set { SetProperty(ref isWechatLoginSupported, value); }
        }

        bool isThirdPartyLoggedIn;
        public bool IsThirdPartyLoggedIn
        {
            get { return isThirdPartyLoggedIn; }
            set { SetProperty(ref isThirdPartyLoggedIn, value); }
        }

        string userName;
        public string UserName
        {
            get { return userName; }
            set { SetProperty(ref userName, value); }
        }

        string headerImgUrl;
        public string HeaderImgUrl
        {
            get { return headerImgUrl; }
            set { SetProperty(ref headerImgUrl, value); }
        }

        ICommand sendPinCodeCommand;
        public ICommand SendPinCodeCommand
        {
            // Each command is created on first read and then reused, so the view always binds the
            // same instance.
            get { return sendPinCodeCommand ?? (sendPinCodeCommand = new Command(async () => await SendPinCode())); }
        }

        ICommand loginCommand;
        public ICommand LoginCommand
        {
            get { return loginCommand ?? (loginCommand = new Command(async () => await App.ExecuteIfConnected(LoginAsync))); }
        }

        ICommand wechatLoginCommand;
        public ICommand WechatLoginCommand
        {
            get { return wechatLoginCommand ?? (wechatLoginCommand = new Command(async () => await WechatLoginAsync())); }
        }

        ICommand showUserAgreementsCommand;
        public ICommand ShowUserAgreementsCommand
        {
            get
            {
                return showUserAgreementsCommand ?? (showUserAgreementsCommand = new Command(async () => await PushAsync(new ContentPage
                {
                    Title = "用户协议",
                    Content = new WebView { Source = "https://www.company.example/agreement" }
                })));
            }
        }

        async Task SendPinCode()
        {
            // The button is disabled before the countdown starts, so a second tap cannot start a
            // second countdown loop.
            IsSendPinCodeButtonEnabled = false;
            countingDown = 60;
            // Not awaited: the countdown runs alongside the request, as on the change-phone page.
            ShowSendPinCountDown();
            // The countdown is already running when the request is sent, so it runs its full
            // length whatever the request does.
            await App.CurrentApp.AuthenticationService.SendPinCode(PhoneNumber);
        }

        /// <summary>
        /// Lowers countingDown by one each second while showing the seconds left on the button.
        /// Starting from 60, the text reads 60s, 59s and so on down to 1s, then returns to
        /// SendPinText.
        /// </summary>
        async void ShowSendPinCountDown()
        {
            while (countingDown > 0)
            {
                ShowSendPinButtonText = $"{countingDown}s";
                await Task.Delay(1000);
                countingDown--;
            }
            ShowSendPinButtonText = SendPinText;
            // When the countdown ends, the button comes back only if the current number still
            // passes the phone-number check.
            IsSendPinCodeButtonEnabled = RegexUtil.IsMobilePhone(PhoneNumber);
        }

        async Task LoginAsync()
        {
            // A second tap while a login is in flight returns at once.
            if (IsBusy)
                return;

            IsBusy = true;
            // Without a WeChat name the account is named by its phone number.
            var authenticated = await App.CurrentApp.AuthenticationService.AuthenticateAsync(PhoneNumber, PinCode, UserName ?? PhoneNumber, HeaderImgUrl);
            // IsBusy is cleared before the result is handled, so neither the alert nor the pop
            // leaves the page looking busy.
            IsBusy = false;

            if (authenticated)
            {
                MessagingCenter.Send(this, "AUTHENTICATED");
                await Navigation.PopAsync();
            }
            else
            {
                await App.DisplayAlert("登录失败", "手机号或验证码有误，请重新输入", "好的");
            }
        }

        async Task WechatLoginAsync()
        {
            // A null user means the WeChat login did not complete, and the fields stay as they
            // were.
            var user = await weChatService.LoginAsync();
            if (user == null)
                return;

            // The nickname later becomes the userName passed to AuthenticateAsync in place of the
            // phone number.
            UserName = user.NickName;
            HeaderImgUrl = user.HeadImgUrl;
            IsThirdPartyLoggedIn = true;
        }
    }
}
