/*
 * Settles a finished charge. Pay subtracts Price from the current account's balance, saves the
 * account through the authentication service and then returns to the main page.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class ChargingFinishViewModel : BaseViewModel
    {
        public ChargingFinishViewModel()
            : base(null)
        {

        }

        public double Price { get; set; }
        public int ChargingTimeInMins { get; set; }


        ICommand _Pay;
        public ICommand Pay
        {
            get { return _Pay ?? (_Pay = new Command(async ()=>{ await ProcessPayAsync(); })); }
        }

        /// <summary>
        /// The balance is reduced in memory before the save. If UpdateAccount throws, the reduced
        /// balance stays on the account and SetMainPage is not reached.
        /// </summary>
        private async Task ProcessPayAsync()
        {
            App.CurrentAccount.Balance -= Price;
            await App.CurrentApp.AuthenticationService.UpdateAccount(App.CurrentAccount, true);
            App.SetMainPage();
        }
    }
}
