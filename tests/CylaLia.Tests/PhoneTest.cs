using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using AndroidHost;
using ChargingBackend;
using CylaLia.Services;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace CylaLia.Tests
{
    /// <summary>
    /// One phone and one charging backend for all the app's tests: Forms, its main thread and the
    /// app's services are one per process, as on a phone.
    /// </summary>
    public sealed class PhoneFixture : IDisposable
    {
        readonly StringWriter sms = new StringWriter();
        readonly StringWriter screen = new StringWriter();
        readonly TextWriter screenWriter;
        readonly Backend backend;

        public PhoneFixture()
        {
            DataFolder = Path.Combine(Path.GetTempPath(), "cylalia-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateDirectory(DataFolder).FullName);
            backend = Backend.Start(TextWriter.Synchronized(sms));
            App.BackendUrl = backend.BaseUrl;
            screenWriter = TextWriter.Synchronized(screen);
            Phone = new Phone(screenWriter);
        }

        public Phone Phone { get; }

        public string DataFolder { get; }

        public string Printed
        {
            get { lock (screenWriter) return screen.ToString(); }
        }

        public string LastPin(string mobile)
        {
            lock (sms) return Regex.Matches(sms.ToString(), $"pin for {mobile}: (\\d+)").Last().Groups[1].Value;
        }

        public void Dispose()
        {
            backend.Dispose();
        }
    }

    [CollectionDefinition("phone")]
    public class PhoneCollection : ICollectionFixture<PhoneFixture>
    {
    }

    /// <summary>
    /// A user at the phone: each call is a command of the device, answered with what it printed.
    /// </summary>
    [Collection("phone")]
    public abstract class PhoneTest
    {
        protected const string Mobile = "13800138000";

        protected readonly PhoneFixture device;

        protected PhoneTest(PhoneFixture device)
        {
            this.device = device;
        }

        /// <summary>
        /// Starts the app anew, as after the phone is switched on; signed out unless keepAccount.
        /// </summary>
        protected string Start(bool keepAccount = false)
        {
            if (!keepAccount)
            {
                File.Delete(Path.Combine(device.DataFolder, "account.json"));
                // A new process would start with a new service, which knows nobody.
                if (App.CurrentApp != null)
                    App.CurrentApp.AuthenticationService.IsAuthenticated = false;
            }
            CrossConnectivity.Current.IsConnected = true;
            return Printed(() => device.Phone.Launch());
        }

        protected string Do(string command)
        {
            return Printed(() => device.Phone.Do(command));
        }

        string Printed(Action action)
        {
            var before = device.Printed.Length;
            action();
            return device.Printed.Substring(before);
        }

        protected string SignIn(string mobile = Mobile)
        {
            Do("tap scan.png");
            return CompleteSignIn(mobile);
        }

        /// <summary>
        /// Signs in on the login page with the SMS pin.
        /// </summary>
        protected string CompleteSignIn(string mobile = Mobile)
        {
            Do("type 手机号 " + mobile);
            Do("tap 获取验证码");
            Do("type 验证码 " + device.LastPin(mobile));
            return Do("tap 登录");
        }

        /// <summary>
        /// The view model of the page on top.
        /// </summary>
        protected static T TopViewModel<T>() where T : class
        {
            T viewModel = null;
            MainThread.Send(() => viewModel = Screen.TopPage.BindingContext as T);
            return viewModel;
        }
    }
}
