/*
 * Shares a fixed text to Weibo through a platform service resolved from the DependencyService when
 * the view model is created. The command passes the same string every time.
 */
using CylaLia.Social;
using System.Windows.Input;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class InviteFriendsViewModel : BaseViewModel
    {
        public IWeiboService WeiBoService { get; }

        public InviteFriendsViewModel()
            : base(null)
        {
            // This is null when no platform implementation is registered, and the share command
            // then throws when it calls ShareToWeiBo.
            WeiBoService = DependencyService.Get<IWeiboService>();
        }
        ICommand shareToWeiboCommand;
        public ICommand ShareToWeiboCommand
        {
            get { return shareToWeiboCommand ?? (shareToWeiboCommand = new Command(ProcessShareToWeibo)); }
        }

        void ProcessShareToWeibo()
        {
            WeiBoService.ShareToWeiBo("Kuidian");
        }
    }
}
