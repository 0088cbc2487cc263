/*
 * Code-behind for a XAML page; its constructor only loads the XAML-declared layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InviteFriendsPage : InviteFriendsPageXaml
	{
		public InviteFriendsPage ()
		{
			// Named XAML elements stay unset until this call has run.
			InitializeComponent ();
		}
	}
}
