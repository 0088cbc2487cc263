using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using CylaLia.Services;
using CylaLia.ViewModels;

namespace CylaLia.Views
{
	public class RootPage : MasterDetailPage
	{
		public HomeViewModel HomePageViewModel { get; set; }

		public RootPage()
		{
			// Menu swipe is on only while signed in, including with an account restored at start;
			// LogInSuccess turns it on and LogOut turns it off again.
			this.IsGestureEnabled = App.CurrentApp.AuthenticationService.IsAuthenticated;
			Master = new MenuPage
			{
				BindingContext = new MenuPageViewModel(this)
				{ Title = "快电", Icon = "user_profile.png" }
			};

			BindingContext = new BaseViewModel(Navigation)
			{
				Title = "快电",
				Icon = "user_profile.png"
			}; // This is needed to setup header for android
			
			// Blank title so only the custom header shows text, since the navigation bar is hidden
			// below.
			var homePage = new HomePage { Title = ""};
			homePage.Icon = new FileImageSource { File = "user_profile.png" };
			var mynavPage = new MyNavigationPage(homePage){ Icon = "user_profile.png"};
			// Setting these to false disables the default navigation bar, allowing us to create our own
			NavigationPage.SetHasBackButton(mynavPage, false);
			NavigationPage.SetHasNavigationBar(mynavPage, false);
			// The home view model drives navigation through the detail navigation stack, so
			// NavigateAsync depends on it being set here.
			var homePageViewModel = new HomeViewModel(this) { Navigation = mynavPage.Navigation };
			HomePageViewModel = homePageViewModel;
			homePage.BindingContext = homePageViewModel;
			base.Detail = mynavPage;

			//When the user is initially presented with credentials, upon successful authentication, we will present them with
			//the current view model. For now, this will be the master page view model, but it may be something else in the future.
			MessagingCenter.Subscribe<LoginViewModel>(this, "AUTHENTICATED", LogInSuccess);
			MessagingCenter.Subscribe<IAuthenticationService>(this, "LOGOUT", LogOut);
		}

		/// <summary>
		/// Assigns only when no detail is set yet and the page is non-null; never replaces an
		/// existing detail.
		/// </summary>
		void SetDetailIfNull(Page page)
		{
			if (Detail == null && page != null)
			{
				Detail = page;
			}
		}

		/// <summary>
		/// Closes the menu after navigation on phones; on tablets the menu stays open.
		/// </summary>
		public async Task NavigateAsync(PageIds id)
		{
			await HomePageViewModel.NavigateToAsync(id);

			// When navigating, close the menu unless on a tablet
			if (Device.Idiom != TargetIdiom.Tablet)
			{
				IsPresented = false;
			}
		}

		void LogInSuccess(LoginViewModel loginViewModel)
		{
			// A fresh menu view model after login so the menu rebinds with the signed-in state.
			Master.BindingContext = new MenuPageViewModel(this) { Title = "快电", Icon = "user_profile.png" };
			IsGestureEnabled = true;

		}

		void LogOut (IAuthenticationService authService)
		{
			IsGestureEnabled = false;
		}
	}
}
