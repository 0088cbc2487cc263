/*
 * Drives the app through its text screen with Do commands to test charging. The tests cover
 * merchants appearing on the map only after sign-in and routing to them, starting a charge by
 * scanning or typing a charger number, refusing bad codes, and finishing and paying from the
 * wallet. A ten-digit code is a merchant number followed by a device number: 1234567801 is device
 * 01 of merchant 12345678.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using CylaLia.ViewModels;
using Solmevex.Maps;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace CylaLia.Tests
{
    public class ChargingTests : PhoneTest
    {
        public ChargingTests(PhoneFixture device)
            : base(device)
        {
        }

        [Fact]
        public void TheMapShowsTheMerchantsWithinOneKilometreOnceSignedInAndRoutesToThem()
        {
            Start();
            Do("tap location.png");
            // Signed out, locating still works but lists no merchant.
            Assert.DoesNotContain("充电站", Do("locate 31.2304 121.4737"));
            SignIn();
            // The map moves off by one ten-thousandth of a degree and back, so the merchants read
            // come from a pan that changes the centre.
            Do("pan 31.2305 121.4737");
            var home = Do("pan 31.2304 121.4737");
            Assert.Contains("人民广场充电站, 南京东路快充点", home);
            Assert.DoesNotContain("新天地充电站", home);
            // The renderer reads each merchant pin's image whole.
            MainThread.Send(() =>
            {
                foreach (var pin in Screen.Find<Map>().Pins.Skip(1)) // after the centre pin
                {
                    var image = new MemoryStream();
                    // An image stream with no data would leave the copy at length 0.
                    pin.Image.Stream.CopyTo(image);
                    Assert.NotEqual(0, image.Length);
                }
            });

            // Tapping a merchant pin plans a route, and the result arrives as an alert with its
            // distance and walking time.
            Assert.Contains("alert: 路线规划 | 距离：101米， 步行2分钟可以到达 | 好的", Do("tap pin 人民广场"));
            Assert.DoesNotContain("新天地充电站", Do("pan 31.2250 121.4700"));
            // The long press is what lets the next pan list 新天地充电站, which the pan just before it
            // did not.
            Do("longpress");
            Assert.Contains("新天地充电站", Do("pan 31.2250 121.4701"));
        }

        [Fact]
        public void ScanningAChargerStartsTheChargeTimer()
        {
            Start();
            SignIn();
            Assert.Contains("(ZXingScannerPage)", Do("tap scan.png"));
            var charging = Do("scan 1234567801");
            Assert.Contains("(ChargingPage)", charging);
            var onMainThread = true;
            // The &= keeps the flag false once any property change of the charge view model
            // arrives off the main thread.
            TopViewModel<ChargingViewModel>().PropertyChanged += (sender, e) => onMainThread &= MainThread.IsMainThread;
            // Read twice, as the screen may take a while to settle.
            Assert.True(ChargingTime(Do("wait 2")) > ChargingTime(charging));
            Assert.True(onMainThread);
            // The next test starts the app again in this process, where a charge left running
            // would keep its timer ticking and slow every screen's settling.
            Do("tap 结束充电");
        }

        [Fact]
        public void ScannedCodesOfTheWrongLengthOrUnknownChargersAreRefused()
        {
            Start();
            SignIn();
            Do("tap scan.png");
            // Five digits are too short and 12345678ab holds letters, so both fail the same input
            // check before any backend call.
            Assert.Contains("alert: 错误 | 输入有误，请确认 | 好的", Do("scan 12345"));
            Do("tap scan.png");
            Assert.Contains("alert: 错误 | 输入有误，请确认 | 好的", Do("scan 12345678ab"));
            Do("tap scan.png");
            // Merchant 99999999 is unknown to the backend.
            Assert.Contains("alert: 充电失败 | Not Found | 好的", Do("scan 9999999901"));
            Do("tap scan.png");
            // Merchant 12345678 is known but has no device 11, so the backend also answers Not
            // Found.
            var unknownDevice = Do("scan 1234567811");
            Assert.Contains("alert: 充电失败 | Not Found | 好的", unknownDevice);
            // After this refusal the app is back on the home page, not the scanner.
            Assert.Contains("(HomePage)", unknownDevice);
        }

        [Fact]
        public void TheChargerNumberCanBeTypedInstead()
        {
            Start();
            SignIn();
            Do("tap scan.png");
            Assert.Contains("(ManualInputPage)", Do("tap number.png"));
            Do("type Pin 12345678");
            // Eight digits leave 确定 disabled, and the screen reports the tap instead of acting on
            // it.
            Assert.Contains("! 确定 is disabled", Do("tap 确定"));
            Do("type Pin 1234567801");
            Assert.Contains("(ChargingPage)", Do("tap 确定"));
            Do("tap 结束充电"); // ended, as in ScanningAChargerStartsTheChargeTimer
        }

        [Fact]
        public void FinishingAndPayingTakesThePriceFromTheWalletAndRecordsTheCharge()
        {
            Start();
            SignIn("13900000001");
            Do("menu");
            Assert.Contains("label: 您还没有充电记录", Do("tap 充电记录"));
            Do("back");

            // A finish the backend fails keeps the charge, to be finished again.
            Do("tap scan.png");
            Do("scan 1234567801");
            var backendUrl = App.BackendUrl;
            // Appending /down makes every backend call answer Not Found; the URL is restored
            // straight after so the second finish reaches the backend.
            App.BackendUrl += "/down";
            var failed = Do("tap 结束充电");
            App.BackendUrl = backendUrl;
            Assert.Contains("alert: 充电失败 | Not Found | 好的", failed);
            Assert.Contains("(ChargingPage)", failed);
            Assert.Contains("(ChargingFinishPage)", Do("tap 结束充电"));
            Do("tap 确认支付");
            // A second charge, so the wallet pays twice.
            var bill = Charge();
            Assert.Contains("(ChargingFinishPage)", bill);
            Assert.Contains("label: 0.05", bill);
            // A charge ended at once lasts 0 minutes, printed as 0, 0.0 or 0.00 and so on.
            Assert.Matches(@"label: 0(\.0+)? 分钟", bill);
            Assert.Contains("(HomePage)", Do("tap 确认支付"));
            // Two charges of 0.05 from an empty wallet leave 0 − 0.1 = −0.1, compared to six
            // decimal places to absorb floating-point error.
            Assert.Equal(-0.1, App.CurrentAccount.Balance, 6);

            Do("menu");
            Assert.Contains("label: -0.1", Do("tap 我的钱包"));
            Do("back");
            Do("menu");
            var records = Do("tap 充电记录");
            Assert.Equal(2, Regex.Matches(records, "充电设备编号： 1 充电时间:  0 分钟 消费金额 0.05 元").Count);
            // Only the final record is marked last.
            Assert.Equal(new[] { false, true }, TopViewModel<ChargingRecordViewModel>().Records.Select(r => r.IsLast));
        }

        // Charges at device 1 of merchant 12345678; returns the bill.
        string Charge()
        {
            Do("tap scan.png");
            Do("scan 1234567801");
            return Do("tap 结束充电");
        }

        static TimeSpan ChargingTime(string screen)
        {
            // Takes the first hh:mm:ss label followed by a newline; a screen without one makes the
            // parse throw and the test fail.
            return TimeSpan.Parse(Regex.Match(screen, @"label: (\d\d:\d\d:\d\d)\n").Groups[1].Value);
        }
    }
}
