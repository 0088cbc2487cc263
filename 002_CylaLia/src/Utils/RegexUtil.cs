using System.Text.RegularExpressions;

namespace CylaLia.Utils
{
    public static class RegexUtil
    {
        /// <summary>
        /// True for a mainland China mobile number: 11 digits starting with 13 to 19.
        /// </summary>
        public static bool IsMobilePhone(string text)
        {
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, @"^1[3-9]\d{9}$");
        }
    }
}
