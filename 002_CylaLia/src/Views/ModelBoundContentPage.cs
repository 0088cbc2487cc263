using CylaLia.ViewModels;
using Xamarin.Forms;

namespace CylaLia.Views
{
    /// <summary>
    /// A page bound to a view model of one type; it shows the view model's title unless a title is
    /// set on the page itself.
    /// </summary>
    public abstract class ModelBoundContentPage<TViewModel> : ContentPage where TViewModel : BaseViewModel
    {
        protected ModelBoundContentPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(BaseViewModel.Title)));
        }

        protected TViewModel ViewModel
        {
            get { return base.BindingContext as TViewModel; }
        }

        new public TViewModel BindingContext
        {
            set
            {
                base.BindingContext = value;
                OnPropertyChanged("BindingContext");
            }
        }
    }

    public class MyNavigationPage : NavigationPage
    {
        public MyNavigationPage(Page root)
            : base(root)
        {
        }
    }
}
