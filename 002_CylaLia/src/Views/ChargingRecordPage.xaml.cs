/*
 * Code-behind for a compiled XAML page whose constructor only loads its markup.
 */
using CylaLia.Statics;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ChargingRecordPage : ChargingRecordPageXaml
	{
        public ChargingRecordPage ()
		{
			// Builds the XAML-defined elements; named elements are null before this runs.
			InitializeComponent ();
        }
	}
}
