/*
 * Code-behind page whose constructor only loads its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChargingFinishPage : ChargingFinishPageXaml
    {
        public ChargingFinishPage()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
