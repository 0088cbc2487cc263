/*
 * Tests signing in with an SMS pin, the refusals for a bad number, a wrong pin or no network,
 * WeChat sign-in, a restart that keeps the saved account, and refreshing an expired token. Pins
 * are read from the fixture with device.LastPin.
 */
using System;
using System.IO;
using Xunit;

namespace CylaLia.Tests
{
    public class SignInTests : PhoneTest
    {
        public SignInTests(PhoneFixture device)
            : base(device)
        {
        }

        [Fact]
        public void SigningInWithTheSmsPinOpensTheMenu()
        {
            Start();
            // Signed out, the menu cannot open.
            Assert.Contains("! the menu does not open", Do("menu"));
            // Scanning while signed out leads to the login page first.
            Assert.Contains("(LoginPage)", Do("tap scan.png"));
            Do("type 手机号 " + Mobile);
            // After the pin is sent, the button area shows a countdown in seconds.
            Assert.Matches(@"label: \d+s\n", Do("tap 获取验证码"));
            Do("type 验证码 " + device.LastPin(Mobile));
            Assert.Contains("(HomePage)", Do("tap 登录"));

            var menu = Do("menu");
            Assert.Contains("(MenuPage)", menu);
            Assert.Contains("label: " + Mobile, menu);
            Assert.Contains("label: 信用分 100", menu);
        }

        [Fact]
        public void SignInIsRefusedForANonMobileNumberAWrongPinOrNoNetwork()
        {
            Start();
            Do("tap scan.png");
            Do("type 手机号 12345");
            Assert.Contains("! 获取验证码 is disabled", Do("tap 获取验证码"));

            Do("type 手机号 " + Mobile);
            Do("tap 获取验证码");
            // One more than the real pin, wrapped below 10000 and padded to four digits: 0042
            // gives 0043 and 9999 gives 0000.
            var wrongPin = ((int.Parse(device.LastPin(Mobile)) + 1) % 10000).ToString("D4");
            Do("type 验证码 " + wrongPin);
            var refused = Do("tap 登录");
            Assert.Contains("alert: 登录失败 | 手机号或验证码有误，请重新输入 | 好的", refused);
            Assert.Contains("(LoginPage)", refused);

            // With the network off, even the right pin gets the network alert, not the wrong-pin
            // one.
            Do("network off");
            Do("type 验证码 " + device.LastPin(Mobile));
            var offline = Do("tap 登录");
            Assert.Contains("alert: 网络连接失败 | 网络不可用，请检查网络设置后重试 | 好的", offline);
            Assert.Contains("(LoginPage)", offline);
        }

        [Fact]
        public void WeChatSignInNamesTheAccountAfterTheWeChatUser()
        {
            Start();
            Do("tap scan.png");
            var wechat = Do("tap 微信登录");
            Assert.Contains("label: 微信用户", wechat);
            Assert.Contains("image: https://wechat.example/headimg/wx_user.png", wechat);
            // The WeChat button is gone once the WeChat user is known.
            Assert.DoesNotContain("button: 微信登录", wechat);

            CompleteSignIn();
            var menu = Do("menu");
            Assert.Contains("label: 微信用户", menu);
            Assert.Contains("image: https://wechat.example/headimg/wx_user.png", menu);
        }

        [Fact]
        public void ARestartKeepsTheSavedAccountSignedIn()
        {
            Start();
            SignIn();
            // Starting again with keepAccount set must still leave the user signed in, with no new
            // sign-in.
            Start(keepAccount: true);

            var menu = Do("menu");
            Assert.Contains("(MenuPage)", menu);
            Assert.Contains("label: " + Mobile, menu);
        }

        [Fact]
        public void AnExpiredTokenIsRefreshedAndSavedBeforeTheNextCall()
        {
            Start();
            SignIn();
            var token = App.CurrentAccount.GetToken();
            var expired = token.access_token;
            // Setting the expiry one second in the past makes the token expired without waiting.
            token.ValidTo = DateTime.Now.AddSeconds(-1);

            Do("tap location.png");
            // Locating calls the backend, which needs the token refreshed first.
            Assert.Contains("人民广场充电站", Do("locate 31.2304 121.4737"));
            Assert.NotEqual(expired, App.CurrentAccount.GetToken().access_token);
            // The refreshed token is also written to the saved account file.
            Assert.Contains(App.CurrentAccount.GetToken().access_token, File.ReadAllText(Path.Combine(device.DataFolder, "account.json")));
        }
    }
}
