/*
 * Declares one call that shares a piece of text to Weibo.
 */
namespace CylaLia.Social
{
    public interface IWeiboService
    {
        void ShareToWeiBo(string text);
    }
}
