// Stand-in for WeChat's sign-in (the WeChat app on the phone and its OAuth service): WeChat is
// installed, and the user who agrees is the one the phone is signed in to WeChat with.
using System.Threading.Tasks;
using CylaLia.Social;
using WeChatSignIn;
using Xamarin.Forms;

[assembly: Dependency(typeof(WeChatSignInService))]
namespace WeChatSignIn
{
    public class WeChatSignInService : IWeChatService
    {
        /// <summary>
        /// The WeChat user signed in on this phone.
        /// </summary>
        public static WeChatUser User { get; set; } = new WeChatUser
        {
            NickName = "微信用户",
            HeadImgUrl = "https://wechat.example/headimg/wx_user.png"
        };

        public bool IsWeChatInstalled => true;

        public Task<WeChatUser> LoginAsync()
        {
            return Task.FromResult(User);
        }
    }
}
