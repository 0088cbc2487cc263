using CylaLia.Helpers;
using CylaLia.Models;
using CylaLia.Views;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Windows.Input;

namespace CylaLia.ViewModels
{
    public class ChangePhoneViewModel : BaseViewModel
    {
        public ChangePhoneViewModel()
            : base(null)
        {
            VerifyPhoneImage = "verify_original_phone.png";
            CanContinue = false;
            CommitButtonVisible = false;
            IsGetCodeButtonEnabled = false;
        }
        bool _IsGetCodeButtonEnabled;
        public bool IsGetCodeButtonEnabled
        {
            get { return _IsGetCodeButtonEnabled; }
            set
            {
                SetProperty(ref _IsGetCodeButtonEnabled, value);
            }
        }
        public async Task ValidateCode(string text)
        {
            CanContinue = true;
        }

        string phone;
        public async Task SendCode(string phone)
        {
            this.phone = phone;
            await App.CurrentApp.AuthenticationService.SendPinCode(phone);
        }

        bool canContinue;
        public bool CanContinue
        {
            get { return canContinue; }
            set
            {
                SetProperty(ref canContinue, value);
            }
        }
        string verifyPhoneImage;
        public string VerifyPhoneImage
        {
            get { return verifyPhoneImage; }
            set
            {
                SetProperty(ref verifyPhoneImage, value);
            }
        }
        ICommand nextCommand;
        public ICommand NextCommand
        {
            get { return nextCommand ?? (nextCommand = new Command(GoToNext)); }
        }

        ICommand bindPhoneCommand;
        public ICommand BindPhoneCommand
        {
            get { return bindPhoneCommand ?? (bindPhoneCommand = new Command(async () => await BindPhone())); }
        }

        async Task BindPhone()
        {
            // The number the last code was sent to is the new one.
            App.CurrentAccount.Phone = phone ?? App.CurrentAccount.Phone;
            await App.CurrentApp.AuthenticationService.UpdateAccount(App.CurrentAccount, true);
            await Navigation.PopToRootAsync();
        }
        private void GoToNext()
        {
            CommitButtonVisible = true;
            VerifyPhoneImage = "verify_new_phone.png";
        }

        bool commitButtonVisible;
        public bool CommitButtonVisible
        {
            get { return commitButtonVisible; }
            set
            {
                SetProperty(ref commitButtonVisible, value);
            }
        }

    }

}
