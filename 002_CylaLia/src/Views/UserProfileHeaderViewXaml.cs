/*
 * Gives content views a typed view model. ModelBoundContentView casts the binding context to
 * TViewModel, and UserProfileHeaderViewXaml fixes that type to MenuPageViewModel.
 */
using CylaLia.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace CylaLia.Views
{
    public abstract class UserProfileHeaderViewXaml : ModelBoundContentView<MenuPageViewModel>
    {
    }
    public abstract class ModelBoundContentView<TViewModel> : ContentView where TViewModel : BaseViewModel
    {
        protected TViewModel ViewModel
        {
            // Returns null when the context is missing or is of another type.
            get { return base.BindingContext as TViewModel; }
        }
        /// <summary>
        /// This hides the base property with a setter only, so code that reads through this type
        /// must use ViewModel. Setting also raises PropertyChanged for BindingContext explicitly
        /// after the base assignment.
        /// </summary>
        new public TViewModel BindingContext
        {
            set
            {
                base.BindingContext = value;
                OnPropertyChanged("BindingContext");
            }
        }
    }
}
