using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaLia.Localization
{
    /// <summary>
    /// {i18n:Translate Key} in XAML: the TextResources text of Key in the phone's language.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (Text == null)
                return string.Empty;

            return TextResources.ResourceManager.GetString(Text, TextResources.Culture) ?? Text;
        }
    }
}
