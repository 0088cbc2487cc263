/*
 * Closes the generic page base over ChargingFinishViewModel for a derived page.
 */
using CylaLia.ViewModels;
using CylaLia.Views;

namespace CylaLia.Views
{
    public abstract class ChargingFinishPageXaml : ModelBoundContentPage<ChargingFinishViewModel> { }
}
