/*
 * Drives a two-step phone change on one page. In the first step the original number is verified;
 * CanContinue turning true enables NextCommand. GoToNext then swaps the illustration and shows the
 * commit button for the second step. BindPhoneCommand writes Phone into the current account, saves
 * it through the authentication service and pops back to the root page. Phone is the same property
 * in both steps, so at commit time it holds whatever was entered last.
 */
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
        /// <summary>
        /// The page starts in the first step, with the original-phone image, the commit button
        /// hidden and both continuing and requesting a code disabled. Setting CanContinue here also
        /// creates NextCommand, because its setter reads that property.
        /// </summary>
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
        /// <summary>
        /// Sets CanContinue to true whatever text is passed. The method contains no await, so it
        /// completes synchronously.
        /// </summary>
        public async Task ValidateCode(string text)
        {
            CanContinue = true;
        }

        string phone;
        public string Phone
        {
            get { return phone; }
            set
            {
                SetProperty(ref phone, value);
            }
        }

        /// <summary>
        /// Sends the pin code to whatever Phone holds at the moment of the call.
        /// </summary>
        public async Task SendCode()
        {
            await App.CurrentApp.AuthenticationService.SendPinCode(Phone);
        }

        bool canContinue;
        public bool CanContinue
        {
            get { return canContinue; }
            set
            {
                SetProperty(ref canContinue, value);
                // A button with a command is enabled by the command, so it follows CanContinue too.
                ((Command)NextCommand).ChangeCanExecute();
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
            // The command is created on first read. Its CanExecute reads CanContinue live, so
            // bound buttons re-query it only when ChangeCanExecute is called from the setter.
            get { return nextCommand ?? (nextCommand = new Command(GoToNext, () => CanContinue)); }
        }

        ICommand bindPhoneCommand;
        public ICommand BindPhoneCommand
        {
            get { return bindPhoneCommand ?? (bindPhoneCommand = new Command(async () => await BindPhone())); }
        }

        async Task BindPhone()
        {
            // The second step's number is the new one.
            App.CurrentAccount.Phone = Phone;
            await App.CurrentApp.AuthenticationService.UpdateAccount(App.CurrentAccount, true);
            await Navigation.PopToRootAsync();
        }
        /// <summary>
        /// Moves the page to the second step. Phone is not cleared here, so the first number stays
        /// in the entry until the user replaces it.
        /// </summary>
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
