/*
 * Covers wrapper calls for client logs, the profile picture, document and face checks, insurance
 * quotes and BLE names. Each test registers a fresh client and passes that client's bearer token.
 * Several tests chain calls, so that a value returned by one call, such as a session, vehicle
 * token or BLE name, feeds the next.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// Purposes of the wrappers no screen of the app reaches: client logs, the profile picture,
    /// the face check services, insurance premiums, a BLE name's registration and display name.
    /// </summary>
    [Collection("Backend")]
    public class ProfileTests
    {
        private readonly ServiceWrapper service = new ServiceWrapper();

        /// <summary>
        /// The constructor takes the collection's fixture but keeps nothing from it. The tests
        /// reach the server through the fixture's static helpers.
        /// </summary>
        public ProfileTests(BackendFixture fixture)
        {
        }

        [Fact]
        public async Task Client_logs_are_kept()
        {
            var user = await Register();
            // Two log lines are sent in one call.
            var logged = await service.InsertLog(new InsertLogRequest { ClientId = user.ClientId, Message = new List<string> { "start", "pin ok" }, AuthenticationToken = await Token(user) }, null);
            // The answer's Message is the number of lines stored, written as text.
            Assert.Equal("2", logged.Message);
        }

        [Fact]
        public async Task Profile_picture_is_kept_and_deleted()
        {
            var user = await Register();
            // The request wants a numeric ClientId, so the string id is parsed; the same request
            // object then serves for add, get and delete.
            var picture = new ProfilePictureRequest { ClientId = long.Parse(user.ClientId), Image = new byte[] { 1, 2, 3, 4 }, AuthenticationToken = await Token(user) };
            Assert.False((await service.AddProfilePicture(picture, null)).HasError);
            // xUnit compares the byte arrays element by element, so the four bytes must come back
            // unchanged and in order.
            Assert.Equal(picture.Image, (await service.GetProfilePicture(picture, null)).Image);
            Assert.False((await service.DeleteProfilePicture(picture, null)).HasError);
            // Once the picture is deleted, fetching it is an error rather than an empty image.
            Assert.True((await service.GetProfilePicture(picture, null)).HasError);
        }

        [Fact]
        public async Task The_face_check_services_answer_for_the_clients_document()
        {
            var user = await Register();
            var token = await Token(user);
            var mrz = "P<ARMTESTER<<ANI<<<<<<<<<<<<<<<<<<<<<<<<<<<\nAK12345674ARM9005125F3001012<<<<<<<<<<<<<<02";
            // The response is not checked. The later checks for this client follow this call,
            // which sends the document as UTF-8 bytes.
            await service.AccuraGetData(new AccuraGetDataRequest { ClientId = user.ClientId, Passport = Encoding.UTF8.GetBytes(mrz), AuthenticationToken = token }, null);

            var lorbe = new LorbeDexTokenRequest { ClientId = user.ClientId, DeviceId = user.Device, SessionId = "s1", AuthenticationToken = token };
            // The session id "s1" ties this token to the SSN check that follows.
            Assert.False(string.IsNullOrEmpty((await service.GetLorbeDexToken(lorbe, null)).LorbeDexToken));
            // The expected number appears in this test only inside the mrz text sent above, so the
            // SSN check must answer from that document.
            Assert.Equal("AK1234567", (await service.LorbeDexCheckSsn(new LorbeDexCheckSsnRequest { ClientId = user.ClientId, DeviceId = user.Device, SessionId = "s1", AuthenticationToken = token }, null)).Passport);
            Assert.False((await service.NeurotecGetSettings(new GetNeurotecSettings { ClientId = user.ClientId, AuthenticationToken = token }, null)).HasError);
            // Two input bytes must yield a non-empty body.
            Assert.NotEmpty((await service.Validate(new NeurotecRequest { ClientId = user.ClientId, body = new byte[] { 5, 6 }, AuthenticationToken = token }, null)).body);
        }

        [Fact]
        public async Task Insurance_companies_quote_their_premiums_and_one_is_chosen()
        {
            var user = await Register();
            var token = await Token(user);
            // The search result feeds two later calls: its policyHolderId goes to the bonus-malus
            // check and its token goes to the premium quote.
            var vehicle = await service.VehicleSearch(new VehicleSearchRequest { plateNumber = "35 os 123", idNumber = "AN1234567", ClientId = user.ClientId, DeviceId = user.Device, AuthenticationToken = token }, null);
            Assert.False((await service.GetPersonsBonusMalus(new GetPersonsBonusMalusRequest { PolicyHolderId = vehicle.policyHolderId, AuthenticationToken = token }, null)).HasError);
            var companies = await service.GetInsuranceCompanies(new GetInsuranceCompaniesRequest { AuthenticationToken = token }, null);
            var premiums = await service.GetCompanyPremiums(new GetCompanyPremiumsRequest { token = vehicle.token, AuthenticationToken = token }, null);
            // The ids are compared in order, so premiums must come one per company and in the same
            // sequence as the company list.
            Assert.Equal(companies.properties.Select(c => c.id), premiums.properties.Select(p => p.icId));
            var chosen = await service.ChooseInsuranceCompany(new ChooseInsuranceCompanyRequest { AuthenticationToken = token }, null);
            // The choice comes back as a company id in Message and must be one of the listed
            // companies.
            Assert.Contains(companies.properties, c => c.id.ToString() == chosen.Message);
        }

        [Fact]
        public async Task A_BLE_name_is_registered_and_found_with_its_display_name()
        {
            var payee = await Register();
            var token = await Token(payee);
            // The registered BLE name comes back in Message and is the key for the lookups below.
            var name = (await service.RegisterBle(new BleRegistrRequest { AuthenticationToken = token }, null)).Message;
            Assert.False((await service.UpdateBleDisplayName(new UpdateBleDisplayNameRequeset { ClientId = long.Parse(payee.ClientId), DisplayName = "Stall", AuthenticationToken = token }, null)).HasError);
            // The lookup uses another client's token, so the display name must be visible to
            // clients other than its owner.
            Assert.Equal("Stall", (await service.GetBleByName(new CheckWalletRequest { Id = name, AuthenticationToken = await Token(Anna) }, null)).DisplayName);
            // Asks with the owner's token for the next id after this name, which must be positive.
            Assert.True((await service.GetBleNextId(new CheckWalletRequest { Id = name, AuthenticationToken = token }, null)).Id > 0);

            // The pop-up is shown once; the later answer (206) still carries its state.
            Assert.Equal("show", (await service.GetBlePopUpState(new BlePopUpStateRequest { ClientId = payee.ClientId, AuthenticationToken = token }, null)).Message);
            // The second call within the same test must report the already-shown state.
            Assert.Equal("shown", (await service.GetBlePopUpState(new BlePopUpStateRequest { ClientId = payee.ClientId, AuthenticationToken = token }, null)).Message);
        }
    }
}
