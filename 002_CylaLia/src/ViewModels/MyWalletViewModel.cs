/*
 * Backs the wallet page: it shows the account balance and opens a top-up page whose
 * ChargeViewModel shares this navigation stack.
 */
using CylaLia.Views;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class MyWalletViewModel : BaseViewModel
    {
        public MyWalletViewModel()
            : base(null)
        {
        }

        public double Balance
        {
            // Zero when no account is signed in.
            get { return Account?.Balance ?? 0; }
        }

        ICommand goToChargeCommand;
        public ICommand GoToChargeCommand
        {
            get
            {
                return goToChargeCommand ?? (goToChargeCommand = new Command(async () => await PushAsync(new ChargePage
                {
                    BindingContext = new ChargeViewModel { Title = "充值", Navigation = Navigation }
                })));
            }
        }

        public override Task RefreshAsync()
        {
            // Balance reads App.CurrentAccount live, so it is announced again on each refresh
            // before the base announces Account.
            OnPropertyChanged(nameof(Balance));
            return base.RefreshAsync();
        }
    }
}
