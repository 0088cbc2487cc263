// Stand-in for the charging backend at App.BackendUrl: an HTTP server on loopback that sends SMS pins
// (to its log), issues OAuth tokens, lists nearby merchants, switches their chargers on and off, keeps
// each user's charging records and redeems coupon codes. Run it with
// `dotnet run -- http://127.0.0.1:5080` or call Backend.Start().
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace ChargingBackend
{
    public sealed class Backend : IDisposable
    {
        const int TokenSeconds = 7200;
        static readonly JsonSerializerSettings Camel = new JsonSerializerSettings { ContractResolver = new CamelCasePropertyNamesContractResolver() };

        class Merchant { public long Id; public string Name; public double Latitude, Longitude, Rate; public int Devices; }

        class Record
        {
            public long Id; public int DeviceNumber, MerchantId; public DateTime StartTime, EndTime; public double Price;
            [JsonIgnore] public string User;
        }

        class CouponCode { public string Code; public double Amount; public int Days; }

        class Coupon
        {
            public DateTime ValidTo; public double Amount;
            [JsonIgnore] public string User, Code;
        }

        /// <summary>A refusal whose message is the response's reason phrase.</summary>
        class Refusal { public string Error; }

        readonly HttpListener listener = new HttpListener();
        readonly TextWriter log;
        readonly Random random = new Random();
        readonly List<Merchant> merchants;
        readonly Dictionary<string, Func<string, JObject, (int, object)>> routes;
        readonly HashSet<(long, int)> devicesOn = new HashSet<(long, int)>();
        readonly Dictionary<string, string> pins = new Dictionary<string, string>();              // mobile -> last pin sent
        readonly Dictionary<string, (string User, DateTime Expires)> accessTokens = new Dictionary<string, (string, DateTime)>();
        readonly Dictionary<string, string> refreshTokens = new Dictionary<string, string>();     // token -> mobile
        readonly List<Record> records = new List<Record>();
        readonly List<CouponCode> couponCodes;
        readonly List<Coupon> coupons = new List<Coupon>();

        /// <summary>The base URL it serves, e.g. "http://127.0.0.1:41234" (no trailing slash).</summary>
        public string BaseUrl { get; }

        /// <summary>Starts a backend on 127.0.0.1 at a free port; the SMS pins go to log (Console.Out by default).</summary>
        public static Backend Start(TextWriter log = null)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return new Backend($"http://127.0.0.1:{port}", log);
        }

        Backend(string baseUrl, TextWriter log)
        {
            BaseUrl = baseUrl.TrimEnd('/');
            this.log = log ?? Console.Out;
            var folder = Path.GetDirectoryName(typeof(Backend).Assembly.Location);
            merchants = JsonConvert.DeserializeObject<List<Merchant>>(File.ReadAllText(Path.Combine(folder, "merchants.json")));
            couponCodes = JsonConvert.DeserializeObject<List<CouponCode>>(File.ReadAllText(Path.Combine(folder, "coupons.json")));
            routes = new Dictionary<string, Func<string, JObject, (int, object)>>(StringComparer.OrdinalIgnoreCase)
            {
                ["/api/services/app/merchant/GetMerchants"] = GetMerchants,
                ["/api/services/app/device/ControlDevice"] = ControlDevice,
                ["/api/services/app/transactionHistory/CreateOneTransactionHistroy"] = CreateRecord,
                ["/api/services/app/transactionHistory/UpdateOneTransactionHistroy"] = CloseRecord,
                ["/api/services/app/transactionHistory/GetTransactions"] = GetRecords,
                ["/api/services/app/coupon/GetCoupons"] = GetCoupons,
                ["/api/services/app/coupon/RedeemCoupon"] = RedeemCoupon,
            };
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            _ = Serve();
        }

        static void Main(string[] args)
        {
            using var backend = args.Length > 0 ? new Backend(args[0], Console.Out) : Start();
            Console.WriteLine($"charging backend listening on {backend.BaseUrl}");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Stop() => listener.Close();

        public void Dispose() => Stop();

        async Task Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; } // stopped
                _ = Task.Run(() => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            (int Status, object Body) reply;
            try
            {
                var text = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
                lock (routes)
                    reply = Handle(request.HttpMethod, request.Url.AbsolutePath, request.Headers["Authorization"], text);
            }
            catch (Exception ex)
            {
                reply = (400, Error(ex.Message));
            }
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply.Body, Camel));
            var response = context.Response;
            response.StatusCode = reply.Status;
            if (reply.Body is Refusal refusal)
                response.StatusDescription = refusal.Error;
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        static object Error(string message) => new { error = message };

        (int, object) Handle(string method, string path, string authorization, string text)
        {
            if (method != "POST")
                return (404, Error("not found"));
            if (path.Equals("/api/services/app/authentication/check", StringComparison.OrdinalIgnoreCase))
                return SendPin((string)Field(JObject.Parse(text), "mobile"));
            if (path.Equals("/oauth/token", StringComparison.OrdinalIgnoreCase))
                return IssueToken(HttpUtility.ParseQueryString(text));
            if (!routes.TryGetValue(path, out var route))
                return (404, Error("not found"));

            var token = authorization != null && authorization.StartsWith("Bearer ") ? authorization.Substring(7).Trim() : "";
            if (!accessTokens.TryGetValue(token, out var live) || live.Expires <= DateTime.UtcNow)
                return (401, Error("unauthorized"));
            return route(live.User, JObject.Parse(text));
        }

        static JToken Field(JObject body, string name) => body.GetValue(name, StringComparison.OrdinalIgnoreCase);

        (int, object) SendPin(string mobile)
        {
            var pin = random.Next(10000).ToString("D4");
            pins[mobile] = pin;
            log.WriteLine($"pin for {mobile}: {pin}");
            return (200, new { success = true });
        }

        (int, object) IssueToken(NameValueCollection form)
        {
            string user;
            switch (form["grant_type"])
            {
                case "password":
                    user = form["mobile"] ?? "";
                    if (!pins.TryGetValue(user, out var pin) || pin != form["captcha"])
                        return (400, Error("invalid_grant: wrong pin"));
                    break;
                case "refresh_token":
                    if (!refreshTokens.TryGetValue(form["refresh_token"] ?? "", out user))
                        return (400, Error("invalid_grant: unknown refresh token"));
                    break;
                default:
                    return (400, Error("unsupported_grant_type"));
            }
            var access = Guid.NewGuid().ToString("N");
            var refresh = Guid.NewGuid().ToString("N");
            accessTokens[access] = (user, DateTime.UtcNow.AddSeconds(TokenSeconds));
            refreshTokens[refresh] = user;
            // The reply has no token_type, which an OAuth 2.0 token response must include.
            return (200, new { access_token = access, refresh_token = refresh, expires_in = TokenSeconds });
        }

        (int, object) GetMerchants(string user, JObject body)
        {
            double lat = (double)Field(body, "Lat"), lng = (double)Field(body, "Lng"), range = (double)Field(body, "Range");
            var items = merchants.Where(m => Kilometres(lat, lng, m.Latitude, m.Longitude) <= range)
                .Select(m => new { m.Id, m.Name, m.Latitude, m.Longitude });
            return (200, new { result = new { items } });
        }

        static double Kilometres(double lat1, double lng1, double lat2, double lng2)
        {
            double Rad(double degrees) => degrees * Math.PI / 180;
            var a = Math.Pow(Math.Sin(Rad(lat2 - lat1) / 2), 2)
                + Math.Cos(Rad(lat1)) * Math.Cos(Rad(lat2)) * Math.Pow(Math.Sin(Rad(lng2 - lng1) / 2), 2);
            return 2 * 6371 * Math.Asin(Math.Sqrt(a));
        }

        (int, object) ControlDevice(string user, JObject body)
        {
            long merchantId = (long)Field(body, "MerchantId");
            int device = (int)Field(body, "DeviceNumber");
            var merchant = merchants.FirstOrDefault(m => m.Id == merchantId);
            if (merchant == null || device < 1 || device > merchant.Devices)
                return (404, Error("unknown device"));
            if ((int)Field(body, "Command") == 1)
                devicesOn.Add((merchantId, device));
            else
                devicesOn.Remove((merchantId, device));
            return (200, new { success = true });
        }

        (int, object) CreateRecord(string user, JObject body)
        {
            int merchantId = (int)Field(body, "merchantId");
            if (!merchants.Any(m => m.Id == merchantId))
                return (404, Error("unknown merchant"));
            var now = DateTime.Now;
            var record = new Record
            {
                Id = records.Count + 1, User = user, MerchantId = merchantId,
                DeviceNumber = (int)Field(body, "deviceNumber"), StartTime = now, EndTime = now
            };
            records.Add(record);
            return (200, new { result = record.Id });
        }

        (int, object) CloseRecord(string user, JObject body)
        {
            long id = (long)Field(body, "id");
            var record = records.FirstOrDefault(r => r.Id == id && r.User == user);
            if (record == null)
                return (404, Error("unknown record"));
            record.EndTime = DateTime.Now;
            var minutes = Math.Ceiling((record.EndTime - record.StartTime).TotalMinutes);
            record.Price = Math.Round(merchants.First(m => m.Id == record.MerchantId).Rate * minutes, 2);
            return (200, new { result = record });
        }

        (int, object) GetRecords(string user, JObject body)
        {
            var id = Field(body, "id");
            var items = records.Where(r => r.User == user && (id == null || r.Id == (long)id)).ToList();
            return (200, new { result = new { items } });
        }

        (int, object) GetCoupons(string user, JObject body)
        {
            var items = coupons.Where(c => c.User == user).ToList();
            return (200, new { result = new { items } });
        }

        /// <summary>A code from coupons.json becomes the user's coupon, valid from today; once per user.</summary>
        (int, object) RedeemCoupon(string user, JObject body)
        {
            var code = (string)Field(body, "code");
            var issued = couponCodes.FirstOrDefault(c => c.Code == code);
            if (issued == null)
                return (400, new Refusal { Error = "Unknown coupon code" });
            if (coupons.Any(c => c.User == user && c.Code == code))
                return (400, new Refusal { Error = "Coupon code already redeemed" });
            var coupon = new Coupon { User = user, Code = code, Amount = issued.Amount, ValidTo = DateTime.Today.AddDays(issued.Days) };
            coupons.Add(coupon);
            return (200, new { result = coupon });
        }
    }
}
