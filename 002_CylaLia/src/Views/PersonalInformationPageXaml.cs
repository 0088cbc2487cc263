/*
 * Declares the abstract base that binds a content page to PersonalInformationViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CylaLia.ViewModels;

namespace CylaLia.Views
{
	public abstract class PersonalInformationPageXaml : ModelBoundContentPage<PersonalInformationViewModel> { }
}
