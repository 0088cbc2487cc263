/*
 * Abstract base fixing ModelBoundContentPage's type argument to EditPhoneViewModel, for
 * EditPhonePage to derive from.
 */
using Xamarin.Forms;
using CylaLia.Statics;
using CylaLia.ViewModels;
using CytaRel.Xamarin.Forms.Controls;

namespace CylaLia.Views {
	public abstract class EditPhonePageXaml : ModelBoundContentPage<EditPhoneViewModel> {}
}
