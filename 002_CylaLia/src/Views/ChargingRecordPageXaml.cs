/*
 * Abstract non-generic base fixing ModelBoundContentPage's type argument to
 * ChargingRecordViewModel.
 */
using Xamarin.Forms;
using CylaLia.Statics;
using CylaLia.ViewModels;
using CytaRel.Xamarin.Forms.Controls;

namespace CylaLia.Views {
	public abstract class ChargingRecordPageXaml : ModelBoundContentPage<ChargingRecordViewModel> {}
}
