using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MibeNix.Backend;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Xunit;

namespace MibeNix.Tests
{
    /// <summary>
    /// Tests that talk to the backend stand-in run in this collection, one at a time, against one
    /// server shared by them all. Its state carries over from test to test, so a test asserts on
    /// what its own calls change (a balance before and after), not on seed values others may move.
    /// </summary>
    [CollectionDefinition("Backend")]
    public class BackendCollection : ICollectionFixture<BackendFixture>
    {
    }

    /// <summary>
    /// Starts stubs/Backend in-process on a free loopback port and points MIBENIX_HOST at it.
    /// </summary>
    public class BackendFixture : IAsyncLifetime
    {
        public RunningBackend Backend { get; private set; }

        public string Address
        {
            get { return Backend.Address; }
        }

        public async Task InitializeAsync()
        {
            Backend = await BackendServer.StartAsync("http://127.0.0.1:0");
            Environment.SetEnvironmentVariable("MIBENIX_HOST", Backend.Address);
        }

        public async Task DisposeAsync()
        {
            Environment.SetEnvironmentVariable("MIBENIX_HOST", null);
            await Backend.DisposeAsync();
        }

        /// <summary>
        /// Upper-case MD5 hex, as the app hashes a password or PIN with the phone appended.
        /// </summary>
        public static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("X2")));
            }
        }

        /// <summary>
        /// A bearer token for a client, got the way the app gets one: Basic credentials
        /// "deviceId.clientId:MD5(password + phone)" and the phone.
        /// </summary>
        public static async Task<string> Token(SeedUser user)
        {
            var key = Helpers.Base64Encode(user.Device + "." + user.ClientId + ":" + Md5(user.Password + user.Phone));
            var token = await new AutorizationServiceWrapper().GetAuthorizationTokenData(key, user.Phone, null);
            Assert.False(token.HasError, token.ErrorMessage);
            return token.access_token;
        }

        /// <summary>
        /// The code the stand-in's SMS gateway sends (seed.json "SmsCode").
        /// </summary>
        public const string SmsCode = "4321";

        private static int nextPhone;

        /// <summary>
        /// Registers and confirms a new client with a fresh phone and an empty AMD wallet.
        /// </summary>
        public static async Task<SeedUser> Register(string firstName = "Test")
        {
            var phone = "+37455" + Interlocked.Increment(ref nextPhone).ToString("D6");
            var user = new SeedUser { Phone = phone, Password = "pw" + phone, Device = "dev" + phone };
            var aut = new AutorizationServiceWrapper();
            var registered = await aut.RegisterUser(new RegistrationRequest
            {
                FirstName = firstName, LastName = "Tester", Phone = phone, Email = phone.Substring(1) + "@example.com",
                DeviceId = user.Device, DeviceName = "Pixel", DeviceType = "Android", PasswordHash = Md5(user.Password + phone)
            }, null);
            Assert.False(registered.HasError, registered.Message);
            user.ClientId = registered.ClientId;
            var confirmed = await aut.CheckComfirmationCode(new CheckConfirmationRequest { ClientId = user.ClientId, Code = SmsCode, DeviceId = user.Device }, null);
            Assert.False(confirmed.HasError, confirmed.Message);
            user.Account = (await Balance(user)).AccountNumber;
            return user;
        }

        /// <summary>
        /// The client's wallet account, with its balance now.
        /// </summary>
        public static async Task<GetBalanceResponse> Balance(SeedUser user)
        {
            var balance = await new ServiceWrapper().CheckBalance(new CheckBalanceRequest { ClientId = user.ClientId, DeviceId = user.Device, IsClient = true, AuthenticationToken = await Token(user) }, null);
            Assert.False(balance.HasError, balance.Message);
            return balance[0];
        }

        /// <summary>
        /// Anna sends money to a client's wallet.
        /// </summary>
        public static async Task<ToWalletResponse> Fund(SeedUser to, decimal amount, string narrative = "funds")
        {
            var sent = await new ServiceWrapper().ToWallet(new ToWalletRequest
            {
                ClientId = Anna.ClientId, DeviceId = Anna.Device, SourceAccount = Anna.Account, DestinationAccount = to.Account,
                PaymentAmount = amount.ToString(System.Globalization.CultureInfo.InvariantCulture), PaymentCurrency = "AMD", Narrative = narrative,
                AuthenticationToken = await Token(Anna)
            }, null);
            Assert.False(sent.HasError, sent.Message);
            return sent;
        }

        public static readonly SeedUser Anna = new SeedUser { ClientId = "1001", Phone = "+37477000001", Password = "anna-pass", Pin = "1234", Device = "dev-anna", Account = "2200001001" };
        public static readonly SeedUser Aram = new SeedUser { ClientId = "1002", Phone = "+37477000002", Password = "aram-pass", Pin = "5678", Device = "dev-aram", Account = "2200001002" };
    }

    /// <summary>
    /// A client of stubs/Backend/seed.json, as the tests sign in with it.
    /// </summary>
    public class SeedUser
    {
        public string ClientId { get; set; }
        public string Phone { get; set; }
        public string Password { get; set; }
        public string Pin { get; set; }
        public string Device { get; set; }
        public string Account { get; set; }
    }
}
