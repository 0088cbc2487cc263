/*
 * Starts the app on Android: initialises Xamarin.Forms, stores the screen size on App, then
 * constructs and loads App, so the size is already set when App is created.
 */
using Android.App;
using Android.OS;

namespace CylaLia.Droid
{
    [Activity(Label = "快电", MainLauncher = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            global::Xamarin.Forms.Forms.Init(this, bundle);

            // The app lays out its pages in density-independent units.
            var metrics = Resources.DisplayMetrics;
            // For example, a screen 1080 pixels wide at density 3 gives a ScreenWidth of 360.
            App.ScreenWidth = metrics.WidthPixels / metrics.Density;
            App.ScreenHeight = metrics.HeightPixels / metrics.Density;

            LoadApplication(new App());
        }
    }
}
