/*
 * Backs the personal details page, offering a pushed page for changing the phone number and a
 * command to log out.
 */
using CylaLia.Views;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class PersonalInformationViewModel : BaseViewModel
    {
        public PersonalInformationViewModel()
            : base(null)
        {
        }

        ICommand editPhoneCommand;
        public ICommand EditPhoneCommand
        {
            get
            {
                // The new page's view model gets this one's navigation so it pushes and pops on
                // the same stack.
                return editPhoneCommand ?? (editPhoneCommand = new Command(async () => await PushAsync(new EditPhonePage
                {
                    BindingContext = new EditPhoneViewModel { Title = "手机号", Navigation = Navigation }
                })));
            }
        }

        ICommand logoutCommand;
        public ICommand LogoutCommand
        {
            get { return logoutCommand ?? (logoutCommand = new Command(async () => await LogoutAsync())); }
        }

        async Task LogoutAsync()
        {
            // Sign-out finishes before App.GoToRoot runs.
            await App.CurrentApp.AuthenticationService.LogoutAsync();
            await App.GoToRoot();
        }
    }
}
