/*
 * Code-behind for the About page; its constructor loads the compiled XAML layout.
 */
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : AboutPageXaml
    {
        public AboutPage()
        {
            InitializeComponent();
        }
    }
}
