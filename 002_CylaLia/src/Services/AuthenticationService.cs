/*
 * Signs a user in against the backend's token endpoint, keeps the resulting access token fresh,
 * and uses it for the app's authenticated API calls: merchants, transaction history, coupons and
 * starting or stopping a charging device. Login stores the token both in the cachedToken field and
 * on App.CurrentAccount, and saves the account through the data service. Each authenticated call
 * gets its token from GetTokenAsync, which refreshes it when it has expired. When no token can be
 * had, the call raises AuthException, and its handler shows an alert and logs out. Other failures
 * are shown as alerts, and the method returns null or false.
 */
using CylaLia.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using Xamarin.Forms;
using CylaLia.Utils;
using CylaLia.Services;

[assembly: Dependency(typeof(AuthenticationService))]
namespace CylaLia.Services
{
    public class AuthenticationService : IAuthenticationService
    {
        /// <summary>
        /// Shared client without an Authorization header, used for the token endpoint and the
        /// pin-code request; bearer calls use a fresh client from GetAuthenticatedClient instead.
        /// </summary>
        HttpClient client;
        private IDataService DataService { get; }
        /// <summary>
        /// Set to true only after a successful login or refresh, and set back to false at
        /// construction and on logout.
        /// </summary>
        public bool IsAuthenticated { get; set; }

        /// <summary>
        /// In-memory copy of the current token, filled lazily from App.CurrentAccount and cleared
        /// on logout, so a new account's token is read again.
        /// </summary>
        private AuthToken cachedToken;

        /// <summary>
        /// Builds the client for bearer-token calls; a null or empty token from GetTokenAsync
        /// becomes AuthException, which every API method below catches to force a logout.
        /// </summary>
        private async Task<HttpClient> GetAuthenticatedClient()
        {
            var token = await this.GetTokenAsync();

            if (string.IsNullOrEmpty(token))
                throw new AuthException("获取accesstoken 失败");

            // A new client per call, carrying the current token in its default headers; callers
            // dispose it through their using statements.
            return new HttpClient()
            {
                DefaultRequestHeaders = { Authorization = new AuthenticationHeaderValue("Bearer", token) }
            };
        }
        public AuthenticationService()
        {
            IsAuthenticated = false;
            cachedToken = null;
            this.client = new HttpClient();
            this.client.BaseAddress = new Uri(string.Format("{0}/", App.BackendUrl));

            // Resolved once here; both login and refresh persist the account through it, and
            // logout removes it.
            this.DataService = DependencyService.Get<IDataService>();
        }

        public async Task<string> GetTokenAsync()
        {
            // When nothing is cached yet, such as after logout or at first use, the token saved on
            // the account is taken.
            if (cachedToken == null)
                cachedToken = App.CurrentAccount.GetToken();

            if (cachedToken == null)
                return null;

            // ValidTo is set at issue time to now plus expires_in, so a token with expires_in 7200
            // received at 10:00 is returned as is until just before 12:00 and triggers a refresh
            // from then on.
            if (cachedToken.ValidTo > DateTime.Now)
            {
                // Token still valid
                return cachedToken.access_token;
            }
            else
            {
                // Token expired, refresh
                return await this.RefreshToken();
            }
        }
        /// <summary>
        /// The in-memory state is cleared before the stored account is removed, so calls made while
        /// the removal is pending already see no token.
        /// </summary>
        public async Task LogoutAsync()
        {
            IsAuthenticated = false;
            cachedToken = null;
            App.CurrentAccount = null;
            await DataService.RemoveAccount();
            // Sent with IAuthenticationService as the sender type, so only subscribers registered
            // for that type receive the LOGOUT message.
            MessagingCenter.Send(this as IAuthenticationService, "LOGOUT");
        }

        /// <summary>
        /// Returns true only when the token endpoint answers with a success status; a non-success
        /// status returns false with no alert, and an exception shows its message and also returns
        /// false.
        /// </summary>
        public async Task<bool> AuthenticateAsync(string phoneNumber, string password, string userName, string headerImgUrl)
        {
            try
            {
                var url = string.Format("{0}/oauth/token", App.BackendUrl);

                // The caller's phoneNumber and password go out as the mobile and captcha fields of
                // the form body.
                var response = await this.client.PostAsync(url,
                    new StringContent($"userName=admin&password=YOUR_PASSWORD&grant_type=password&client_id=appId&client_secret=appSecret&mobile={phoneNumber}&captcha={password}"));

                var responseString = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    cachedToken = JsonConvert.DeserializeObject<AuthToken>(responseString);
                    // expires_in is counted in seconds from the moment the response is parsed; for
                    // example, 3600 at 09:00 gives a ValidTo of 10:00.
                    cachedToken.ValidTo = DateTime.Now.AddSeconds(cachedToken.expires_in);

                    // A new account replaces the current one, starting with credit 100, balance 0
                    // and a generated invite code.
                    App.CurrentAccount = new Account()
                    {
                        Credit = 100,
                        Balance = 0,
                        UserName = userName,
                        Phone = phoneNumber,
                        Avatar = headerImgUrl,
                        InviteCode = Generator.GenerateRandomNumber(6)
                    };

                    // The token is attached before saving, so the stored account carries the same
                    // token that GetTokenAsync later reads through GetToken when nothing is
                    // cached.
                    App.CurrentAccount.SetToken(cachedToken);

                    await DataService.SaveAccountAsync(App.CurrentAccount);

                    IsAuthenticated = true;
                    return true;
                }
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Error:", ex.Message, "OK");
                });
            }

            return false;
        }

        /// <summary>
        /// Exchanges the cached refresh token for a new token set, which overwrites the cache and
        /// the account and is saved; it is only reached from GetTokenAsync after a non-null token
        /// has been cached.
        /// </summary>
        private async Task<string> RefreshToken()
        {
            var url = string.Format("{0}/oauth/token", App.BackendUrl);

            var response = await client.PostAsync(url,
                     new StringContent($"refresh_token={cachedToken.refresh_token}&grant_type=refresh_token"));

            if (response.IsSuccessStatusCode)
            {
                var responseString = await response.Content.ReadAsStringAsync();

                cachedToken = JsonConvert.DeserializeObject<AuthToken>(responseString);
                cachedToken.ValidTo = DateTime.Now.AddSeconds(cachedToken.expires_in);

                IsAuthenticated = true;

                App.CurrentAccount.SetToken(cachedToken);
                await DataService.SaveAccountAsync(App.CurrentAccount);

                return cachedToken.access_token;
            }

            // A refused refresh leaves the expired token cached and returns null, which
            // GetAuthenticatedClient turns into AuthException, so the calling API method shows the
            // re-login alert and logs out.
            return null;
        }

        /// <summary>
        /// A failure is shown to the user; the caller goes on either way.
        /// </summary>
        public async Task SendPinCode(string phoneNumber)
        {
            var account = new
            {
                mobile = phoneNumber
            };

            try
            {
                var json = JsonConvert.SerializeObject(account);

                var url = $"{App.BackendUrl}/api/services/app/authentication/check";

                // Sent on the shared client without a token, since the user is not signed in yet
                // when asking for a code.
                var response = await this.client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));

                var responseString = await response.Content.ReadAsStringAsync();

                // Only a non-success status is reported, using the HTTP reason phrase; the
                // response body is read but not used.
                if (!response.IsSuccessStatusCode)
                    await App.DisplayAlert("发送失败", response.ReasonPhrase, "好的");
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Error:", ex.Message, "OK");
                });
            }
        }

        /// <summary>
        /// Posts the position and range as JSON and returns the listed items; on an auth failure or
        /// any other exception it returns null.
        /// </summary>
        public async Task<IEnumerable<MerchantDto>> GetMerchantsAsync(double lat, double longt, int range)
        {
            try
            {
                var merchantDto = new
                {
                    Lat = lat,
                    Lng = longt,
                    Range = range
                };

                var json = JsonConvert.SerializeObject(merchantDto);

                using var authedClient = await GetAuthenticatedClient();
                var url = $"{App.BackendUrl}/api/services/app/merchant/GetMerchants";

                var response = await authedClient.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));

                var responseString = await response.Content.ReadAsStringAsync();

                // The status code is not checked; a body with no result makes the result access
                // throw, and the general handler then shows the message and returns null.
                return JsonConvert.DeserializeObject<RootObject<Result<List<MerchantDto>>>>(responseString).result.items;
            }
            catch (AuthException)
            {
                // The alert and logout are queued on the UI thread and not awaited, so the method
                // returns null at once, before the user dismisses the alert.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert("认证错误:", "授权已经失效，请重新登陆", "OK");
                    await LogoutAsync();
                });
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Error:", ex.Message, "OK");
                });
            }

            return null;
        }

        /// <summary>
        /// Mode 0 is sent as the filter; it is the same value StartCharge writes as mode when it
        /// creates a record.
        /// </summary>
        public async Task<IEnumerable<TransactionHistoryDto>> GetChargeHistory()
        {
            try
            {
                var request = new
                {
                    Mode = 0
                };

                var json = JsonConvert.SerializeObject(request);

                using var authedClient = await GetAuthenticatedClient();
                var url = $"{App.BackendUrl}/api/services/app/transactionHistory/GetTransactions";

                var response = await authedClient.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));

                var responseString = await response.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<RootObject<Result<List<TransactionHistoryDto>>>>(responseString).result.items;
            }
            catch (AuthException)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert("认证错误:", "授权已经失效，请重新登陆", "OK");
                    await LogoutAsync();
                });
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Error:", ex.Message, "OK");
                });
            }

            return null;
        }

        public async Task<IEnumerable<Coupon>> GetCoupons()
        {
            try
            {
                using var authedClient = await GetAuthenticatedClient();
                var url = $"{App.BackendUrl}/api/services/app/coupon/GetCoupons";

                // The endpoint takes a JSON body, so an empty object is sent rather than no
                // content.
                var response = await authedClient.PostAsync(url, new StringContent("{}", Encoding.UTF8, "application/json"));

                var responseString = await response.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<RootObject<Result<List<Coupon>>>>(responseString).result.items;
            }
            catch (AuthException)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert("认证错误:", "授权已经失效，请重新登陆", "OK");
                    await LogoutAsync();
                });
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Error:", ex.Message, "OK");
                });
            }

            return null;
        }

        /// <summary>
        /// The redeemed coupon, or null once the backend's refusal has been shown.
        /// </summary>
        public async Task<Coupon> RedeemCoupon(string code)
        {
            try
            {
                var json = JsonConvert.SerializeObject(new { code = code });

                using var authedClient = await GetAuthenticatedClient();
                var url = $"{App.BackendUrl}/api/services/app/coupon/RedeemCoupon";

                var response = await authedClient.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));

                // Only a success response is parsed; otherwise the reason phrase is shown and
                // control falls through to the final return null.
                if (response.IsSuccessStatusCode)
                {
                    var responseString = await response.Content.ReadAsStringAsync();

                    return JsonConvert.DeserializeObject<RootObject<Coupon>>(responseString).result;
                }

                await App.DisplayAlert("兑换失败", response.ReasonPhrase, "好的");
            }
            catch (AuthException)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert("认证错误:", "授权已经失效，请重新登陆", "OK");
                    await LogoutAsync();
                });
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Error:", ex.Message, "OK");
                });
            }

            return null;
        }

        /// <summary>
        /// Two steps in order: the device is switched on with Command 1, and only then is a
        /// transaction record created. The method returns true only when both succeed.
        /// </summary>
        public async Task<bool> StartCharge(int merchantId, int deviceNumber, int deviceType)
        {
            try
            {
                using (var authedClient = await GetAuthenticatedClient())
                {
                    var controlDeviceRequest = new
                    {
                        DeviceNumber = deviceNumber,
                        Mode = deviceType,
                        Command = 1,
                        MerchantId = merchantId
                    };

                    var json1 = JsonConvert.SerializeObject(controlDeviceRequest);
                    var url1 = $"{App.BackendUrl}/api/services/app/device/ControlDevice";

                    var response1 = await authedClient.PostAsync(url1, new StringContent(json1, Encoding.UTF8, "application/json"));
                    // Tracks which step failed, so the alert shows the device call's reason
                    // phrase, or the record call's reason phrase when the device was switched on
                    // but the record failed.
                    var failedResponse = response1;

                    if (response1.IsSuccessStatusCode)
                    {
                        // The record starts at amount zero and is linked to the signed-in user's
                        // phone number.
                        var createHistoryRequest = new
                        {
                            mobile = App.CurrentAccount.Phone,
                            merchantId = merchantId,
                            deviceNumber = deviceNumber,
                            mode = 0,
                            transactionAmount = 0.00
                        };

                        //创建消费记录
                        var json2 = JsonConvert.SerializeObject(createHistoryRequest);
                        var url2 = $"{App.BackendUrl}/api/services/app/transactionHistory/CreateOneTransactionHistroy";

                        var response2 = await authedClient.PostAsync(url2, new StringContent(json2, Encoding.UTF8, "application/json"));

                        if (response2.IsSuccessStatusCode)
                        {
                            var responseString2 = await response2.Content.ReadAsStringAsync();
                            var historyId = JsonConvert.DeserializeObject<RootObject<long>>(responseString2);
                            // The new record's id is kept on the account, so FinishCharge can
                            // close this same record later.
                            App.CurrentAccount.InProcessCharging = historyId.result;

                            return true;
                        }

                        failedResponse = response2;
                    }

                    await App.DisplayAlert("充电失败", failedResponse.ReasonPhrase, "好的");
                }
            }
            catch (AuthException)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await App.DisplayAlert("认证错误:", "授权已经失效，请重新登陆", "OK");
                    await LogoutAsync();
                });
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Error:", ex.Message, "OK");
                });
            }

            return false;
        }

        /// <summary>
        /// Mirror of StartCharge: the device is switched off with Command 0, then the record saved
        /// by StartCharge is updated and the completed record is returned.
        /// </summary>
        public async Task<TransactionHistoryDto> FinishCharge(int merchantId, int deviceNumber, int deviceType)
        {
            try
            {
                using (var authedClient = await GetAuthenticatedClient())
                {
                    var controlDeviceRequest = new
                    {
                        DeviceNumber = deviceNumber,
                        Mode = deviceType,
                        Command = 0,
                        MerchantId = merchantId
                    };

                    var json1 = JsonConvert.SerializeObject(controlDeviceRequest);
                    var url1 = $"{App.BackendUrl}/api/services/app/device/ControlDevice";

                    var response1 = await authedClient.PostAsync(url1, new StringContent(json1, Encoding.UTF8, "application/json"));

                    // If switching the device off or updating the record fails, the alert shows
                    // the step's reason phrase and the method falls through to return null.
                    if (response1.IsSuccessStatusCode)
                    {
                        // Sends the id StartCharge stored; if no charge was started, the value on
                        // the account is sent as it stands.
                        var updateRequest = new
                        {
                            id = App.CurrentAccount.InProcessCharging
                        };

                        var json2 = JsonConvert.SerializeObject(updateRequest);
                        var url2 = $"{App.BackendUrl}/api/services/app/transactionHistory/UpdateOneTransactionHistroy";

                        var response2 = await authedClient.PostAsync(url2, new StringContent(json2, Encoding.UTF8, "application/json"));

                        if (response2.IsSuccessStatusCode)
                        {
                            var responseString2 = await response2.Content.ReadAsStringAsync();
                            // The record is closed, so the stored history id is cleared; on any
                            // failure it is kept for the next try.
                            App.CurrentAccount.InProcessCharging = -1;

                            return JsonConvert.DeserializeObject<RootObject<TransactionHistoryDto>>(responseString2).result;
                        }

                        await App.DisplayAlert("充电失败", response2.ReasonPhrase, "好的");
                    }
                    else
                    {
                        await App.DisplayAlert("充电失败", response1.ReasonPhrase, "好的");
                    }
                }
            }
            catch (AuthException)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await App.DisplayAlert("认证错误:", "授权已经失效，请重新登陆", "OK");
                    await LogoutAsync();
                });
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Error:", ex.Message, "OK");
                });
            }

            return null;
        }

        /// <summary>
        /// Looks up one record by id and returns the first listed item; an empty list makes the
        /// index throw, and the general handler shows the message and returns null.
        /// </summary>
        public async Task<TransactionHistoryDto> GetChargeRecord(long id)
        {
            try
            {
                var request = new
                {
                    id = id
                };

                var json = JsonConvert.SerializeObject(request);

                using var authedClient = await GetAuthenticatedClient();
                var url = $"{App.BackendUrl}/api/services/app/transactionHistory/GetTransactions";

                var response = await authedClient.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"));

                var responseString = await response.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<RootObject<Result<List<TransactionHistoryDto>>>>(responseString).result.items[0];
            }
            catch (AuthException)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert("认证错误:", "授权已经失效，请重新登陆", "OK");
                    await LogoutAsync();
                });
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Error:", ex.Message, "OK");
                });
            }

            return null;
        }

        /// <summary>
        /// Reads the stored account from the data service without calling the backend and without
        /// touching the cached token.
        /// </summary>
        public async Task<Account> GetAccount(bool refresh)
        {
            return await DataService.GetAccount();
        }

        /// <summary>
        /// Saves the account locally through the data service; no backend request is made.
        /// </summary>
        public async Task UpdateAccount(Account account, bool sync)
        {
            await DataService.SaveAccountAsync(account);
        }
    }
}
