// Stands in for the wallet backend server: personal data, client extensions and logs, profile
// picture, identity verification, car insurance, and BLE (wallet over Bluetooth) payments.
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using MibeNix.Models;
using MibeNix.Utility;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace MibeNix.Backend
{
    internal partial class Routes
    {
        private void MapProfile()
        {
            Post<ChangePersonalDataRequest>(PrefixManager.UpdatePersonalInfo, (m, me) =>
                PersonalData(me, m.ClientId, m.FirstName, m.LastName, m.Address, m.Email, m.PhoneTwo, m.DateOf, m.DisplayName, null));

            Post<ChangePersonalDataRequestNew>(PrefixManager.UpdatePersonalInfoNew, (m, me) =>
                PersonalData(me, m.ClientId, m.FirstName, m.LastName, m.Address, m.Email, m.PhoneTwo, m.DateOf, m.DisplayName, m.AirDramName));

            // The reply is the bare extensions record; ServiceWrapper wraps it.
            Get(PrefixManager.ClientExtensions, (q, me) => Ok(new { ClientID = me.ClientId, me.WalletMode, me.ShowCalendar, me.IsProviderGroupsInline }));

            Post<ClientExtensionRequest>(PrefixManager.EditClientExtensions, (m, me) =>
            {
                if (NotMine(me, m.ClientID))
                {
                    return Forbidden();
                }
                me.WalletMode = m.WalletMode;
                me.ShowCalendar = m.ShowCalendar;
                me.IsProviderGroupsInline = m.IsProviderGroupsInline;
                return Ok(new ChangePersonalDataResponse { Message = "OK" });
            });

            Post<InsertLogRequest>(PrefixManager.InsertLog, (m, me) =>
            {
                me.Log.AddRange(m.Message ?? new System.Collections.Generic.List<string>());
                return Ok(new ChangePersonalDataResponse { Message = me.Log.Count.ToString() });
            });

            Post<ProfilePictureRequest>(PrefixManager.AddProfilePicture, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Forbidden();
                }
                me.Picture = m.Image;
                return Ok(new ProfilePictureResponse { Message = "OK" });
            });

            // Any client's picture may be shown (to the other side of a transfer).
            Post<ProfilePictureRequest>(PrefixManager.GetProfilePicture, (m, me) =>
            {
                var owner = m.ClientId == 0 ? me : s.ById(m.ClientId);
                return owner?.Picture == null ? Fail("Data not found") : Ok(new ProfilePictureResponse { Image = owner.Picture });
            });

            Post<ProfilePictureRequest>(PrefixManager.DeleteProfilePicture, (m, me) =>
            {
                if (NotMine(me, m.ClientId) || me.Picture == null)
                {
                    return Fail("Data not found");
                }
                me.Picture = null;
                return Ok(new ProfilePictureResponse { Message = "OK" });
            });
        }

        private IResult PersonalData(User me, string clientId, string firstName, string lastName, string address, string email, string phoneTwo, string dateOf, string displayName, string airDramName)
        {
            if (NotMine(me, clientId))
            {
                return Forbidden();
            }
            if (!string.IsNullOrEmpty(email) && s.Users.Any(u => u != me && u.Confirmed && string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase)))
            {
                return Fail("email already exists");
            }
            DateTime birth;
            var hasBirth = DateTime.TryParseExact(dateOf ?? "", new[] { "dd/MM/yyyy", "dd.MM.yyyy", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out birth);
            if ((!string.IsNullOrEmpty(phoneTwo) && !Helpers.CheckNumber(phoneTwo)) || (!string.IsNullOrEmpty(dateOf) && !hasBirth))
            {
                return Fail("Error converting data type");
            }
            me.FirstName = firstName ?? me.FirstName;
            me.LastName = lastName ?? me.LastName;
            me.Address = address ?? me.Address;
            me.Email = email ?? me.Email;
            me.Phone2 = phoneTwo ?? me.Phone2;
            me.DisplayName = displayName ?? me.DisplayName;
            me.AirDramName = airDramName ?? me.AirDramName;
            me.DateOfBirth = hasBirth ? birth : me.DateOfBirth;
            return Ok(new ChangePersonalDataResponse { Message = "OK" });
        }

        private void MapVerification()
        {
            Post<LorbeDexTokenRequest>(PrefixManager.GetLorbeDexToken, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Forbidden();
                }
                s.LorbeDexSessions[m.SessionId] = me.ClientId;
                return Ok(new LorbeDexTokenResponse { ResponseCode = 0, LorbeDexToken = BackendState.Md5(m.SessionId + ":" + me.ClientId) });
            });

            Post<LorbeDexCheckSsnRequest>(PrefixManager.LorbeDexCheck, (m, me) =>
            {
                long owner;
                if (!s.LorbeDexSessions.TryGetValue(m.SessionId ?? "", out owner) || owner != me.ClientId)
                {
                    return Fail("Data not found");
                }
                return Ok(new LorbeDexCheckResponse
                {
                    ResponseCode = 0, ResponseMessage = "OK", Stage = "Completed", ProfileId = me.ClientId.ToString(), Email = me.Email,
                    FirstName = me.FirstName, LastName = me.LastName, Phone = me.Phone, Passport = me.DocumentId
                });
            });

            // The document image is read for its machine-readable zone (text lines with "<<").
            // Code 0: read; -1: no readable zone; -2: the document belongs to another client. A
            // refusal is an answer with HasError and its Code, which the app's camera screen tells.
            Post<AccuraGetDataRequest>(PrefixManager.AccuraGetData, (m, me) =>
            {
                var lines = Encoding.UTF8.GetString(m.Passport ?? new byte[0]).Split('\n').Select(l => l.Trim()).Where(l => l.Contains("<<")).ToList();
                if (lines.Count < 2)
                {
                    return Ok(new CheckVerificationDataResponse { HasError = true, Code = -1, Message = "Nothing found" });
                }
                var idCard = lines[0].StartsWith("I");
                var document = (idCard ? lines[0].Substring(5, 9) : lines[1].Substring(0, 9)).Trim('<');
                var sex = idCard ? lines[1].Substring(7, 1) : lines[1].Substring(20, 1);
                if (s.Users.Any(u => u != me && u.DocumentId == document))
                {
                    return Ok(new CheckVerificationDataResponse { HasError = true, Code = -2, DocumentId = document, Message = "Document belongs to another client" });
                }
                me.DocumentId = document;
                return Ok(new CheckVerificationDataResponse { Code = 0, DocumentId = document, Gender = sex, IsIdCard = idCard });
            });

            // Code 0: nothing sent; 1: one of the document (Type 2) and the face (Type 3) sent;
            // 2: both sent, the verification awaits its result.
            Get(PrefixManager.CheckVerifActiveRequests, (q, me) => NotMine(me, q["clientid"]) ? Forbidden() : Ok(new ClientVerificationStateResponse { Code = VerificationCode(me) }));

            Post<CompleteVerificationRequest>(PrefixManager.CompleteVerification, (m, me) =>
            {
                if (NotMine(me, m.ClientId) || (m.Type != 2 && m.Type != 3))
                {
                    return Fail("BadRequest");
                }
                if (!me.VerificationUploads.Contains(m.Type))
                {
                    me.VerificationUploads.Add(m.Type);
                }
                return Ok(new ClientVerificationStateResponse { Code = VerificationCode(me), Message = "OK" });
            });

            Get(PrefixManager.NeurotecSettings, (q, me) => Ok(new NeurotecSettingsResponse
            {
                MatchingThreshold = 48, LivenessThreshold = 50, QualityThreshold = 40, CheckIcaoCompliance = true, Saturation = 40, Sharpness = 40,
                BackgroundUniformity = 30, GrayscaleDensity = 30, LookingAway = 30, RedEye = 30, FaceDarkness = 30, UnnaturalSkinTone = 30,
                WashedOut = 30, Pixelation = 30, SkinReflection = 30, GlassesReflection = 30, Expression = 30, DarkGlasses = 30, Blink = 30, MouthOpen = 30
            }));

            // The server's answer to a face capture: its SHA-256, the template the server keeps.
            Post<NeurotecRequest>(PrefixManager.NeuroValidate, (m, me) =>
            {
                using (var sha = SHA256.Create())
                {
                    return Ok(new NeurotecResponse { body = sha.ComputeHash(m.body ?? new byte[0]), Message = "OK" });
                }
            });
        }

        private static int VerificationCode(User me)
        {
            return me.VerificationUploads.Contains(2) && me.VerificationUploads.Contains(3) ? 2 : me.VerificationUploads.Count > 0 ? 1 : 0;
        }

        private void MapInsurance()
        {
            Get(PrefixManager.GetPersonsBonusMalus, (q, me) =>
            {
                var vehicle = s.Data.Vehicles.FirstOrDefault(v => v.policyHolderId == Long(q["policyHolderId"]));
                return vehicle == null ? Fail("Data not found") : Ok(new GetPersonsBonusMalusResponse { personsBonus = vehicle.personsBonus });
            });

            Get(PrefixManager.GetTaldevexBanks, (q, me) => Ok(new GetTaldevexBanksResponse
            {
                BanksList = s.Data.Banks.Select(b => new TaldevexBank { id = b.ID, translations = new[] { "hy", "en", "ru" }.Select(l => new TaldevexBanksTranslation { languageCode = l, value = b.Name }).ToList() }).ToList()
            }));

            Post<VehicleSearchRequest>(PrefixManager.VehicleSearch, (m, me) =>
            {
                Func<string, string> plain = x => (x ?? "").Replace(" ", "").ToUpperInvariant();
                var vehicle = s.Data.Vehicles.FirstOrDefault(v => plain(v.plateNumber) == plain(m.plateNumber) && plain(v.idNumber) == plain(m.idNumber));
                if (vehicle == null)
                {
                    return Ok(new VehicleSearchResponse { HasError = true, Message = "Nothing found" }, 400);
                }
                var token = Guid.NewGuid().ToString("N");
                s.Contracts[token] = new Contract { ClientId = me.ClientId, Vehicle = vehicle };
                var found = JObject.FromObject(vehicle).ToObject<VehicleSearchResponse>();
                found.token = token;
                return Ok(found);
            });

            Get(PrefixManager.GetVehicleUseTypes, (q, me) => Ok(new GetVehicleUseTypesResponse { VehicleUseTypes = s.Data.VehicleUseTypes }));

            Post<UpdateContractInfoRequest>(PrefixManager.UpdateContractInfoNew, (m, me) =>
            {
                var contract = Contract(me, m.token);
                DateTime start;
                if (contract == null || s.Data.VehicleUseTypes.All(u => u.id != m.useTypeId))
                {
                    return Ok(new UpdateContractInfoResponse { HasError = true, Message = "Data not found" }, 400);
                }
                if (!DateTime.TryParse(m.startDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out start))
                {
                    start = DateTime.Today.AddDays(1);
                }
                m.startDate = start.ToString("yyyy-MM-dd");
                m.endDate = string.IsNullOrEmpty(m.endDate) ? start.AddYears(1).AddDays(-1).ToString("yyyy-MM-dd") : m.endDate;
                contract.Info = m;
                return Ok(new UpdateContractInfoResponse { useTypeId = m.useTypeId, phone = m.phone, email = m.email, startDate = m.startDate, endDate = m.endDate });
            });

            Get(PrefixManager.GetInsuranceCompanies, (q, me) => Ok(new GetInsuranceCompaniesResponse { properties = s.Data.InsuranceCompanies }));

            Get(PrefixManager.GetCompanyPremiums, (q, me) =>
            {
                var contract = Contract(me, q["token"]);
                return contract == null ? Fail("Data not found") : Ok(new GetCompanyPremiumsResponse
                {
                    properties = s.Data.InsuranceCompanies.Select(c => new GetPremiumsProperties { icId = c.id, premium = Premium(contract, c.id) }).ToList()
                });
            });

            // The request may name the contract ("token") and the company ("icId"); without them
            // the client's latest contract takes its cheapest company.
            Post<JObject>(PrefixManager.ChooseInsuranceCompany, (m, me) =>
            {
                var contract = Contract(me, (string)m?["token"]) ?? s.Contracts.Values.LastOrDefault(c => c.ClientId == me.ClientId);
                if (contract == null)
                {
                    return Ok(new ChooseInsuranceCompanyResponse { HasError = true, Message = "Data not found" }, 400);
                }
                contract.CompanyId = (int?)m?["icId"] ?? s.Data.InsuranceCompanies.OrderBy(c => Premium(contract, c.id)).First().id;
                return Ok(new ChooseInsuranceCompanyResponse { Message = contract.CompanyId.ToString() });
            });
        }

        private Contract Contract(User me, string token)
        {
            Contract contract;
            return token != null && s.Contracts.TryGetValue(token, out contract) && contract.ClientId == me.ClientId ? contract : null;
        }

        /// <summary>
        /// Yearly premium in AMD: a base by engine power, doubled for a taxi, lowered 5% per
        /// bonus-malus class, and each company's own factor (+10% per company id past the first).
        /// </summary>
        private int Premium(Contract contract, int companyId)
        {
            int hp;
            int.TryParse(contract.Vehicle.horsePower, out hp);
            var useType = contract.Info == null ? contract.Vehicle.useType : s.Data.VehicleUseTypes.First(u => u.id == contract.Info.useTypeId).cbaName;
            var premium = (20000m + hp * 100) * (useType == "TAXI" ? 2 : 1) * (1 - 0.05m * contract.Vehicle.personsBonus) * (1 + 0.1m * (companyId - 1));
            return (int)Math.Round(premium);
        }

        private void MapBle()
        {
            // A wallet found over BLE also tells the amount its open request asks.
            Get(PrefixManager.CheckWalletBle, (q, me) =>
            {
                var owner = s.Users.FirstOrDefault(u => string.Equals(u.BleName, q["ble"], StringComparison.OrdinalIgnoreCase));
                var open = s.BleRequests.Where(r => owner != null && r.Value.Item1 == owner.ClientId && !s.BlePaid.ContainsKey(r.Key)).OrderByDescending(r => r.Key).FirstOrDefault();
                return Wallet(owner, open.Value?.Item2);
            });

            // A payee asks for an amount over BLE; the payer pays it with ToWalletNew and its id.
            Post<BleUpdateRequest>(PrefixManager.UpdateBle, (m, me) =>
            {
                if (NotMine(me, m.ClientId) || !string.Equals(me.BleName, m.BleName, StringComparison.OrdinalIgnoreCase) || m.Amount <= 0)
                {
                    return Fail("BadRequest");
                }
                var id = s.NextId();
                s.BleRequests[id] = Tuple.Create(me.ClientId, m.Amount);
                return Ok(new BleUpdateResponse { Id = id, Message = "OK" });
            });

            Post<BleRegistrRequest>(PrefixManager.RegistrBle, (m, me) =>
            {
                me.BleName = me.BleName ?? "E~W" + me.ClientId;
                return Ok(new BleRegistrResponse { Message = me.BleName });
            });

            Get(PrefixManager.GetBle, (q, me) => Ble(s.ByWallet(q["id"])));
            Get(PrefixManager.GetBleByName, (q, me) => Ble(s.Users.FirstOrDefault(u => string.Equals(u.BleName, q["ble"], StringComparison.OrdinalIgnoreCase))));

            // The next free BLE name number.
            Post<CheckWalletRequest>(PrefixManager.GetBleNextId, (m, me) =>
            {
                var next = s.Users.Select(u => Long(BackendState.Digits(u.BleName))).DefaultIfEmpty().Max() + 1;
                return Ok(new GetBleResponse { Id = next, Name = "E~W" + next });
            });

            // The BLE pop-up is shown once: 200 the first time, 206 after.
            Get(PrefixManager.GetBlePopUpState, (q, me) =>
            {
                var shown = me.BlePopUpShown;
                me.BlePopUpShown = true;
                return Ok(new BlePopUpStateResponse { Message = shown ? "shown" : "show" }, shown ? 206 : 200);
            });

            Post<UpdateBleDisplayNameRequeset>(PrefixManager.UpdateBleDisplayName, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Forbidden();
                }
                me.BleDisplayName = m.DisplayName;
                return Ok(new UpdateBleDisplayNameResponse { Message = "OK" });
            });

            // State 0: waiting for the payer; 1: paid.
            Post<BleCheckPaymentStateRequest>(PrefixManager.CheckBleTrxnState, (m, me) =>
            {
                Tuple<long, decimal> request;
                if (!s.BleRequests.TryGetValue(m.BleTransactionID, out request) || request.Item1 != me.ClientId)
                {
                    return Fail("Data not found");
                }
                return Ok(new CheckBleTransactionStateResponse { State = s.BlePaid.ContainsKey(m.BleTransactionID) ? 1 : 0 });
            });
        }

        /// <summary>
        /// A client's BLE identity and its open payment request (Id and Amount, 0 when none).
        /// </summary>
        private IResult Ble(User owner)
        {
            if (owner == null || owner.BleName == null)
            {
                return Fail("Client Not Found");
            }
            var open = s.BleRequests.Where(r => r.Value.Item1 == owner.ClientId && !s.BlePaid.ContainsKey(r.Key)).OrderByDescending(r => r.Key).FirstOrDefault();
            return Ok(new GetBleResponse { Name = owner.BleName, DisplayName = owner.BleDisplayName, Id = open.Key, Amount = open.Value == null ? 0 : open.Value.Item2 });
        }
    }
}
