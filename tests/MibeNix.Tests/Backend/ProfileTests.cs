using System;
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
    /// Personal data, client extensions and logs, profile picture, verification, insurance, BLE.
    /// </summary>
    [Collection("Backend")]
    public class ProfileTests
    {
        private readonly BackendFixture fixture;
        private readonly ServiceWrapper service = new ServiceWrapper();

        public ProfileTests(BackendFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public async Task Personal_data_is_updated()
        {
            var user = await Register();
            var token = await Token(user);
            var update = new ChangePersonalDataRequestNew { ClientId = user.ClientId, FirstName = "Narek", LastName = "Avagyan", AirDramName = "narek", DateOf = "12/05/1990", PhoneTwo = "+37491123456", AuthenticationToken = token };
            Assert.False((await service.UpdatePersonalInfoNew(update, null)).HasError);
            var client = (await service.GetUserInfo(new GetUserInfoRequest { ClientId = user.ClientId, AuthenticationToken = token }, null)).Client;
            Assert.Equal("Narek Avagyan narek", client.FirstName + " " + client.LastName + " " + client.AirDramName);
            Assert.Equal(new DateTime(1990, 5, 12), client.DateOfBirth);
            var taken = await service.UpdatePersonalInfo(new ChangePersonalDataRequest { ClientId = user.ClientId, Email = "anna@example.com", AuthenticationToken = token }, null);
            Assert.Equal("email already exists", taken.Message);
        }

        [Fact]
        public async Task Client_extensions_and_logs()
        {
            var user = await Register();
            var token = await Token(user);
            var set = await service.UpdateClientExtensions(new ClientExtensionRequest { ClientID = long.Parse(user.ClientId), WalletMode = 2, ShowCalendar = true, AuthenticationToken = token }, null);
            Assert.False(set.HasError, set.Message);
            var read = await service.GetClientExtensions(new GetUserInfoRequest { ClientId = user.ClientId, AuthenticationToken = token }, null);
            Assert.NotNull(read.ClientExtension);
            // ClientExtensions declares no members yet, so the values are read at the server.
            Assert.Equal(2, fixture.Backend.State.ById(user.ClientId).WalletMode);
            Assert.Equal("2", (await service.InsertLog(new InsertLogRequest { ClientId = user.ClientId, Message = new List<string> { "start", "pin ok" }, AuthenticationToken = token }, null)).Message);
        }

        [Fact]
        public async Task Profile_picture_is_kept_and_deleted()
        {
            var user = await Register();
            var picture = new ProfilePictureRequest { ClientId = long.Parse(user.ClientId), Image = new byte[] { 1, 2, 3, 4 }, AuthenticationToken = await Token(user) };
            Assert.False((await service.AddProfilePicture(picture, null)).HasError);
            Assert.Equal(picture.Image, (await service.GetProfilePicture(picture, null)).Image);
            Assert.False((await service.DeleteProfilePicture(picture, null)).HasError);
            Assert.True((await service.GetProfilePicture(picture, null)).HasError);
        }

        [Fact]
        public async Task Verification_reads_the_document_and_takes_both_uploads()
        {
            var user = await Register();
            var token = await Token(user);
            var id = long.Parse(user.ClientId);
            var mrz = "P<ARMTESTER<<ANI<<<<<<<<<<<<<<<<<<<<<<<<<<<\nAK12345674ARM9005125F3001012<<<<<<<<<<<<<<02";
            var read = await service.AccuraGetData(new AccuraGetDataRequest { ClientId = user.ClientId, Passport = Encoding.UTF8.GetBytes(mrz), AuthenticationToken = token }, null);
            Assert.Equal("AK1234567", read.DocumentId);
            Assert.Equal("F", read.Gender);
            var refused = await service.AccuraGetData(new AccuraGetDataRequest { ClientId = user.ClientId, Passport = new byte[] { 9 }, AuthenticationToken = token }, null);
            Assert.True(refused.HasError);
            Assert.Equal(-1, refused.Code);

            Assert.Equal(1, (await service.CompleteVerification(new CompleteVerificationRequest { ClientId = id, Type = 2, Image = new byte[] { 1 }, AuthenticationToken = token }, null)).Code);
            Assert.Equal(2, (await service.CompleteVerification(new CompleteVerificationRequest { ClientId = id, Type = 3, Image = new byte[] { 2 }, AuthenticationToken = token }, null)).Code);
            Assert.Equal(2, (await service.VerificationRequestStateCheck(new GetUserInfoRequest { ClientId = user.ClientId, AuthenticationToken = token }, null)).Code);

            var lorbe = new LorbeDexTokenRequest { ClientId = user.ClientId, DeviceId = user.Device, SessionId = "s1", AuthenticationToken = token };
            Assert.False(string.IsNullOrEmpty((await service.GetLorbeDexToken(lorbe, null)).LorbeDexToken));
            Assert.Equal("AK1234567", (await service.LorbeDexCheckSsn(new LorbeDexCheckSsnRequest { ClientId = user.ClientId, DeviceId = user.Device, SessionId = "s1", AuthenticationToken = token }, null)).Passport);
            Assert.Equal(48, (await service.NeurotecGetSettings(new GetNeurotecSettings { ClientId = user.ClientId, AuthenticationToken = token }, null)).MatchingThreshold);
            Assert.Equal(32, (await service.Validate(new NeurotecRequest { ClientId = user.ClientId, body = new byte[] { 5, 6 }, AuthenticationToken = token }, null)).body.Length);
        }

        [Fact]
        public async Task Insurance_contract_and_premiums()
        {
            var token = await Token(Anna);
            var vehicle = await service.VehicleSearch(new VehicleSearchRequest { plateNumber = "35 os 123", idNumber = "AN1234567", ClientId = Anna.ClientId, DeviceId = Anna.Device, AuthenticationToken = token }, null);
            Assert.Equal("Toyota", vehicle.vehicleMark);
            Assert.Equal(3, (await service.GetPersonsBonusMalus(new GetPersonsBonusMalusRequest { PolicyHolderId = vehicle.policyHolderId, AuthenticationToken = token }, null)).personsBonus);
            var types = await service.GetVehicleUseTypes(new GetVehicleUseTypesRequest { AuthenticationToken = token }, null);
            var taxi = types.VehicleUseTypes.Single(t => t.cbaName == "TAXI");
            var contract = await service.UpdateContractInfo(new UpdateContractInfoRequest { token = vehicle.token, useTypeId = taxi.id, startDate = "2025-03-01", ClientId = Anna.ClientId, DeviceId = Anna.Device, AuthenticationToken = token }, null);
            Assert.Equal("2026-02-28", contract.endDate);

            var premiums = await service.GetCompanyPremiums(new GetCompanyPremiumsRequest { token = vehicle.token, AuthenticationToken = token }, null);
            Assert.Equal(new[] { 56440, 62084 }, premiums.properties.Select(p => p.premium));
            Assert.Equal(2, (await service.GetInsuranceCompanies(new GetInsuranceCompaniesRequest { AuthenticationToken = token }, null)).properties.Count);
            Assert.Equal("1", (await service.ChooseInsuranceCompany(new ChooseInsuranceCompanyRequest { AuthenticationToken = token }, null)).Message);
            Assert.Equal("Second Bank", (await service.GetTaldevexBanks(new GetTaldevexBanksRequest { AuthenticationToken = token }, null)).BanksList[1].translations[0].value);
        }

        [Fact]
        public async Task Ble_payment_request_is_paid()
        {
            var payee = await Register();
            var token = await Token(payee);
            var name = (await service.RegisterBle(new BleRegistrRequest { AuthenticationToken = token }, null)).Message;
            Assert.Equal("E~W" + payee.ClientId, name);
            Assert.False((await service.UpdateBleDisplayName(new UpdateBleDisplayNameRequeset { ClientId = long.Parse(payee.ClientId), DisplayName = "Stall", AuthenticationToken = token }, null)).HasError);
            var asked = await service.UpdateBle(new BleUpdateRequest { BleName = name, Amount = 450, ClientId = payee.ClientId, DeviceId = payee.Device, AuthenticationToken = token }, null);

            var payerToken = await Token(Anna);
            Assert.Equal(payee.ClientId, (await service.CheckWalletByBle(new CheckWalletRequest { Id = name, AuthenticationToken = payerToken }, null)).ClientId.ToString());
            var ble = await service.GetBleByName(new CheckWalletRequest { Id = name, AuthenticationToken = payerToken }, null);
            Assert.Equal(450, ble.Amount);
            Assert.Equal("Stall", ble.DisplayName);
            Assert.Equal(asked.Id, (await service.GetBle(new CheckWalletRequest { Id = payee.ClientId, AuthenticationToken = payerToken }, null)).Id);

            var state = new BleCheckPaymentStateRequest { BleTransactionID = asked.Id, ClientId = long.Parse(payee.ClientId), DeviceId = payee.Device, AuthenticationToken = token };
            Assert.Equal(0, (await service.CheckBleTransactionRequest(state, null)).State);
            var paid = await service.ToWalletNew(new ToWalletRequestNew { ClientId = Anna.ClientId, DeviceId = Anna.Device, SourceAccount = Anna.Account, DestinationAccount = name, PaymentAmount = "450", PaymentCurrency = "AMD", Narrative = "BLE", BleTransactionId = asked.Id, AuthenticationToken = payerToken }, null);
            Assert.False(paid.HasError, paid.Message);
            Assert.Equal(1, (await service.CheckBleTransactionRequest(state, null)).State);
            Assert.Equal(450, (await Balance(payee)).Balance);

            Assert.Equal("show", (await service.GetBlePopUpState(new BlePopUpStateRequest { ClientId = payee.ClientId, AuthenticationToken = token }, null)).Message);
            Assert.Equal("shown", (await service.GetBlePopUpState(new BlePopUpStateRequest { ClientId = payee.ClientId, AuthenticationToken = token }, null)).Message);
            Assert.True((await service.GetBleNextId(new CheckWalletRequest { Id = name, AuthenticationToken = token }, null)).Id > long.Parse(payee.ClientId));
        }
    }
}
