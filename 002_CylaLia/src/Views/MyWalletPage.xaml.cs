/*
 * Wallet page compiled from XAML, bound to MyWalletViewModel through an abstract base.
 */
namespace CylaLia.Views
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyWalletPage : MyWalletPageXaml
    {
        public MyWalletPage()
        {
            // Builds the controls declared in the XAML, which must happen before they are used.
            InitializeComponent();
        }
    }

    public abstract class MyWalletPageXaml : ModelBoundContentPage<ViewModels.MyWalletViewModel>
    {
    }
}
