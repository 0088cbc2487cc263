/*
 * Opens the phone-change flow. ChangePhoneCommand builds a new ChangePhonePage with a fresh
 * ChangePhoneViewModel on each use and pushes it.
 */
using CylaLia.Views;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Windows.Input;

namespace CylaLia.ViewModels
{
    public class EditPhoneViewModel : BaseViewModel
    {
        public EditPhoneViewModel()
            :base(null)
        {

        }

        ICommand changePhoneCommand;
        public ICommand ChangePhoneCommand
        {
            get { return changePhoneCommand ?? (changePhoneCommand = new Command(async ()=>{ await ShowChangePhonePage(); })); }
        }
        private async Task ShowChangePhonePage()
        {
            // The new view model gets this object's Navigation, so its PopToRootAsync after saving
            // acts on the same stack.
            var page = new ChangePhonePage() { Title = "改绑手机", BindingContext = new ChangePhoneViewModel() { Navigation = Navigation } };
            await PushAsync(page);
        }
    }
}
