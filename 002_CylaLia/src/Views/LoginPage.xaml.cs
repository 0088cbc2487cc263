/*
 * Builds a page whose layout is declared in XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : LoginPageXaml
    {
        public LoginPage()
        {
            // Loads the XAML-declared elements, so none exist before this call.
            InitializeComponent();
        }
    }
}
