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
            Coupons = new ObservableCollection<Coupon>();
        }

        public ObservableCollection<Coupon> Coupons { get; }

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
            get { return showRedeemButtonCommand ?? (showRedeemButtonCommand = new Command(() => ShowRedeemButton = true)); }
        }

        ICommand redeemCommand;
        public ICommand RedeemCommand
        {
            get { return redeemCommand ?? (redeemCommand = new Command(async () => await RedeemAsync())); }
        }

        public async Task ValidateCouponCode(string code)
        {
            RedeemButtonEnabled = !string.IsNullOrWhiteSpace(code);
        }

        /// <summary>
        /// No coupon codes are issued, so no code can be redeemed; the box is cleared for another.
        /// </summary>
        async Task RedeemAsync()
        {
            await App.DisplayAlert("兑换失败", $"优惠码 {CouponCode} 无效", "好的");
            CouponCode = string.Empty;
        }
    }
}
