/*
 * Declares the app's calls to its backend: phone sign-in with a PIN code, sign-out, nearby
 * merchants, charge history, coupons, starting and finishing a charge, and account updates. View
 * models reach it through App.CurrentApp.AuthenticationService.
 */
using CylaLia.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CylaLia.Services
{
    public interface IAuthenticationService
    {
        bool IsAuthenticated { get; set; }

        Task LogoutAsync();

        Task<bool> AuthenticateAsync(string phoneNumber, string password, string userName, string headerImgUrl);

        Task SendPinCode(string phoneNumber);

        Task<IEnumerable<MerchantDto>> GetMerchantsAsync(double lat, double longt, int range);

        Task<IEnumerable<TransactionHistoryDto>> GetChargeHistory();

        Task<IEnumerable<Coupon>> GetCoupons();

        /// <summary>
        /// MyCouponViewModel treats a null result as a failed redemption.
        /// </summary>
        Task<Coupon> RedeemCoupon(string code);

        Task<bool> StartCharge(int merchantId, int deviceNumber, int deviceType);

        Task<TransactionHistoryDto> FinishCharge(int merchantId, int deviceNumber, int deviceType);

        Task UpdateAccount(Account account, bool sync);
    }
}
