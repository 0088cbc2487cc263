/*
 * Declares the phone-editing page, built from XAML that is compiled at build time.
 */
using Xamarin.Forms;
using CylaLia.Statics;
using CylaLia.ViewModels;
using CytaRel.Xamarin.Forms.Controls;

namespace CylaLia.Views {
	[global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class EditPhonePage : EditPhonePageXaml {
		
		public EditPhonePage ()
		{
			// Creates the XAML-declared elements; fields named with x:Name are null until this
			// returns.
			InitializeComponent ();
		}
	}
}
