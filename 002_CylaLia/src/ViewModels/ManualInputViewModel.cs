using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class ManualInputViewModel : BaseViewModel
    {
        const int NumberLength = 10;

        public ManualInputViewModel()
            : base(null)
        {
        }

        string pinEntry;
        public string PinEntry
        {
            get { return pinEntry; }
            set
            {
                SetProperty(ref pinEntry, value);
                commitCommand?.ChangeCanExecute();
            }
        }

        ICommand validatePinCommand;
        /// <summary>
        /// Runs when all the digits are typed; a number that is not all digits is refused.
        /// </summary>
        public ICommand ValidatePinCommand
        {
            get
            {
                return validatePinCommand ?? (validatePinCommand = new Command<string>(async pin =>
                {
                    if (!pin.All(char.IsDigit))
                    {
                        await App.DisplayAlert("错误", "输入有误，请确认", "好的");
                        PinEntry = string.Empty;
                    }
                }));
            }
        }

        Command commitCommand;
        /// <summary>
        /// Starts charging with the typed number; enabled once the number is complete.
        /// </summary>
        public ICommand CommitCommand
        {
            get
            {
                return commitCommand ?? (commitCommand = new Command(async () => await App.StartCharging(PinEntry),
                    () => PinEntry?.Length == NumberLength));
            }
        }
    }
}
