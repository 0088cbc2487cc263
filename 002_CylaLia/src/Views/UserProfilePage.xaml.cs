/*
 * Reacts to a tapped list item by building a page for its target id and passing it to the view
 * model's PushAsync.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CylaLia.ViewModels;

namespace CylaLia.Views
{
	public partial class UserProfilePage : UserProfilePageXaml
	{
		public UserProfilePage ()
		{
			InitializeComponent ();
		}

		async void ItemTapped (object sender, ItemTappedEventArgs e)
		{
			var masterPageItem = (MasterPageItem)e.Item;
			var targetPageId = masterPageItem.TargetPage;
			// Only UserGuide is tested here, so every other target id opens the About page.
			if (targetPageId == PageIds.UserGuide)
			{
				var userGuidePage = new UserGuidePage
				{
					Title = "User Guide",
					BindingContext = new UserGuideViewModel ()
				};
				await ViewModel.PushAsync (userGuidePage);
			}
			else 
			{
				await ViewModel.PushAsync (new AboutPage{ BindingContext = new AboutViewModel() });
			}
		}
	}
}
