/*
 * Backs the side menu: a fixed list of entries, each with a title, icon and target page id, plus
 * the signed-in user's credit score. Choosing an entry hands its id to the RootPage, which does
 * the navigation.
 */
using CylaLia.Views;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace CylaLia.ViewModels
{
    public class MenuPageViewModel : BaseViewModel
    {
        readonly RootPage rootPage;

        public MenuPageViewModel(RootPage rootPage)
            : base(null)
        {
            this.rootPage = rootPage;
            // The entries are built once, in this order, and the menu lists them as given.
            Pages = new ObservableCollection<MasterPageItem>
            {
                new MasterPageItem { Title = "我的钱包", IconSource = "wallet.png", TargetPage = PageIds.Wallet },
                new MasterPageItem { Title = "充电记录", IconSource = "charging_record.png", TargetPage = PageIds.ChargingRecords },
                new MasterPageItem { Title = "我的优惠", IconSource = "coupon_menu.png", TargetPage = PageIds.Coupons },
                new MasterPageItem { Title = "邀请好友", IconSource = "invite_friends.png", TargetPage = PageIds.InviteFriends },
                new MasterPageItem { Title = "使用指南", IconSource = "user_guide.png", TargetPage = PageIds.UserGuide },
                new MasterPageItem { Title = "关于我们", IconSource = "about.png", TargetPage = PageIds.About }
            };
        }

        public ObservableCollection<MasterPageItem> Pages { get; }

        public string CreditString
        {
            // Empty when nobody is signed in; otherwise the account's Credit follows a fixed
            // label.
            get { return Account == null ? string.Empty : $"信用分 {Account.Credit}"; }
        }

        public async Task NavigateAsync(PageIds id)
        {
            await rootPage.NavigateAsync(id);
        }
    }
}
