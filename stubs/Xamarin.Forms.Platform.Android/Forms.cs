// Stand-in for Xamarin.Forms.Platform.Android: Forms.Init and FormsAppCompatActivity. Forms runs on
// the platform services below, one main thread, and a text screen (Screen) in place of Android views.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	/// <summary>
	/// Init points Forms at the platform services below and hands pages to Platform.Show with no
	/// Android views. The idiom is always Phone, never the Tablet that Xamarin.Forms picks on wide
	/// screens. Theme, colours, sizes and resources are fixed values rather than the phone's own.
	/// </summary>
	public static class Forms
	{
		public static void Init (Context activity, Bundle bundle)
		{
			var metrics = ((Android.App.Activity) activity).Resources.DisplayMetrics;
			Device.PlatformServices = new AndroidPlatformServices ();
			Device.Info = new AndroidDeviceInfo (metrics.WidthPixels, metrics.HeightPixels, metrics.Density);
			Device.SetIdiom (TargetIdiom.Phone);
			DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider> ();
			Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });
			Platform.Android.Platform.Init ();
		}
	}
}

namespace Xamarin.Forms
{
	/// <summary>Registers a renderer for a view type, as the platform's renderers are registered.</summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target) { }
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : global::Android.App.Activity
	{
		protected void LoadApplication (Application application)
		{
			Platform.Show (application);
		}

		/// <summary>The back button: the app's pages first, as on Android.</summary>
		public void OnBackPressed ()
		{
			// The result of SendBackButtonPressed is ignored, so nothing happens when no page
			// handles the press, where the library's activity falls back to Android's own back
			// handling.
			Platform.Application?.MainPage?.SendBackButtonPressed ();
		}
	}

	sealed class AndroidPlatformServices : IPlatformServices
	{
		public bool IsInvokeRequired => !MainThread.IsMainThread;

		public string RuntimePlatform => Device.Android;

		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread (Action action) => MainThread.Post (action);

		public Ticker CreateTicker () => new AndroidTicker ();

		public Assembly [] GetAssemblies () => AppDomain.CurrentDomain.GetAssemblies ();

		public string GetHash (string input) => GetMD5Hash (input);

		public string GetMD5Hash (string input) => Convert.ToHexString (MD5.HashData (Encoding.UTF8.GetBytes (input))).ToLowerInvariant ();

		public double GetNamedSize (NamedSize size, Type targetElementType, bool useOldSizes) => size switch {
			NamedSize.Micro => 10, NamedSize.Small or NamedSize.Caption => 12, NamedSize.Medium or NamedSize.Body => 16,
			NamedSize.Large or NamedSize.Header => 20, NamedSize.Title => 24, NamedSize.Subtitle => 18, _ => 14,
		};

		public Color GetNamedColor (string name) => Color.Default;

		public async Task<Stream> GetStreamAsync (Uri uri, CancellationToken cancellationToken)
		{
			using var client = new System.Net.Http.HttpClient ();
			return await client.GetStreamAsync (uri, cancellationToken);
		}

		public IIsolatedStorageFile GetUserStoreForApplication () => new IsolatedStorageFile ();

		/// <summary>
		/// Only prints the link, where the library starts an Android activity to open it.
		/// </summary>
		public void OpenUriAction (Uri uri) => Platform.Output.WriteLine ($"open: {uri}");

		public void StartTimer (TimeSpan interval, Func<bool> callback)
		{
			Timer timer = null;
			timer = new Timer (_ => MainThread.Post (() => {
				if (!callback ())
					timer.Dispose ();
			}), null, interval, interval);
		}

		public void QuitApplication () { }

		/// <summary>
		/// Always zero here, where the library measures the native view.
		/// </summary>
		public SizeRequest GetNativeSize (VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest (Size.Zero);
	}

	/// <summary>The app's private files (Forms keeps its image cache there), in the machine's temporary folder.</summary>
	sealed class IsolatedStorageFile : IIsolatedStorageFile
	{
		static readonly string root = Path.Combine (Path.GetTempPath (), "CylaLia.Droid");

		static string Full (string path) => Path.Combine (root, path);

		public Task CreateDirectoryAsync (string path) => Task.FromResult (Directory.CreateDirectory (Full (path)));

		public Task<bool> GetDirectoryExistsAsync (string path) => Task.FromResult (Directory.Exists (Full (path)));

		public Task<bool> GetFileExistsAsync (string path) => Task.FromResult (File.Exists (Full (path)));

		public Task<DateTimeOffset> GetLastWriteTimeAsync (string path) => Task.FromResult (new DateTimeOffset (File.GetLastWriteTimeUtc (Full (path))));

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access) => OpenFileAsync (path, mode, access, FileShare.Read);

		public Task<Stream> OpenFileAsync (string path, FileMode mode, FileAccess access, FileShare share) =>
			Task.FromResult<Stream> (new FileStream (Full (path), mode, access, share));
	}

	/// <summary>Animation frames, 60 a second on the main thread while an animation runs.</summary>
	sealed class AndroidTicker : Ticker
	{
		Timer timer;

		protected override void EnableTimer () => timer = new Timer (_ => MainThread.Post (() => SendSignals ()), null, 0, 16);

		protected override void DisableTimer ()
		{
			timer?.Dispose ();
			timer = null;
		}
	}

	sealed class AndroidDeviceInfo : DeviceInfo
	{
		public AndroidDeviceInfo (int width, int height, double density)
		{
			PixelScreenSize = new Size (width, height);
			ScaledScreenSize = new Size (width / density, height / density);
			ScalingFactor = density;
		}

		public override Size PixelScreenSize { get; }

		public override Size ScaledScreenSize { get; }

		public override double ScalingFactor { get; }
	}

	sealed class SystemResourcesProvider : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources () => new ResourceDictionary ();
	}

	/// <summary>A renderer the platform creates for each view of its registered type when it is shown.</summary>
	public interface IVisualElementRenderer : IRegisterable
	{
		void SetElement (VisualElement element);
	}
}
