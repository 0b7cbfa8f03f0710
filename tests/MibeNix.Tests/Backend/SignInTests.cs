using System.Linq;
using System.Threading.Tasks;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Xunit;
using static MibeNix.Tests.BackendFixture;

namespace MibeNix.Tests.Backend
{
    /// <summary>
    /// AutorizationServiceWrapper (and ServiceWrapper's sign-in) against the stand-in.
    /// </summary>
    [Collection("Backend")]
    public class SignInTests
    {
        private readonly AutorizationServiceWrapper aut = new AutorizationServiceWrapper();
        private readonly ServiceWrapper service = new ServiceWrapper();

        public SignInTests(BackendFixture fixture)
        {
        }

        [Fact]
        public async Task Token_and_sign_in_check_the_password()
        {
            var token = await Token(Anna);
            var wrongKey = Helpers.Base64Encode(Anna.Device + "." + Anna.ClientId + ":" + Md5("nope" + Anna.Phone));
            var refused = await aut.GetAuthorizationTokenData(wrongKey, Anna.Phone, null);
            Assert.True(refused.HasError);
            Assert.Contains("invalid_grant", refused.ErrorMessage);

            var valid = await service.ValidateUser(new UserLoginModel(Anna.Phone, Md5(Anna.Password + Anna.Phone), Anna.Device), token, null);
            Assert.Equal(Anna.ClientId, valid.ClientId);
            var wrong = await service.ValidateUser(new UserLoginModel(Anna.Phone, Md5("nope" + Anna.Phone), Anna.Device), token, null);
            Assert.True(wrong.HasError);
            Assert.Contains(BackEndResponseEnum.BadRequest_400, wrong.Message);

            // A new device signs in with the password and may then get tokens of its own.
            var login = await aut.UnautorizedLogin(new UnautorizedLoginModel(Anna.Phone, Md5(Anna.Password + Anna.Phone), "dev-anna-tablet", "Tab", "Android"), null);
            Assert.Equal(Anna.ClientId, login.ClientId);
            var facebook = await service.ValidateFacebookUser(new FacebookValidateUserModel { UserIdentifier = Anna.Phone, FacebookId = "fb-1001", DeviceId = Anna.Device }, token, null);
            Assert.Equal(Anna.ClientId, facebook.ClientId);
        }

        [Fact]
        public async Task Forgotten_and_changed_password()
        {
            var user = await Register("Karen");
            var unknown = await aut.ForgetPassword(new ForgetPasswordRequest { UserIdentifyer = "+37400000000", NewPassword = "A", ConfirmPassword = "A" }, null);
            Assert.Contains("Please fill correct User Identifier", unknown.Message);

            var newHash = Md5("new-pass" + user.Phone);
            var reset = await aut.ForgetPassword(new ForgetPasswordRequest { UserIdentifyer = user.Phone, NewPassword = newHash, ConfirmPassword = newHash }, null);
            Assert.Equal(user.ClientId, reset.ClientId.ToString());
            await Token(user);
            Assert.False((await aut.CheckComfirmationCode(new CheckConfirmationRequest { ClientId = user.ClientId, Code = SmsCode }, null)).HasError);
            Assert.True((await aut.GetAuthorizationTokenData(Helpers.Base64Encode(user.Device + "." + user.ClientId + ":" + Md5(user.Password + user.Phone)), user.Phone, null)).HasError);
            user.Password = "new-pass";
            await Token(user);

            var changed = await aut.ChangePassword(new ChangePasswordRequest { ClientId = user.ClientId, DeviceId = user.Device, NewPassword = Md5("third" + user.Phone), ConfirmPassword = Md5("third" + user.Phone) }, null);
            Assert.False(changed.HasError, changed.Message);
            user.Password = "third";
            await Token(user);
            Assert.True((await aut.ChangePassword(new ChangePasswordRequest { ClientId = user.ClientId, DeviceId = "stranger", NewPassword = "X", ConfirmPassword = "X" }, null)).HasError);
        }

        [Fact]
        public async Task Facebook_sign_in_and_mapping()
        {
            var login = await aut.FacebookLogin(new FacebookLoginModel { UserIdentifier = Anna.Phone, DeviceId = Anna.Device, FbId = "fb-1001" }, "fbtoken-anna", null);
            Assert.Equal(Anna.ClientId, login.ClientId);
            Assert.True((await aut.FacebookLogin(new FacebookLoginModel { UserIdentifier = Anna.Phone, DeviceId = Anna.Device, FbId = "fb-1001" }, "forged", null)).HasError);
            Assert.Equal("-2", (await aut.FacebookLogin(new FacebookLoginModel { UserIdentifier = Anna.Phone, DeviceId = Anna.Device, FbId = "fb-2001" }, "fbtoken-new", null)).ClientId);

            var phone = "+37499000888";
            Assert.Equal("-1", (await aut.FacebookLogin(new FacebookLoginModel { UserIdentifier = phone, DeviceId = "dev-fb", FbId = "fb-2001" }, "fbtoken-new", null)).ClientId);
            var registered = await aut.RegisterFacebookUser(new FacebookUserRegistrationRequest { FirstName = "Gor", LastName = "Fb", Phone = phone, DeviceId = "dev-fb", FbId = "fb-2001" }, "fbtoken-new", null);
            Assert.False(registered.HasError, registered.Message);
            Assert.False((await aut.CheckComfirmationCode(new CheckConfirmationRequest { ClientId = registered.ClientId, Code = SmsCode }, null)).HasError);
            var found = await aut.GetFacebookUserByFbId(new GetFacebookUserRequest { FbId = "fb-2001" }, "fbtoken-new", null);
            Assert.Equal(long.Parse(registered.ClientId), found.RelatedClients.Single().ID);
            Assert.Equal(found.FacebookClient.ClientId, found.RelatedClients[0].ID);

            var id = long.Parse(registered.ClientId);
            Assert.False((await aut.DeleteFacebookMapping(new DeleteFacebookMappingRequest { ClientId = id, FbId = "fb-2001" }, "fbtoken-new", null)).HasError);
            Assert.True((await aut.DeleteFacebookMapping(new DeleteFacebookMappingRequest { ClientId = id, FbId = "fb-2001" }, "fbtoken-new", null)).HasError);
            Assert.Equal(1, (await aut.MapFacebookUser(new MapFacebookUserRequest { ClientId = id, FbId = "fb-2001" }, "fbtoken-new", null)).Status);
        }

        [Fact]
        public async Task Public_lists_and_registration_order()
        {
            Assert.Equal(3, (await aut.GetMerchants(null)).MerchantList.Count);
            var providers = await aut.GetWhiteLabelProviders(new GetWhiteLabelProvidersRequest(), null);
            Assert.False(providers.HasError, providers.Message);
            Assert.Contains(providers, p => p.ID == "11" && p.GroupId == 1 && p.Names[1] == "Electric Networks");
            Assert.Equal("Demo Bank", (await aut.GetBanks(null)).Banks[0].Name);

            var user = await Register();
            var order = new OrderRegistrationRequest { ClientId = user.ClientId, Phone = user.Phone, FirstName = "Test", LastName = "Tester", AuthenticationToken = await Token(user) };
            Assert.False((await aut.OrderRegistration(order, null)).HasError);
            var again = await aut.OrderRegistration(order, null);
            Assert.True(again.HasError);
            Assert.Equal(BackEndResponseEnum.AlreadyOrdered, again.Message);
        }
    }
}
