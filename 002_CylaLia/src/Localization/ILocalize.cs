using System.Globalization;

namespace CylaLia.Localization
{
    /// <summary>
    /// The phone's language, given by the platform.
    /// </summary>
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();
    }
}
