/*
 * Sends calls that need no wallet session to the MibeNix host and turns each reply or failure into
 * a typed response object. Most public methods follow one path: check the model with IsValid,
 * build a client through GetSetupedClient, then POST the model as JSON (or GET for the lists) to
 * Host plus a PrefixManager path and deserialize the body. Every failure is caught and returned as
 * a response with HasError and a message; none is thrown to the caller. Host, Server and the
 * timeout all come from the one ServiceWrapper field, and the registration-style calls share
 * ParseRegistration so a refusal keeps its body.
 */
using MibeNix.Interfaces;
using MibeNix.Models;
using MibeNix.Utility;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace MibeNix.Wrappers
{
    /// <summary>
    /// wrapper for the calls made before a client holds a token: token, registration, sign-in from
    /// a new device, password recovery, Facebook, and the public lists
    /// </summary>
    public class AutorizationServiceWrapper : IAutorizationServiceWrapper, IWrapper
    {
        /// <summary>
        /// Name of the header that GetSetupedClient adds to every client it builds, always with the
        /// value 0.
        /// </summary>
        private const string ASID_HEADER = "ASID";

        /// <summary>
        /// Host and Server are ServiceWrapper's, so both wrappers follow MIBENIX_HOST alike.
        /// </summary>
        private readonly ServiceWrapper service = new ServiceWrapper();

        /// <summary>
        /// Base URL that every call puts in front of its PrefixManager path, for example Host
        /// followed by PrefixManager.GetBanks.
        /// </summary>
        public string Host
        {
            get { return service.Host; }
        }

        /// <summary>
        /// Goes into the Host header of each client, while the request URL is built from Host, so
        /// the two need not name the same address.
        /// </summary>
        public string Server
        {
            get { return service.Server; }
        }

        /// <summary>
        /// Returns HttpClient with preset settings, as ServiceWrapper's does. The token goes out
        /// under the given scheme: "Bearer" for a wallet or Facebook token, "Basic" for the
        /// credentials of the token call.
        /// </summary>
        /// <param name="authenticationToken">Token or credentials; none leaves the header out</param>
        /// <param name="handler">Client handler</param>
        /// <param name="scheme">Authorization scheme</param>
        private HttpClient GetSetupedClient(string authenticationToken, HttpClientHandler handler = null, string scheme = "Bearer")
        {
            // Any failure while building the client returns null; the caller's next call on it
            // then throws inside its own try and comes back as an error reply.
            try
            {
                // A handler passed in is reused and changed in place; otherwise a new one is made,
                // so decompression is on in both cases.
                if (handler == null)
                {
                    handler = new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip };
                }
                else
                {
                    handler.AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip;
                }

                // disposeHandler false keeps the handler alive when the client goes away, so a
                // caller's handler can serve later calls; the timeout is ServiceWrapper's.
                var result = new HttpClient(handler, false) { Timeout = service.TimeOutForRequest };
                result.DefaultRequestHeaders.Host = Server;
                // Null or empty skips the Authorization header; the calls that need no token pass
                // null here.
                if (!String.IsNullOrEmpty(authenticationToken))
                {
                    // The value is sent as built, such as Basic, a space and the key, without the
                    // typed header parser checking it.
                    result.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", scheme + " " + authenticationToken);
                }

                result.DefaultRequestHeaders.TryAddWithoutValidation(ASID_HEADER, 0.ToString());
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets an access token. key is the Base64 of "login:secret" (see Helpers.Base64Encode),
        /// sent as Basic credentials; client names the client (phone or client id) to the server.
        /// </summary>
        public async Task<TokenModel> GetAuthorizationTokenData(string key, string client, HttpClientHandler handler = null)
        {
            // Every failure below, from the network, the status or the JSON, ends in the catch as
            // a TokenModel.
            try
            {
                // Only the key is checked, and an empty key never reaches the network; this type
                // reports through ErrorMessage where the other replies use Message.
                if (string.IsNullOrEmpty(key))
                {
                    return new TokenModel { ErrorMessage = "invalid_model", HasError = true };
                }

                // The Basic scheme is used here; every other call in this class uses the default
                // Bearer or sends no Authorization header.
                var httpClient = GetSetupedClient(key, handler, "Basic");
                // Form-encoded body with grant_type client_credentials; a null client is sent as
                // an empty client_id rather than being left out.
                var content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "grant_type", "client_credentials" },
                    { "client_id", client ?? "" }
                });

                var result = await httpClient.PostAsync(string.Format("{0}{1}", Host, PrefixManager.GetAuthorizationTokenData), content);
                var response = await result.Content.ReadAsStringAsync();

                // Only 200 counts as success; for any other status the body, with its double
                // quotes removed, becomes the exception text, so a quoted JSON string such as "bad
                // key" ends up as bad key.
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                // A 200 body is deserialized as it is, so HasError stays whatever the JSON sets,
                // false when it is absent.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<TokenModel>(response);
            }
            catch (Exception e)
            {
                return new TokenModel { ErrorMessage = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Register a client. A refusal still carries the server's Status (-1 registered, -2
        /// registered with another device, -3 device busy).
        /// </summary>
        public async Task<RegistrationResponse> RegisterUser(RegistrationRequest model, HttpClientHandler handler = null)
        {
            try
            {
                // A null model throws here; the catch turns that into a reply whose Message is the
                // exception's text.
                if (!model.IsValid())
                {
                    return new RegistrationResponse { Message = "invalid_model", HasError = true };
                }

                // No token, so the registration goes out without an Authorization header.
                var client = GetSetupedClient(null, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(model),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RegisterUser), content);

                // ParseRegistration reads the body even when the status is not 200, which is how
                // the Status codes in the summary reach the caller.
                return await ParseRegistration(result);
            }
            catch (Exception e)
            {
                return new RegistrationResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Check that an e-mail is free; a taken one comes back with Status -2.
        /// </summary>
        public async Task<RegistrationResponse> CheckEmail(CheckEmailRequest checkEmailRequest, HttpClientHandler handler = null)
        {
            try
            {
                // An invalid request returns invalid_model without any network call.
                if (!checkEmailRequest.IsValid())
                {
                    return new RegistrationResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(null, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(checkEmailRequest),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CheckEmail), content);

                // Parsed the same way as RegisterUser, so the Status in the body is kept whatever
                // the HTTP status.
                return await ParseRegistration(result);
            }
            catch (Exception e)
            {
                return new RegistrationResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Check the SMS confirmation code
        /// </summary>
        public async Task<CheckConfirmationResponse> CheckComfirmationCode(CheckConfirmationRequest model, HttpClientHandler handler = null)
        {
            try
            {
                if (!model.IsValid())
                {
                    return new CheckConfirmationResponse { Message = "invalid_model", HasError = true };
                }

                // Sent without an Authorization header, with the model serialized as JSON in
                // UTF-8.
                var client = GetSetupedClient(null, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(model),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CheckComfirmationCode), content);
                var response = await result.Content.ReadAsStringAsync();

                // Unlike ParseRegistration, a non-200 reply keeps only the body text: it becomes
                // the exception text and then Message, and any JSON fields in it are lost.
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                // A 200 body is returned as deserialized; its fields are not checked here.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckConfirmationResponse>(response);
            }
            catch (Exception e)
            {
                return new CheckConfirmationResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Resend the SMS confirmation code
        /// </summary>
        public async Task<ResendConfirmationResponse> ResendComfirmationCode(ResendConfirmationRequest model, HttpClientHandler handler = null)
        {
            try
            {
                if (!model.IsValid())
                {
                    return new ResendConfirmationResponse { Message = "invalid_model", HasError = true };
                }

                // Sent without a token, like the code check above; the model must pass IsValid
                // first.
                var client = GetSetupedClient(null, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(model),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ResendComfirmationCode), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // The body text becomes Message through the catch below, with double quotes
                    // removed.
                    throw new Exception(response.Replace("\"", ""));
                }

                return Newtonsoft.Json.JsonConvert.DeserializeObject<ResendConfirmationResponse>(response);
            }
            catch (Exception e)
            {
                return new ResendConfirmationResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Sign in with phone and password from a device, which the server then binds to the client
        /// </summary>
        public async Task<UserLoginResponse> UnautorizedLogin(UnautorizedLoginModel model, HttpClientHandler handler = null)
        {
            try
            {
                if (!model.IsValid())
                {
                    return new UserLoginResponse { Message = "invalid_model", HasError = true };
                }

                // No Authorization header; the phone, password and device all travel in the JSON
                // body.
                var client = GetSetupedClient(null, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(model),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.UnautorizedLogin), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                // HasError false here only means a 200 reply with a body that parsed.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UserLoginResponse>(response);
            }
            catch (Exception e)
            {
                return new UserLoginResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Sign in with a Facebook token. ClientId "-1" means no client yet, "-2" a client mapped
        /// to another Facebook account.
        /// </summary>
        public async Task<UserLoginResponse> FacebookLogin(FacebookLoginModel model, string AuthenticationToken, HttpClientHandler handler = null)
        {
            try
            {
                if (!model.IsValid())
                {
                    return new UserLoginResponse { Message = "invalid_model", HasError = true };
                }

                // The Facebook token goes out under the default Bearer scheme; a null or empty
                // token leaves the header out.
                var client = GetSetupedClient(AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(model),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.FacebookLogin), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                // The reply is returned as it is, so the ClientId values in the summary are for
                // the caller to read.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UserLoginResponse>(response);
            }
            catch (Exception e)
            {
                return new UserLoginResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Register a client through a Facebook account
        /// </summary>
        public async Task<FacebookUserRegistrationResponse> RegisterFacebookUser(FacebookUserRegistrationRequest model, string AuthenticationToken, HttpClientHandler handler = null)
        {
            try
            {
                // IsValid needs the first and last name, the phone, the device and FbId; the
                // e-mail may be empty.
                if (!model.IsValid())
                {
                    return new FacebookUserRegistrationResponse { Message = "invalid_model", HasError = true };
                }

                // Same Bearer handling of the Facebook token as in FacebookLogin.
                var client = GetSetupedClient(AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(model),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RegisterFacebookUser), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                // The id of the new client is read from the body as a string.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<FacebookUserRegistrationResponse>(response);
            }
            catch (Exception e)
            {
                return new FacebookUserRegistrationResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get the clients related to a Facebook account
        /// </summary>
        public async Task<GetFacebookUserResponse> GetFacebookUserByFbId(GetFacebookUserRequest model, string AuthenticationToken, HttpClientHandler handler = null)
        {
            try
            {
                if (!model.IsValid())
                {
                    return new GetFacebookUserResponse { Message = "invalid_model", HasError = true };
                }

                // The Facebook token is sent as Bearer, as in the other Facebook calls.
                var client = GetSetupedClient(AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(model),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.GetFacebookUserByFbId), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                // A 200 body is deserialized into GetFacebookUserResponse without further checks.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetFacebookUserResponse>(response);
            }
            catch (Exception e)
            {
                return new GetFacebookUserResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Map a Facebook account to a client
        /// </summary>
        public async Task<MapFacebookUserResponse> MapFacebookUser(MapFacebookUserRequest request, string AuthenticationToken, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new MapFacebookUserResponse { Message = "invalid_model", HasError = true };
                }

                // The mapping request is posted as JSON with the Facebook token as Bearer.
                var client = GetSetupedClient(AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.MapFacebookUser), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                return Newtonsoft.Json.JsonConvert.DeserializeObject<MapFacebookUserResponse>(response);
            }
            catch (Exception e)
            {
                return new MapFacebookUserResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Remove the mapping of a Facebook account to a client
        /// </summary>
        public async Task<MapFacebookUserResponse> DeleteFacebookMapping(DeleteFacebookMappingRequest request, string AuthenticationToken, HttpClientHandler handler = null)
        {
            try
            {
                // IsValid needs a ClientId above 0 and a non-empty FbId, so a ClientId of 0 is
                // refused without a request.
                if (!request.IsValid())
                {
                    // Replies use MapFacebookUserResponse, the same type as MapFacebookUser.
                    return new MapFacebookUserResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.DeleteFacebookMapping), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                return Newtonsoft.Json.JsonConvert.DeserializeObject<MapFacebookUserResponse>(response);
            }
            catch (Exception e)
            {
                return new MapFacebookUserResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get all merchants
        /// </summary>
        public async Task<GetMerchantListResponse> GetMerchants(HttpClientHandler handler = null)
        {
            try
            {
                // No model, no validation and no Authorization header.
                var client = GetSetupedClient(null, handler);

                // A GET request with no body; the whole address is Host plus the path.
                var response = await client.GetAsync(string.Format("{0}{1}", Host, PrefixManager.GetMerchants));

                // EnsureSuccessStatusCode accepts any 2xx and throws before the body is read, so
                // on failure Message holds the library's status text, not the server's body,
                // unlike the POST calls that require exactly 200.
                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                // The body is read and deserialized only after the status check has passed.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetMerchantListResponse>(content);
            }
            catch (Exception e)
            {
                return new GetMerchantListResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get the providers of this white label
        /// </summary>
        public async Task<GetProvidersResponse> GetWhiteLabelProviders(GetWhiteLabelProvidersRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetProvidersResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(null, handler);

                // Both values are placed into the query string as string.Format renders them, with
                // no URL escaping.
                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?acquisitionSource={2}&allowWidgetProviders={3}", Host,
                                                  PrefixManager.GetWhiteLabelProviders, request.AcquisitionSource, request.AllowWidgetProviders));

                // The same 2xx rule as GetMerchants applies.
                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetProvidersResponse>(content);
            }
            catch (Exception e)
            {
                return new GetProvidersResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get the payment groups of the providers
        /// </summary>
        public async Task<GetGroupsResponse> GetGroups(GetGroupsRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetGroupsResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(null, handler);

                // A plain GET on the groups path with no query string.
                var response = await client.GetAsync(string.Format("{0}{1}", Host, PrefixManager.GetGroups));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetGroupsResponse>(content);
            }
            catch (Exception e)
            {
                return new GetGroupsResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get the banks that bind cards
        /// </summary>
        public async Task<GetBanksListResponse> GetBanks(HttpClientHandler handler = null)
        {
            try
            {
                // No token and no request model: a plain GET under the 2xx rule.
                var client = GetSetupedClient(null, handler);

                var response = await client.GetAsync(string.Format("{0}{1}", Host, PrefixManager.GetBanks));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetBanksListResponse>(content);
            }
            catch (Exception e)
            {
                return new GetBanksListResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Set a new password for a phone number; it takes effect once the SMS code is confirmed.
        /// The reply carries the client's id.
        /// </summary>
        public async Task<RegistrationResponse> ForgetPassword(ForgetPasswordRequest request, HttpClientHandler handler = null)
        {
            try
            {
                // IsValid needs the phone and both password fields; the two passwords are not
                // compared here.
                if (!request.IsValid())
                {
                    return new RegistrationResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(null, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ForgetPassword), content);

                // Parsed through ParseRegistration, so Status, Message and the client's id in the
                // body survive a non-200 reply.
                return await ParseRegistration(result);
            }
            catch (Exception e)
            {
                return new RegistrationResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Change the password of a client from one of its devices
        /// </summary>
        public async Task<ChangePinResponse> ChangePassword(ChangePasswordRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ChangePinResponse { Message = "invalid_model", HasError = true };
                }

                // Sent without an Authorization header; the model carries everything that is
                // posted.
                var client = GetSetupedClient(null, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ChangePassword), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                // The reply type is ChangePinResponse.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ChangePinResponse>(response);
            }
            catch (Exception e)
            {
                return new ChangePinResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Order the registration agreement. A second order comes back as an error whose Message is
        /// BackEndResponseEnum.AlreadyOrdered.
        /// </summary>
        public async Task<OrderRegistrationResponse> OrderRegistration(OrderRegistrationRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new OrderRegistrationResponse { Message = "invalid_model", HasError = true };
                }

                // The only call here that takes its token from the request model rather than from
                // a parameter.
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.OrderRegistration), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // For a non-200 reply, the body text with its quotes removed becomes Message,
                    // so a server code such as AlreadyOrdered arrives as plain text.
                    throw new Exception(response.Replace("\"", ""));
                }

                return Newtonsoft.Json.JsonConvert.DeserializeObject<OrderRegistrationResponse>(response);
            }
            catch (Exception e)
            {
                return new OrderRegistrationResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Link a new client to the client who referred it
        /// </summary>
        public async Task<SetReferralResponse> SetReferral(SetReferralRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new SetReferralResponse { Message = "invalid_model", HasError = true };
                }

                // Sent without a token; the link between the two clients is carried in the JSON
                // body.
                var client = GetSetupedClient(null, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.SetReferral), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                return Newtonsoft.Json.JsonConvert.DeserializeObject<SetReferralResponse>(response);
            }
            catch (Exception e)
            {
                return new SetReferralResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// The body of a registration-style reply is parsed whatever the status, so a refusal keeps
        /// its Status and Message; any status other than 200 sets HasError.
        /// </summary>
        private async Task<RegistrationResponse> ParseRegistration(HttpResponseMessage result)
        {
            // The body is read before the status is looked at, so nothing the server sent is
            // dropped.
            var response = await result.Content.ReadAsStringAsync();

            // A body starting with a brace after leading whitespace is parsed as JSON; anything
            // else, including an empty body, becomes Message with double quotes removed, so a
            // quoted text body such as "busy" gives busy.
            var parsedResult = response.TrimStart().StartsWith("{")
                ? Newtonsoft.Json.JsonConvert.DeserializeObject<RegistrationResponse>(response)
                : new RegistrationResponse { Message = response.Replace("\"", "") };

            // A non-200 status forces HasError on top of whatever the JSON said, keeping its
            // Status; a 200 with plain text returns HasError false with the text in Message.
            if (result.StatusCode != HttpStatusCode.OK)
            {
                parsedResult.HasError = true;
            }
            return parsedResult;
        }
    }
}
