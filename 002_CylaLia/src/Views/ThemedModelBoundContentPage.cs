/*
 * Page base whose constructor gives every view-model-bound page deriving from it the themed
 * palette background.
 */
using CylaLia.Statics;
using CylaLia.ViewModels;
using Xamarin.Forms;

namespace CylaLia.Views
{
    public abstract class ThemedModelBoundContentPage<TViewModel> : ModelBoundContentPage<TViewModel> where TViewModel : BaseViewModel
    {
        public ThemedModelBoundContentPage()
        {
            // Derived constructors run after this one and may replace this colour.
            BackgroundColor = Palette.ThemedPageBg;
        }
    }
}
