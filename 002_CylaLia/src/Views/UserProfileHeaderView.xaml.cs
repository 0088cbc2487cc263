/*
 * A profile header view in which a single tap on its box view asks the view model to navigate to
 * the personal info page.
 */
using CylaLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserProfileHeaderView : UserProfileHeaderViewXaml
    {
        public UserProfileHeaderView()
        {
            InitializeComponent();

            // This runs after InitializeComponent, which creates boxView from the XAML; attaching
            // the tap recognizer any earlier would find no element.
            boxView.GestureRecognizers.Add(
                new TapGestureRecognizer
                {
                    NumberOfTapsRequired = 1,
                    Command = new Command(ShowUserProfile)
                });

        }

        async void ShowUserProfile()
        {
            await ViewModel.NavigateAsync(PageIds.PersonalInfo);
        }
    }
}
