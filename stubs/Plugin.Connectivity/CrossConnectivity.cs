// Stand-in for the Connectivity plugin (Plugin.Connectivity): the phone's network state. It starts
// from this machine's network state; the device switches it with its `network on|off` command.
using System.Net.NetworkInformation;

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static Connectivity Current { get; } = new Connectivity ();
    }

    public class Connectivity
    {
        public bool IsConnected { get; set; } = NetworkInterface.GetIsNetworkAvailable ();
    }
}
