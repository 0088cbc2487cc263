/*
 * Checks the Android head once the app has started. The resource identifiers of the libraries it
 * links must agree with the application's own, and the app's culture must follow the Java default
 * locale, which the test puts back afterwards.
 */
using CylaLia.Droid;
using Xunit;
using MapResource = Solmevex.Maps.BaiduMap.Forms.Droid.Resource;

namespace CylaLia.Tests
{
    public class AndroidHeadTests : PhoneTest
    {
        public AndroidHeadTests(PhoneFixture device)
            : base(device)
        {
        }

        [Fact]
        public void AtStartTheLibrariesResourcesTakeTheApplicationsNumbers()
        {
            Start();
            // Both arrays are in the same order, one field per resource class, so a mismatch
            // points at the class in that position; the last field is an index into a styleable
            // array, not an identifier.
            Assert.Equal(
                new[] { 2130968576, 2130772059, 2131558400, 2131492938, 2131165208, 2130837504, 2131230876, 2131361795, 2131099648, 2130903040, 2131296276, 2131427502, 10 },
                new[] { MapResource.Animation.abc_fade_in, MapResource.Attribute.actionBarSize, MapResource.Boolean.abc_action_bar_embed_tabs,
                    MapResource.Color.abc_background_cache_hint_selector_material_dark, MapResource.Dimension.abc_action_bar_content_inset_material,
                    MapResource.Drawable.abc_ab_share_pack_mtrl_alpha, MapResource.Id.action0, MapResource.Integer.abc_config_activityDefaultDur,
                    MapResource.Interpolator.mr_fast_out_slow_in, MapResource.Layout.abc_action_bar_title_item,
                    MapResource.String.abc_action_bar_home_description, MapResource.Style.AlertDialog_AppCompat, MapResource.Styleable.ActionBar_background });
            // A styleable array holds attribute identifiers, so the entry at the background index
            // must be the library's own background attribute.
            Assert.Equal(MapResource.Attribute.background, MapResource.Styleable.ActionBar[MapResource.Styleable.ActionBar_background]);
            Assert.Equal(16842931, MapResource.Styleable.LinearLayoutCompat_Layout[MapResource.Styleable.LinearLayoutCompat_Layout_android_layout_gravity]);
            // The Forms platform's resource class must give the same number as the map library's
            // actionBarSize above.
            Assert.Equal(2130772059, Xamarin.Forms.Platform.Android.Resource.Attribute.actionBarSize);
            Assert.Equal((2131230906, 2130903110), (ZXing.Mobile.Resource.Id.contentFrame, ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout));
        }

        [Fact]
        public void TheAppTakesItsCultureFromThePhonesLocale()
        {
            // Locale.Default is shared by the whole process, so it is kept here and put back in
            // the finally block even when an assert fails.
            var phoneLocale = Java.Util.Locale.Default;
            // Before any change the phone's locale gives zh-CN; Localize builds the culture name
            // from the Java locale's language and country.
            Assert.Equal("zh-CN", new Localize().GetCurrentCultureInfo().Name);
            try
            {
                Java.Util.Locale.Default = new Java.Util.Locale("en", "US");
                Assert.Equal("en-US", new Localize().GetCurrentCultureInfo().Name);
            }
            finally
            {
                Java.Util.Locale.Default = phoneLocale;
            }
        }
    }
}
