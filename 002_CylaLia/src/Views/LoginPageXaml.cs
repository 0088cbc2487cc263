/*
 * Empty abstract base page whose bound model type is fixed to LoginViewModel.
 */
using Xamarin.Forms.Xaml;
using CylaLia.ViewModels;
using CylaLia.Services;

namespace CylaLia.Views
{
    public abstract class LoginPageXaml : ModelBoundContentPage<LoginViewModel>
	{
	}
}
