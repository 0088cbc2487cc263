using CylaLia.Social;
using System;
using Xamarin.Forms;

[assembly: Dependency(typeof(WeiboService))]
namespace CylaLia.Social
{
    /// <summary>
    /// Shares through Weibo's web share page, which opens in the browser.
    /// </summary>
    public class WeiboService : IWeiboService
    {
        public void ShareToWeiBo(string text)
        {
            Device.OpenUri(new Uri("https://service.weibo.com/share/share.php?title=" + Uri.EscapeDataString(text)));
        }
    }
}
