/*
 * Drives the app's profile screen and document-photo verification through AndroidHost commands,
 * then checks what the backend holds afterwards through ServiceWrapper calls. Each test registers
 * a client, signs in with MainScreenTests.SignIn, and steps the host with tap, type, dialog and
 * wait commands, reading the screen text that each call returns. Camera photos come from the
 * static CameraDevice.Picture, which a test sets before it creates its host and Dispose clears,
 * along with deleting the data folder of that test instance. Photo builds the small JPEG those
 * pictures need, with the document lines in its comment segment.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Android.Content;
using Android.Hardware;
using MibeNix.Droid;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.App.MainScreenTests;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// The profile and identity verification (the personal data screen, its edit form, the
    /// document photo and the liveness check), run in AndroidHost in-process against the backend
    /// stand-in, each test with a fresh client and data folder.
    /// </summary>
    [Collection("Backend")]
    public class ProfileTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets its own folder; the
        /// "N" format gives 32 hex digits with no hyphens.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));

        public ProfileTests(BackendFixture fixture)
        {
        }

        public void Dispose()
        {
            // CameraDevice.Picture is static, so it is cleared here; otherwise the next test's
            // camera would return this test's photo.
            CameraDevice.Picture = null;
            // Directory.Delete throws when the folder is missing, so it is only deleted when it
            // exists.
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        // A photo as the camera takes it: a JPEG of 4000 x 3000 whose comment carries the
        // document's machine-readable zone, the lines the backend reads.
        private static byte[] Photo(params string[] mrz)
        {
            // Each zone line gets a newline before and after it. For example, three 30-character
            // lines give 1 + 30 + 1 + 30 + 1 + 30 + 1 = 94 bytes.
            var text = Encoding.ASCII.GetBytes("\n" + string.Join("\n", mrz) + "\n");
            var jpeg = new MemoryStream();
            // The two length bytes of a JPEG segment count themselves, hence text.Length + 2,
            // written high byte first. The 94 bytes above become 96, written as 0 and 96.
            jpeg.Write(new byte[] { 0xFF, 0xD8, 0xFF, 0xFE, (byte)((text.Length + 2) >> 8), (byte)(text.Length + 2) });
            jpeg.Write(text);
            // The frame header holds the height 3000 before the width 4000, each as two big-endian
            // bytes; for example, 3000 >> 8 is 11 and 3000 & 0xFF is 184.
            jpeg.Write(new byte[] { 0xFF, 0xC0, 0x00, 0x11, 0x08, 3000 >> 8, 3000 & 0xFF, 4000 >> 8, 4000 & 0xFF, 0x03, 1, 0x22, 0, 2, 0x11, 1, 3, 0x11, 1 });
            jpeg.Write(new byte[] { 0xFF, 0xD9 });
            return jpeg.ToArray();
        }

        // The screen shows the text; when not, the failure shows the screen.
        // The profile's "Get verified", the camera allowed, then the document's button.
        private static string OpenCamera(AndroidHost.Host host, string documentButton)
        {
            // The command order follows the app: open the profile, ask to be verified, answer the
            // camera permission prompt, then choose the document type. Each wait lets the screen
            // settle before the next tap.
            foreach (var command in new[] { "tap menu_action_homebtn", "wait", "tap approve_credentials_button", "wait", "dialog Allow", "tap " + documentButton })
            {
                host.Run(command);
            }
            // Only the screen after the last wait is returned, and that is the camera screen the
            // tests check first.
            return host.Run("wait");
        }

        private static void Shows(string screen, string text)
        {
            // On failure the message carries the whole screen text, so the assertion shows what
            // was on screen in place of the expected text.
            Assert.True(screen.Contains(text), "no " + text + " on\n" + screen);
        }

        private static async Task<ClientVerificationStateResponse> VerificationState(SeedUser user)
        {
            // A token is fetched for the client on every call, so this can run after the host has
            // been disposed.
            return await new ServiceWrapper().VerificationRequestStateCheck(new GetUserInfoRequest { ClientId = user.ClientId, AuthenticationToken = await BackendFixture.Token(user) });
        }

        [Fact]
        public async Task The_profile_shows_the_personal_data_and_saves_a_new_user_name()
        {
            var user = await BackendFixture.Register("Lilit");
            using (var host = new AndroidHost.Host(data))
            {
                // The client has to be signed in before the profile can be reached from the home
                // button.
                SignIn(host, user);
                host.Run("tap menu_action_homebtn");
                var screen = host.Run("wait");
                Shows(screen, "fragments: S_Fragment_Profile\n");
                Shows(screen, "phoneEditTextPlugin AppCompatEditText \"Lilit\"");
                Shows(screen, "approve_credentials_button Button \"Get verified\"");

                // save_btn is tapped twice; only after the second tap, with the new name typed
                // into the fourth phoneEditTextPlugin (index #3), does the test expect the saved
                // dialog.
                host.Run("tap save_btn");
                host.Run("wait");
                host.Run("type phoneEditTextPlugin#3 lilit77");
                host.Run("tap save_btn");
                screen = host.Run("wait");
                Shows(screen, "dialog: \"All changes saved.\"");
                Shows(screen, "fragments: S_Fragment_Profile\n");
                Shows(screen, "phoneEditTextPlugin AppCompatEditText \"lilit77\"");
            }

            // The new name is also read back from the server, so the test proves it was stored
            // there and not only shown on screen.
            var info = await new ServiceWrapper().GetUserInfo(new GetUserInfoRequest { ClientId = user.ClientId, AuthenticationToken = await BackendFixture.Token(user) });
            Assert.Equal("lilit77", info.Client.AirDramName);
        }
    
        [Fact]
        public async Task An_id_card_photographed_on_both_sides_is_sent_for_verification()
        {
            var user = await BackendFixture.Register("Aram");
            // The picture is set before the host starts; each take, front and back, returns this
            // same photo.
            CameraDevice.Picture = Photo("I<ARMAB1234567<<<<<<<<<<<<<<<<", "9001015M3001012ARM<<<<<<<<<<<4", "TESTER<<ARAM<<<<<<<<<<<<<<<<<<");
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                var screen = OpenCamera(host, "btn_IdCard");
                Shows(screen, "fragments: S_FragmentCamera\n");
                Shows(screen, "textView TextView \"Place the front side of your ID card in the frame.\"");

                host.Run("tap btnTakeImage");
                screen = host.Run("wait");
                Shows(screen, "textView TextView \"Now place the back side of your ID card in the frame.\"");
                host.Run("tap btnTakeImage");
                screen = host.Run("wait");
                Shows(screen, "fragments: FragmentPhotoVerification\n");
                Shows(screen, "Your ID card has been read.");
            }

            // Code 1 is what this test expects once both sides are read, against the 0 the
            // refused-passport test expects.
            Assert.Equal(1, (await VerificationState(user)).Code);
        }
    
        [Fact]
        public async Task A_passport_photographed_as_an_id_card_is_refused()
        {
            var user = await BackendFixture.Register("Hayk");
            // The lines form a passport zone, while the button chosen below is the ID card's, so
            // the mismatch dialog is expected.
            CameraDevice.Picture = Photo("P<ARMTESTER<<HAYK<<<<<<<<<<<<<<<<<<<<<<<<<<<<", "AP22222220ARM9001015M3001012<<<<<<<<<<<<<<02");
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                OpenCamera(host, "btn_IdCard");
                host.Run("tap btnTakeImage");
                var screen = host.Run("wait");
                Shows(screen, "fragments: S_FragmentCamera\n");
                Shows(screen, "dialog: \"This document is a passport. Go back and choose Passport?\"");

                // Cancel stays on the camera, and the next photo is checked again.
                host.Run("dialog Cancel");
                host.Run("tap btnTakeImage");
                Shows(host.Run("wait"), "dialog: \"This document is a passport. Go back and choose Passport?\"");
            }

            // Nothing is accepted after the refusals, so the state stays at 0.
            Assert.Equal(0, (await VerificationState(user)).Code);
        }

        [Fact]
        public async Task A_document_of_another_client_is_refused_with_its_number()
        {
            var owner = await BackendFixture.Register("Ani");
            var passport = new[] { "P<ARMTESTER<<ANI<<<<<<<<<<<<<<<<<<<<<<<<<<<<<", "AP33333330ARM9001015F3001012<<<<<<<<<<<<<<02" };
            // The owner sends the passport straight through the wrapper, so the same document is
            // already held for a different client before the second client photographs it.
            await new ServiceWrapper().AccuraGetData(new AccuraGetDataRequest { ClientId = owner.ClientId, Passport = Photo(passport), AuthenticationToken = await BackendFixture.Token(owner) });
            var user = await BackendFixture.Register("Gor");
            CameraDevice.Picture = Photo(passport);
            using (var host = new AndroidHost.Host(data))
            {
                SignIn(host, user);
                OpenCamera(host, "btn_passport");
                host.Run("tap btnTakeImage");
                var screen = host.Run("wait");
                Shows(screen, "fragments: S_FragmentCamera\n");
                // The screen stays on the camera, and the refusal names the document number.
                Shows(screen, "The document AP3333333 cannot be used for verification.");
            }
        }
    }
}
