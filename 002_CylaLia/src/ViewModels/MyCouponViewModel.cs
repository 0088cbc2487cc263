/*
 * Backs the coupons page: the user's coupon list, a code box with a redeem button, and a command
 * that reveals that button. RefreshAsync reloads the list from the service. A successful
 * redemption clears the box and reloads the list.
 */
using CylaLia.Models;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class MyCouponViewModel : BaseViewModel
    {
        public MyCouponViewModel()
            : base(null)
        {
            // Starts empty so the list can bind before the first refresh arrives.
            Coupons = new ObservableCollection<Coupon>();
        }

        ObservableCollection<Coupon> coupons;
        public ObservableCollection<Coupon> Coupons
        {
            get { return coupons; }
            // Coupons is replaced as a whole on refresh, so bindings follow the PropertyChanged
            // for Coupons rather than collection events.
            set { SetProperty(ref coupons, value); }
        }

        bool showRedeemButton;
        public bool ShowRedeemButton
        {
            get { return showRedeemButton; }
            set { SetProperty(ref showRedeemButton, value); }
        }

        string couponCode;
        public string CouponCode
        {
            get { return couponCode; }
            set { SetProperty(ref couponCode, value); }
        }

        bool redeemButtonEnabled;
        public bool RedeemButtonEnabled
        {
            get { return redeemButtonEnabled; }
            set { SetProperty(ref redeemButtonEnabled, value); }
        }

        ICommand showRedeemButtonCommand;
        public ICommand ShowRedeemButtonCommand
        {
            // The redeem button stays hidden until this command runs, and nothing here hides it
            // again.
            get { return showRedeemButtonCommand ?? (showRedeemButtonCommand = new Command(() => ShowRedeemButton = true)); }
        }

        ICommand redeemCommand;
        public ICommand RedeemCommand
        {
            get { return redeemCommand ?? (redeemCommand = new Command(async () => await RedeemAsync())); }
        }

        public async Task ValidateCouponCode(string code)
        {
            // Any code with a non-whitespace character enables the button; null, empty or blank
            // input keeps it off.
            RedeemButtonEnabled = !string.IsNullOrWhiteSpace(code);
        }

        /// <summary>
        /// The signed-in user's coupons, as the backend holds them.
        /// </summary>
        public override async Task RefreshAsync()
        {
            var result = await App.CurrentApp.AuthenticationService.GetCoupons();
            // A null answer keeps the current list, while an empty answer clears it.
            if (result != null)
            {
                Coupons = new ObservableCollection<Coupon>(result);
            }
        }

        /// <summary>
        /// A redeemed code joins the list and the box is cleared for another; a refusal is shown
        /// by the service.
        /// </summary>
        async Task RedeemAsync()
        {
            // A null coupon means the redemption failed, and the code stays in the box.
            if (await App.CurrentApp.AuthenticationService.RedeemCoupon(CouponCode) != null)
            {
                CouponCode = string.Empty;
                // Calls this class's override, which reloads from the service. It does not raise
                // the Account change the base refresh does.
                await RefreshAsync();
            }
        }
    }
}
