// Stand-in for the Baidu map renderer of Solmevex.Maps: no map is drawn; each Map gets its location
// service (fixes come from the device) and its route search (a walking route is the great-circle
// distance, walked at 80 metres a minute), and hears of its loading, moves and long presses.
using System;
using System.Collections.Generic;
using System.Linq;
using Solmevex.Maps;
using Solmevex.Maps.BaiduMap.Forms.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer (typeof (Map), typeof (MapRenderer))]
namespace Solmevex.Maps.BaiduMap.Forms.Droid
{
	public class MapRenderer : IVisualElementRenderer
	{
		static MapRenderer ()
		{
			Screen.Describers.Add (element => element is Map map
				? FormattableString.Invariant ($"map: centre {map.Center.Latitude}, {map.Center.Longitude}; pins: {string.Join (", ", map.Pins.Select (p => p.Title))}")
					+ (((SearchService) map.SearchService)?.RouteDistance is int metres ? $"; route: {metres} m" : "")
				: null);
		}

		public void SetElement (VisualElement element)
		{
			var map = (Map) element;
			map.LocationService = new LocationService (map);
			map.SearchService = new SearchService (map);
			map.PropertyChanged += (sender, e) => {
				if (e.PropertyName == Map.CenterProperty.PropertyName)
					map.SendStatusChanged ();
			};
			map.SendLoaded ();
		}
	}

	public class LocationService : ILocationService
	{
		static readonly List<WeakReference<LocationService>> started = new List<WeakReference<LocationService>> ();
		readonly Map map;

		public LocationService (Map map) => this.map = map;

		public event EventHandler<LocationUpdatedEventArgs> LocationUpdated;

		public event EventHandler<EventArgs> Failed;

		public void Start ()
		{
			lock (started)
				started.Add (new WeakReference<LocationService> (this));
		}

		/// <summary>The device's location fix, reported to the started services of the maps on screen.</summary>
		public static void SendFix (Coordinate coordinate)
		{
			List<LocationService> services;
			lock (started) {
				started.RemoveAll (r => !r.TryGetTarget (out _));
				services = started.Select (r => r.TryGetTarget (out var s) ? s : null).Where (s => s != null && IsShown (s.map)).ToList ();
			}
			foreach (var service in services)
				service.LocationUpdated?.Invoke (service, new LocationUpdatedEventArgs (coordinate));
		}

		// On the running app's main page, not on a page it has replaced.
		static bool IsShown (Element element)
		{
			for (; element?.Parent != null; element = element.Parent)
				if (element.Parent is Application)
					return element.Parent == Application.Current && element == Application.Current.MainPage;
			return false;
		}
	}

	public class SearchService : ISearchService
	{
		const double MetresPerMinute = 80;
		readonly Map map;

		public SearchService (Map map) => this.map = map;

		/// <summary>The length of the route drawn on the map, or null.</summary>
		public int? RouteDistance { get; private set; }

		public void SearchWalkingRoute (Coordinate from, Coordinate to)
		{
			var metres = Distance (from, to);
			RouteDistance = (int) Math.Round (metres);
			map.SendRouteFound (new RouteSearchResult { Distance = RouteDistance.Value, Duration = (int) Math.Ceiling (metres / MetresPerMinute) });
		}

		public void RemoveRouteOverylay () => RouteDistance = null;

		/// <summary>Great-circle distance in metres.</summary>
		static double Distance (Coordinate a, Coordinate b)
		{
			double Rad (double degrees) => degrees * Math.PI / 180;
			var h = Math.Pow (Math.Sin (Rad (b.Latitude - a.Latitude) / 2), 2) +
				Math.Cos (Rad (a.Latitude)) * Math.Cos (Rad (b.Latitude)) * Math.Pow (Math.Sin (Rad (b.Longitude - a.Longitude) / 2), 2);
			return 2 * 6371000 * Math.Asin (Math.Sqrt (h));
		}
	}
}
