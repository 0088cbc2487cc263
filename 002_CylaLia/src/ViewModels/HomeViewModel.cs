/*
 * Backs the home screen. It opens the profile pane, starts a scan-to-charge flow, loads nearby
 * merchants for a map area and pushes secondary pages by id. Scanning, opening the profile and
 * loading merchants all run through App.ExecuteIfAuthenticated; only the merchant load passes true
 * as its last argument. NavigateToAsync builds each page once and caches it. On every visit it
 * pushes the page and then awaits RefreshAsync on the page's view model, so cached pages reload
 * their data each time.
 */
using CylaLia.Helpers;
using CylaLia.Models;
using CylaLia.Social;
using CylaLia.Views;
using Solmevex.Maps;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.ViewModels
{
    public class HomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Pages built by NavigateToAsync, keyed by id. Nothing here removes an entry, so each page
        /// and its view model live as long as this object.
        /// </summary>
        Dictionary<PageIds, Page> Pages { get; set; }
        public ObservableRangeCollection<MerchantDto> Merchants { get; set; }
        public Command ScanClickCommand { get; set; }
        public Command ShowUserProfileCommand { get; set; }
        ICommand _CallSupportCommand;
        public ICommand CallSupportCommand
        {
            get { return _CallSupportCommand ?? (_CallSupportCommand = new Command(ProcessCallSupportCommand)); }
        }

        private void ProcessCallSupportCommand()
        {
        }

        public RootPage RootPage { get; private set; }

        public IBarcodeScanner BarcodeScanner { get; private set; }

        public HomeViewModel(RootPage rootPage)
            :base(null)
        {
            Title = "Browse";
            RootPage = rootPage;
            Pages = new Dictionary<PageIds, Page>();
            Merchants = new ObservableRangeCollection<MerchantDto>();
            ScanClickCommand = new Command(async ()=>{ await ExecuteScanCommand(); });
            ShowUserProfileCommand = new Command(async () => { await ShowUserProfile(); });

            // DependencyService.Get returns null when no platform implementation is registered. A
            // scan would then throw inside the try in ExecuteScanCommand and show an alert.
            BarcodeScanner = DependencyService.Get<IBarcodeScanner>();
        }

        /// <summary>
        /// The try covers only the call to Scan inside Task.Run. Scanned values reach
        /// App.StartCharging through the callback rather than as a return value.
        /// </summary>
        async Task ExecuteScanCommand()
        {
            await App.ExecuteIfAuthenticated(async () => {
                try
                {
                    await Task.Run(() =>
                    {
                        BarcodeScanner.Scan(async (result) =>
                        {
                            await App.StartCharging(result);
                        });
                    });

                }
                catch (Exception ex)
                {
                    await App.DisplayAlert("Error", ex.Message, "OK");
                }
            },false);
        }

        /// <summary>
        /// Builds the page for the id on first request and reuses that same instance afterwards.
        /// Each view model gets this object's Navigation, so its own pushes go to the same stack.
        /// An id with no case builds nothing, so the ContainsKey check below skips the push and the
        /// call does nothing.
        /// </summary>
        public async Task NavigateToAsync(PageIds id)
        {
            Page page;
            if (!Pages.ContainsKey(id))
            {
                switch (id)
                {
                    case PageIds.ManualInput:
                        page = new ManualInputPage()
                        {
                            BindingContext = new ManualInputViewModel()
                            {
                                Title = "手动输入编号",
                                Navigation = Navigation
                            }
                        };
                        Pages.Add(id, page);
                        break;
                    case PageIds.PersonalInfo:
                        page = new PersonalInformationPage()
                        {
                            BindingContext = new PersonalInformationViewModel()
                            {
                                Title = "个人信息",
                                Navigation = Navigation
                            }
                        };
                        Pages.Add(id, page);
                        break;
                    case PageIds.Wallet:
                        page = new MyWalletPage()
                        {
                            BindingContext = new MyWalletViewModel()
                            {
                                Title = "我的钱包",
                                Navigation = Navigation
                            }
                        };
                        Pages.Add(id, page);
                        break;
                    case PageIds.Coupons:
                        page = new MyCouponPage()
                        {
                            BindingContext = new MyCouponViewModel()
                            {
                                Title = "我的优惠",
                                Navigation = Navigation
                            }
                        };
                        Pages.Add(id, page);
                        break;
                    case PageIds.InviteFriends:
                        page = new InviteFriendsPage()
                        {
                            BindingContext = new InviteFriendsViewModel()
                            {
                                Title = "邀请好友",
                                Navigation = Navigation
                            }
                        };
                        Pages.Add(id, page);
                        break;
                    case PageIds.UserGuide:
                        // The user guide is a plain ContentPage wrapping a web view and is given
                        // no view model of its own.
                        var webView = new WebView()
                        {
                            Source = "https://www.company.example/help"
                        };


                        page = new ContentPage()
                        {
                            Content = webView
                        };
                        Pages.Add(id, page);
                        break;
                    case PageIds.About:
                        page = new AboutPage()
                        {
                            BindingContext = new AboutViewModel()
                            {
                                Title = "关于我们",
                                Navigation = Navigation
                            }
                        };
                        Pages.Add(id, page);
                        break;
                    case PageIds.ChargingRecords:
                        page = new ChargingRecordPage()
                        {
                            BindingContext = new ChargingRecordViewModel()
                            {
                                Title = "充电记录",
                                Navigation = Navigation
                            }
                        };
                        Pages.Add(id, page);
                        break;
                }
            }

            if (Pages.ContainsKey(id))
            {
                page = Pages[id];
                await Navigation.PushAsync(page);

                // The refresh runs after the push completes, so the page is already showing while
                // its data loads. Pages whose context is not a BaseViewModel are pushed without a
                // refresh.
                var pageContext = page.BindingContext as BaseViewModel;
                if (pageContext != null)
                {
                    await pageContext.RefreshAsync();
                }
            }
        }

        /// <summary>
        /// Sets RootPage.IsPresented only through the authentication gate. The lambda contains no
        /// await, so it completes synchronously once it is called.
        /// </summary>
        public async Task ShowUserProfile()
        {
            await App.ExecuteIfAuthenticated(async () => {
                RootPage.IsPresented = true;
            }, false);
        }

        public async Task ProcessLoadMerchants(Coordinate coordinate, int range)
        {
            await App.ExecuteIfAuthenticated(async ()=> {
                // A call made while a load is running returns at once instead of queueing, so its
                // coordinate is dropped. For example, if the map moves twice in quick succession,
                // only the first area is loaded.
                if (IsBusy)
                {
                    return;
                }

                IsBusy = true;

                try
                {
                    var nearbyMerchants = await App.CurrentApp.AuthenticationService.GetMerchantsAsync(coordinate.Latitude, coordinate.Longitude, range);
                    // A null result leaves the previously loaded merchants in place.
                    if (nearbyMerchants != null)
                    {
                        // The constructor sets Merchants, so this branch runs only if the property
                        // was set to null from outside. Merchants is an auto-property, so
                        // assigning a new collection raises no change notification.
                        if (Merchants == null)
                        {
                            Merchants = new ObservableRangeCollection<MerchantDto>(nearbyMerchants);
                        }
                        else
                        {
                            Merchants.ReplaceRange(nearbyMerchants);
                        }
                    }
                }
                catch (Exception)
                {
                    // Failures are published on the "message" channel instead of shown directly,
                    // and the exception text is discarded.
                    MessagingCenter.Send(new MessagingCenterAlert
                    {
                        Title = "Error",
                        Message = "Unable to load items.",
                        Cancel = "OK"
                    }, "message");
                }
                finally
                {
                    // IsBusy is cleared in finally so that a failed load does not block the loads
                    // that follow.
                    IsBusy = false;
                }
            }, true);
        }
    }
}
