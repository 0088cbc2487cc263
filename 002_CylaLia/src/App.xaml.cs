/*
 * Sets up the application: the constructor resolves the authentication and data services, loads
 * any stored account and installs a RootPage, and static helpers then let the rest of the app show
 * alerts, navigate, and check connectivity or login before running work. Charging moves through
 * three main pages: StartCharging swaps in a charging page, FinishCharging swaps in a summary
 * page, and SetMainPage restores a fresh RootPage. The static app and _RootPage fields carry this
 * state, and most helpers assume both have been set.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CylaLia.Localization;
using CylaLia.Models;
using CylaLia.Services;
using CylaLia.ViewModels;
using CylaLia.Views;
using Plugin.Connectivity;

namespace CylaLia
{
    public partial class App : Application
    {
        public static double ScreenHeight;
        public static double ScreenWidth;
        public static double NavigationBarHeight;

        /// <summary>
        /// Set once in the constructor; every static helper that shows alerts or starts and
        /// finishes a charge reads MainPage or the services through it.
        /// </summary>
        private static App app;
        public static string BackendUrl = "https://charging.example/manager";
        /// <summary>
        /// Assigned only when SetMainPage's queued main-thread work runs, so GoToRoot,
        /// NavigateToAsync, ShowLogin and StartCharging need that to have happened first.
        /// </summary>
        private static RootPage _RootPage;

        public IAuthenticationService AuthenticationService { get; }
        public IDataService DataService { get; }

        public static App CurrentApp { get { return app; } }

        public App()
        {
            InitializeComponent();

                app = this;
                // Any MessagingCenterAlert sent under the "message" key is shown as an alert on
                // the current main page.
                MessagingCenter.Subscribe<MessagingCenterAlert>(this, "message", async alert => await DisplayAlert(alert.Title, alert.Message, alert.Cancel));
                AuthenticationService = DependencyService.Get<IAuthenticationService>();
                DataService = DependencyService.Get<IDataService>();
                TextResources.Culture = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();

                // Blocks until the stored account is loaded, so authentication state is known
                // before the first page is built.
                CurrentAccount = DataService.GetAccount().Result;
                // A stored account counts as logged in, with no login prompt.
                if (CurrentAccount != null) {
                    AuthenticationService.IsAuthenticated = true;
                }

                SetMainPage();
        }

        public static async Task GoToRoot()
        {
            await _RootPage.HomePageViewModel.Navigation.PopToRootAsync();
        }

        public static async Task DisplayAlert(string title, string message, string cancel)
        {
            await app.MainPage.DisplayAlert(title, message, cancel);
        }

        public static int CurrentDeviceType
        {
            get
            {
                // Falls back to 3 when the runtime platform name matches no DeviceType member;
                // otherwise the member's integer value is sent to the charge service.
                int deviceType = 3;
                DeviceType parsedType;
                if (Enum.TryParse<DeviceType>(Device.RuntimePlatform, out parsedType))
                {
                    deviceType = (int) parsedType;
                }
                return deviceType;
            }
        }

        public static async Task StartCharging(string code)
        {
            // The work is queued on the UI thread, so a caller awaiting this task resumes once it
            // is queued, not once charging has started.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Ten digits 0-9, which Convert.ToInt32 below takes.
                if (code.Length != 10 || !code.All(c => c >= '0' && c <= '9'))
                {
                    await app.MainPage.DisplayAlert("错误", "输入有误，请确认", "好的");
                    return;
                }
                // The first eight digits are the merchant and the last two the device, so
                // "1234567890" gives merchant 12345678 and device 90, and leading zeros are
                // dropped ("0000012303" gives 123 and 3).
                int merchantId = Convert.ToInt32(code.Substring(0, 8));
                int deviceId = Convert.ToInt32(code.Substring(8));

                var res = await app.AuthenticationService.StartCharge(merchantId, deviceId, CurrentDeviceType);
                // On a false result nothing changes and the user stays where they were.
                if (res)
                {
                    var viewModel = new ChargingViewModel()
                    {
                        Title = "充电中",
                        MerchantId = merchantId,
                        DeviceNumber = deviceId
                    };
                    var chargingPage = new ChargingPage()
                    {
                        Title = "",
                        BindingContext = viewModel,
                    };
                    // Replaces the whole main page instead of pushing, so the charging page has no
                    // back path to the home page.
                    Application.Current.MainPage = new MyNavigationPage(chargingPage);
                    await _RootPage.HomePageViewModel.Navigation.PopToRootAsync();
                }
            });
        }

        public static async Task FinishCharging(ChargingViewModel viewModel)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    // With no charge in progress nothing happens. A null CurrentAccount throws
                    // here and is handled by the catch below.
                    if (CurrentAccount.InProcessCharging > 0)
                    {
                        var resObj = await app.AuthenticationService.FinishCharge(viewModel.MerchantId,
                            viewModel.DeviceNumber, CurrentDeviceType);
                        // Not finished: the charging page stays, so the charge can be finished again.
                        if (resObj == null)
                            return;

                        var chargeFinishPage = new ChargingFinishPage()
                        {
                            BindingContext = new ChargingFinishViewModel()
                            {
                                Title = "充电消费",
                                Price = resObj.price,
                                ChargingTimeInMins = (int)(resObj.endTime - resObj.startTime).TotalMinutes
                            }
                        };
                        var previousPage = Application.Current.MainPage;
                        Application.Current.MainPage = new MyNavigationPage(chargeFinishPage);
                        // Clears the replaced page's stack so the pages it held are released.
                        if (previousPage.Navigation != null)
                            await previousPage.Navigation.PopToRootAsync();
                    }
                }
                catch (Exception ex)
                {
                    await DisplayAlert("未预期的异常", ex.Message, "好的");
                    // After an error the app goes back to a new RootPage instead of leaving the
                    // charging page up.
                    SetMainPage();
                }
            });
        }

        public static Models.Account CurrentAccount { get; set; }


        public static async Task NavigateToAsync(PageIds id)
        {
            await _RootPage.HomePageViewModel.NavigateToAsync(id);
        }

        public static void SetMainPage()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                _RootPage = new RootPage();
                Application.Current.MainPage = _RootPage;
            });
        }

        public static async Task ExecuteIfConnected(Func<Task> actionToExecuteIfConnected)
        {
            if (IsConnected)
            {
                await actionToExecuteIfConnected();
            }
            else
            {
                await ShowNetworkConnectionAlert();
            }
        }

        public static async Task ExecuteIfAuthenticated(Func<Task> actionToExecuteIfAuthenticated, bool isBackground = false)
        {
            if (CurrentApp.AuthenticationService.IsAuthenticated)
            {
                await actionToExecuteIfAuthenticated();
            }
            else
            {
                // Background callers are skipped quietly, and only a call made for the user opens
                // the login page.
                if (!isBackground)
                {
                    await ShowLogin();
                }
            }
        }

        private static async Task ShowLogin()
        {
            var loginPage = new LoginPage()
            {
                Title = "",
                BindingContext = new LoginViewModel()
                {
                    Navigation = _RootPage.HomePageViewModel.Navigation
                }
            };
            await _RootPage.HomePageViewModel.PushAsync(loginPage);
        }

        private static async Task ShowNetworkConnectionAlert()
        {
            await CurrentApp.MainPage.DisplayAlert(TextResources.NetworkConnection_Alert_Title, TextResources.NetworkConnection_Alert_Message, TextResources.NetworkConnection_Alert_Confirm);
        }

        public static bool IsConnected
        {
            get { return CrossConnectivity.Current.IsConnected; }
        }
    }
}
