namespace CylaLia.ViewModels
{
    /// <summary>
    /// The pages the home page's stack opens by id.
    /// </summary>
    public enum PageIds
    {
        ManualInput,
        PersonalInfo,
        Wallet,
        Coupons,
        InviteFriends,
        UserGuide,
        About,
        ChargingRecords
    }

    public enum PayMethods
    {
        WeChat,
        AliPay
    }

    /// <summary>
    /// A line of a menu: its text, icon and the page it opens.
    /// </summary>
    public class MasterPageItem
    {
        public string Title { get; set; }

        public string IconSource { get; set; }

        public PageIds TargetPage { get; set; }
    }
}
