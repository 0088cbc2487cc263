// Stand-in for the Forms Android platform: it shows the application's pages (marking them as on
// screen, which lets their alerts through), creates the registered renderers for the views it shows,
// and prints alerts, action sheets and opened links to Output, answering each with its cancel button.
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	/// <summary>
	/// Renderers are only created and given their element, with no Android view built or laid out.
	/// Every alert and action sheet gets its answer at once, where the library shows a dialog and
	/// waits for a tap.
	/// </summary>
	public static class Platform
	{
		static readonly object subscriber = new object ();
		static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer> ();
		static bool initialized;

		public static TextWriter Output { get; set; } = Console.Out;

		public static Application Application { get; private set; }

		internal static void Init ()
		{
			if (initialized)
				return;
			initialized = true;
			MessagingCenter.Subscribe<Page, AlertArguments> (subscriber, Page.AlertSignalName, (page, args) => {
				Output.WriteLine ($"alert: {args.Title} | {args.Message} | {args.Cancel}");
				args.SetResult (false);
			});
			MessagingCenter.Subscribe<Page, ActionSheetArguments> (subscriber, Page.ActionSheetSignalName, (page, args) => {
				Output.WriteLine ($"sheet: {args.Title} | {string.Join (", ", args.Buttons)} | {args.Cancel}");
				args.SetResult (args.Cancel);
			});
		}

		internal static void Show (Application application)
		{
			if (Application != null) {
				Application.DescendantAdded -= OnDescendantAdded;
				Application.PropertyChanged -= OnApplicationPropertyChanged;
			}
			Application = application;
			application.DescendantAdded += OnDescendantAdded;
			application.PropertyChanged += OnApplicationPropertyChanged;
			AttachTree (application.MainPage);
			application.SendStart ();
		}

		static void OnApplicationPropertyChanged (object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof (Application.MainPage))
				AttachTree (Application.MainPage);
		}

		static void OnDescendantAdded (object sender, ElementEventArgs e) => AttachTree (e.Element);

		static void AttachTree (Element element)
		{
			if (element == null)
				return;
			if (element is VisualElement visual) {
				visual.IsPlatformEnabled = true;
				var type = Registrar.Registered.GetHandlerTypeForObject (visual);
				if (type != null && typeof (IVisualElementRenderer).IsAssignableFrom (type) && !renderers.TryGetValue (visual, out _)) {
					var renderer = (IVisualElementRenderer) Activator.CreateInstance (type);
					renderers.Add (visual, renderer);
					renderer.SetElement (visual);
				}
			}
			foreach (var child in ((IElementController) element).LogicalChildren)
				AttachTree (child);
		}
	}
}
