using CylaLia.Models;
using CylaLia.ViewModels;
using Xamarin.Forms;

namespace CylaLia.Views
{
	// This extra class gets around the problem that you cannot extend a XAML page.
	public abstract class ChangePhonePageXaml : ModelBoundContentPage<ChangePhoneViewModel>
	{
		/// <summary>
		/// Empty, and only derived pages can call it, since the class is abstract.
		/// </summary>
		protected ChangePhonePageXaml()
		{
		}
	}
}
