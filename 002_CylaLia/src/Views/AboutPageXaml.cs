/*
 * Closes the generic page base over AboutViewModel, giving AboutPage a non-generic parent.
 */
using CylaLia.ViewModels;
using Xamarin.Forms;

namespace CylaLia.Views
{
    public abstract class AboutPageXaml : ModelBoundContentPage<AboutViewModel>
    {
        protected AboutPageXaml()
        {
        }
    }
}
