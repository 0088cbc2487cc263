/*
 * Defines the charging page, a XAML-compiled page bound to ChargingViewModel through its abstract
 * base.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CylaLia.Statics;
using CylaLia.ViewModels;

namespace CylaLia.Views
{
    public abstract class ChargingPageXaml : ModelBoundContentPage<ChargingViewModel> { }
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChargingPage : ChargingPageXaml
    {
        public ChargingPage()
        {
            // Builds the controls declared in this page's XAML markup.
            InitializeComponent();
        }
    }
}
