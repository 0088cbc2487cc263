// Stand-in for the Android phone: it installs and starts the app as Android does (resource ids, then
// the launcher activity's OnCreate on the main thread) and takes a user's input as text commands,
// each followed by what the screen shows once the app is idle.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Runtime;
using Plugin.Connectivity;
using Solmevex.Maps;
using Solmevex.Maps.BaiduMap.Forms.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms;

namespace AndroidHost
{
    public sealed class Phone
    {
        // The app's head and what else is installed on the phone.
        static readonly string[] Installed = { "CylaLia.Droid", "WeChatSignIn" };

        readonly TextWriter output;
        FormsAppCompatActivity activity;

        public Phone(TextWriter output)
        {
            this.output = output;
            Platform.Output = output;
            MainThread.Crashed += e => output.WriteLine($"crash: {e}");
        }

        /// <summary>
        /// Starts the app from the launcher and returns the first screen.
        /// </summary>
        public string Launch()
        {
            // As Android does, .NET's culture follows the phone's language setting.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture =
                new CultureInfo(Java.Util.Locale.Default.ToString().Replace('_', '-'));
            MainThread.Start();
            foreach (var name in Installed)
                Assembly.Load(name);
            ResourceIdManager.UpdateIdValues();
            var launcher = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes())
                .First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            // Only OnCreate runs here, while Android goes on to call OnStart and OnResume before
            // the activity is shown, so code in those overrides is never reached by this launch.
            MainThread.Send(() =>
            {
                activity = (FormsAppCompatActivity)Activator.CreateInstance(launcher);
                launcher.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(activity, new object[] { null });
            });
            return Show();
        }

        /// <summary>
        /// Runs one command of the user's; returns what it printed and the screen after it.
        /// </summary>
        public string Do(string command)
        {
            var words = command.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            var verb = words.Length > 0 ? words[0] : "";
            var rest = words.Length > 1 ? words[1] : "";
            if (verb == "wait")
                Thread.Sleep(TimeSpan.FromSeconds(double.Parse(rest, CultureInfo.InvariantCulture)));
            else
                MainThread.Send(() => Note(Run(verb, rest)));
            return Show();
        }

        string Run(string verb, string rest)
        {
            var map = Screen.Find<Map>();
            switch (verb)
            {
                case "tap" when rest.StartsWith("pin "):
                    var pin = map?.Pins.FirstOrDefault(p => p.Title?.Contains(rest.Substring(4)) == true);
                    pin?.SendClicked();
                    return pin == null ? $"no pin {rest.Substring(4)} on screen" : null;
                case "tap":
                    return Screen.Tap(rest);
                case "type":
                    var field = rest.Split(' ', 2);
                    return Screen.Type(field[0], field.Length > 1 ? field[1] : "");
                case "back":
                    activity.OnBackPressed();
                    return null;
                case "menu":
                    if (Platform.Application.MainPage is FlyoutPage flyout && flyout.IsGestureEnabled)
                    {
                        flyout.IsPresented = true;
                        return null;
                    }
                    return "the menu does not open";
                case "scan":
                    if (Screen.TopPage is ZXingScannerPage camera)
                    {
                        camera.SendScanResult(rest);
                        return null;
                    }
                    return "no camera open";
                case "locate":
                    LocationService.SendFix(ParseCoordinate(rest));
                    return null;
                case "pan" when map != null:
                    map.Center = ParseCoordinate(rest);
                    return null;
                case "longpress" when map != null:
                    map.SendLongClicked();
                    return null;
                case "pan":
                case "longpress":
                    return "no map on screen";
                case "network":
                    CrossConnectivity.Current.IsConnected = rest == "on";
                    return null;
                default:
                    return $"unknown command {verb}";
            }
        }

        static Coordinate ParseCoordinate(string text)
        {
            var parts = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            return new Coordinate(double.Parse(parts[0], CultureInfo.InvariantCulture), double.Parse(parts[1], CultureInfo.InvariantCulture));
        }

        void Note(string note)
        {
            if (!string.IsNullOrEmpty(note))
                output.WriteLine($"! {note}");
        }

        string Show()
        {
            MainThread.WaitIdle();
            string screen = null;
            MainThread.Send(() => screen = Screen.Dump());
            output.Write(screen);
            return screen;
        }
    }
}
