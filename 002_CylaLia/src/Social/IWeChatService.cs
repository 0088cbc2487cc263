using System.Threading.Tasks;

namespace CylaLia.Social
{
    /// <summary>
    /// WeChat sign-in, given by the platform where WeChat is installed.
    /// </summary>
    public interface IWeChatService
    {
        bool IsWeChatInstalled { get; }

        /// <summary>
        /// Asks WeChat to sign the user in; null when the user does not agree.
        /// </summary>
        Task<WeChatUser> LoginAsync();
    }

    /// <summary>
    /// What WeChat tells of the signed-in user.
    /// </summary>
    public class WeChatUser
    {
        public string NickName { get; set; }

        public string HeadImgUrl { get; set; }
    }
}
