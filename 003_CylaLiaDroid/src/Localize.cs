using System.Globalization;
using CylaLia.Droid;
using CylaLia.Localization;
using Xamarin.Forms;

[assembly: Dependency(typeof(Localize))]
namespace CylaLia.Droid
{
    /// <summary>
    /// The culture of the phone's language setting; a locale .NET doesn't know falls back to its
    /// language alone.
    /// </summary>
    public class Localize : ILocalize
    {
        public CultureInfo GetCurrentCultureInfo()
        {
            var locale = Java.Util.Locale.Default;
            try
            {
                return new CultureInfo(locale.ToString().Replace("_", "-"));
            }
            catch (CultureNotFoundException)
            {
                return new CultureInfo(locale.Language);
            }
        }
    }
}
