// Stands in for the wallet backend server: sign-up, sign-in, tokens, password and Facebook routes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Utility;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;

namespace MibeNix.Backend
{
    internal partial class Routes
    {
        private void MapSignIn()
        {
            // OAuth-style token: "Authorization: Basic base64(login:secret)", where secret is the
            // client's password hash and login names the client by phone, client id, device id or
            // "deviceId.clientId"; the form field client_id (a phone or client id) may name it too.
            app.MapPost("/" + PrefixManager.GetAuthorizationTokenData, Task<IResult> (HttpContext ctx) => Run(ctx, false, (body, none) =>
            {
                var form = QueryHelpers.ParseQuery(body);
                var header = ctx.Request.Headers["Authorization"].ToString();
                string login = "", secret = "";
                try
                {
                    var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.StartsWith("Basic ") ? header.Substring(6).Trim() : header));
                    login = pair.Substring(0, Math.Max(pair.LastIndexOf(':'), 0));
                    secret = pair.Substring(pair.LastIndexOf(':') + 1);
                }
                catch (FormatException)
                {
                    return Fail("invalid_client");
                }
                var hint = form.ContainsKey("client_id") ? form["client_id"].ToString() : "";
                var me = s.Users.Where(u => u.Confirmed && string.Equals(u.PasswordHash, secret, StringComparison.OrdinalIgnoreCase))
                    .FirstOrDefault(u => Names(u, login) || Names(u, hint));
                if (me == null)
                {
                    return Fail("invalid_grant");
                }
                var now = DateTime.UtcNow;
                return Ok(new TokenModel
                {
                    access_token = s.IssueToken(me),
                    token_type = "bearer",
                    expires_in = 3600,
                    audience = me.ClientId.ToString(),
                    issued = now,
                    expires = now.AddHours(1)
                });
            }));

            PostOpen<UnautorizedLoginModel>(PrefixManager.UnautorizedLogin, m =>
            {
                var user = s.ByPhone(m.UserIdentifier);
                if (user == null || !user.Confirmed)
                {
                    return Fail("Client Not Found");
                }
                if (!string.Equals(user.PasswordHash, m.PasswordHash, StringComparison.OrdinalIgnoreCase))
                {
                    return Fail("BadRequest");
                }
                if (!user.Devices.Contains(m.DeviceId))
                {
                    user.Devices.Add(m.DeviceId);
                }
                return Ok(new UserLoginResponse { ClientId = user.ClientId.ToString(), Message = m.DeviceId });
            });

            Post<UserLoginModel>(PrefixManager.ClientLogin, (m, me) =>
            {
                var user = s.ByPhone(m.UserIdentifier);
                if (user != me)
                {
                    return Forbidden();
                }
                if (!string.Equals(me.PasswordHash, m.PasswordHash, StringComparison.OrdinalIgnoreCase))
                {
                    return Fail("BadRequest");
                }
                // The device signed in on is the client's from now on, as with UnautorizedLogin.
                if (!string.IsNullOrEmpty(m.DeviceId) && !me.Devices.Contains(m.DeviceId))
                {
                    me.Devices.Add(m.DeviceId);
                }
                return Ok(new UserLoginResponse { ClientId = me.ClientId.ToString() });
            });

            Post<FacebookValidateUserModel>(PrefixManager.ClientFacebookLogin, (m, me) =>
            {
                if (string.IsNullOrEmpty(me.FbId) || me.FbId != m.FacebookId)
                {
                    return Fail("BadRequest");
                }
                return Ok(new UserLoginResponse { ClientId = me.ClientId.ToString() });
            });

            // Registration leaves the client unconfirmed until the SMS code comes back.
            PostOpen<RegistrationRequest>(PrefixManager.RegisterUser, m =>
            {
                var user = s.ByPhone(m.Phone);
                if (user != null && user.Confirmed)
                {
                    return user.Devices.Contains(m.DeviceId)
                        ? Ok(new RegistrationResponse { Status = -1, HasError = true, Message = "Client is already registered" }, 400)
                        : Ok(new RegistrationResponse { Status = -2, HasError = true, Message = "Client is already registered with another device" }, 400);
                }
                if (s.Users.Any(u => u.Confirmed && u.Devices.Contains(m.DeviceId)))
                {
                    return Ok(new RegistrationResponse { Status = -3, HasError = true, Message = "Device is busy" }, 400);
                }
                if (user == null)
                {
                    user = NewUser(m.Phone);
                }
                user.FirstName = m.FirstName;
                user.LastName = m.LastName;
                user.Email = m.Email;
                user.PasswordHash = m.PasswordHash;
                user.Devices = new List<string> { m.DeviceId };
                return Ok(new RegistrationResponse { ClientId = user.ClientId.ToString(), DeviceId = m.DeviceId, BleName = user.BleName });
            });

            PostOpen<CheckEmailRequest>(PrefixManager.CheckEmail, m =>
            {
                if (s.Users.Any(u => u.Confirmed && string.Equals(u.Email, m.Email, StringComparison.OrdinalIgnoreCase)))
                {
                    return Ok(new RegistrationResponse { Status = -2, HasError = true, Message = "email already exists" }, 400);
                }
                return Ok(new RegistrationResponse { Status = 0 });
            });

            // The SMS code confirms whatever waits for it: a registration, a new password, a device.
            PostOpen<CheckConfirmationRequest>(PrefixManager.CheckComfirmationCode, m =>
            {
                var user = s.ById(m.ClientId) ?? s.ByPhone(m.Phone);
                if (user == null)
                {
                    return Fail("Client Not Found");
                }
                if (m.Code != s.Data.SmsCode)
                {
                    return Fail("Wrong confirmation code");
                }
                user.Confirmed = true;
                if (user.PendingPasswordHash != null)
                {
                    user.PasswordHash = user.PendingPasswordHash;
                    user.PendingPasswordHash = null;
                }
                if (!string.IsNullOrEmpty(m.DeviceId) && !user.Devices.Contains(m.DeviceId))
                {
                    user.Devices.Add(m.DeviceId);
                }
                return Ok(new CheckConfirmationResponse { Message = user.ClientId.ToString() });
            });

            PostOpen<ResendConfirmationRequest>(PrefixManager.ResendComfirmationCode, m =>
            {
                var user = s.ById(m.ClientId);
                if (user == null || BackendState.Digits(user.Phone) != BackendState.Digits(m.Phone))
                {
                    return Fail("Client Not Found");
                }
                s.Sms(user.Phone);
                return Ok(new ResendConfirmationResponse { Message = "OK" });
            });

            // A new password waits for the SMS code (CheckComfirmationCode) before it takes effect.
            PostOpen<ForgetPasswordRequest>(PrefixManager.ForgetPassword, m =>
            {
                var user = s.ByPhone(m.UserIdentifyer);
                if (user == null)
                {
                    return Ok(new RegistrationResponse { HasError = true, Message = "Please fill correct User Identifier" }, 400);
                }
                if (m.NewPassword != m.ConfirmPassword)
                {
                    return Ok(new RegistrationResponse { HasError = true, Message = "Leave ConfirmPassword field blank or fill the same value as in NewPassword" }, 400);
                }
                user.PendingPasswordHash = m.NewPassword;
                s.Sms(user.Phone);
                return Ok(new RegistrationResponse { ClientId = user.ClientId.ToString() });
            });

            PostOpen<ChangePasswordRequest>(PrefixManager.ChangePassword, m =>
            {
                var user = s.ById(m.ClientId);
                if (user == null || !user.Devices.Contains(m.DeviceId))
                {
                    return Fail("Client Not Found");
                }
                if (string.IsNullOrEmpty(m.NewPassword) || m.NewPassword != m.ConfirmPassword)
                {
                    return Fail("Leave ConfirmPassword field blank or fill the same value as in NewPassword");
                }
                user.PasswordHash = m.NewPassword;
                return Ok(new ChangePinResponse { Message = "OK" });
            });

            Post<OrderRegistrationRequest>(PrefixManager.OrderRegistration, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Forbidden();
                }
                if (me.OrderSent)
                {
                    return Fail("Order is already sent");
                }
                me.OrderSent = true;
                return Ok(new OrderRegistrationResponse { Status = 1, Message = "OK" });
            });

            // A referral names its referrer by the referrer's link id (see CreateReferralLink) or
            // client id; the referrer earns the sign-up reward.
            PostOpen<SetReferralRequest>(PrefixManager.SetReferral, m =>
            {
                var referral = s.ById(m.ReferralID);
                var referrer = s.Users.FirstOrDefault(u => ReferralGid(u) == m.ReferrerGID) ?? s.ById(m.ReferrerGID);
                if (referral == null || referrer == null || referral == referrer || referral.ReferrerGID != null)
                {
                    return Fail("Data not found");
                }
                referral.ReferrerGID = ReferralGid(referrer);
                Reward(referrer, referral, "SignUp", RewardForSignUp);
                return Ok(new SetReferralResponse());
            });

            GetOpen(PrefixManager.GetMerchants, q => Ok(new GetMerchantListResponse { MerchantList = s.Data.Merchants.Select(Plain).ToList() }));

            GetOpen(PrefixManager.GetWhiteLabelProviders, q =>
            {
                var list = new GetProvidersResponse();
                list.AddRange(s.Data.Providers.OrderBy(p => p.GroupId).ThenBy(p => p.OrderId).Select(p => new ProviderShort
                {
                    ID = p.ID, Names = p.Names, SearchTags = p.SearchTags, OrderId = p.OrderId, GroupId = p.GroupId,
                    NotificationInterval = p.NotificationInterval, Notification = p.Notification
                }));
                return Ok(list);
            });

            GetOpen(PrefixManager.GetGroups, q =>
            {
                var list = new GetGroupsResponse();
                list.AddRange(s.Data.Groups.OrderBy(g => g.OrderID));
                return Ok(list);
            });

            GetOpen(PrefixManager.GetBanks, q => Ok(new GetBanksListResponse { Banks = s.Data.Banks }));

            // Facebook: the bearer is the Facebook access token; PostFacebook hands over its id.
            PostFacebook<FacebookLoginModel>(PrefixManager.FacebookLogin, (m, fbId) =>
            {
                if (m.FbId != fbId)
                {
                    return Unauthorized();
                }
                var user = s.ByPhone(m.UserIdentifier) ?? s.Users.FirstOrDefault(u => u.FbId == fbId);
                if (user == null || !user.Confirmed)
                {
                    return Ok(new UserLoginResponse { ClientId = "-1" });
                }
                if (user.FbId != null && user.FbId != fbId)
                {
                    return Ok(new UserLoginResponse { ClientId = "-2" });
                }
                user.FbId = fbId;
                if (!string.IsNullOrEmpty(m.DeviceId) && !user.Devices.Contains(m.DeviceId))
                {
                    user.Devices.Add(m.DeviceId);
                }
                return Ok(new UserLoginResponse { ClientId = user.ClientId.ToString() });
            });

            PostFacebook<FacebookUserRegistrationRequest>(PrefixManager.RegisterFacebookUser, (m, fbId) =>
            {
                if (s.ByPhone(m.Phone) != null)
                {
                    return Fail("Client is already registered");
                }
                var user = NewUser(m.Phone);
                user.FirstName = m.FirstName;
                user.LastName = m.LastName;
                user.Email = m.Email;
                user.FbId = fbId;
                user.Devices = new List<string> { m.DeviceId };
                return Ok(new FacebookUserRegistrationResponse { ClientId = user.ClientId.ToString(), Message = "OK" });
            });

            PostFacebook<GetFacebookUserRequest>(PrefixManager.GetFacebookUserByFbId, (m, fbId) =>
            {
                var related = s.Users.Where(u => u.Confirmed && (u.FbId == fbId || (!string.IsNullOrEmpty(m.Phone) && u == s.ByPhone(m.Phone))));
                return Ok(new GetFacebookUserResponse
                {
                    RelatedClients = related.Select(Client).ToList(),
                    FacebookClient = new FacebookClient { FbId = fbId, ClientId = s.Users.Where(u => u.FbId == fbId).Select(u => u.ClientId).FirstOrDefault() }
                });
            });

            PostFacebook<MapFacebookUserRequest>(PrefixManager.MapFacebookUser, (m, fbId) =>
            {
                var user = s.ById(m.ClientId);
                if (user == null || m.FbId != fbId)
                {
                    return Fail("Client Not Found");
                }
                if (user.FbId != null && user.FbId != fbId)
                {
                    return Fail("Another Facebook account is mapped to this client");
                }
                user.FbId = fbId;
                return Ok(new MapFacebookUserResponse { Status = 1 });
            });

            PostFacebook<DeleteFacebookMappingRequest>(PrefixManager.DeleteFacebookMapping, (m, fbId) =>
            {
                var user = s.ById(m.ClientId);
                if (user == null || m.FbId != fbId || user.FbId != fbId)
                {
                    return Fail("Data not found");
                }
                user.FbId = null;
                return Ok(new MapFacebookUserResponse { Status = 0 });
            });
        }

        /// <summary>
        /// True when text names the user: the phone, the client id, a bound device id, or
        /// "deviceId.clientId".
        /// </summary>
        private static bool Names(User u, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            var id = u.ClientId.ToString();
            return text == id || text.EndsWith("." + id) || u.Devices.Contains(text)
                || (BackendState.Digits(text).Length >= 8 && BackendState.Digits(text) == BackendState.Digits(u.Phone));
        }

        private User NewUser(string phone)
        {
            var id = s.Users.Max(u => u.ClientId) + 1;
            var user = new User
            {
                ClientId = id,
                Phone = phone,
                Confirmed = false,
                BleName = "E~W" + id,
                Accounts = new List<Account> { new Account { AccountNumber = "22000" + id, Currency = "AMD" } }
            };
            s.Users.Add(user);
            s.Sms(user.Phone);
            return user;
        }

        private static ClientModel Client(User u)
        {
            return new ClientModel
            {
                ID = u.ClientId, FirstName = u.FirstName, LastName = u.LastName, Email = u.Email, Address = u.Address,
                DisplayName = u.DisplayName, AirDramName = u.AirDramName, Phone = u.Phone, Phone2 = u.Phone2, DateOfBirth = u.DateOfBirth
            };
        }

        private static MerchantListItem Plain(Merchant m)
        {
            return new MerchantListItem
            {
                ID = m.ID, Name = m.Name, Address = m.Address, Geolocation = m.Geolocation, SearchTag = m.SearchTag,
                Distance = m.Distance, Distance_Text = m.Distance_Text
            };
        }
    }
}
