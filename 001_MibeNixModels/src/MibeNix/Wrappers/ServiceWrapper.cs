/*
 * Converts typed request models into HTTP calls against one wallet payment service and converts
 * the replies back into typed response objects. Most public methods follow the same path. They
 * check the request with IsValid; a few check fields inline or not at all. They then get a fresh
 * HttpClient from GetSetupedClient, which carries the Host, bearer token and ASID headers. Each
 * sends JSON by POST, or query parameters by GET, to Host plus a PrefixManager path, and parses
 * the body with Newtonsoft.Json. Each method catches its own exceptions and folds the failure into
 * its response type, with HasError set and Message holding "invalid_model", the server's error
 * text or the exception text. The class keeps no fields between calls, so no call order is
 * required.
 */
using MibeNix.Interfaces;
using MibeNix.Models;
using MibeNix.Utility;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace MibeNix.Wrappers
{
    /// <summary>
    /// wrapper for service Facade Calls
    /// </summary>
    public class ServiceWrapper : IServiceWrapper, IWrapper, IServiceFacade
    {
        /// <summary>
        /// GetSetupedClient puts this header on every request, and SendFeedback sets it again. In
        /// both places the value is 0.ToString(), the text "0".
        /// </summary>
        private const string ASID_HEADER = "ASID";

        /// <summary>
        /// Base address for every endpoint: the setting MIBENIX_HOST when it is set (a trailing
        /// slash is added if missing), else the address written here. Each PrefixManager path is
        /// appended straight after the trailing slash, so a prefix must not begin with a slash.
        /// </summary>
        public string Host
        {
            // MIBENIX_HOST is read again on every access and nothing is cached, so a change to it
            // applies from the next call that builds a URL.
            get
            {
                var host = Environment.GetEnvironmentVariable("MIBENIX_HOST");
                // Trailing slashes are trimmed before exactly one is added, so a value ending in
                // "//" ends in a single "/". An empty variable counts as unset, the same as a
                // missing one.
                return string.IsNullOrEmpty(host) ? "https://wallet.payments.example:2053/" : host.TrimEnd('/') + "/";
            }
        }

        /// <summary>
        /// Host header value. GetSetupedClient sets it explicitly, so it is taken from the host part
        /// of Host ("wallet.payments.example" when MIBENIX_HOST is not set).
        /// </summary>
        public string Server
        {
            // Host is parsed anew on each call. A MIBENIX_HOST that is not an absolute URI makes
            // new Uri throw here; GetSetupedClient catches that and returns null instead of a
            // client.
            get { return new Uri(Host).Host; }
        }

        /// <summary>
        /// Applied as HttpClient.Timeout to each request. 60 * 1000 milliseconds is 60 seconds.
        /// When it elapses, HttpClient cancels the request with a TaskCanceledException, and each
        /// calling method's catch turns that into an error response carrying the exception text.
        /// </summary>
        public TimeSpan TimeOutForRequest
        {
            get { return new TimeSpan(0, 0, 0, 0, 60*1000); }
        }

        /// <summary>
        /// Returns HttpClient with preset settings.
        /// </summary>
        /// <param name="authenticationToken">Authentication token</param>
        /// <param name="handler">Client handler</param>
        private HttpClient GetSetupedClient(string authenticationToken, HttpClientHandler handler = null)
        {
            // Any failure while building the client is swallowed and null is returned; an invalid
            // Host is one example. Callers do not test for null, so their next call on the client
            // throws, and their own catch reports that exception's message.
            try
            {
                // A caller-supplied handler is reused and its decompression setting is
                // overwritten when it differs, so gzip and deflate bodies are always decoded before
                // ReadAsStringAsync.
                if (handler == null)
                {
                    handler = new HttpClientHandler { AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip };
                }
                else if (handler.AutomaticDecompression != (System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip))
                {
                    handler.AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip;
                }

                // disposeHandler is false, so disposing this client leaves the handler usable.
                // That matters when a caller passes one handler to several calls. A new HttpClient
                // is built on every call.
                var result = new HttpClient(handler, false) { Timeout = TimeOutForRequest };
                // The Host header is set from Server, which is derived from the same Host setting
                // used to build every request URI, so the header and the URI name the same
                // machine.
                result.DefaultRequestHeaders.Host = Server;
                // A null or empty token adds no Authorization header, so such a request goes out
                // without a Bearer value rather than with an empty one.
                if (!String.IsNullOrEmpty(authenticationToken))
                {
                    // TryAddWithoutValidation skips header-format checks, so the token text is
                    // sent as given instead of throwing on characters the typed header API would
                    // reject.
                    result.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", "Bearer " + authenticationToken);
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
        /// Parses text as T, returning null when the text is not valid JSON for T.
        /// </summary>
        private static T TryParse<T>(string text) where T : class
        {
            try
            {
                // Besides text that is not JSON, any exception from the parse is caught below. A
                // JSON object that has none of T's properties still yields a T with default
                // fields, not null.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(text);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Client Validation
        /// </summary>
        /// <param name="loginModel">User model</param>
        /// <param name="authenticationToken">Authentication token</param>
        /// <param name="handler">Client handler</param>
        public async Task<UserLoginResponse> ValidateUser(UserLoginModel loginModel, string authenticationToken,
                                               HttpClientHandler handler = null)
        {
            // IsValid runs inside the try, so a null loginModel throws there and comes back as an
            // error response carrying the exception text, not "invalid_model". The same holds for
            // every method here that calls IsValid inside its try.
            try
            {
                if (!loginModel.IsValid())
                {
                    return new UserLoginResponse { Message = "invalid_model", HasError = true };
                }
                    
                // The token arrives as a separate argument here, while most other methods read it
                // from their request object.
                var client = GetSetupedClient(authenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(loginModel),
                                               Encoding.UTF8, "application/json");

                // The whole login model is serialized as the JSON body and posted to Host followed
                // by the ClientLogin path.
                var response = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ClientLogin), content);

                // The status is checked before the body is read, so on a non-2xx reply the
                // server's body is never seen. Message becomes the HttpRequestException text,
                // which names the status code, for example 401.
                response.EnsureSuccessStatusCode();
                // A 2xx reply is parsed directly as the response type. An empty body parses to
                // null, and that null is what the caller receives.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UserLoginResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception ex)
            {
                return new UserLoginResponse { Message = ex.Message, HasError = true };
            }
        }

        /// <summary>
        /// Validate Facebook user
        /// </summary>
        /// <param name="loginModel">User model</param>
        /// <param name="authenticationToken">Authentication token</param>
        /// <param name="handler">Client handler</param>
        public async Task<UserLoginResponse> ValidateFacebookUser(FacebookValidateUserModel loginModel,
                                                        string authenticationToken, HttpClientHandler handler = null)
        {
            // Same flow as ValidateUser, differing only in the Facebook model and the
            // ClientFacebookLogin path. On failure, Message likewise comes from the status check,
            // not from the body.
            try
            {
                if (!loginModel.IsValid())
                {
                    return new UserLoginResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(authenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(loginModel),
                                               Encoding.UTF8, "application/json");

                var response = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ClientFacebookLogin), content);

                response.EnsureSuccessStatusCode();
                return
                    Newtonsoft.Json.JsonConvert.DeserializeObject<UserLoginResponse>(await response.Content.ReadAsStringAsync
                           ());
            }
            catch (Exception ex)
            {
                return new UserLoginResponse { Message = ex.Message, HasError = true };
            }
        }

        /// <summary>
        /// Check user balance
        /// </summary>
        /// <param name="request">Request model</param>
        /// <param name="handler">Client handler</param>
        public async Task<CheckBalanceResponse> CheckBalance(CheckBalanceRequest request,
                                                             HttpClientHandler handler = null)
        {
            try
            {
                // A model that fails IsValid returns at once, before any network work, with
                // Message "invalid_model". Most methods in this class use that marker for rejected
                // input.
                if (!request.IsValid()) return new CheckBalanceResponse { Message = "invalid_model", HasError = true };
                // The bearer token comes from the request object itself, which is also serialized
                // whole into the body below.
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.AccountGetBalance), content);
                // The body is read before the status check, but on failure it is dropped. Message
                // is the status-check exception text, not the server's reply.
                var response = await result.Content.ReadAsStringAsync();

                // Any 2xx passes, so CheckBalance accepts codes such as 201 as success. Many
                // methods below accept only 200.
                result.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckBalanceResponse>(response);

            }
            catch (Exception e)
            {
                return new CheckBalanceResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Check user PIN
        /// </summary>
        public async Task<CheckPinResponse> CheckPin(CheckPinRequest request, HttpClientHandler handler = null)
        {
            // Declared outside the try so the catch can report whatever body text was read. It
            // stays empty if the failure happened before a reply arrived, such as a timeout or a
            // null client.
            var error = "";
            try
            {
                if (!request.IsValid()) return new CheckPinResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CheckPin), content);
                // The body is kept in error so that a failure can return it as ErrorDescription
                // alongside the status-check Message.
                error = await result.Content.ReadAsStringAsync();

                // For a non-200 reply the double quotes are removed, so a JSON string body
                // "\"text\"" is stored as text.
                if (result.StatusCode != HttpStatusCode.OK)
                    error = error.Replace("\"", "");
                
                // Any 2xx passes here, including codes other than 200, and counts as success. A
                // non-2xx throws, and the catch returns Message with the status text and
                // ErrorDescription with the server body.
                result.EnsureSuccessStatusCode();

                // Success carries no data. The body is not parsed, and a fresh response with
                // default fields is returned.
                return new CheckPinResponse();

            }
            catch (Exception e)
            {
                return new CheckPinResponse { Message = e.Message, ErrorDescription = error, HasError = true };
            }
        }

        /// <summary>
        /// Get user information
        /// </summary>
        public async Task<GetUserInfoResponse> GetUserInfo(GetUserInfoRequest request,
                                                           HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetUserInfoResponse { Message = "invalid_model", HasError = true };
                }

                // A GET carries no body here; the request supplies the token and the client id.
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // ClientId is formatted into the query by string.Format, so a null ClientId is
                // sent as an empty value.
                var response = await client.GetAsync(string.Format("{0}{1}?clientid={2}", Host, PrefixManager.ClientInfo, request.ClientId));
                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                // The body is parsed as a ClientModel and wrapped, because this method expects the
                // client record itself and not a GetUserInfoResponse. HasError and Message keep
                // their defaults on success.
                return new GetUserInfoResponse
                {
                    Client = Newtonsoft.Json.JsonConvert.DeserializeObject<ClientModel>(content)
                };
              
            }
            catch (Exception ex)
            {
                return new GetUserInfoResponse { Message = ex.Message, HasError = true };
            }

        }
      
        /// <summary>
        /// Get transaction history
        /// </summary>
        public async Task<GetHistoryResponse> GetHistory(GetHistoryRequest request,
                                                           HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetHistoryResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // A fixed en-US culture makes the date text the same on every machine:
                // month/day/year with a 12-hour clock and AM/PM. The machine's regional settings
                // do not change what the server receives.
                var culture = new System.Globalization.CultureInfo("en-US");
                
                // Twelve query values fill placeholders {2} to {13} after Host and the path. A
                // null DateFrom or DateTo is passed as null, which string.Format writes as
                // nothing, giving "dateFrom=&". A null, empty or whitespace providersList is sent
                // as "0".
                var response =
                    await
                    client.GetAsync(
                        string.Format(
                            "{0}{1}?account={2}&firstId={3}&lastId={4}&type={5}&clientid={6}&lang={7}&dateFrom={8}&dateTo={9}&transactType={10}&providersList={11}&inputs={12}&providerId={13}",
                            Host, PrefixManager.GetHistory, request.Account, request.FirstId, request.LastId, request.Type,
                            request.ClientId, request.Language, request.DateFrom != null ? request.DateFrom.Value.ToString(culture) : null,
                            request.DateTo != null ? request.DateTo.Value.ToString(culture) : null, request.transactionType,
                            string.IsNullOrWhiteSpace(request.providersList) ? "0" : request.providersList, request.Inputs, request.ProviderId));

                // The status is checked before the body is read, so a failed history call reports
                // only the status text.
                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                // The server's reply is expected to be the GetHistoryResponse shape itself, so it
                // is returned without wrapping.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetHistoryResponse>(content);
            }
            catch (Exception e)
            {
                return new GetHistoryResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// GET request for merchants. The radius range, lastId, location and language go into the
        /// query through string.Format, so each value is sent as its ToString text, and a null is
        /// sent as empty.
        /// </summary>
        public async Task<GetMerchantListResponse> GetMerchantsList(GetMerchantsListRequest request,
                                     HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetMerchantListResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}?radiusFrom={2}&radiusTo={3}&lastId={4}&currentLocation={5}&lang={6}", Host,
                                      PrefixManager.GetMerchantsList, request.RadiusFrom, request.RadiusTo, request.LastId, request.CurrentLocation, request.Language));

                // Checked before reading, so an error body never reaches Message; only the
                // status-check exception text does.
                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetMerchantListResponse>(content);
            }
            catch (Exception e)
            {
                return new GetMerchantListResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Searches merchants by free text. It returns the same GetMerchantListResponse type as
        /// GetMerchantsList, so callers can treat both results alike.
        /// </summary>
        public async Task<GetMerchantListResponse> SearchMerchant(MerchantSearchRequest request,
                                     HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetMerchantListResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Text, location and language are the only query values. The path comes from
                // PrefixManager.SearchMerchant, appended right after Host's trailing slash.
                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}?txt={2}&currentLocation={3}&lang={4}", Host,
                                      PrefixManager.SearchMerchant, request.Text, request.CurrentLocation, request.Language));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetMerchantListResponse>(content);
            }
            catch (Exception e)
            {
                return new GetMerchantListResponse { Message = e.Message, HasError = true };
            }
        }
  
        /// <summary>
        /// Check wallet by id
        /// </summary>
        public async Task<CheckWalletResponse> CheckWalletById(CheckWalletRequest request,
                                                                     HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CheckWalletResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Only "+" is escaped, to %2B, because a bare + in a query is decoded as a space.
                // Every other character in Id passes through unchanged. A null Id throws here,
                // before any request, and ends in the catch.
                var result =
                    await
                    client.GetAsync(string.Format("{0}{1}?id={2}", Host, PrefixManager.CheckWallet,
                                                    request.Id.Replace("+", "%2B")));

                // The body is read before any status decision, because each of the three branches
                // below needs it.
                var response = await result.Content.ReadAsStringAsync();

                // There are three cases. A 200 reply is parsed and returned. A 206 PartialContent
                // reply is also parsed and returned as is, without HasError being set here. Any
                // other status throws with the body, minus double quotes, as the exception
                // message.
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    if (result.StatusCode == HttpStatusCode.PartialContent)
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckWalletResponse>(response);
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();

                // A 200 body that parses to null, such as an empty one, reaches the caller as
                // null.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckWalletResponse>(response);
            }
            catch (Exception e)
            {
                return new CheckWalletResponse { Message = e.Message, HasError = true };
            }
        }
        
        /// <summary>
        /// Client to client transfer
        /// </summary>
        public async Task<ToWalletResponse> ToWallet(ToWalletRequest request,
                                                     HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ToWalletResponse { Message = "invalid_model", HasError = true };
                }

                // The whole ToWalletRequest, including the fields checked by IsValid, is
                // serialized into the JSON body.
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ToWallet), content);


                var response = await result.Content.ReadAsStringAsync();

                // Only 200 counts as success. Any other status, other 2xx codes included, throws
                // with the body stripped of double quotes, so "\"text\"" becomes Message text. A
                // 204 reaches the catch with an empty Message.
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ToWalletResponse>(response);
            }
            catch (Exception e)
            {
                return new ToWalletResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Invite user
        /// </summary>
        public async Task<InviteUserResponse> InviteUser(InviteUserRequest request,
                                                         HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new InviteUserResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Id and Name are URL-encoded so a "+" or "&" in either reaches the server as
                // written.
                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?id={2}&Name={3}", Host, PrefixManager.Invite, WebUtility.UrlEncode(request.Id), WebUtility.UrlEncode(request.Name)));

                // WebUtility.UrlEncode escapes every reserved character and writes a space as +.
                // That is unlike the hand-made %2B replacement used for ids and phones elsewhere
                // here.
                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                // The invite result is parsed straight from the reply; a null Id or Name is
                // encoded by UrlEncode rather than throwing.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<InviteUserResponse>(content);
            }
            catch (Exception e)
            {
                return new InviteUserResponse { Message = e.Message, HasError = true };
            }
        }
    
        /// <summary>
        /// Get all cards
        /// </summary>
        public async Task<GetCardsResponse> GetCards(GetCardsRequest request,
                                                      HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetCardsResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?ClientId={2}", Host, PrefixManager.GetAllCards, request.Id));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetCardsResponse>(content);
            }
            catch (Exception e)
            {
                return new GetCardsResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Set default payment source
        /// </summary>
        public async Task<MarkCardAsDefaultResponse> SaveDefaultPaymentSource(MarkCardAsDefaultRequest request,
                                                      HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new MarkCardAsDefaultResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // This call changes server state by GET, with ClientId and cardId in the query.
                // Success is judged by a 2xx status alone.
                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?ClientId={2}&cardId={3}", Host, PrefixManager.SaveDefaultPaySource, request.ClientId, request.CardId));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<MarkCardAsDefaultResponse>(content);
            }
            catch (Exception e)
            {
                return new MarkCardAsDefaultResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Pay with card method
        /// </summary>
        public async Task<PayWithCardResponse> PayWithCard(PayWithCardRequest request,
                                                     HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new PayWithCardResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // The whole PayWithCardRequest is serialized, so any card fields on it travel in
                // the JSON body, not in the URL.
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.PayWithCards), content);


                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // The body is thrown unaltered, with quotes kept, so that the catch can parse
                    // it back as JSON. Removing the quotes, as most methods do, would make that
                    // parse fail.
                    throw new Exception(response);
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<PayWithCardResponse>(response);
            }
            catch (Exception e)
            {
                // The catch reads the message as a PayWithCardResponse JSON body. When it is not
                // JSON or parses to null, such as for a network error, a timeout or an empty
                // body, a plain error carrying the message text is returned instead.
                PayWithCardResponse resp = TryParse<PayWithCardResponse>(e.Message) ?? new PayWithCardResponse { Message = e.Message };
                // HasError is forced true even if the parsed body said otherwise, since reaching
                // the catch means the call failed.
                resp.HasError = true;
                return resp;
            }
        }

        /// <summary>
        /// Refill wallet with card
        /// </summary>
        public async Task<PayWithCardResponse> RefillWithCard(PayWithCardRequest request,
                                                             HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    // Takes the same request type and returns the same result type as PayWithCard,
                    // but posts to RefillWithCards.
                    return new PayWithCardResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RefillWithCards), content);


                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // Unlike PayWithCard, the quotes are removed and the catch does not parse the
                    // text, so on failure only Message and HasError are filled.
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<PayWithCardResponse>(response);
            }
            catch (Exception e)
            {
                return new PayWithCardResponse { Message = e.Message, HasError = true };
            }
        }
      
        /// <summary>
        /// C2B create QR code (pay)
        /// </summary>
        public async Task<GenerateQrResponse> RequestQrForPay(GenerateQrRequest request,
                                                               HttpClientHandler handler = null)
        {
            try
            {
                // This guard is a braceless if, but it has the same effect as the braced guards
                // elsewhere.
                if (!request.IsValid())
                    return new GenerateQrResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                // Posts to ReqQrForPay and follows the same rule as ToWallet: only 200 succeeds,
                // and any other body becomes Message without quotes.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ReqQrForPay), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                // On 200 the server's GenerateQrResponse is returned as parsed, with HasError
                // whatever the JSON held or its default.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GenerateQrResponse>(response);
            }
            catch (Exception e)
            {
                return new GenerateQrResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Create scan QR code
        /// </summary>
        public async Task<ScanQrResponse> CreateScanQR(StartScanQrRequest request,
                                                       HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ScanQrResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                // Posts the serialized StartScanQrRequest to CreateScanQr. A failure yields a
                // ScanQrResponse carrying only HasError and Message.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CreateScanQr), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ScanQrResponse>(response);
            }
            catch (Exception e)
            {
                return new ScanQrResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Check state of QR code (used for polling)
        /// </summary>
        public async Task<CheckStateResponse> GetAuthStatusRequest(CheckStateRequest request,
                                                             HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CheckStateResponse { Message = "invalid_model", HasError = true };
                }

                // Each poll builds a fresh HttpClient with its own headers; nothing is reused or
                // kept between polls.
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ChkAuthState), content);
                var response = await result.Content.ReadAsStringAsync();

                // A non-200 poll reply turns into an error response with the stripped body as
                // Message.
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckStateResponse>(response);
            }
            catch (Exception e)
            {
                return new CheckStateResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Client confirm QR code action
        /// </summary>
        public async Task<ConfirmAuthResponse> ConfirmAuth(ConfirmAuthRequest request,
                                                             HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ConfirmAuthResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                // Posts to ComfirmAuth, the path name as PrefixManager spells it. Non-200 replies
                // become errors in the same way as ToWallet.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ComfirmAuth), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ConfirmAuthResponse>(response);
            }
            catch (Exception e)
            {
                return new ConfirmAuthResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Client confirm QR code action reversal
        /// </summary>
        public async Task<ConfirmAuthResponse> ConfirmAuthReversal(ConfirmAuthRequest request,
                                                             HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ConfirmAuthResponse { Message = "invalid_model", HasError = true };
                }

                // Same request and response types as ConfirmAuth. Only the ComfirmAuthReversal
                // path differs, so the two calls share every validation and error rule.
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ComfirmAuthReversal), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ConfirmAuthResponse>(response);
            }
            catch (Exception e)
            {
                return new ConfirmAuthResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Client cancel QR action
        /// </summary>
        public async Task<CancelAuthResponse> CancelAuth(CancelAuthRequest request,
                                                             HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CancelAuthResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                // The serialized CancelAuthRequest goes to CancelAuth. Only a 200 reply is parsed
                // into the result.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CancelAuth), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CancelAuthResponse>(response);
            }
            catch (Exception e)
            {
                return new CancelAuthResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// GET request for one transaction's details. Id, phone, client id and language go in the
        /// query, with only the phone's "+" escaped.
        /// </summary>
        public async Task<TransactionInfoResponse> TransactionInfo(TransactionInfoRequest request,
                                    HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new TransactionInfoResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format(
                            "{0}{1}?id={2}&phone={3}&clientid={4}&lang={5}", Host,
                            PrefixManager.DetailInfo, request.Id, request.Phone.Replace("+", "%2B"), request.ClientId, request.Language));
                // The body is read before the status check but used only on success. A non-2xx
                // reply reports the status-check text.
                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<TransactionInfoResponse>(content);
            }
            catch (Exception e)
            {
                return new TransactionInfoResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Takes the same CancelAuthRequest and returns the same type as CancelAuth, but posts to
        /// the CancelQrTimout path. Validation and the 200-only rule are identical.
        /// </summary>
        public async Task<CancelAuthResponse> CancelQrTimout(CancelAuthRequest request,
                                                 HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CancelAuthResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CancelQrTimout), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CancelAuthResponse>(response);
            }
            catch (Exception e)
            {
                return new CancelAuthResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Check balance of specific provider
        /// </summary>
        public async Task<CheckProviderBalanceResponse> CheckProviderBalance(CheckProviderBalanceRequest request,
                                                                   HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CheckProviderBalanceResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                // Posts the serialized request to CheckPBalance; the reply is read once and reused
                // by every branch below.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CheckPBalance), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // A 206 reply is parsed and turned into an error that keeps the server's
                    // fields: Message is replaced by TrxnDetails and HasError is set. If the 206
                    // body parses to null, the assignment throws and the catch returns a plain
                    // error instead.
                    if (result.StatusCode == HttpStatusCode.PartialContent)
                    {
                        var finalResponse =
                            Newtonsoft.Json.JsonConvert.DeserializeObject<CheckProviderBalanceResponse>(response);
                        finalResponse.Message = finalResponse.TrxnDetails;
                        finalResponse.HasError = true;
                        return finalResponse;
                    }
                    // Any status other than 200 or 206 throws with the body stripped of quotes as
                    // Message.
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckProviderBalanceResponse>(response);
            }
            catch (Exception e)
            {
                return new CheckProviderBalanceResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get list of providers by phone number
        /// </summary>
        public async Task<GetPaidProvidersListResponse> GetPaidProvidersList(GetPaidProvidersListRequest request,
                                                                   HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetPaidProvidersListResponse { Message = "invalid_model", HasError = true };
                }

                // A StringContent is built below, but the call that follows is a GET, so the
                // request reaches the server only through the query values.
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                // Sent as GET with clientId, phone (with "+" escaped to %2B) and lang in the
                // query. A null Phone throws before the request and ends in the catch.
                var result =
                    await client.GetAsync(string.Format("{0}{1}?clientId={2}&phone={3}&lang={4}", Host,
                                                                           PrefixManager.GetPaidProvidersList, request.ClientId, request.Phone.Replace("+", "%2B"), request.Language));

                var content2 = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // The body is thrown with its quotes, and the catch does not parse it, so
                    // Message holds the raw reply text.
                    throw new Exception(content2);
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetPaidProvidersListResponse>(content2);
            }
            catch (Exception e)
            {
                return new GetPaidProvidersListResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Check balance of specific providers
        /// </summary>
        public async Task<GroupCheckProviderBalanceResponse> GroupCheckProviderBalance(GroupCheckProviderBalanceRequest request,
                                                               HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GroupCheckProviderBalanceResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CheckGPBalance), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // Quotes are kept, and the catch builds a plain error from the text, so
                    // Message is the unaltered body, JSON included.
                    throw new Exception(response);
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GroupCheckProviderBalanceResponse>(response);
            }
            catch (Exception e)
            {
                return new GroupCheckProviderBalanceResponse { Message = e.Message, HasError = true };
            }
        }
        
        /// <summary>
        /// Pay for service
        /// </summary>
        public async Task<PaymentTransactionResponse> ProviderPay(PaymentTransactionRequest request,
                                                                   HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new PaymentTransactionResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.BalancePay), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // Kept as raw JSON so that the catch below can read ErrorNumber and the other
                    // fields back from it.
                    throw new Exception(response);
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<PaymentTransactionResponse>(response);
            }
            catch (Exception e)
            {
                // The message is read as JSON for a PaymentTransactionResponse. Network or timeout
                // messages that are not JSON, and a null parse, give an empty response that then
                // carries the message text.
                var finalResult = TryParse<PaymentTransactionResponse>(e.Message) ?? new PaymentTransactionResponse();
                finalResult.HasError = true;

                // For ErrorNumber 1, 2 or 3, the Message from the parsed body is kept. For any
                // other value, including the default when the text was not JSON, Message becomes
                // the full exception text. For example, a body with ErrorNumber 5 leaves Message
                // holding that whole JSON body.
                if (finalResult.ErrorNumber != 1 && finalResult.ErrorNumber != 2 && finalResult.ErrorNumber != 3)
                    finalResult.Message = e.Message;
                
                return finalResult;
            }
        }
        
        /// <summary>
        /// Group pay
        /// </summary>
        public async Task<GroupPayResponse> GroupProviderPay(GroupPayRequest request,
                                                                   HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GroupPayResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                // Posts the serialized group request to BalanceGroupPay.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.BalanceGroupPay), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // Unlike ProviderPay, the thrown body is not parsed again. The error response
                    // holds the raw body verbatim as Message.
                    throw new Exception(response);
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GroupPayResponse>(response);
            }
            catch (Exception e)
            {
                return new GroupPayResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// GET request for a receipt. The transaction id, phone with "+" escaped, client id and
        /// TransactionType (sent as type) go in the query. A null Phone throws before the request.
        /// </summary>
        public async Task<GetPaymentReceiptResponse> GetPaymentReceipt(GetPaymentReceiptRequest request,
                                                                      HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetPaymentReceiptResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format(
                            "{0}{1}?transactionId={2}&phone={3}&clientid={4}&type={5}", Host,
                            PrefixManager.GetPaymentReceipt, request.TransactionId, request.Phone.Replace("+", "%2B"), request.ClientId, request.TransactionType));
                // The body is read first but serves only the success path; failures report the
                // status-check text.
                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetPaymentReceiptResponse>(content);
            }
            catch (Exception e)
            {
                return new GetPaymentReceiptResponse { Message = e.Message, HasError = true };
            }
        }
       
        /// <summary>
        /// Change user PIN
        /// </summary>
        public async Task<ChangePinResponse> ChangePin(ChangePinRequest request,
                                                         HttpClientHandler handler = null)
        {
            try
            {
                // Validation and the early "invalid_model" return share one line here.
                if (!request.IsValid()) return new ChangePinResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                // Posts to ChengePin, the path name as PrefixManager spells it. Only a 200 reply
                // is parsed; anything else returns Message as the body without quotes.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ChengePin), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ChangePinResponse>(response);
            }
            catch (Exception e)
            {
                return new ChangePinResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Change command state
        /// </summary>
        public async Task<ChangePinResponse> ChangeCommandState(ChangeCommandStateRequest request,
                                                         HttpClientHandler handler = null)
        {
            try
            {
                // Reuses ChangePinResponse as its result type. Apart from the request model and
                // the ChengeCom path, it behaves exactly like ChangePin.
                if (!request.IsValid()) return new ChangePinResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ChengeCom), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ChangePinResponse>(response);
            }
            catch (Exception e)
            {
                return new ChangePinResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Cancel command
        /// </summary>
        public async Task<ChangePinResponse> CancelCommand(CancelCommandRequest request,
                                                           HttpClientHandler handler = null)
        {
            try
            {
                // CancelCommand also returns ChangePinResponse, and it follows the same 200-only
                // rule with quotes stripped from error bodies.
                if (!request.IsValid()) return new ChangePinResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CancelCom), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ChangePinResponse>(response);
            }
            catch (Exception e)
            {
                return new ChangePinResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Dismiss notification
        /// </summary>
        public async Task<NotificationDismissResponse> DismissNotification(NotificationDismissRequest request,
                                                         HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid()) return new NotificationDismissResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                // Posts the serialized dismiss request to DissNotif. A non-200 reply becomes
                // Message without quotes.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.DissNotif), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<NotificationDismissResponse>(response);
            }
            catch (Exception e)
            {
                return new NotificationDismissResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// GET request for notification counts by client and device id. As with the other read
        /// calls, the status is checked before reading, so error bodies never reach Message.
        /// </summary>
        public async Task<CountNotificationResponse> CountOfNotification(CountNotificationRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CountNotificationResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?clientid={2}&deviceid={3}", Host, PrefixManager.CountNotif, request.ClientId, request.DeviceId));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<CountNotificationResponse>(content);
            }
            catch (Exception e)
            {
                return new CountNotificationResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get notification history
        /// </summary>
        public async Task<GetNotifHistoryResponse> GetNotifHistory(GetNotifHistoryRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetNotifHistoryResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // clientType is always sent as C. firstId and lastId from the request bound the
                // page, and client and device ids come after them.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?firstId={2}&lastId={3}&clientid={4}&deviceid={5}&clientType=C", Host, PrefixManager.GetNotifHistory, request.FirstId, request.LastId, request.ClientId, request.DeviceId));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                // The parsed GetNotifHistoryResponse is returned as is. On success HasError keeps
                // whatever the JSON held or its default.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetNotifHistoryResponse>(content);
            }
            catch (Exception e)
            {
                return new GetNotifHistoryResponse { Message = e.Message, HasError = true };
            }
        }
        
        /// <summary>
        /// Get favorite transactions
        /// </summary>
        public async Task<GetFavoriteTransactionsResponse> GetFavoritePayments(GetFavoriteTransacionRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetFavoriteTransactionsResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Only the client id, read from the ClientID property, is sent. The path is
                // GetFavPays.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?clientid={2}", Host, PrefixManager.GetFavPays, request.ClientID));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetFavoriteTransactionsResponse>(content);
            }
            catch (Exception e)
            {
                return new GetFavoriteTransactionsResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get favorite transactions (new)
        /// </summary>
        public async Task<GetFavoriteTransactionsResponse> GetFavoritePaymentsNew(GetFavoriteTransacionRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetFavoriteTransactionsResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Identical to GetFavoritePayments except for the GetFavPaysNew path. Both parse
                // into GetFavoriteTransactionsResponse.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?clientid={2}", Host, PrefixManager.GetFavPaysNew, request.ClientID));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetFavoriteTransactionsResponse>(content);
            }
            catch (Exception e)
            {
                return new GetFavoriteTransactionsResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get favorite groups
        /// </summary>
        public async Task<GetFavoriteGroupResponse> GetFavoriteGroups(GetFavoriteGroupRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetFavoriteGroupResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // GET request for favorite groups by client id. The reply is parsed directly into
                // GetFavoriteGroupResponse.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?clientid={2}", Host, PrefixManager.GetFavGroups, request.ClientID));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetFavoriteGroupResponse>(content);
            }
            catch (Exception e)
            {
                return new GetFavoriteGroupResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Dismiss notification in range
        /// </summary>
        public async Task<NotificationDismissResponse> DismissNotificationRange(NotificationDismissRequest request,
                                                         HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid()) return new NotificationDismissResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Sends the same NotificationDismissRequest type as DismissNotification, posted to
                // DissNotifRange instead. Error handling matches it exactly.
                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");
                
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.DissNotifRange), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<NotificationDismissResponse>(response);
            }
            catch (Exception e)
            {
                return new NotificationDismissResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Add transaction schedule
        /// </summary>
        public async Task<TransactionScheduleResponse> AddTransactionSchedule(TransactionScheduleRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new TransactionScheduleResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Only the nested TransactionSchedule is serialized, not the wrapper. The
                // wrapper's AuthenticationToken is used here only as the bearer header.
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request.TransactionSchedule),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.AddTrxnSchdl), content);

                // The body is read before the status check, but a failure still reports only the
                // status-check text, and the body is discarded.
                var result = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<TransactionScheduleResponse>(result);
            }
            catch (Exception e)
            {
                return new TransactionScheduleResponse { Message = e.Message, HasError = true };
            }
        }
        
        /// <summary>
        /// Add transaction to favorites
        /// </summary>
        public async Task<FavoriteTransactionResponse> AddFavoriteTransaction(FavoriteTransactionRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new FavoriteTransactionResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // As with schedules, only request.Favorite is serialized into the body.
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request.Favorite),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.AddFavTrxn), content);

                var result = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<FavoriteTransactionResponse>(result);
            }
            catch (Exception e)
            {
                return new FavoriteTransactionResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Remove transaction from favorites
        /// </summary>
        public async Task<FavoriteTransactionResponse> RemoveFavoriteTransaction(FavoriteTransactionRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new FavoriteTransactionResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request.Favorite),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RemoveFavTrxn), content);

                // The reply body is read and discarded. Success is decided by status alone and
                // answered with a fixed Message "OK".
                await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return new FavoriteTransactionResponse { HasError = false, Message = "OK" };
            }
            catch (Exception e)
            {
                return new FavoriteTransactionResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Remove transaction schedule
        /// </summary>
        public async Task<TransactionScheduleResponse> RemoveFavoriteTransactionSchedule(TransactionScheduleRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new TransactionScheduleResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Serializes the same TransactionSchedule object as AddTransactionSchedule; the
                // RemoveTrxnSchdl path alone decides removal.
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request.TransactionSchedule),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RemoveTrxnSchdl), content);

                await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                // A removal returns no server data, only HasError false and Message "OK".
                return new TransactionScheduleResponse { HasError = false, Message = "OK" };
            }
            catch (Exception e)
            {
                return new TransactionScheduleResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Edit favorite transaction
        /// </summary>
        public async Task<FavoriteTransactionResponse> EditFavoriteTransaction(FavoriteTransactionRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new FavoriteTransactionResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Sends request.Favorite, like AddFavoriteTransaction, but to EditFavTrxn. The
                // result is a fixed "OK" rather than the server's reply.
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request.Favorite),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.EditFavTrxn), content);

                await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return new FavoriteTransactionResponse { HasError = false, Message = "OK" };
            }
            catch (Exception e)
            {
                return new FavoriteTransactionResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Add favorite transaction to group
        /// </summary>
        public async Task<FavoriteGroupTransactionMappingResponse> AddToGroup(FavoriteGroupTransactionMappingRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new FavoriteGroupTransactionMappingResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Here the whole request object is serialized, unlike the favorite calls, which
                // send only request.Favorite.
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.FavAddToGroup), content);

                await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                // The server's reply is not parsed. Any 2xx gives this fixed "OK" response.
                return new FavoriteGroupTransactionMappingResponse { HasError = false, Message = "OK" };
            }
            catch (Exception e)
            {
                return new FavoriteGroupTransactionMappingResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Remove fav transaction from group
        /// </summary>
        public async Task<FavoriteGroupTransactionMappingResponse> RemoveFromGroup(FavoriteGroupTransactionMappingRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new FavoriteGroupTransactionMappingResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                // Same payload shape as AddToGroup, posted to FavRemoveFromGroup, with the same
                // fixed "OK" result on a 2xx reply.
                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.FavRemoveFromGroup), content);

                await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return new FavoriteGroupTransactionMappingResponse { HasError = false, Message = "OK" };
            }
            catch (Exception e)
            {
                return new FavoriteGroupTransactionMappingResponse { Message = e.Message, HasError = true };
            }
        }

       /// <summary>
       /// Create new group
       /// </summary>
       public async Task<FavoriteGroupResponse> CreateGroup(FavoriteGroupRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new FavoriteGroupResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Only request.Group is serialized, so the group data forms the whole JSON body.
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request.Group),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.FavCreateGroup), content);

                var result = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                // Unlike the mapping calls, the reply is parsed, so the caller receives the
                // server's FavoriteGroupResponse on a 2xx status.
                return Newtonsoft.Json.JsonConvert.DeserializeObject<FavoriteGroupResponse>(result); 
            }
            catch (Exception e)
            {
                return new FavoriteGroupResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Edit group
        /// </summary>
        public async Task<FavoriteGroupResponse> EditGroup(FavoriteGroupRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new FavoriteGroupResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Sends request.Group, like CreateGroup, but to FavEditGroup.
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request.Group),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.FavEditGroup), content);

                var result = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<FavoriteGroupResponse>(result);
            }
            catch (Exception e)
            {
                return new FavoriteGroupResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Remove favorite group
        /// </summary>
        public async Task<FavoriteGroupResponse> RemoveGroup(RemoveFavoriteGroupRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new FavoriteGroupResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // RemoveGroup differs from CreateGroup and EditGroup: it serializes the whole
                // RemoveFavoriteGroupRequest rather than a nested group.
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");
                
                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.FavRemoveGroup), content);
                   
                var result = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<FavoriteGroupResponse>(result);
            }
            catch (Exception e)
            {
                return new FavoriteGroupResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Create card binding
        /// </summary>
        public async Task<CreateBindingResponse> CreateBinding(CreateBindingRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CreateBindingResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CreateBinding), content);

                // The body is parsed whatever the status, so the server's fields survive a
                // failure. A non-200 reply only gains HasError = true below, and Message stays as
                // the server sent it.
                var parsedResult = Newtonsoft.Json.JsonConvert.DeserializeObject<CreateBindingResponse>(await result.Content.ReadAsStringAsync());
                
                // Any status other than 200, other 2xx codes included, marks the parsed result as
                // an error. If the body parsed to null, this assignment throws and the catch
                // returns a plain error.
                if(result.StatusCode != HttpStatusCode.OK)
                {
                    parsedResult.HasError = true;
                }

                return parsedResult;
            }
            catch (Exception e)
            {
                return new CreateBindingResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Create card binding for refill
        /// </summary>
        public async Task<CreateBindingResponse> CreateBindingForRefill(CreateBindingForRefillRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CreateBindingResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CreateBindingForRefill), content);

                // Same handling as CreateBinding: the body is parsed first and then flagged when
                // the status is not 200.
                var parsedResult = Newtonsoft.Json.JsonConvert.DeserializeObject<CreateBindingResponse>(await result.Content.ReadAsStringAsync());

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    parsedResult.HasError = true;
                }

                return parsedResult;
            }
            catch (Exception e)
            {
                return new CreateBindingResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Card binding
        /// </summary>
        public async Task<BindResponse> Binding(BindRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new BindResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.Binding), content);
                // Binding follows the 200-only rule. The body is parsed only on 200; otherwise its
                // text without quotes becomes Message.
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<BindResponse>(response);
            }
            catch (Exception e)
            {
                return new BindResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Wallet refill
        /// </summary>
        public async Task<BindResponse> WalletRefill(WalletRefillRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    // WalletRefill returns BindResponse, the same result type as Binding, so
                    // callers read both through one shape.
                    return new BindResponse { Message = "invalid_model", HasError = true };
                }
                
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.WalletRefill), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<BindResponse>(response);
            }
            catch (Exception e)
            {
                return new BindResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Unbinding
        /// </summary>
        public async Task<UnbindCardResponse> UnBinding(UnbindCardRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new UnbindCardResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                // Posts the serialized UnbindCardRequest to UnBinding. A non-200 body becomes
                // Message without quotes.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.UnBinding), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<UnbindCardResponse>(response);
            }
            catch (Exception e)
            {
                return new UnbindCardResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Create coupon
        /// </summary>
        public async Task<CreateCouponResponse> CreateCoupon(CreateCouponRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CreateCouponResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                // Posts to CrtCoup. The coupon result is parsed only from a 200 reply.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CrtCoup), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CreateCouponResponse>(response);
            }
            catch (Exception e)
            {
                return new CreateCouponResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Redeem coupon
        /// </summary>
        public async Task<CouponRedeemResponse> ReDeemCoupon(CouponRedeemRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CouponRedeemResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                // Posts to ReDeemCoup with the same 200-only handling as CreateCoupon.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ReDeemCoup), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CouponRedeemResponse>(response);
            }
            catch (Exception e)
            {
                return new CouponRedeemResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get coupons history
        /// </summary>
        public async Task<CouponHistoryResponse> GetCouponHistory(CouponHistoryRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CouponHistoryResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // firstId and lastId page the history, and the phone's "+" is escaped to %2B. A
                // null Phone throws before the request and becomes an error response.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?firstId={2}&lastId={3}&clientid={4}&deviceid={5}&phone={6}", Host, PrefixManager.GetCoupHist, request.FirstId, request.LastId, request.ClientId, request.DeviceId, request.Phone.Replace("+", "%2B")));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<CouponHistoryResponse>(content);
            }
            catch (Exception e)
            {
                return new CouponHistoryResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get client coupons
        /// </summary>
        public async Task<CouponHistoryResponse> GetClientCoupon(GetClientCouponRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CouponHistoryResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Returns the same CouponHistoryResponse type as GetCouponHistory, but without
                // paging ids; only client, device and phone are sent.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?clientid={2}&deviceid={3}&phone={4}", Host, PrefixManager.GetCliCoup, request.ClientId, request.DeviceId, request.Phone.Replace("+", "%2B")));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<CouponHistoryResponse>(content);
            }
            catch (Exception e)
            {
                return new CouponHistoryResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Create invoice
        /// </summary>
        public async Task<CreateInvoiceResponse> CreateInvoice(CreateInvoiceRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CreateInvoiceResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                // Posts to CreateInvoice. A non-200 reply throws with its body, stripped of
                // quotes, as Message.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CreateInvoice), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<CreateInvoiceResponse>(response);
            }
            catch (Exception e)
            {
                return new CreateInvoiceResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Pay invoice
        /// </summary>
        public async Task<PayInvoiceResponse> PayInvoice(PayInvoiceRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new PayInvoiceResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                // PayInvoice posts the serialized request to PayInvoice and parses only a 200
                // reply.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.PayInvoice), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<PayInvoiceResponse>(response);
            }
            catch (Exception e)
            {
                return new PayInvoiceResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get Invoices
        /// </summary>
        public async Task<InvoiceHistoryResponse> GetClientInvoice(GetClientInvoiceRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new InvoiceHistoryResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // GET request for the client's invoices. The phone's "+" is escaped, and the
                // status is checked before reading, so error text is the status message.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?clientid={2}&deviceid={3}&phone={4}", Host, PrefixManager.GetInvoice, request.ClientId, request.DeviceId, request.Phone.Replace("+", "%2B")));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceHistoryResponse>(content);

               
            }
            catch (Exception e)
            {
                return new InvoiceHistoryResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get Invoices list
        /// </summary>
        public async Task<InvoiceHistoryResponse> GetInvoicesHistory(InvoicenHistoryRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new InvoiceHistoryResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // Like GetClientInvoice, plus firstId, lastId and type in the query. Eight
                // placeholders after the path are filled in order.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?firstId={2}&lastId={3}&clientid={4}&deviceid={5}&phone={6}&type={7}", Host, PrefixManager.GetInvoicesHistory, request.FirstId, request.LastId, request.ClientId, request.DeviceId, request.Phone.Replace("+", "%2B"), request.Type));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceHistoryResponse>(content);


            }
            catch (Exception e)
            {
                return new InvoiceHistoryResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Reject Invoice
        /// </summary>
        public async Task<InvoiceRejectResponse> RejectInvoice(InvoicenRejectRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new InvoiceRejectResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                // Posts the serialized reject request to RejectInvoices. Failures follow the
                // 200-only, quote-stripping rule.
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RejectInvoices), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceRejectResponse>(response);
            }
            catch (Exception e)
            {
                return new InvoiceRejectResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get invoice item
        /// </summary>
        public async Task<InvoiceHistoryItem> InvoiceInfo(InvoiceItemRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new InvoiceHistoryItem { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // GET request for one invoice by id and client id. The result type
                // InvoiceHistoryItem itself carries Message and HasError, so it serves as both
                // item and error.
                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}?id={2}&clientid={3}", Host,
                            PrefixManager.InvoiceInfo, request.Id, request.ClientId));
                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<InvoiceHistoryItem>(content);
            }
            catch (Exception e)
            {
                return new InvoiceHistoryItem { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Unlike the methods that build a new error object in their catch, this one keeps a single
        /// response variable. A failed status therefore still returns the server's parsed fields,
        /// with HasError and Message added.
        /// </summary>
        public async Task<SkrillPaymentResponse> CreateSkrillPayment(SkrillPaymentRequest request, HttpClientHandler handler = null)
        {
            var response = new SkrillPaymentResponse();
            try
            {
                if (!request.IsValid())
                {
                    // A rejected model returns a separate new object, not the variable above.
                    return new SkrillPaymentResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.SkrillPayment), content);

                var resp = await result.Content.ReadAsStringAsync();
                // Parsed before the status check, so on failure the catch marks the server's own
                // response object. A null parse leaves an empty one for the catch to mark.
                response = Newtonsoft.Json.JsonConvert.DeserializeObject<SkrillPaymentResponse>(resp) ?? new SkrillPaymentResponse();

                // Any 2xx passes. A non-2xx throws, and the catch marks the object already parsed
                // from that reply.
                result.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                response.HasError = true;
                // Message is always overwritten with the exception text, even when the server's
                // body carried its own Message.
                response.Message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Has no IsValid check. A null request throws on the token access and is reported through
        /// the catch. The Amount goes into the query as its ToString text.
        /// </summary>
        public async Task<SkrillExchangeResponse> SkrillExchenge(SkrillExchangeRequest request, HttpClientHandler handler = null)
        {
            var response = new SkrillExchangeResponse();
            try
            {
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var result =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}?amount={2}", Host,
                            PrefixManager.SkrillExchange, request.Amount));
                var resp = await result.Content.ReadAsStringAsync();

                // The reply is parsed before the status check, so the catch can still see the
                // server's Message.
                response = Newtonsoft.Json.JsonConvert.DeserializeObject<SkrillExchangeResponse>(resp) ?? new SkrillExchangeResponse();

                result.EnsureSuccessStatusCode();

            }
            catch (Exception ex)
            {
                response.HasError = true;
                // A server Message of exactly "Wrong_Amount", compared case-sensitively, survives.
                // Any other Message, or none, is replaced by the exception text. For example, a
                // 400 whose body has Message "Wrong_Amount" returns HasError true and Message
                // Wrong_Amount.
                if (!"Wrong_Amount".Equals(response.Message))
                    response.Message = ex.Message;
            }

            return response;
        }

       /// <summary>
        /// Get cashback info
        /// </summary>
        public async Task<GetClientCashBackResponse> GetClientCashBack(GetClientCashBackRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetClientCashBackResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // GET request for cashback by client id. The status is checked before reading, as
                // in the other read calls.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?clientid={2}", Host, PrefixManager.CashbackGet, request.ClientId));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetClientCashBackResponse>(content);
            }
            catch (Exception e)
            {
                return new GetClientCashBackResponse { Message = e.Message, HasError = true };
            }
        }
        
        /// <summary>
        /// Apply cashback
        /// </summary>
        public async Task<ApplyClientCashBackResponse> ApplyCashBack(ApplyClientCashBackRequest request, HttpClientHandler handler = null)
        {
            // Built before the try so that the catch can fill it. On success a freshly parsed
            // object is returned instead, and this one is never used.
            var response = new ApplyClientCashBackResponse();
            try
            {
                if (!request.IsValid())
                {
                    return new ApplyClientCashBackResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CashbackApply), content);

                var resp = await result.Content.ReadAsStringAsync();
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // The raw body, with quotes kept, becomes Message through the catch; it is not
                    // parsed there.
                    throw new Exception(resp);
                }
               
                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ApplyClientCashBackResponse>(resp);

            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.Message = ex.Message;
            }

            return response;
        }
                
        /// <summary>
        /// Send feedback with cashback
        /// </summary>
        public async Task<ApplyClientCashBackResponse> SendFeedback(SendFeedbackRequest request, HttpClientHandler handler = null)
        {
            // Same pre-built error object pattern as ApplyCashBack; the catch fills it and it is
            // returned at the end.
            var response = new ApplyClientCashBackResponse();
            try
            {
                if (!request.IsValid())
                {
                    return new ApplyClientCashBackResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");
                // These headers are already set by GetSetupedClient. TryAddWithoutValidation
                // appends a second value instead of replacing, so each header is removed first
                // and goes out with one value.
                client.DefaultRequestHeaders.Remove("Authorization");
                client.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", "Bearer " + request.AuthenticationToken);
                client.DefaultRequestHeaders.Remove(ASID_HEADER);
                client.DefaultRequestHeaders.TryAddWithoutValidation(ASID_HEADER, 0.ToString());
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.SendFeedback), content);

                var resp = await result.Content.ReadAsStringAsync();
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // Unlike ApplyCashBack, quotes are removed before the text becomes Message.
                    throw new Exception(resp.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ApplyClientCashBackResponse>(resp);

            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.Message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Update user profile info
        /// </summary>
        public async Task<ChangePersonalDataResponse> UpdatePersonalInfo(ChangePersonalDataRequest request, HttpClientHandler handler = null)
        {
            // No IsValid check: the request goes out as given. A null request throws on the token
            // access and returns an error response.
            try
            {
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.UpdatePersonalInfo), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ChangePersonalDataResponse>(response);
            }
            catch (Exception e)
            {
                return new ChangePersonalDataResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Update user profile info other fields
        /// </summary>
        public async Task<ChangePersonalDataResponse> UpdatePersonalInfoNew(ChangePersonalDataRequestNew request, HttpClientHandler handler = null)
        {
            try
            {
                // Same flow as UpdatePersonalInfo for the ChangePersonalDataRequestNew model,
                // posted to UpdatePersonalInfoNew, and likewise without validation.
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.UpdatePersonalInfoNew), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ChangePersonalDataResponse>(response);
            }
            catch (Exception e)
            {
                return new ChangePersonalDataResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Change favorite order
        /// </summary>
        public async Task<ReorderFavoriteResponse> ReorderFavorites(ReorderFavoriteRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ReorderFavoriteResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");
                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.FavoriteReorder), content);

                // The reply body is discarded; only the status decides the outcome.
                await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                // HasError stays at its default, and Message "OK" is the only sign of success.
                return new ReorderFavoriteResponse { Message = "OK" };
            }
            catch (Exception e)
            {
                return new ReorderFavoriteResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Validates inline instead of calling IsValid: a null or empty ClientId or token returns
        /// "invalid_model". The URL is joined by concatenation, which gives the same text as the
        /// string.Format form used elsewhere.
        /// </summary>
        public async Task<GetPayoneerAccountsResponse> GetAllPayoneerAcounts(PayoneerRequest request,
                   HttpClientHandler handler = null)
        {
            try
            {
                if(string.IsNullOrEmpty(request.ClientId) || string.IsNullOrEmpty(request.AuthenticationToken))
                {
                    return new GetPayoneerAccountsResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                   await
                   client.GetAsync(
                       Host + PrefixManager.PayoneerGetAccounts + "?clientid=" + request.ClientId);
                // The body is read before the status check but is returned only for a 2xx reply.
                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetPayoneerAccountsResponse>(content);
            }
            catch (Exception e)
            {
                return new GetPayoneerAccountsResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Checks ClientId and token inline. The reply is parsed before the status check, so a
        /// failure returns the server's fields with HasError and the exception text as Message.
        /// </summary>
        public async Task<PayoneerResponse> BindPayoneerAccount(PayoneerRequest request, HttpClientHandler handler = null)
        {
            var response = new PayoneerResponse();
            try
            {
                if (string.IsNullOrEmpty(request.ClientId) || string.IsNullOrEmpty(request.AuthenticationToken))
                {
                    return new PayoneerResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(Host + PrefixManager.PayoneerBindAccount, content);

                var resp = await result.Content.ReadAsStringAsync();
                // A body that parses to null is replaced with an empty response, so the catch
                // always has an object to mark.
                response = Newtonsoft.Json.JsonConvert.DeserializeObject<PayoneerResponse>(resp) ?? new PayoneerResponse();

                result.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.Message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Requires PayeeId and token rather than the ClientId checked by BindPayoneerAccount. The
        /// rest of the flow is the same.
        /// </summary>
        public async Task<PayoneerResponse> BindPayoneerAccountComplate(PayoneerRequest request, HttpClientHandler handler = null)
        {
            var response = new PayoneerResponse();
            try
            {
                if (string.IsNullOrEmpty(request.PayeeId) || string.IsNullOrEmpty(request.AuthenticationToken))
                {
                    return new PayoneerResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(Host + PrefixManager.PayoneerBindApprove, content);

                var resp = await result.Content.ReadAsStringAsync();
                response = Newtonsoft.Json.JsonConvert.DeserializeObject<PayoneerResponse>(resp) ?? new PayoneerResponse();

                result.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.Message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Requires PayeeId, token, Currency and Amount to be non-empty; Amount is checked as a
        /// string, so "0" passes. The reply is parsed before the status check so that the catch can
        /// map the server's wording.
        /// </summary>
        public async Task<PayoneerResponse> PayoneerCharge(PayoneerPayRequest request, HttpClientHandler handler = null)
        {
            var response = new PayoneerResponse();
            try
            {
                if (string.IsNullOrEmpty(request.PayeeId) || string.IsNullOrEmpty(request.AuthenticationToken)
                    || string.IsNullOrEmpty(request.Currency) || string.IsNullOrEmpty(request.Amount))
                {
                    return new PayoneerResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(Host + PrefixManager.PayoneerCharge, content);

                var resp = await result.Content.ReadAsStringAsync();
                // If the failure happens before this line, as with a timeout, response is still
                // the empty object from the top, and the mapping below falls through to the
                // exception text.
                response = Newtonsoft.Json.JsonConvert.DeserializeObject<PayoneerResponse>(resp) ?? new PayoneerResponse();

                result.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                response.HasError = true;
                // The server's Message or Description is matched case-insensitively and mapped to
                // a fixed key: "insufficient", then "wrong_amount", then "max limit", in that
                // order. If none match, the exception text is used. When the parse gave null, an
                // empty response is marked instead.
                if( (response.Message != null && response.Message.ToLower().Contains("insufficient")) || 
                    (response.Description != null && response.Description.ToLower().Contains("insufficient")))
                {
                    response.Message = "insufficientFunds";
                }else if ( (response.Message != null && response.Message.ToLower().Contains("wrong_amount")) ||
                    (response.Description != null && response.Description.ToLower().Contains("wrong_amount")))
                {
                    response.Message = "payoneer_wrong_amount";
                }
                else if ( (response.Message != null && response.Message.ToLower().Contains("max limit")) ||
                    (response.Description != null && response.Description.ToLower().Contains("max limit")))
                {
                    response.Message = "maxLimitViolation";
                }
                else
                    response.Message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Unbind checks PayeeId and token only, and keeps the server's parsed fields on a failed
        /// status, like BindPayoneerAccount.
        /// </summary>
        public async Task<PayoneerResponse> PayoneerUnbind(PayoneerRequest request, HttpClientHandler handler = null)
        {
            var response = new PayoneerResponse();
            try
            {
                if (string.IsNullOrEmpty(request.PayeeId) || string.IsNullOrEmpty(request.AuthenticationToken))
                {
                    return new PayoneerResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(Host + PrefixManager.PayoneerUnbind, content);

                var resp = await result.Content.ReadAsStringAsync();
                response = Newtonsoft.Json.JsonConvert.DeserializeObject<PayoneerResponse>(resp) ?? new PayoneerResponse();

                result.EnsureSuccessStatusCode();
            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.Message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Only Rate is checked. A missing token still sends the request, just without an
        /// Authorization header, since GetSetupedClient skips it for empty tokens.
        /// </summary>
        public async Task<PayoneerResponse> PayoneerRates(PayoneerRequest request, HttpClientHandler handler = null)
        {
            var response = new PayoneerResponse();
            try
            {
                if (string.IsNullOrEmpty(request.Rate))
                {
                    return new PayoneerResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var result =
                    await
                    client.GetAsync(
                        Host + PrefixManager.PayoneerGetRate + "?iso=" + request.Rate);

                var resp = await result.Content.ReadAsStringAsync();
                result.EnsureSuccessStatusCode();
                // The body is expected to be a JSON string value, and its text is stored in Iso.
                // Message stays unset on success.
                response.Iso = Newtonsoft.Json.JsonConvert.DeserializeObject<string>(resp);
            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.Message = ex.Message;
            }

            return response;
        }

        /// <summary>
        /// Verify referral
        /// </summary>
        public async Task<SetReferralResponse> VerifyReferral(VerifyReferralRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new SetReferralResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                // Posts the serialized referral to VerifyReferral. The reply body is ignored and a
                // fixed "OK" is returned for any 2xx.
                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.VerifyReferral), content);
                await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return new SetReferralResponse { Message = "OK" };
            }
            catch (Exception e)
            {
                return new SetReferralResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Create referral Link
        /// </summary>
        public async Task<CreateReferralLinkResponse> CreateReferralLink(CreateReferralLinkRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CreateReferralLinkResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CreateReferralLink), content);

                // The reply is parsed before the status check, but on a non-2xx reply the parsed
                // object is dropped, and the catch builds a new error from the status text.
                var resp = Newtonsoft.Json.JsonConvert.DeserializeObject<CreateReferralLinkResponse>(await response.Content.ReadAsStringAsync());
                   

                response.EnsureSuccessStatusCode();

                return resp;
            }
            catch (Exception e)
            {
                return new CreateReferralLinkResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Marks a notification through SetNotificationPayed and, like VerifyReferral, returns a
        /// fixed "OK" without reading the reply's content.
        /// </summary>
        public async Task<NotificationPayedResponse> SetNotificationPayed(NotificationPayedRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new NotificationPayedResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.SetNotificationPayed), content);

                await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return new NotificationPayedResponse { Message = "OK" };
            }
            catch (Exception e)
            {
                return new NotificationPayedResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Has no validation at all. The request is serialized and posted as given, and any 2xx
        /// returns "OK".
        /// </summary>
        public async Task<NotificationPayedResponse> CreateNotificationInDB(NotificationInDbRequest request, HttpClientHandler handler = null)
        {
            try
            {
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CreateNotificationInDb), content);

                await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return new NotificationPayedResponse { Message = "OK" };
            }
            catch (Exception e)
            {
                return new NotificationPayedResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// GET request with policyHolderId as the only query value. The body is read first but
        /// returned only after a 2xx status.
        /// </summary>
        public async Task<GetPersonsBonusMalusResponse> GetPersonsBonusMalus(GetPersonsBonusMalusRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetPersonsBonusMalusResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}?policyHolderId={2}", Host, PrefixManager.GetPersonsBonusMalus, request.PolicyHolderId));

                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetPersonsBonusMalusResponse>(content);
            }
            catch (Exception e)
            {
                return new GetPersonsBonusMalusResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Sends no query values. The request serves only for IsValid and for the bearer token.
        /// </summary>
        public async Task<GetTaldevexBanksResponse> GetTaldevexBanks(GetTaldevexBanksRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetTaldevexBanksResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}", Host, PrefixManager.GetTaldevexBanks));

                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetTaldevexBanksResponse>(content);
            }
            catch (Exception e)
            {
                return new GetTaldevexBanksResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// The reply is parsed before the status check. On a non-2xx reply that parse is discarded,
        /// and Message is the status-check text.
        /// </summary>
        public async Task<VehicleSearchResponse> VehicleSearch(VehicleSearchRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new VehicleSearchResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var response =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.VehicleSearch), content);
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<VehicleSearchResponse>(await response.Content.ReadAsStringAsync());

                response.EnsureSuccessStatusCode();
                return result;
            }
            catch (Exception e)
            {
                return new VehicleSearchResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Like GetTaldevexBanks, a plain GET to a fixed path, parsed into its own response type on
        /// a 2xx reply.
        /// </summary>
        public async Task<GetVehicleUseTypesResponse> GetVehicleUseTypes(GetVehicleUseTypesRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetVehicleUseTypesResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}", Host, PrefixManager.GetVehicleUseTypes));

                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetVehicleUseTypesResponse>(content);
            }
            catch (Exception e)
            {
                return new GetVehicleUseTypesResponse { Message = e.Message, HasError = true };
            }
        }

        public async Task<UpdateContractInfoResponse> UpdateContractInfo(UpdateContractInfoRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new UpdateContractInfoResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                // request.token is sent as a query value in addition to the whole request
                // serialized as the body.
                var response =
                    await client.PostAsync(string.Format("{0}{1}?token={2}", Host, PrefixManager.UpdateContractInfoNew, request.token), content);
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateContractInfoResponse>(await response.Content.ReadAsStringAsync());

                response.EnsureSuccessStatusCode();
                return result;
            }
            catch (Exception e)
            {
                return new UpdateContractInfoResponse { Message = e.Message, HasError = true };
            }
        }

        public async Task<GetInsuranceCompaniesResponse> GetInsuranceCompanies(GetInsuranceCompaniesRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetInsuranceCompaniesResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // GET request to a fixed path; the request object supplies only validation and the
                // token.
                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}", Host, PrefixManager.GetInsuranceCompanies));

                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetInsuranceCompaniesResponse>(content);
            }
            catch (Exception e)
            {
                return new GetInsuranceCompaniesResponse { Message = e.Message, HasError = true };
            }
        }

        public async Task<ChooseInsuranceCompanyResponse> ChooseInsuranceCompany(ChooseInsuranceCompanyRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ChooseInsuranceCompanyResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                // Posts the serialized choice and returns the parsed reply on 2xx; otherwise the
                // status text becomes Message.
                var response =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ChooseInsuranceCompany), content);
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<ChooseInsuranceCompanyResponse>(await response.Content.ReadAsStringAsync());

                response.EnsureSuccessStatusCode();
                return result;
            }
            catch (Exception e)
            {
                return new ChooseInsuranceCompanyResponse { Message = e.Message, HasError = true };
            }
        }

        public async Task<GetCompanyPremiumsResponse> GetCompanyPremiums(GetCompanyPremiumsRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetCompanyPremiumsResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // token from the request goes in the query string; nothing is sent in a body.
                var response =
                    await client.GetAsync(string.Format("{0}{1}?token={2}", Host, PrefixManager.GetCompanyPremiums, request.token));

                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetCompanyPremiumsResponse>(content);
            }
            catch (Exception e)
            {
                return new GetCompanyPremiumsResponse { Message = e.Message, HasError = true };
            }
        }

        public async Task<GetPaymentReceiptResponse> GetInvoiceCode(GetInvoiceCodeRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetPaymentReceiptResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format(
                            "{0}{1}?invoiceId={2}&clientid={3}&lang={4}", Host,
                            PrefixManager.GetInvoiceCode, request.InvId, request.ClientId, request.lang == "hy" ? "0" : request.lang == "ru" ? "2" : "1"));
                var content = await response.Content.ReadAsStringAsync();

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetPaymentReceiptResponse>(content);
            }
            catch (Exception e)
            {
                return new GetPaymentReceiptResponse { Message = e.Message, HasError = true };
            }
        }
        
        public async Task<LorbeDexTokenResponse> GetLorbeDexToken(LorbeDexTokenRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new LorbeDexTokenResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.GetLorbeDexToken), content);

                // Parsed before the status check. A non-2xx reply discards the parse, and the
                // catch reports the status text.
                var result = Newtonsoft.Json.JsonConvert.DeserializeObject<LorbeDexTokenResponse>(await response.Content.ReadAsStringAsync());       

                response.EnsureSuccessStatusCode();

                return result;
            }
            catch (Exception e)
            {
                return new LorbeDexTokenResponse { Message = e.Message, HasError = true };
            }
        }

        public async Task<LorbeDexCheckResponse> LorbeDexCheckSsn(LorbeDexCheckSsnRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new LorbeDexCheckResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.LorbeDexCheck), content);

                var resp = await result.Content.ReadAsStringAsync();

                // A non-200 reply throws with the body stripped of quotes as Message. The parse
                // below runs only for 200.
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(resp.Replace("\"", ""));
                }

                LorbeDexCheckResponse response = Newtonsoft.Json.JsonConvert.DeserializeObject<LorbeDexCheckResponse>(resp);
                result.EnsureSuccessStatusCode();

                return response;
            }
            catch (Exception e)
            {
                return new LorbeDexCheckResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Parses the reply before checking the status. On a non-2xx reply, EnsureSuccessStatusCode
        /// throws, the parsed object is dropped, and Message is the status-check text.
        /// </summary>
        public async Task<CheckVerificationDataResponse> AccuraGetData(AccuraGetDataRequest request, HttpClientHandler handler = null)
        {
            try
            {
                string resp = "";
                if (!request.IsValid())
                {
                    return new CheckVerificationDataResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.AccuraGetData), content);

                resp = await result.Content.ReadAsStringAsync();

                CheckVerificationDataResponse response = Newtonsoft.Json.JsonConvert.DeserializeObject<CheckVerificationDataResponse>(resp);
                if (result.StatusCode != HttpStatusCode.OK)
                {
                    resp.Replace("\"", "");
                }
                result.EnsureSuccessStatusCode();
                return response;
            }
            catch (Exception e)
            {
                return new CheckVerificationDataResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Reuses GetUserInfoRequest; only ClientId is sent, to CheckVerifActiveRequests.
        /// </summary>
        public async Task<ClientVerificationStateResponse> VerificationRequestStateCheck(GetUserInfoRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ClientVerificationStateResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?clientid={2}", Host, PrefixManager.CheckVerifActiveRequests, request.ClientId));

                var resp = await response.Content.ReadAsStringAsync();
                response.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ClientVerificationStateResponse>(resp);
            }
            catch (Exception e)
            {
                return new ClientVerificationStateResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Failures carry only HasError. Neither the invalid-model path nor the catch sets Message,
        /// so a caller cannot tell the two apart.
        /// </summary>
        public async Task<NeurotecSettingsResponse> NeurotecGetSettings(GetNeurotecSettings request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new NeurotecSettingsResponse{ HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?clientid={2}", Host, PrefixManager.NeurotecSettings, request.ClientId));

                var resp = await response.Content.ReadAsStringAsync();
                response.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<NeurotecSettingsResponse>(resp);
            }
            catch (Exception)
            {
                return new NeurotecSettingsResponse { HasError = true };
            }
        }

        /// <summary>
        /// Same 200-only handling as LorbeDexCheckSsn: the body is parsed only after a 200, and
        /// otherwise becomes Message without quotes.
        /// </summary>
        public async Task<ClientVerificationStateResponse> CompleteVerification(CompleteVerificationRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ClientVerificationStateResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CompleteVerification), content);

                var resp = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(resp.Replace("\"", ""));
                }

                ClientVerificationStateResponse response = Newtonsoft.Json.JsonConvert.DeserializeObject<ClientVerificationStateResponse>(resp);
                result.EnsureSuccessStatusCode();

                return response;
            }
            catch (Exception e)
            {
                return new ClientVerificationStateResponse { Message = e.Message, HasError = true };
            }
        }
        
        /// <summary>
        /// Takes a GetClientCashBackRequest; only its ClientId reaches the server, in the query of
        /// a GET to the Shake path.
        /// </summary>
        public async Task<ShakeEventResponse> Shake(GetClientCashBackRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ShakeEventResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}?clientid={2}", Host, PrefixManager.Shake, request.ClientId));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<ShakeEventResponse>(content);
            }
            catch (Exception e)
            {
                return new ShakeEventResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Paged GET with firstId and lastId plus client and device ids. The status is checked
        /// before reading.
        /// </summary>
        public async Task<ReferralHistoryResponse> GetReferralHistory(ReferralHistoryRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new ReferralHistoryResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}?firstId={2}&lastId={3}&clientid={4}&deviceid={5}", Host, PrefixManager.GetReferralHistory, request.FirstId, request.LastId, request.ClientId, request.DeviceId));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<ReferralHistoryResponse>(content);
            }
            catch (Exception e)
            {
                return new ReferralHistoryResponse { Message = e.Message, HasError = true };
            }
        }
        
        /// <summary>
        /// Uses the same ReferralHistoryRequest as GetReferralHistory but sends only client and
        /// device ids; the paging fields are not used.
        /// </summary>
        public async Task<GetReferralCoinsSumResponse> GetReferralCoinsSum(ReferralHistoryRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetReferralCoinsSumResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(
                        string.Format("{0}{1}?clientid={2}&deviceid={3}", Host, PrefixManager.GetCoinsSum, request.ClientId, request.DeviceId));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetReferralCoinsSumResponse>(content);
            }
            catch (Exception e)
            {
                return new GetReferralCoinsSumResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Posts the serialized request to NeuroValidate. The status is checked before the body is
        /// read, so failures report the status text.
        /// </summary>
        public async Task<NeurotecResponse> Validate(NeurotecRequest request,
                                                      HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new NeurotecResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var response =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.NeuroValidate), content);

                response.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<NeurotecResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                return new NeurotecResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Follows the PayWithCard pattern: a non-200 body is thrown raw so that the catch can
        /// parse it back into the result type.
        /// </summary>
        public async Task<EasyCoinActionResponse> EasyCoinActionCounter(EasyCoinActionCounterRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid()) return new EasyCoinActionResponse { Message = "invalid_model", HasError = true };
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.EasyCoinActionCounter), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    // Quotes are kept so that the catch's JSON parse can succeed.
                    throw new Exception(response);
                }

                result.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<EasyCoinActionResponse>(response);

            }
            catch (Exception e)
            {
                // As in PayWithCard, this catch reads the message as JSON. Messages that are not
                // JSON, such as timeouts, and a null parse give a plain error carrying the
                // message text.
                var errorResp = TryParse<EasyCoinActionResponse>(e.Message) ?? new EasyCoinActionResponse { Message = e.Message };
                errorResp.HasError = true;
                return errorResp;
            }
        }

        /// <summary>
        /// Add profile picture.
        /// </summary>
        public async Task<ProfilePictureResponse> AddProfilePicture(ProfilePictureRequest request,
                                                        HttpClientHandler handler = null)
        {
            try
            {
                // Only here, of the three profile picture calls, is IsValid checked before
                // sending.
                if (!request.IsValid()) return new ProfilePictureResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.AddProfilePicture), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                    throw new Exception(response.Replace("\"", ""));
                
                result.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<ProfilePictureResponse>(response);
            }
            catch (Exception e)
            {
                return new ProfilePictureResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// GetProfilePicture image.
        /// </summary>
        public async Task<ProfilePictureResponse> GetProfilePicture(ProfilePictureRequest request,
                                                        HttpClientHandler handler = null)
        {
            try
            {
                // No IsValid check. The request is posted as given, and a null request throws on
                // the token access, ending in the catch.
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.GetProfilePicture), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                // Parsed only after a 200, since any other status has already thrown above.
                var parsedResp = Newtonsoft.Json.JsonConvert.DeserializeObject<ProfilePictureResponse>(response);

                result.EnsureSuccessStatusCode();

                return parsedResp;
            }
            catch (Exception e)
            {
                return new ProfilePictureResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Remove picture.
        /// </summary>
        public async Task<ProfilePictureResponse> DeleteProfilePicture(ProfilePictureRequest request,
                                                        HttpClientHandler handler = null)
        {
            try
            {
                // Like GetProfilePicture, it has no validation; it posts to DeleteProfilePicture
                // and parses only a 200 reply.
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result = await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.DeleteProfilePicture), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                var parsedResp = Newtonsoft.Json.JsonConvert.DeserializeObject<ProfilePictureResponse>(response);

                result.EnsureSuccessStatusCode();

                return parsedResp;
            }
            catch (Exception e)
            {
                return new ProfilePictureResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Same three-way status handling as CheckWalletById, including 206 returned as parsed, but
        /// the Id is sent as ble to CheckWalletBle.
        /// </summary>
        public async Task<CheckWalletResponse> CheckWalletByBle(CheckWalletRequest request,
                                                            HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new CheckWalletResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var result =
                    await
                    client.GetAsync(string.Format("{0}{1}?ble={2}", Host, PrefixManager.CheckWalletBle,
                                                    request.Id.Replace("+", "%2B")));

                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    if (result.StatusCode == HttpStatusCode.PartialContent)
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckWalletResponse>(response);
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckWalletResponse>(response);
            }
            catch (Exception e)
            {
                return new CheckWalletResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Posts the serialized update. The status is checked before reading, so an error body is
        /// not seen, and Message is the status text.
        /// </summary>
        public async Task<BleUpdateResponse> UpdateBle(BleUpdateRequest updateRequest, HttpClientHandler handler = null)
        {            
            try
            {
                if (!updateRequest.IsValid())
                {
                    return new BleUpdateResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(updateRequest.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(updateRequest),
                                                          Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.UpdateBle), content);


                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<BleUpdateResponse>(await response.Content.ReadAsStringAsync());
            }
            catch(Exception ex)
            {
                return new BleUpdateResponse { Message = ex.Message, HasError = true };
            }            
        }

        /// <summary>
        /// Same flow as UpdateBle for registration, posted to RegistrBle.
        /// </summary>
        public async Task<BleRegistrResponse> RegisterBle(BleRegistrRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new BleRegistrResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                          Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RegistrBle), content);


                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<BleRegistrResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception ex)
            {
                return new BleRegistrResponse { Message = ex.Message, HasError = true };
            }
        }

        /// <summary>
        /// Looks up by id, with "+" escaped, and treats 206 as a normal parsed result, as the
        /// wallet checks do.
        /// </summary>
        public async Task<GetBleResponse> GetBle(CheckWalletRequest request, HttpClientHandler handler = null)
        {
            try
            {

                if (!request.IsValid())
                {
                    return new GetBleResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?id={2}", Host, PrefixManager.GetBle,
                                                    request.Id.Replace("+", "%2B")));

                var resp = await response.Content.ReadAsStringAsync();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    if (response.StatusCode == HttpStatusCode.PartialContent)
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<GetBleResponse>(resp);
                    throw new Exception(resp.Replace("\"", ""));
                }

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetBleResponse>(resp);
            }
            catch (Exception e)
            {
                return new GetBleResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Same as GetBle but sends the Id under the ble query name to GetBleByName.
        /// </summary>
        public async Task<GetBleResponse> GetBleByName(CheckWalletRequest request, HttpClientHandler handler = null)
        {
            try
            {

                if (!request.IsValid())
                {
                    return new GetBleResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?ble={2}", Host, PrefixManager.GetBleByName,
                                                    request.Id.Replace("+", "%2B")));

                var resp = await response.Content.ReadAsStringAsync();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    if (response.StatusCode == HttpStatusCode.PartialContent)
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<GetBleResponse>(resp);
                    throw new Exception(resp.Replace("\"", ""));
                }

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetBleResponse>(resp);
            }
            catch (Exception e)
            {
                return new GetBleResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Posts the whole CheckWalletRequest as JSON rather than putting Id in a query. The status
        /// is checked before the body is read.
        /// </summary>
        public async Task<GetBleResponse> GetBleNextId(CheckWalletRequest request, HttpClientHandler handler = null)
        {
            try
            {

                if (!request.IsValid())
                {
                    return new GetBleResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.GetBleNextId), content);


                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetBleResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                return new GetBleResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// GET by ClientId; 200 and 206 both return the parsed body, and any other status becomes
        /// Message without quotes.
        /// </summary>
        public async Task<BlePopUpStateResponse> GetBlePopUpState(BlePopUpStateRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new BlePopUpStateResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?ClientId={2}", Host, PrefixManager.GetBlePopUpState, request.ClientId));

                var resp = await response.Content.ReadAsStringAsync();

                if (response.StatusCode != HttpStatusCode.OK)
                {
                    if (response.StatusCode == HttpStatusCode.PartialContent)
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<BlePopUpStateResponse>(resp);
                    throw new Exception(resp.Replace("\"", ""));
                }

                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<BlePopUpStateResponse>(resp);
            }
            catch (Exception e)
            {
                return new BlePopUpStateResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Posts the serialized display-name request. A non-2xx reply reports the status text.
        /// </summary>
        public async Task<UpdateBleDisplayNameResponse> UpdateBleDisplayName(UpdateBleDisplayNameRequeset request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new UpdateBleDisplayNameResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                          Encoding.UTF8, "application/json");

                var response =
                    await
                    client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.UpdateBleDisplayName), content);


                response.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<UpdateBleDisplayNameResponse>(await response.Content.ReadAsStringAsync());
            }
            catch (Exception e)
            {
                return new UpdateBleDisplayNameResponse { Message = e.Message, HasError = true };
            }

        }

        /// <summary>
        /// Like GetUserInfo, the body is parsed as the inner ClientExtensions model and wrapped;
        /// HasError and Message keep their defaults on success.
        /// </summary>
        public async Task<GetClientExtensionsResponse> GetClientExtensions(GetUserInfoRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetClientExtensionsResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var response =
                    await
                    client.GetAsync(string.Format("{0}{1}?clientid={2}", Host, PrefixManager.ClientExtensions, request.ClientId));
                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return new GetClientExtensionsResponse
                {
                    ClientExtension = Newtonsoft.Json.JsonConvert.DeserializeObject<ClientExtensions>(content)
                };

            }
            catch (Exception ex)
            {
                return new GetClientExtensionsResponse { Message = ex.Message, HasError = true };
            }

        }

        /// <summary>
        /// Update user profile extensions
        /// </summary>
        public async Task<ChangePersonalDataResponse> UpdateClientExtensions(ClientExtensionRequest request, HttpClientHandler handler = null)
        {
            try
            {
                // No IsValid check here, as with the personal-info updates that share its
                // ChangePersonalDataResponse result.
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.EditClientExtensions), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ChangePersonalDataResponse>(response);
            }
            catch (Exception e)
            {
                return new ChangePersonalDataResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Same error handling as PayWithCard, posted to PayWithCardBinding: a non-200 body is
        /// thrown raw and parsed back in the catch.
        /// </summary>
        public async Task<PayWithCardResponse> PayWithCardBinding(PayWithCardRequest request,
                                                    HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid()) return new PayWithCardResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.PayWithCardBinding), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response);
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<PayWithCardResponse>(response);

            }
            catch (Exception e)
            {
                // Text that does not parse, or parses to null, gives a response whose Message is
                // the exception text.
                PayWithCardResponse resp = TryParse<PayWithCardResponse>(e.Message) ?? new PayWithCardResponse { Message = e.Message };
                resp.HasError = true;
                return resp;
            }
        }

        /// <summary>
        /// Wallet refill after 3d
        /// </summary>
        public async Task<BindResponse> RefillAfter3D(WalletRefillAfter3D request, HttpClientHandler handler = null)
        {
            // Returns BindResponse like WalletRefill, posting the WalletRefillAfter3D model to
            // RefillAfter.
            try
            {
                if (!request.IsValid())
                {
                    return new BindResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RefillAfter), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<BindResponse>(response);
            }
            catch (Exception e)
            {
                return new BindResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Takes PayWithCardRequest like RefillWithCard and strips quotes from error bodies, so the
        /// catch does not parse them.
        /// </summary>
        public async Task<PayWithCardResponse> RefillWithBindingNew(PayWithCardRequest request,
                                                            HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid()) return new PayWithCardResponse { Message = "invalid_model", HasError = true };

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(
                    Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RefillWithCardsNew), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<PayWithCardResponse>(response);

            }
            catch (Exception e)
            {
                return new PayWithCardResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// The response is pre-built for the catch. A non-200 body is thrown with its quotes, and
        /// since the catch does not parse it, Message is the raw text.
        /// </summary>
        public async Task<CheckBleTransactionStateResponse> CheckBleTransactionRequest(BleCheckPaymentStateRequest request,
            HttpClientHandler handler = null)
        {
            var response = new CheckBleTransactionStateResponse();
            try
            {
                if (!request.IsValid())
                {
                    return new CheckBleTransactionStateResponse { Message = "invalid_model", HasError = true };
                }
                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                                Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.CheckBleTrxnState), content);
                var resp = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(resp);
                }

                result.EnsureSuccessStatusCode();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<CheckBleTransactionStateResponse>(resp);

            }
            catch (Exception ex)
            {
                response.HasError = true;
                response.Message = ex.Message;
                return response;
            }
        }
        
        /// <summary>
        /// Client to client transfer
        /// </summary>
        public async Task<ToWalletResponse> ToWalletNew(ToWalletRequestNew request,
                                                     HttpClientHandler handler = null)
        {
            // Same flow as ToWallet for the ToWalletRequestNew model, posted to ToWalletNew.
            try
            {
                if (!request.IsValid())
                {
                    return new ToWalletResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                    Encoding.UTF8, "application/json");

                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.ToWalletNew), content);


                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }
                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ToWalletResponse>(response);
            }
            catch (Exception e)
            {
                return new ToWalletResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Get favorite group transactions
        /// </summary>
        public async Task<GetFavoriteGroupResponse> GetFavoriteGroupTransaction(GetFavoriteGroupTransactionsRequest request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new GetFavoriteGroupResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);

                // GET with client id and group id; the status is checked before the body is read.
                var response =
                   await
                   client.GetAsync(
                       string.Format("{0}{1}?clientid={2}&groupid={3}", Host, PrefixManager.GetFavoriteGroupTransaction, request.ClientID, request.GroupId));

                response.EnsureSuccessStatusCode();

                var content = await response.Content.ReadAsStringAsync();

                return Newtonsoft.Json.JsonConvert.DeserializeObject<GetFavoriteGroupResponse>(content);
            }
            catch (Exception e)
            {
                return new GetFavoriteGroupResponse { Message = e.Message, HasError = true };
            }
        }
        
        /// <summary>
        /// Posts the WalletRefillAfter3D model, as RefillAfter3D does, but to RefillCardForPay, and
        /// returns PayWithCardResponse.
        /// </summary>
        public async Task<PayWithCardResponse> RefillCard_ForPay(WalletRefillAfter3D request, HttpClientHandler handler = null)
        {
            try
            {
                if (!request.IsValid())
                {
                    return new PayWithCardResponse { Message = "invalid_model", HasError = true };
                }

                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(
                   Newtonsoft.Json.JsonConvert.SerializeObject(request),
                   Encoding.UTF8, "application/json");
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.RefillCardForPay), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<PayWithCardResponse>(response);
            }
            catch (Exception e)
            {
                return new PayWithCardResponse { Message = e.Message, HasError = true };
            }
        }

        /// <summary>
        /// Insert log
        /// </summary>
        public async Task<ChangePersonalDataResponse> InsertLog(InsertLogRequest request, HttpClientHandler handler = null)
        {
            // No IsValid check. The log request is posted as given, and a non-200 reply becomes
            // Message without quotes.
            try
            {
                var client = GetSetupedClient(request.AuthenticationToken, handler);
                var content = new StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(request),
                                               Encoding.UTF8, "application/json");
                var result =
                    await client.PostAsync(string.Format("{0}{1}", Host, PrefixManager.InsertLog), content);
                var response = await result.Content.ReadAsStringAsync();

                if (result.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(response.Replace("\"", ""));
                }

                result.EnsureSuccessStatusCode();
                return Newtonsoft.Json.JsonConvert.DeserializeObject<ChangePersonalDataResponse>(response);
            }
            catch (Exception e)
            {
                return new ChangePersonalDataResponse { Message = e.Message, HasError = true };
            }
        }
    }
}
