/*
 * Code-behind for a XAML-compiled page; its constructor only builds the controls declared in its
 * markup.
 */
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalInformationPage : PersonalInformationPageXaml
    {
        public PersonalInformationPage()
        {
            InitializeComponent();
        }
    }
}
