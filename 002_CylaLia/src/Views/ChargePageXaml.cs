/*
 * Abstract page base class with ChargeViewModel as the ModelBoundContentPage type argument.
 */
using Xamarin.Forms;
using CylaLia.ViewModels;

namespace CylaLia.Views
{
    public abstract class ChargePageXaml: ModelBoundContentPage<ChargeViewModel>
    {
        /// <summary>
        /// Protected and empty, so only subclasses can call it.
        /// </summary>
        protected ChargePageXaml()
        {
        }
    }
}
