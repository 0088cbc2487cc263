/*
 * Ties the profile page to UserProfileViewModel through the generic ModelBoundContentPage base.
 */
using CylaLia.ViewModels;

namespace CylaLia.Views
{
	public abstract class UserProfilePageXaml : ModelBoundContentPage<UserProfileViewModel> { }
}
