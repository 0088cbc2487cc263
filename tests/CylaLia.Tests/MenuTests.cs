/*
 * Tests the side menu's pages on a signed-in account: the wallet and top-up choices, coupon
 * redemption against the backend, invite sharing, changing the bound phone, signing out, and the
 * guide and about pages. Most checks read the text screen that Do returns; others read the top
 * page's view model or the account file in the fixture's data folder.
 */
using System.IO;
using System.Linq;
using CylaLia.ViewModels;
using Xunit;

namespace CylaLia.Tests
{
    public class MenuTests : PhoneTest
    {
        public MenuTests(PhoneFixture device)
            : base(device)
        {
        }

        [Fact]
        public void TheWalletShowsTheBalanceAndTheTopUpSelectionMoves()
        {
            Start();
            SignIn();
            Do("menu");
            // The newline makes this match only a balance of exactly 0, not 0.5 or 05.
            Assert.Contains("label: 0\n", Do("tap 我的钱包"));
            Assert.Contains("(ChargePage)", Do("tap 去充值"));
            var topUp = TopViewModel<ChargeViewModel>();
            Assert.True(topUp.FirstAmountSelected);

            Do("tap 20 元");
            Do("tap 支付宝");
            // Only the third flag is true after the two taps, so choosing an amount clears the
            // first, preselected one.
            Assert.Equal(new[] { false, false, true }, new[] { topUp.FirstAmountSelected, topUp.SecondAmountSelected, topUp.ThirdAmountSelected });
            // Payment methods are single-choice, so the second is selected and the first is
            // cleared.
            Assert.Equal(new[] { false, true }, topUp.PayMethods.Select(p => p.IsSelected));
        }

        [Fact]
        public void ACouponCodeFromTheBackendIsRedeemedOnceAndListed()
        {
            Start();
            SignIn("13900139000");
            Do("menu");
            var coupons = Do("tap 我的优惠");
            Assert.Contains("label: 您还没有优惠券", coupons);
            Assert.DoesNotContain("entry:", coupons);

            // The redeem button stays disabled until a code is typed; the newline after 兑换 below
            // shows that " (disabled)" is gone.
            Assert.Contains("button: 兑换 (disabled)", Do("tap 优惠码兑换"));
            Assert.Contains("button: 兑换\n", Do("type 兑换码 CD2026"));
            var redeemed = Do("tap 兑换");
            Assert.Contains($"有效期至 {System.DateTime.Today.AddDays(30):yyyy-MM-dd}", redeemed);
            Assert.Contains("适用于所有设备 ￥ 5", redeemed);
            Assert.DoesNotContain("您还没有优惠券", redeemed);
            // After redeeming, the code entry is empty again.
            Assert.Contains("entry: 请输入您的兑换码 = \n", redeemed);

            Do("type 兑换码 CD2026");
            // The same code is refused the second time.
            Assert.Contains("alert: 兑换失败 | Coupon code already redeemed | 好的", Do("tap 兑换"));
            Do("type 兑换码 NOSUCH");
            Assert.Contains("alert: 兑换失败 | Unknown coupon code | 好的", Do("tap 兑换"));
        }

        [Fact]
        public void InvitingFriendsShowsTheInviteCodeAndSharesToWeibo()
        {
            Start();
            SignIn();
            Do("menu");
            Assert.Contains("label: " + App.CurrentAccount.InviteCode, Do("tap 邀请好友"));
            Assert.Contains("open: https://service.weibo.com/share/share.php?title=Kuidian", Do("tap 新浪微博"));
        }

        [Fact]
        public void ChangingThePhoneBindsTheNewNumberAndLoggingOutSignsOut()
        {
            Start();
            SignIn();
            Do("menu");
            Assert.Contains("(PersonalInformationPage)", Do("tap 信用分"));
            Assert.Contains("(EditPhonePage)", Do("tap 手机号"));
            var change = Do("tap 更改手机号");
            Assert.Contains("button: 获取验证码 (disabled)", change);
            Assert.Contains("button: 下一步 (disabled)", change);

            Assert.Contains("button: 获取验证码\n", Do("type 手机号 " + Mobile));
            // After the tap the button shows a countdown in seconds and stays disabled.
            Assert.Matches(@"button: \d+s \(disabled\)", Do("tap 获取验证码"));
            // Typing another number during the countdown does not enable the button again.
            Assert.Matches(@"button: \d+s \(disabled\)", Do("type 手机号 13700137000"));
            // The fixture holds the pin sent to the number typed above.
            Assert.NotEmpty(device.LastPin(Mobile));
            Assert.Contains("button: 下一步\n", Do("type 验证码 1234"));
            Assert.Contains("button: 确认绑定", Do("tap 下一步"));
            Do("type 手机号 13700137000");
            Assert.Contains("(HomePage)", Do("tap 确认绑定"));
            // The new number is saved to the account file.
            Assert.Contains("13700137000", File.ReadAllText(Path.Combine(device.DataFolder, "account.json")));

            Do("menu");
            Assert.Contains("label: 13700137000", Do("tap 信用分"));
            Do("tap 退出登录");
            Assert.Contains("! the menu does not open", Do("menu"));
            // Logging out deletes the saved account file.
            Assert.False(File.Exists(Path.Combine(device.DataFolder, "account.json")));
        }

        [Fact]
        public void TheUserGuideAndAboutPagesOpenFromTheMenu()
        {
            Start();
            SignIn();
            Do("menu");
            Assert.Contains("web: https://www.company.example/help", Do("tap 使用指南"));
            Do("back");
            Do("menu");
            var about = Do("tap 关于我们");
            // The version label follows the app name.
            Assert.Contains("label: 快电\nlabel: v1.0.0.0", about);
            Assert.Contains("联系电话 12345678", about);
            Assert.Contains("label: 示例科技有限责任公司", about);
        }
    }
}
