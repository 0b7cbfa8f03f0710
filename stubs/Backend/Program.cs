// Stands in for the wallet backend server. An ASP.NET Core minimal API on loopback that serves every
// route of MibeNix.Utility.PrefixManager, keeps users, wallets, cards, transactions and the rest in
// memory (seeded from seed.json beside it), and computes each answer from the request and that
// state. Answers are the model classes of 001_MibeNixModels serialised with Newtonsoft.Json, as
// ServiceWrapper and AutorizationServiceWrapper parse them; refusals are non-2xx replies whose body
// is the server's message as a JSON string (or the response object where the wrapper parses one).
//
//   dotnet run --project stubs/Backend -- --urls http://127.0.0.1:5080
//
// Tests start it in-process with BackendServer.StartAsync("http://127.0.0.1:0").
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace MibeNix.Backend
{
    /// <summary>
    /// A started stand-in: its address (ending in "/", as ServiceWrapper.Host does) and its state.
    /// </summary>
    public sealed class RunningBackend : IAsyncDisposable
    {
        public WebApplication App { get; internal set; }
        public BackendState State { get; internal set; }
        public string Address { get; internal set; }

        public async ValueTask DisposeAsync()
        {
            await App.StopAsync();
            await App.DisposeAsync();
        }
    }

    public static class BackendServer
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";

        /// <summary>
        /// Runs as a program. The address comes from "--urls URL", a bare URL or a bare port.
        /// </summary>
        public static async Task Main(string[] args)
        {
            var url = DefaultUrl;
            for (int i = 0; i < args.Length; i++)
            {
                int port;
                if (args[i] == "--urls" && i + 1 < args.Length)
                {
                    url = args[++i];
                }
                else if (args[i].StartsWith("--urls="))
                {
                    url = args[i].Substring(7);
                }
                else if (int.TryParse(args[i], out port))
                {
                    url = "http://127.0.0.1:" + port;
                }
                else if (args[i].StartsWith("http"))
                {
                    url = args[i];
                }
            }
            var backend = await StartAsync(url, null, true);
            Console.WriteLine("Wallet backend stand-in listening on " + backend.Address);
            await Microsoft.Extensions.Hosting.HostingAbstractionsHostExtensions.WaitForShutdownAsync(backend.App);
        }

        /// <summary>
        /// Builds and starts the stand-in on url ("http://127.0.0.1:0" takes a free port) with the
        /// seed file at seedPath (default: seed.json beside the assembly).
        /// </summary>
        public static async Task<RunningBackend> StartAsync(string url = "http://127.0.0.1:0", string seedPath = null, bool log = false)
        {
            var builder = WebApplication.CreateSlimBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
            builder.WebHost.UseUrls(url);
            builder.Logging.ClearProviders();
            if (log)
            {
                builder.Logging.AddSimpleConsole().SetMinimumLevel(LogLevel.Warning);
            }
            var app = builder.Build();
            var state = new BackendState(seedPath ?? Path.Combine(AppContext.BaseDirectory, "seed.json"));
            new Routes(app, state).Map();
            await app.StartAsync();
            return new RunningBackend { App = app, State = state, Address = app.Urls.First().TrimEnd('/') + "/" };
        }
    }

    /// <summary>
    /// The routes, grouped by purpose in the partial files Routes.*.cs. Every handler runs under a
    /// lock on the state, so one request sees and leaves a consistent state.
    /// </summary>
    internal partial class Routes
    {
        private readonly WebApplication app;
        private readonly BackendState s;

        /// <summary>
        /// The address the current request came to, for links the server hands out (bank pages,
        /// receipts, referral links).
        /// </summary>
        private string self;

        public Routes(WebApplication app, BackendState state)
        {
            this.app = app;
            s = state;
        }

        public void Map()
        {
            MapSignIn();
            MapWallet();
            MapCards();
            MapQr();
            MapProviders();
            MapProfile();
            MapFavorites();
            MapNotifications();
            MapCouponsInvoices();
            MapBonus();
            MapVerification();
            MapInsurance();
            MapBle();
            foreach (var invoice in s.Data.Invoices)
            {
                NewInvoice(s.ByPhone(invoice["From"]), s.ByPhone(invoice["To"]), Amount(invoice["Amount"]), invoice["Comment"]);
            }
        }

        #region Plumbing

        /// <summary>
        /// A POST whose caller must carry a valid bearer token; the body is parsed as T.
        /// </summary>
        private void Post<T>(string route, Func<T, User, IResult> handle)
        {
            app.MapPost("/" + route, Task<IResult> (HttpContext ctx) => Run(ctx, true, (body, me) => handle(Parse<T>(body), me)));
        }

        /// <summary>
        /// A GET whose caller must carry a valid bearer token.
        /// </summary>
        private void Get(string route, Func<IQueryCollection, User, IResult> handle)
        {
            app.MapGet("/" + route, Task<IResult> (HttpContext ctx) => Run(ctx, true, (body, me) => handle(ctx.Request.Query, me)));
        }

        /// <summary>
        /// A POST that needs no token (registration, sign-in, password recovery).
        /// </summary>
        private void PostOpen<T>(string route, Func<T, IResult> handle)
        {
            app.MapPost("/" + route, Task<IResult> (HttpContext ctx) => Run(ctx, false, (body, me) => handle(Parse<T>(body))));
        }

        private void GetOpen(string route, Func<IQueryCollection, IResult> handle)
        {
            app.MapGet("/" + route, Task<IResult> (HttpContext ctx) => Run(ctx, false, (body, me) => handle(ctx.Request.Query)));
        }

        /// <summary>
        /// A POST whose bearer is a Facebook access token; the handler gets the Facebook id it
        /// belongs to, or the call is refused with 401.
        /// </summary>
        private void PostFacebook<T>(string route, Func<T, string, IResult> handle)
        {
            app.MapPost("/" + route, Task<IResult> (HttpContext ctx) => Run(ctx, false, (body, me) =>
            {
                string fbId;
                var token = Bearer(ctx);
                if (token == null || !s.Data.Facebook.TryGetValue(token, out fbId))
                {
                    return Unauthorized();
                }
                return handle(Parse<T>(body), fbId);
            }));
        }

        private async Task<IResult> Run(HttpContext ctx, bool auth, Func<string, User, IResult> handle)
        {
            string body;
            using (var reader = new StreamReader(ctx.Request.Body, Encoding.UTF8))
            {
                body = await reader.ReadToEndAsync();
            }
            lock (s)
            {
                // The Host header carries ServiceWrapper.Server without a port, so the link is built
                // from the connection's own address.
                var ip = ctx.Connection.LocalIpAddress;
                self = string.Format(ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6 ? "{0}://[{1}]:{2}/" : "{0}://{1}:{2}/",
                    ctx.Request.Scheme, ip, ctx.Connection.LocalPort);
                User me = null;
                if (auth)
                {
                    me = s.ByToken(Bearer(ctx));
                    if (me == null)
                    {
                        return Unauthorized();
                    }
                }
                try
                {
                    return handle(body, me);
                }
                catch (JsonException)
                {
                    return Fail("BadRequest");
                }
                catch (Exception)
                {
                    return Fail("System Error", 500);
                }
            }
        }

        /// <summary>
        /// The token of "Authorization: Bearer X". A header sent twice ("Bearer X, Bearer X", as
        /// SendFeedback does) yields its first value.
        /// </summary>
        private static string Bearer(HttpContext ctx)
        {
            var header = string.Join(",", ctx.Request.Headers["Authorization"].ToArray());
            var first = header.Split(',').Select(v => v.Trim()).FirstOrDefault(v => v.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase));
            return first == null ? null : first.Substring(7).Trim();
        }

        private static T Parse<T>(string body)
        {
            return string.IsNullOrWhiteSpace(body) ? default(T) : JsonConvert.DeserializeObject<T>(body);
        }

        private static IResult Ok(object answer, int status = 200)
        {
            return Results.Content(JsonConvert.SerializeObject(answer), "application/json", Encoding.UTF8, status);
        }

        /// <summary>
        /// A refusal whose body is the server's message as a JSON string.
        /// </summary>
        private static IResult Fail(string message, int status = 400)
        {
            return Ok(message, status);
        }

        private static IResult Unauthorized()
        {
            return Fail("Authorization has been denied for this request.", 401);
        }

        /// <summary>
        /// True when a client id named in a request is not the token's client.
        /// </summary>
        private static bool NotMine(User me, object clientId)
        {
            var id = Convert.ToString(clientId, System.Globalization.CultureInfo.InvariantCulture);
            return !string.IsNullOrEmpty(id) && id != "0" && id != me.ClientId.ToString();
        }

        private static IResult Forbidden()
        {
            return Fail("Client Not Found", 403);
        }

        private static decimal Amount(string text)
        {
            decimal value;
            return decimal.TryParse((text ?? "").Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static long Long(string text)
        {
            long value;
            return long.TryParse(text, out value) ? value : 0;
        }

        /// <summary>
        /// Newest first: items with an id above firstId, and a page below lastId when lastId is set.
        /// </summary>
        private static System.Collections.Generic.List<T> Newer<T>(System.Collections.Generic.IEnumerable<T> items, Func<T, long> id, string firstId)
        {
            var first = Long(firstId);
            return items.Where(i => id(i) > first).OrderByDescending(id).Take(PageSize).ToList();
        }

        private static System.Collections.Generic.List<T> Older<T>(System.Collections.Generic.IEnumerable<T> items, Func<T, long> id, string lastId)
        {
            var last = Long(lastId);
            return last <= 0 ? new System.Collections.Generic.List<T>() : items.Where(i => id(i) < last).OrderByDescending(id).Take(PageSize).ToList();
        }

        private static int Pages(int count)
        {
            return (count + PageSize - 1) / PageSize;
        }

        private const int PageSize = 20;

        /// <summary>
        /// The name in the language asked for: index 0 Armenian, 1 English, 2 Russian.
        /// </summary>
        private static string ByLang(System.Collections.Generic.List<string> names, string lang)
        {
            if (names == null || names.Count == 0)
            {
                return "";
            }
            int i = lang == "0" || lang == "hy" ? 0 : lang == "2" || lang == "ru" ? 2 : 1;
            return names[Math.Min(i, names.Count - 1)];
        }


        #endregion
    }
}
