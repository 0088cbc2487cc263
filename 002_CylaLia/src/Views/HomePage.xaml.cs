/*
 * Code-behind for a map home page that centres the map on the user's first location fix and shows
 * nearby merchants as pins. MapLoaded starts location tracking, wires the buttons and map events,
 * and adds a pin that follows the map centre. Each status change that moves the centre also moves
 * that pin and reloads merchants through the view model. Tapping a merchant pin asks for a walking
 * route, and the RouteFound handler then shows its distance. The page stops reloading merchants
 * while a route is shown, and a long click clears the route.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Solmevex.Maps;
using System.Reflection;
using CylaLia.Models;
using System.Collections.ObjectModel;

namespace CylaLia.Views
{
	[global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	[global::Xamarin.Forms.Xaml.XamlFilePath("C:\\Projects\\apps\\CylaLia\\CylaLia\\CylaLia\\Views\\HomePage.xaml")]
	public partial class HomePage : CylaLia.Views.HomePageXaml
	{
		/// <summary>
		/// Holds the merchant pins added by RefreshMerchants, so the next refresh can take exactly
		/// those off the map.
		/// </summary>
		private List<Pin> MerchantPins = new List<Pin>();
		/// <summary>
		/// Static, so its value is shared by every HomePage instance. Once true, later location
		/// updates no longer recentre the map.
		/// </summary>
		private static bool moved;
		private Pin MapCenterPin;
		/// <summary>
		/// Set when a route is found and cleared on a long click. While true, status changes do not
		/// move the centre pin or reload merchants.
		/// </summary>
		private bool showingRoute = false;

		public HomePage()
		{
			InitializeComponent();
		}

		void MapLoaded(object sender, EventArgs e)
		{
			InitLocationService();
			InitEvents();

			Stream pinStream = typeof(HomePage).GetTypeInfo().Assembly.GetManifestResourceStream("CylaLia.Images.pin.png");
			MapCenterPin = new Pin { Title = (string)map.Center, Coordinate = map.Center, Animate = true, 
				Draggable = false, Enabled3D = true, Image = XImage.FromStream(pinStream) };
			map.Pins.Add(MapCenterPin);
			map.RouteFound += (obj, args) =>
			{
				showingRoute = true;
				Device.BeginInvokeOnMainThread(async () =>
				{
					await DisplayAlert("路线规划", $"距离：{args.SearchResult.Distance}米， 步行{args.SearchResult.Duration}分钟可以到达", "好的");
				});
			};
		}

		#region Events
		public void InitLocationService()
		{
			map.LocationService.LocationUpdated += (_, e) =>
			{
				// Only the first fix moves the map. A tap on btnLocate resets the flag, so the
				// next fix recentres it again.
				if (!moved)
				{
					map.Center = e.Coordinate;
					moved = true;
				}
			};

			map.LocationService.Failed += (_, e) =>
			{
			};

			map.LocationService.Start();

			map.StatusChanged += (sender, args) =>
			{
				if (showingRoute)
					return;

				// Skips the reload when the centre pin already sits on the map centre.
				if (MapCenterPin.Coordinate != map.Center)
				{
					Device.BeginInvokeOnMainThread(async () =>
					{
						// Pins are changed on the main thread because this handler can run off it.
						MapCenterPin.Coordinate = map.Center;

						await RefreshMerchants(map.Center);
					});
				}
			};
		}

		public void InitEvents()
		{
			btnLocate.GestureRecognizers.Add(new TapGestureRecognizer() {
				Command = new Command(() => {
						btnLocate.Opacity = 0.6;
						btnLocate.FadeTo(1, 250);
						moved = false;
					})
				});

			btnScan.GestureRecognizers.Add(new TapGestureRecognizer() { Command = ViewModel.ScanClickCommand });

			btnCustomerService.GestureRecognizers.Add(new TapGestureRecognizer() {
				Command = new Command(() => {
					btnCustomerService.Opacity = 0.6;
					btnCustomerService.FadeTo(1, 250);
				})
			});

			map.LongClicked += (_, e) =>
			{
				// Removes the route overlay and lets centre changes reload merchants again.
				showingRoute = false;
				map.SearchService.RemoveRouteOverylay();
			};

			map.StatusChanged += (_, e) =>
			{
			};
		}

		private async Task RefreshMerchants(Coordinate coordinate)
		{
			await ViewModel.ProcessLoadMerchants(coordinate, 1);

			// Clears the previous result first, so pins from an earlier centre do not pile up.
			if (MerchantPins?.Count > 0)
			{
				foreach (var pin in MerchantPins)
				{
					map.Pins.Remove(pin);
				}

				MerchantPins.Clear();
			}

			if(ViewModel.Merchants?.Count > 0)
			{
				foreach(var m in ViewModel.Merchants){
					// Each pin reads its own stream of the image.
					Stream pinStream = typeof(HomePage).GetTypeInfo().Assembly.GetManifestResourceStream("CylaLia.Images.cylalia.png");
					var merchantCoordinate = new Coordinate(m.latitude, m.longitude);
					var pin = new Pin
					{
						Title = m.name,
						Coordinate = merchantCoordinate,

						Animate = true,
						Draggable = false,
						Enabled3D = true,
						Image = XImage.FromStream(pinStream),
					};

					MerchantPins.Add(pin);

					map.Pins.Add(pin);

					// Each handler captures its own merchantCoordinate. The route result comes
					// back through the RouteFound handler set in MapLoaded.
					pin.Clicked += (sender, e) =>
					{
						if (map.Center != merchantCoordinate)
						{
							map.SearchService.SearchWalkingRoute(map.Center, merchantCoordinate);
						}
					};
				}
			}
		}
		#endregion

		private void AddPin(Coordinate coord)
		{
			Stream pinStream = typeof(HomePage).GetTypeInfo().Assembly.GetManifestResourceStream("CylaLia.Images.pin.png");

			var pin = new Pin
			{
				Title = (string)coord,
				Coordinate = coord,
				Animate = true,
				Draggable = true,
				Enabled3D = true,
				Image = XImage.FromStream(pinStream),
			};

			map.Pins.Add(pin);

			pin.Drag += (o, e) =>
			{
				var p = o as Pin;
				p.Title = null;
				// The pin's position in map.Pins is used as the polyline point index. For example,
				// a pin at index 2 moves point 2.
				var idx = map.Pins.IndexOf(p);

				if (map.Polylines.Count > 0 && idx > -1)
				{
					map.Polylines[0].Points[idx] = p.Coordinate;
				}
			};

			pin.Clicked += (o, e) =>
			{
				(o as Pin).Image = XImage.FromStream(typeof(HomePage).GetTypeInfo().Assembly.GetManifestResourceStream("CylaLia.Images.pin.png"));
			};

			// The polyline is built once two pins exist, from Pins[0] and Pins[1]. After that,
			// each new pin appends its coordinate to the first polyline.
			if (map.Polylines.Count == 0 && map.Pins.Count > 1)
			{
				var polyline = new Polyline
				{
					Points = new ObservableCollection<Coordinate> {
						map.Pins[0].Coordinate,
						map.Pins[1].Coordinate
					},

					Width = 4,
					Color = Color.Purple
				};

				map.Polylines.Add(polyline);
			}
			else if (map.Polylines.Count > 0)
			{
				map.Polylines[0].Points.Add(pin.Coordinate);
			}
		}
	}
}
