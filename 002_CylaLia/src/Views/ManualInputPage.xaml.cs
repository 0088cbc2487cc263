/*
 * Manual input page that moves focus to the Pin control once its XAML content is loaded, and again
 * each time the Pin entry is tapped.
 */
using CylaLia.Services;
using CylaLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManualInputPage : ManualInputPageXaml
    {
        public ManualInputPage()
        {
            InitializeComponent();

            // Must come after InitializeComponent, which assigns the named Pin control.
            PinSetfocus();
		}

        public void OnPinEntryTapped(object sender, System.EventArgs args)
        {
            PinSetfocus();
        }

        void PinSetfocus()
        {
            Pin.SetFocus();
        }
    }

    public abstract class ManualInputPageXaml : ThemedModelBoundContentPage<ManualInputViewModel>
    {
    }
}
