namespace CylaLia.Models
{
    /// <summary>
    /// The phone's platform, by Device.RuntimePlatform's name; sent to the backend as the mode.
    /// </summary>
    public enum DeviceType
    {
        Android = 1,
        iOS = 2
    }
}
