using System;
using System.Collections.ObjectModel;

using Xamarin.Forms;

namespace Solmevex.Maps
{
    /// <summary>
    /// A map view. The platform renderer draws it, hands it its location and search services and
    /// raises its events through the Send methods.
    /// </summary>
    public class Map : View
    {
        public static readonly BindableProperty ShowUserLocationProperty = BindableProperty.Create (
     nameof (ShowUserLocation),
     typeof (bool),
     typeof (Map),
     false
 );

        public static readonly BindableProperty ShowScaleBarProperty = BindableProperty.Create (
     nameof (ShowScaleBar),
     typeof (bool),
     typeof (Map),
     false
 );

        public static readonly BindableProperty ShowZoomControlProperty = BindableProperty.Create (
     nameof (ShowZoomControl),
     typeof (bool),
     typeof (Map),
     true
 );

        public static readonly BindableProperty ZoomLevelProperty = BindableProperty.Create (
     nameof (ZoomLevel),
     typeof (float),
     typeof (Map),
     12f,
     BindingMode.TwoWay
 );

        /// <summary>
        /// Two-way, so a renderer that writes the centre after the user pans pushes it back to a
        /// bound source.
        /// </summary>
        public static readonly BindableProperty CenterProperty = BindableProperty.Create (
     nameof (Center),
     typeof (Coordinate),
     typeof (Map),
     new Coordinate (),
     BindingMode.TwoWay
 );

        public bool ShowUserLocation {
            get { return (bool)GetValue (ShowUserLocationProperty); }
            set { SetValue (ShowUserLocationProperty, value); }
        }

        public bool ShowScaleBar {
            get { return (bool)GetValue (ShowScaleBarProperty); }
            set { SetValue (ShowScaleBarProperty, value); }
        }

        public bool ShowZoomControl {
            get { return (bool)GetValue (ShowZoomControlProperty); }
            set { SetValue (ShowZoomControlProperty, value); }
        }

        public float ZoomLevel {
            get { return (float)GetValue (ZoomLevelProperty); }
            set { SetValue (ZoomLevelProperty, value); }
        }

        public Coordinate Center {
            get { return (Coordinate)GetValue (CenterProperty); }
            set { SetValue (CenterProperty, value); }
        }

        public ObservableCollection<Pin> Pins { get; } = new ObservableCollection<Pin> ();

        public ObservableCollection<Polyline> Polylines { get; } = new ObservableCollection<Polyline> ();

        /// <summary>
        /// Set by the renderer; null until the map is rendered.
        /// </summary>
        public ILocationService LocationService { get; set; }

        /// <summary>
        /// Set by the renderer; null until the map is rendered.
        /// </summary>
        public ISearchService SearchService { get; set; }

        public event EventHandler<EventArgs> Loaded;

        public event EventHandler<EventArgs> StatusChanged;

        public event EventHandler<EventArgs> LongClicked;

        public event EventHandler<RouteFoundEventArgs> RouteFound;

        public void SendLoaded ()
        {
            Loaded?.Invoke (this, EventArgs.Empty);
        }

        public void SendStatusChanged ()
        {
            StatusChanged?.Invoke (this, EventArgs.Empty);
        }

        public void SendLongClicked ()
        {
            LongClicked?.Invoke (this, EventArgs.Empty);
        }

        public void SendRouteFound (RouteSearchResult result)
        {
            RouteFound?.Invoke (this, new RouteFoundEventArgs (result));
        }
    }

    /// <summary>
    /// The phone's location fixes, started by the map's user.
    /// </summary>
    public interface ILocationService
    {
        event EventHandler<LocationUpdatedEventArgs> LocationUpdated;

        event EventHandler<EventArgs> Failed;

        void Start ();
    }

    /// <summary>
    /// Route search; a found route is drawn on the map and reported by Map.RouteFound.
    /// </summary>
    public interface ISearchService
    {
        void SearchWalkingRoute (Coordinate from, Coordinate to);

        void RemoveRouteOverylay ();
    }

    public class LocationUpdatedEventArgs : EventArgs
    {
        public LocationUpdatedEventArgs (Coordinate coordinate)
        {
            Coordinate = coordinate;
        }

        public Coordinate Coordinate { get; }
    }

    /// <summary>
    /// A found route: its length in metres and its travel time in minutes.
    /// </summary>
    public class RouteSearchResult
    {
        public int Distance { get; set; }

        public int Duration { get; set; }
    }

    public class RouteFoundEventArgs : EventArgs
    {
        public RouteFoundEventArgs (RouteSearchResult searchResult)
        {
            SearchResult = searchResult;
        }

        public RouteSearchResult SearchResult { get; }
    }
}
