// Stand-in for Android.App, Android.Content.Res and Android.Util (Mono.Android): the activity Android
// starts, the attribute that marks it, and the device's screen as its resources describe it.
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }

		/// <summary>The activity started from the launcher.</summary>
		public bool MainLauncher { get; set; }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		public Resources Resources => Resources.System;

		protected virtual void OnCreate (Bundle savedInstanceState) { }
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object { }
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		/// <summary>The device's resources: a 1080 x 1920 screen at 3 pixels a density-independent pixel.</summary>
		public static Resources System { get; } = new Resources ();

		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 3 };
	}
}

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public int WidthPixels { get; set; }

		public int HeightPixels { get; set; }

		public float Density { get; set; }
	}
}

namespace Android.Runtime
{
	/// <summary>Names an assembly's generated resource class; the application's is updated at start.</summary>
	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute (string fullName) { FullName = fullName; }

		public string FullName { get; }

		public bool IsApplication { get; set; }
	}

	public static class ResourceIdManager
	{
		static bool updated;

		/// <summary>Runs the application's Resource.UpdateIdValues once, which gives the libraries'
		/// resource classes the application's numbers.</summary>
		public static void UpdateIdValues ()
		{
			if (updated)
				return;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
				foreach (ResourceDesignerAttribute designer in assembly.GetCustomAttributes (typeof (ResourceDesignerAttribute), false)) {
					if (designer.IsApplication) {
						assembly.GetType (designer.FullName, true).GetMethod ("UpdateIdValues").Invoke (null, null);
						updated = true;
						return;
					}
				}
			}
		}
	}
}
