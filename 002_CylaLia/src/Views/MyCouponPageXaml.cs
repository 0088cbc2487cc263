/*
 * Abstract page base that ties the coupon view to MyCouponViewModel.
 */
namespace CylaLia.Views
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public abstract class MyCouponPageXaml : ModelBoundContentPage<ViewModels.MyCouponViewModel>
    {
    }
}
