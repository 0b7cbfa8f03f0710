// Stands in for the wallet backend server and the merchants' terminals: QR payments and their
// states, provider balances and payments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using MibeNix.Models;
using MibeNix.Utility;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace MibeNix.Backend
{
    internal partial class Routes
    {
        private void MapQr()
        {
            // State 1: shown by the client; 2: claimed by a merchant's terminal; 3: a reversal
            // claimed by the terminal; 4: confirmed; 5: cancelled.
            Post<GenerateQrRequest>(PrefixManager.ReqQrForPay, (m, me) =>
            {
                var account = me.Wallet(m.ClientAccountNumber);
                if (account == null || NotMine(me, m.ClientID))
                {
                    return Forbidden();
                }
                var auth = new QrAuth { TrxnAuthID = s.NextId().ToString(), ClientHash = m.ClientHash, ClientId = me.ClientId, Account = account.AccountNumber };
                s.QrAuths[auth.TrxnAuthID] = auth;
                return Ok(new GenerateQrResponse { TrxnAuthID = auth.TrxnAuthID, ClientQRHash = QrHash(auth) });
            });

            // A scan of a merchant's own code: the terminal's bill is claimed at once.
            Post<StartScanQrRequest>(PrefixManager.CreateScanQr, (m, me) =>
            {
                var merchant = s.Data.Merchants.FirstOrDefault(x => x.Hash == m.MerchantHash);
                if (merchant == null)
                {
                    return Fail("Data not found");
                }
                var auth = new QrAuth
                {
                    TrxnAuthID = s.NextId().ToString(), ClientHash = m.ClientHash, ClientId = me.ClientId, Account = me.Wallet().AccountNumber,
                    State = 2, Amount = merchant.Bill, MerchantId = merchant.ID, MerchantName = merchant.Name
                };
                s.QrAuths[auth.TrxnAuthID] = auth;
                return Ok(new ScanQrResponse { TrxnAuthID = auth.TrxnAuthID, MerchantName = merchant.Name, Amount = merchant.Bill, MarketId = merchant.ID.ToString() });
            });

            // The merchant's terminal (not the app): claims a shown code for its bill, or for a
            // reversal of an earlier payment when RevTrnxId is given. Body: {"ClientQRHash" or
            // "TrxnAuthID", "MerchantId", "Amount", "RevTrnxId"}.
            app.MapPost("/pos/claim", Task<IResult> (HttpContext ctx) => Run(ctx, false, (body, none) =>
            {
                var m = JObject.Parse(body);
                var auth = s.QrAuths.Values.FirstOrDefault(a => a.TrxnAuthID == (string)m["TrxnAuthID"] || QrHash(a) == (string)m["ClientQRHash"]);
                var merchant = s.Data.Merchants.FirstOrDefault(x => x.ID == (long?)m["MerchantId"]);
                if (auth == null || merchant == null || auth.State != 1)
                {
                    return Fail("Data not found");
                }
                auth.MerchantId = merchant.ID;
                auth.MerchantName = merchant.Name;
                auth.RevTrnxId = (long?)m["RevTrnxId"] ?? 0;
                var original = s.Txns.FirstOrDefault(t => t.Id == auth.RevTrnxId && t.Type == 4 && t.From == auth.ClientId);
                if (auth.RevTrnxId > 0 && original == null)
                {
                    return Fail("Data not found");
                }
                auth.Amount = original != null ? original.Amount : (decimal?)m["Amount"] ?? merchant.Bill;
                auth.State = original != null ? 3 : 2;
                return Ok(new CheckStateResponse { State = auth.State, Amount = auth.Amount.ToString(CultureInfo.InvariantCulture) });
            }));

            Post<CheckStateRequest>(PrefixManager.ChkAuthState, (m, me) =>
            {
                var auth = Auth(me, m.TrxnAuthID, m.Hash);
                if (auth == null)
                {
                    return Fail("Data not found");
                }
                return Ok(new CheckStateResponse
                {
                    State = auth.State,
                    Amount = auth.Amount.ToString(CultureInfo.InvariantCulture),
                    ClientId = auth.ClientId.ToString(),
                    MerchantDisplayName = ByLang(auth.MerchantName?.Split('|').ToList(), null),
                    RevTrnxId = auth.RevTrnxId > 0 ? auth.RevTrnxId.ToString() : null
                });
            });

            Post<ConfirmAuthRequest>(PrefixManager.ComfirmAuth, (m, me) =>
            {
                var auth = Auth(me, m.TrxnAuthID, m.ClientHash);
                if (auth == null || auth.State != 2)
                {
                    return Fail("Data not found");
                }
                var txn = new Txn { Type = 4, From = me.ClientId, Info = auth.MerchantName, Narrative = "QR " + auth.TrxnAuthID };
                var refused = s.Move(me.Wallet(auth.Account), null, auth.Amount, 0, txn);
                if (refused != null)
                {
                    return Fail(refused);
                }
                auth.State = 4;
                return Ok(new ConfirmAuthResponse { Message = txn.Id.ToString() });
            });

            Post<ConfirmAuthRequest>(PrefixManager.ComfirmAuthReversal, (m, me) =>
            {
                var auth = Auth(me, m.TrxnAuthID, m.ClientHash);
                if (auth == null || auth.State != 3 || (m.RevTrnxId != 0 && m.RevTrnxId != auth.RevTrnxId))
                {
                    return Fail("Data not found");
                }
                var txn = new Txn { Type = 4, To = me.ClientId, Info = auth.MerchantName, Narrative = "Reversal of " + auth.RevTrnxId };
                s.Move(null, me.Wallet(auth.Account), auth.Amount, 0, txn);
                auth.State = 4;
                return Ok(new ConfirmAuthResponse { Message = txn.Id.ToString() });
            });

            // Cancel: any open code. Cancel on timeout: only one no terminal has claimed yet.
            Post<CancelAuthRequest>(PrefixManager.CancelAuth, (m, me) => CancelQr(me, m, 3));
            Post<CancelAuthRequest>(PrefixManager.CancelQrTimout, (m, me) => CancelQr(me, m, 1));
        }

        private IResult CancelQr(User me, CancelAuthRequest m, int lastState)
        {
            var auth = Auth(me, m.TrxnAuthID, m.ClientHash);
            if (auth == null)
            {
                return Fail("Data not found");
            }
            if (auth.State > lastState)
            {
                return Ok(new CancelAuthResponse { IsDone = false, Message = auth.State == 4 ? "Payment is already done" : auth.State == 5 ? "Task was canceled" : "Payment is in progress" });
            }
            auth.State = 5;
            return Ok(new CancelAuthResponse { IsDone = true, Message = "OK" });
        }

        private QrAuth Auth(User me, string id, string hash)
        {
            QrAuth auth;
            return id != null && s.QrAuths.TryGetValue(id, out auth) && auth.ClientId == me.ClientId && auth.ClientHash == hash ? auth : null;
        }

        /// <summary>
        /// What the QR image carries: derived from the authorisation and the client's own hash.
        /// </summary>
        private static string QrHash(QrAuth auth)
        {
            return BackendState.Md5(auth.TrxnAuthID + ":" + auth.ClientHash).Substring(0, 16);
        }

        private void MapProviders()
        {
            // The request names ProviderId and Input1 (the subscriber).
            Post<JObject>(PrefixManager.CheckPBalance, (m, me) =>
            {
                var answer = ProviderBalance(me, (string)m?["ProviderId"], (string)m?["Input1"]);
                return Ok(answer, answer.HasError ? 206 : 200);
            });

            Post<GroupCheckProviderBalanceRequest>(PrefixManager.CheckGPBalance, (m, me) =>
            {
                var answers = new Dictionary<long, CheckProviderBalanceResponse>();
                foreach (var pair in m.RequestsList)
                {
                    // A key is a favourite payment's id, or a provider's id for the client's phone.
                    var fav = s.Favorites.FirstOrDefault(f => f.Id == pair.Key && f.OwnerID == me.ClientId);
                    answers[pair.Key] = fav != null ? ProviderBalance(me, fav.ProviderId, fav.Input1) : ProviderBalance(me, pair.Key.ToString(), me.Phone);
                }
                return Ok(new GroupCheckProviderBalanceResponse { Responses = answers });
            });

            Post<PaymentTransactionRequest>(PrefixManager.BalancePay, (m, me) =>
            {
                var answer = Pay(me, m);
                return answer.HasError ? Ok(answer, 400) : Ok(answer);
            });

            Post<GroupPayRequest>(PrefixManager.BalanceGroupPay, (m, me) =>
            {
                var answers = m.RequestsList.Select(r => Pay(me, r)).ToList();
                return Ok(new GroupPayResponse { Responses = answers, HasError = answers.Any(a => a.HasError), Message = answers.Count(a => !a.HasError) + "/" + answers.Count });
            });

            Get(PrefixManager.GetPaidProvidersList, (q, me) =>
            {
                var paid = s.Txns.Where(t => t.Type == 2 && t.From == me.ClientId).Select(t => t.ProviderId).Distinct();
                return Ok(new GetPaidProvidersListResponse
                {
                    Providers = s.Data.Providers.Where(p => paid.Contains(p.ID)).Select(p => new HistoryFilterProviderModel { ProviderId = Long(p.ID), ProviderName = ByLang(p.Names, q["lang"]) }).ToList()
                });
            });
        }

        /// <summary>
        /// A subscriber's debt at a provider; HasError with TrxnDetails when the subscriber is
        /// unknown (the route answers that with 206).
        /// </summary>
        private CheckProviderBalanceResponse ProviderBalance(User me, string providerId, string input)
        {
            var provider = s.Data.Providers.FirstOrDefault(p => p.ID == providerId);
            decimal debt;
            if (provider == null || input == null || !provider.Debts.TryGetValue(Subscriber(provider, input), out debt))
            {
                return new CheckProviderBalanceResponse { HasError = true, TrxnDetails = "Data not found", Input1 = input };
            }
            return new CheckProviderBalanceResponse
            {
                Input1 = input,
                Debt = debt,
                TrxnDetails = string.Format(CultureInfo.InvariantCulture, "{0}: {1:0.##}", provider.Names[1], debt),
                BalanceProperties = new Dictionary<string, string> { { "Debt", debt.ToString(CultureInfo.InvariantCulture) }, { "Provider", provider.Names[1] } },
                Favorite = s.Favorites.FirstOrDefault(f => f.OwnerID == me.ClientId && f.ProviderId == provider.ID && f.Input1 == input)
            };
        }

        /// <summary>
        /// The provider's key for a subscriber as typed ("+374 77 000002" and "077000002" match).
        /// </summary>
        private static string Subscriber(Provider provider, string input)
        {
            var digits = BackendState.Digits(input);
            return provider.Debts.Keys.FirstOrDefault(k => k == input || (digits.Length >= 6 && BackendState.Digits(k).TrimStart('0').EndsWith(digits.Substring(Math.Max(0, digits.Length - 8))))) ?? input;
        }

        /// <summary>
        /// Pays a provider from the wallet: amount plus the provider's commission; the subscriber's
        /// debt goes down and the payer earns cashback. Refusals carry ErrorNumber 1 (funds), 2 (provider) or 3 (amount).
        /// </summary>
        private PaymentTransactionResponse Pay(User me, PaymentTransactionRequest m)
        {
            var provider = s.Data.Providers.FirstOrDefault(p => p.ID == m.ProviderId);
            if (provider == null || NotMine(me, m.ClientId))
            {
                return new PaymentTransactionResponse { HasError = true, ErrorNumber = 2, Message = "You dont have access to selected provider", ProviderId = m.ProviderId };
            }
            var amount = Amount(m.Amount);
            var commission = Math.Round(amount * provider.CommissionPercent / 100, 2);
            var txn = new Txn { Type = 2, From = me.ClientId, ProviderId = provider.ID, Info = provider.Names[1], Narrative = m.Input1, Inputs = new[] { m.Input1, m.Input2, m.Input3, m.Input4 } };
            var refused = s.Move(me.Wallet(), null, amount, commission, txn);
            if (refused != null)
            {
                return new PaymentTransactionResponse { HasError = true, ErrorNumber = refused == "Wrong_Amount" ? 3 : 1, Message = refused, ProviderId = provider.ID };
            }
            txn.Cashback = Math.Round(amount * CashbackPercent / 100, 2);
            me.CashBack += txn.Cashback;
            var key = Subscriber(provider, m.Input1 ?? "");
            if (provider.Debts.ContainsKey(key))
            {
                provider.Debts[key] = Math.Max(0, provider.Debts[key] - amount);
            }
            return new PaymentTransactionResponse { PaymentSystemId = txn.Id.ToString(), Status = "1", ProviderId = provider.ID, Message = "OK" };
        }
    }
}
