/*
 * Drives the pay and transfer screens through AndroidHost's text commands, then checks balances
 * and records on the backend through BackendFixture and the service wrappers. Do runs commands
 * with a wait after each and fails on an error reply. Until polls for screens that never fall idle
 * and collects crash and dialog lines along the way. Favourites and ReadQr read back what the app
 * saved or drew. The BLE tests turn on static radio state (HasRadio, the advertiser,
 * Radio.InRange) and undo it in finally blocks, so it cannot leak into later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Widget;
using MibeNix.Droid;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// Pay and transfer (providers, wallet transfer, QR pay, QR scan, BLE), run in AndroidHost
    /// in-process against the backend stand-in, each test with a fresh data folder and client.
    /// </summary>
    [Collection("Backend")]
    public class PayTests : IDisposable
    {
        /// <summary>
        /// A new folder per test instance, and xUnit makes one instance per test, so each test
        /// starts the app on empty data; Dispose deletes it.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Kept for its Address: the QR test posts a merchant's claim to the backend directly.
        /// </summary>
        private readonly BackendFixture fixture;

        public PayTests(BackendFixture fixture)
        {
            this.fixture = fixture;
        }

        public void Dispose()
        {
            // The folder may not exist if nothing wrote to it, and Directory.Delete would throw on
            // a missing path.
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        // Runs the commands one after another, each followed by "wait"; returns the last screen.
        private static string Do(AndroidHost.Host host, params string[] commands)
        {
            // Stays null when no command is given, so Do then returns null.
            string screen = null;
            foreach (var command in commands)
            {
                screen = host.Run(command);
                // The command's own reply is checked before waiting, so a failure message names
                // the failing command together with the screen it produced.
                Assert.False(screen.StartsWith("error:"), command + "\n" + screen);
                screen = host.Run("wait");
            }
            return screen;
        }

        // Pumps the app until the screen shows what is asked (for screens that poll, which never
        // fall idle for "wait"); a crash meanwhile fails. A test that reaches the result screen waits
        // for its hand-over to the main screen, so no screen's timer outlives the test.
        internal static string Until(AndroidHost.Host host, Func<string, bool> shown, int seconds = 20)
        {
            // The screen is read before the loop, so a screen that already shows what is asked
            // returns without any sleep.
            string screen = host.Run("screen");
            string crashes = "";
            // seconds * 10 rounds of 100 ms each: the default of 20 gives up to 200 polls, about
            // 20 s plus the time each "screen" call takes.
            for (int i = 0; i < seconds * 10 && !shown(screen); i++)
            {
                // Crash and dialog lines are collected from every poll, since a later screen may
                // no longer show them, and they are added to the failure message.
                crashes += string.Concat(screen.Split('\n').Where(l => l.StartsWith("crash:") || l.StartsWith("dialog:")).Select(l => l + "\n"));
                Thread.Sleep(100);
                screen = host.Run("screen");
            }
            Assert.True(shown(screen), screen + crashes);
            // A crash seen in any poll fails the test even if the wanted screen did come.
            Assert.DoesNotContain("crash:", screen + crashes);
            return screen;
        }

        private static async Task<int> Favourites(SeedUser user)
        {
            // Reads the favourites straight from the backend with a fresh token, so the test
            // checks what the app stored, not what it shows.
            var favourites = await new ServiceWrapper().GetFavoritePayments(new GetFavoriteTransacionRequest { ClientID = user.ClientId, AuthenticationToken = await BackendFixture.Token(user) }, null);
            Assert.False(favourites.HasError, favourites.Message);
            return favourites.FavoriteTransactions.Count;
        }

        [Fact]
        public async Task Pay_a_provider_from_its_group_after_checking_the_debt()
        {
            var user = await BackendFixture.Register();
            await BackendFixture.Fund(user, 20000);
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                // The first group (Utilities), its first provider (Electric Networks).
                var screen = Do(host, "tap s_main_groups_card_holder", "tap group_main_holder");
                Assert.Contains("fragments: FragmentPayProvider", screen);
                Assert.Contains("payprov_name TextView \"Էլեկտրացանց\"", screen);

                // Checking the debt for account 100200 opens the details activity, which shows the
                // 4500 owed; that amount comes back later on the approve screen.
                screen = Do(host, "type payprov_input 100200", "tap payprov_check");
                Assert.StartsWith("activity: DitailScreenActivity", screen);
                Assert.Contains("valueTxt TextView \"4500\"", screen);

                // The payment kept as a favourite, then removed again.
                Do(host, "tap fab", "type text_dialog_input Home power", "dialog OK");
                // The fab toggles the favourite. The first tap asks for a name and adds one; the
                // second asks for confirmation and removes it, bringing the count back to 0.
                Assert.Equal(1, await Favourites(user));
                Do(host, "tap fab", "dialog Yes");
                Assert.Equal(0, await Favourites(user));

                host.Run("tap ofProvBtn");
                // Until waits for both the approve fragment and its amount field before the amount
                // is checked.
                screen = Until(host, s => s.Contains("fragments: S_FragmentApprove") && s.Contains("approve_amount"));
                Assert.Contains("approve_amount EditText \"4500\"", screen);

                host.Run("tap approve_pay");
                screen = Until(host, s => s.Contains("S_FragmentSend"));
                Assert.Contains("transMessage TextView \"Successfully paid\"", screen);
                Until(host, s => s.Contains("FragmentMain"));
            }
            // 20000 funded minus the 4500 paid leaves 15500.
            Assert.Equal(15500m, (await BackendFixture.Balance(user)).Balance);
        }

        [Fact]
        public async Task Transfer_to_a_wallet_found_by_phone()
        {
            var user = await BackendFixture.Register();
            var receiver = await BackendFixture.Register("Lilit");
            await BackendFixture.Fund(user, 20000);
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                // The payment groups by their names, then the transfers tab, its first entry (to a wallet).
                Assert.Contains("group_name_payment TextView \"Կոմունալ\"", Do(host, "tap menu_action_settingsbtn"));
                // Pressing Send before any phone has been checked is refused with a dialog, and
                // the screen stays on the wallet transfer.
                var screen = Do(host, "tap tab_transfers", "tap group_main_holder", "type towallet_amount 2500", "tap towallet_send");
                Assert.Contains("fragments: S_FragmentToWallet", screen);
                Assert.Contains("dialog: \"Check the receiver's phone first.\"", screen);

                // A phone typed after another one's check is not the receiver checked.
                screen = Do(host, "dialog OK", "type towallet_phone " + BackendFixture.Aram.Phone, "tap towallet_check", "type towallet_phone " + receiver.Phone, "tap towallet_send");
                // Changing the phone clears the name shown, so the earlier check no longer counts
                // and Send is refused again.
                Assert.Contains("towallet_name TextView \"\"", screen);
                Assert.Contains("dialog: \"Check the receiver's phone first.\"", screen);

                screen = Do(host, "dialog OK", "tap towallet_check");
                // A successful check shows the receiver's name masked, keeping only the initials.
                Assert.Contains("towallet_name TextView \"L*** T***\"", screen);

                host.Run("tap towallet_send");
                screen = Until(host, s => s.Contains("S_FragmentSend"));
                Assert.Contains("txt_amount TextView \"2500\"", screen);
                Until(host, s => s.Contains("FragmentMain"));
            }
            // The payer has 20000 - 2500 = 17500 left; the receiver, a new client, holds exactly
            // the 2500 sent.
            Assert.Equal(17500m, (await BackendFixture.Balance(user)).Balance);
            Assert.Equal(2500m, (await BackendFixture.Balance(receiver)).Balance);
        }

        [Fact]
        public async Task Scan_screen_hosts_the_scanner_and_opens_the_merchants()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                // The permission dialog is allowed so that the scan screen can host the scanner
                // fragment.
                var screen = Do(host, "tap menu_action_menubtn", "dialog Allow");
                Assert.Contains("fragments: S_FragmentScanQR, ZXingScannerFragment", screen);
                // The QR value button lists the merchants next to the scanner fragment.
                screen = Do(host, "tap ValueQrButtonScanQrView");
                Assert.Contains("fragments: ZXingScannerFragment, FragmentMerchants", screen);
                Assert.Contains("merchant_name TextView \"Սրճարան\"", screen);
                Assert.Contains("merchant_address TextView \"Yerevan, Tumanyan 10\"", screen);
            }
        }

        [Fact]
        public async Task Receive_nearby_over_BLE_until_a_payer_pays_the_amount_asked()
        {
            var user = await BackendFixture.Register("Mane");
            // The balance is read first, so the final check counts only the 3000 received.
            var balance = (await BackendFixture.Balance(user)).Balance;
            // Makes the adapter report a radio, which the nearby screens need; finally turns it
            // off again.
            Android.Bluetooth.BluetoothAdapter.HasRadio = true;
            try
            {
                using (var host = new AndroidHost.Host(data))
                {
                    MainScreenTests.SignIn(host, user);
                    Do(host, "tap menu_action_settingsbtn", "tap tab_transfers");
                    // The second transfer entry (nearby), then receiving.
                    host.Thread.Top.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.with_tab_list).GetChildAt(1).PerformClick();
                    var screen = Do(host, "wait", "tap airdram_receive", "type txtAmount 3000", "tap btn_start");
                    Assert.Contains("txtamount TextView \"3000\"", screen);

                    // A payer nearby pays the request the app registered under the name it advertises.
                    var token = await BackendFixture.Token(BackendFixture.Anna);
                    // The request is looked up by the receiver's phone. Its amount and its name
                    // must match what the app registered and now advertises.
                    var request = await new ServiceWrapper().GetBle(new CheckWalletRequest { Id = user.Phone, AuthenticationToken = token }, null);
                    Assert.Equal(3000m, request.Amount);
                    Assert.Equal(request.Name, Android.Bluetooth.BluetoothAdapter.DefaultAdapter.BluetoothLeAdvertiser.Advertising);
                    // BleTransactionId ties this payment to the nearby request, so the receiving
                    // screen can see that it was paid.
                    var paid = await new ServiceWrapper().ToWalletNew(new ToWalletRequestNew
                    {
                        ClientId = BackendFixture.Anna.ClientId, DeviceId = BackendFixture.Anna.Device, SourceAccount = BackendFixture.Anna.Account,
                        DestinationAccount = user.Account, PaymentAmount = "3000", PaymentCurrency = "AMD", Narrative = "nearby",
                        BleTransactionId = request.Id, AuthenticationToken = token
                    }, null);
                    Assert.False(paid.HasError, paid.Message);

                    screen = Until(host, s => s.Contains("S_FragmentSend"));
                    Assert.Contains("sentreceive TextView \"You got the money!\"", screen);
                    Until(host, s => s.Contains("FragmentMain"));
                }
            }
            finally
            {
                // Reset even when the test fails, since HasRadio is static and later tests expect
                // no radio.
                Android.Bluetooth.BluetoothAdapter.HasRadio = false;
            }
            // Only the 3000 paid is added to the balance read at the start.
            Assert.Equal(balance + 3000m, (await BackendFixture.Balance(user)).Balance);
        }

        [Fact]
        public async Task Send_nearby_over_BLE_to_the_receiver_another_app_advertises()
        {
            var receiver = await BackendFixture.Register("Ani");
            var payer = await BackendFixture.Register("Hayk");
            await BackendFixture.Fund(payer, 5000);
            // Read before the transfer; the test expects the receiver to end 2000 higher.
            var before = (await BackendFixture.Balance(receiver)).Balance;
            var token = await BackendFixture.Token(receiver);
            // Taken before either app runs; its Name is what the payer's search must later show.
            var ble = await new ServiceWrapper().GetBle(new CheckWalletRequest { Id = receiver.Phone, AuthenticationToken = token }, null);
            Android.Bluetooth.BluetoothAdapter.HasRadio = true;
            try
            {
                // The receiver's app asks 2000 nearby and advertises; the payer's phone is in its range.
                using (var receiverApp = new AndroidHost.Host(Path.Combine(data, "receiver")))
                {
                    MainScreenTests.SignIn(receiverApp, receiver);
                    // The receiver's app asks for 2000 and keeps advertising while the payer's
                    // host, nested inside, runs.
                    Do(receiverApp, "tap menu_action_settingsbtn", "tap tab_transfers", "tap group_main_holder#2", "tap airdram_receive", "type txtAmount 2000", "tap btn_start");
                    using (var host = new AndroidHost.Host(data))
                    {
                        MainScreenTests.SignIn(host, payer);
                        // Opened a second time, out of range, its scan (cut short) ends in its toast.
                        Do(host, "tap menu_action_settingsbtn", "tap tab_transfers", "tap group_main_holder#2", "tap airdram_send", "back", "tap airdram_send");
                        // Shortens the scan to 100 so the search with nothing in range ends
                        // quickly in its toast.
                        Plugin.BLE.CrossBluetoothLE.Current.Adapter.ScanTimeout = 100;
                        Assert.Contains("toast: \"Device: Not found!\"", Do(host, "tap imgBtnStartSearch"));
                        // A tag of no client's: its check fails, and Send shows again after a tap.
                        Plugin.BLE.Radio.InRange.Add("E~W999999");
                        Do(host, "tap imgBtnStartSearch", "tap ble_item", "type txtTransAmount 10");
                        Assert.Contains("transferBtn Button \"Send\"", Do(host, "tap transferBtn"));
                        // Clearing the list first leaves only the receiver's advertised name in
                        // range.
                        Plugin.BLE.Radio.InRange.Clear();
                        Plugin.BLE.Radio.InRange.Add(Android.Bluetooth.BluetoothAdapter.DefaultAdapter.BluetoothLeAdvertiser.Advertising);
                        var screen = Do(host, "tap imgBtnStartSearch");
                        Assert.Contains("TextView \"" + ble.Name + "\"", screen);
                        // Choosing the receiver fills in the 2000 it asked for.
                        Assert.Contains("txtTransAmount EditText \"2000\"", Do(host, "tap ble_item"));
                        // A new search drops the tag checked: Send waits for a tag to be chosen again.
                        Assert.Contains("dialog: \"An error occurred.\"", Do(host, "tap imgBtnStartSearch", "tap transferBtn"));
                        Do(host, "dialog OK", "tap ble_item");
                        // Send passes the amount on to the wallet transfer screen, already filled
                        // in.
                        Assert.Contains("towallet_amount EditText \"2000\"", Do(host, "tap transferBtn"));
                        Do(host, "tap towallet_send");
                        Until(host, s => s.Contains("S_FragmentSend"));
                        Until(host, s => s.Contains("FragmentMain"));
                    }
                }
            }
            finally
            {
                // Stops the advertising, turns off the radio and empties the in-range list, which
                // are all static, even if the test fails.
                Android.Bluetooth.BluetoothAdapter.DefaultAdapter.BluetoothLeAdvertiser.StopAdvertising(null);
                Android.Bluetooth.BluetoothAdapter.HasRadio = false;
                Plugin.BLE.Radio.InRange.Clear();
            }
            Assert.Equal(before + 2000m, (await BackendFixture.Balance(receiver)).Balance);
            // After the payment, the nearby request reads back an amount of 0.
            Assert.Equal(0m, (await new ServiceWrapper().GetBle(new CheckWalletRequest { Id = receiver.Phone, AuthenticationToken = token }, null)).Amount);
        }

        [Fact]
        public async Task Transfer_to_a_phone_without_a_wallet_is_refused()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                var screen = Do(host, "tap menu_action_settingsbtn", "tap tab_transfers", "tap group_main_holder",
                    "type towallet_phone +37499999999", "tap towallet_check");
                // A phone with no wallet gets this dialog and leaves the name empty, so no
                // receiver has been checked.
                Assert.Contains("dialog: \"Client Not Found\"", screen);
                Assert.Contains("towallet_name TextView \"\"", screen);
            }
        }

        // What the QR image shown carries, read back as a cashier's scanner would.
        private static string ReadQr(ImageView image)
        {
            var bitmap = image.ImageBitmap;
            // GetPixels fills one ARGB int per pixel.
            var pixels = new int[bitmap.Width * bitmap.Height];
            bitmap.GetPixels(pixels, 0, bitmap.Width, 0, 0, bitmap.Width, bitmap.Height);
            var bytes = new byte[pixels.Length * 4];
            // BlockCopy keeps memory order, which on a little-endian machine puts each pixel's
            // bytes as B, G, R, A; hence BGRA32 below.
            Buffer.BlockCopy(pixels, 0, bytes, 0, bytes.Length);
            var source = new ZXing.RGBLuminanceSource(bytes, bitmap.Width, bitmap.Height, ZXing.RGBLuminanceSource.BitmapFormat.BGRA32);
            // Null when no code is found in the image, which the caller's IsNullOrEmpty assert
            // catches.
            return new ZXing.BarcodeReaderGeneric().Decode(source)?.Text;
        }

        [Fact]
        public async Task Pay_by_QR_when_a_merchant_claims_the_code_shown()
        {
            // A client whose default source is a card.
            var user = BackendFixture.Aram;
            // The balance is read first so the final check compares against it.
            var before = (await BackendFixture.Balance(user)).Balance;
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                Do(host, "tap menu_action_menubtn");
                host.Run("tap ValueBarcodeButtonScanQrView");
                // The code image is drawn after the fragment shows, so the wait also covers the
                // bitmap; ?. covers the view not being there yet.
                Until(host, s => s.Contains("S_FragmentGenerateBarPay") && host.Thread.Top.FindViewById<ImageView>(Resource.Id.imageBarcode)?.ImageBitmap != null);
                string code = ReadQr(host.Thread.Top.FindViewById<ImageView>(Resource.Id.imageBarcode));
                Assert.False(string.IsNullOrEmpty(code));

                // The cashier's till claims the code for its bill (Coffee House, 1500).
                using (var http = new System.Net.Http.HttpClient())
                {
                    // Claims the code read from the screen for merchant 501, as the merchant's
                    // till would; the app then moves to the confirmation for that bill.
                    var claim = await http.PostAsync(fixture.Address + "pos/claim", new System.Net.Http.StringContent("{\"ClientQRHash\":\"" + code + "\",\"MerchantId\":501}"));
                    Assert.True(claim.IsSuccessStatusCode, await claim.Content.ReadAsStringAsync());
                }
                var screen = Until(host, s => s.Contains("S_FragmentConfirmTrans") && s.Contains("txt_conf_amount"));
                // The screen is the assert's message, so a failure shows what was on screen
                // instead.
                Assert.True(screen.Contains("txt_conf_amount TextView \"Amount: 1500\""), screen);
                Assert.Contains("edit_conf_merchName TextView \"Coffee House\"", screen);

                host.Run("tap buttonConfirm");
                screen = Until(host, s => s.Contains("S_FragmentSend"));
                Assert.Contains("transMessage TextView \"Successfully paid\"", screen);
                Until(host, s => s.Contains("FragmentMain"));
            }
            // The default card, the one shown, pays: it puts the 1500 into the wallet, which pays
            // the merchant, so the wallet's balance stays.
            Assert.Equal(before, (await BackendFixture.Balance(user)).Balance);
        }
    }
}
