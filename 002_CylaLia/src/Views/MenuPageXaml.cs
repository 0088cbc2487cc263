/*
 * Gives the XAML page a non-generic base bound to MenuPageViewModel.
 */
using CylaLia.ViewModels;
using Xamarin.Forms;

namespace CylaLia.Views
{
    public abstract class MenuPageXaml : ModelBoundContentPage<MenuPageViewModel>
    {
        protected MenuPageXaml()
        {

        }
    }
}
