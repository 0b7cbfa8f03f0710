// Stands in for the wallet backend server and Payoneer: cashback, shake game, feedback, easy coins,
// referrals, and Payoneer accounts, charges and rates.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MibeNix.Models;
using MibeNix.Utility;

namespace MibeNix.Backend
{
    internal partial class Routes
    {
        private const decimal RewardForSignUp = 100;
        private const decimal RewardForVerification = 200;

        /// <summary>
        /// Cashback earned on provider payments, in percent.
        /// </summary>
        private const decimal CashbackPercent = 1;

        private const int ShakeIntervalSeconds = 60;
        private const decimal ShakeWin = 10;

        /// <summary>
        /// What a Payoneer account may still charge, in its currency, and the most one charge may be.
        /// </summary>
        private const decimal PayoneerFunds = 1000;
        private const decimal PayoneerMaxCharge = 500;

        private void MapBonus()
        {
            Get(PrefixManager.CashbackGet, (q, me) => Ok(new GetClientCashBackResponse
            {
                IsCashbackEnabled = true,
                IsShakeAllowed = (DateTime.Now - me.LastShake).TotalSeconds >= ShakeIntervalSeconds,
                CashBackBalance = me.CashBack
            }));

            // Moves the whole cashback balance into the wallet.
            Post<ApplyClientCashBackRequest>(PrefixManager.CashbackApply, (m, me) =>
            {
                if (me.CashBack <= 0)
                {
                    return Fail("Nothing found");
                }
                var amount = me.CashBack;
                s.Move(null, me.Wallet(), amount, 0, new Txn { Type = 7, To = me.ClientId, Info = "Cashback" });
                me.CashBack = 0;
                return Ok(new ApplyClientCashBackResponse { Message = amount.ToString(CultureInfo.InvariantCulture) });
            });

            Post<SendFeedbackRequest>(PrefixManager.SendFeedback, (m, me) =>
            {
                if (string.IsNullOrWhiteSpace(m.Message))
                {
                    return Fail("BadRequest");
                }
                s.Feedback.Add(me.ClientId + ": " + m.Title + ": " + m.Message);
                return Ok(new ApplyClientCashBackResponse { Message = s.Feedback.Count.ToString() });
            });

            // One win per interval: the prize goes to the cashback balance.
            Get(PrefixManager.Shake, (q, me) =>
            {
                var passed = (int)Math.Min(int.MaxValue, (DateTime.Now - me.LastShake).TotalSeconds);
                if (passed < ShakeIntervalSeconds)
                {
                    return Ok(new ShakeEventResponse { Status = 0, SecondsPassed = passed, WaitIntervalInSeconds = ShakeIntervalSeconds - passed });
                }
                me.LastShake = DateTime.Now;
                me.CashBack += ShakeWin;
                return Ok(new ShakeEventResponse { Status = 1, Win = true, WinAmount = ShakeWin, WaitIntervalInSeconds = ShakeIntervalSeconds, DidYouKnow = "Cashback can be moved to your wallet at any time." });
            });

            Post<EasyCoinActionCounterRequest>(PrefixManager.EasyCoinActionCounter, (m, me) =>
            {
                me.Coins += 1;
                return Ok(new EasyCoinActionResponse { Message = me.Coins.ToString(CultureInfo.InvariantCulture) });
            });

            // Referrals: a client's link id, handed to SetReferral by the client it brings in.
            Post<CreateReferralLinkRequest>(PrefixManager.CreateReferralLink, (m, me) => Ok(new CreateReferralLinkResponse { Message = self + "r/" + ReferralGid(me) }));

            // The referred client (ReferralID) has been verified: its referrer earns the reward once.
            Post<VerifyReferralRequest>(PrefixManager.VerifyReferral, (m, me) =>
            {
                var referral = s.ById(m.ReferralID);
                var referrer = referral == null ? null : s.Users.FirstOrDefault(u => ReferralGid(u) == referral.ReferrerGID);
                if (referrer == null || History(referrer).Any(h => h.ActionName == "Verification" && h.ActionID == referral.ClientId))
                {
                    return Fail("Data not found");
                }
                Reward(referrer, referral, "Verification", RewardForVerification);
                return Ok(new SetReferralResponse { Message = "OK" });
            });

            Get(PrefixManager.GetReferralHistory, (q, me) =>
            {
                var items = History(me);
                return Ok(new ReferralHistoryResponse
                {
                    TrxnsNew = Newer(items, h => h.ID, q["firstId"]),
                    TrxnsOld = Older(items, h => h.ID, q["lastId"]),
                    RewardForSignUp = RewardForSignUp,
                    RewardForVerification = RewardForVerification,
                    PageCount = Pages(items.Count)
                });
            });

            Get(PrefixManager.GetCoinsSum, (q, me) => Ok(new GetReferralCoinsSumResponse { CoinsSum = me.Coins }));

            // Payoneer: an account is pending (0) until approved (1); a charge moves money from it
            // into the wallet at the day's rate.
            Get(PrefixManager.PayoneerGetAccounts, (q, me) => Ok(new GetPayoneerAccountsResponse { PayoneerAccounts = me.Payoneer }));

            Post<PayoneerRequest>(PrefixManager.PayoneerBindAccount, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Ok(new PayoneerResponse { Code = 1, Description = "Client Not Found" }, 403);
                }
                var account = new PayoneerAccount { ID = s.NextId(), BindingId = Guid.NewGuid(), ClientID = me.ClientId, Name = m.Name, CreationDate = DateTime.Now };
                me.Payoneer.Add(account);
                s.PayoneerFunds[account.ID] = PayoneerFunds;
                var payee = "payee-" + account.ID;
                return Ok(new PayoneerResponse { PayeeId = payee, LoginLink = self + "payoneer/login/" + payee, RegistrationLink = self + "payoneer/register/" + payee });
            });

            Post<PayoneerRequest>(PrefixManager.PayoneerBindApprove, (m, me) =>
            {
                var account = Payee(me, m.PayeeId);
                if (account == null)
                {
                    return Ok(new PayoneerResponse { Code = 1, Description = "Data not found" }, 400);
                }
                account.Status = 1;
                return Ok(new PayoneerResponse { PayeeId = m.PayeeId, Description = "Approved" });
            });

            Post<PayoneerPayRequest>(PrefixManager.PayoneerCharge, (m, me) =>
            {
                var account = Payee(me, m.PayeeId);
                var amount = Amount(m.Amount);
                decimal rate = 0;
                string refused = account == null || account.Status != 1 ? "Payee is not approved"
                    : !s.Data.Rates.TryGetValue(m.Currency ?? "", out rate) || amount <= 0 ? "wrong_amount"
                    : amount > PayoneerMaxCharge ? "Max limit exceeded"
                    : amount > s.PayoneerFunds[account.ID] ? "Insufficient funds" : null;
                if (refused != null)
                {
                    return Ok(new PayoneerResponse { Code = 1, Description = refused }, 400);
                }
                var txn = new Txn { Type = 8, To = me.ClientId, Info = "Payoneer " + account.Name, Narrative = m.Amount + " " + m.Currency };
                s.Move(null, me.Wallet(), Math.Round(amount * rate, 2), 0, txn);
                s.PayoneerFunds[account.ID] -= amount;
                return Ok(new PayoneerResponse { AuditId = txn.Id, PayeeId = m.PayeeId, Description = "Charged" });
            });

            Post<PayoneerRequest>(PrefixManager.PayoneerUnbind, (m, me) =>
            {
                var account = Payee(me, m.PayeeId);
                if (account == null)
                {
                    return Ok(new PayoneerResponse { Code = 1, Description = "Data not found" }, 400);
                }
                me.Payoneer.Remove(account);
                return Ok(new PayoneerResponse { PayeeId = m.PayeeId, Description = "Unbound" });
            });

            // The rate of a currency in AMD, as a JSON string; no token needed.
            GetOpen(PrefixManager.PayoneerGetRate, q =>
            {
                decimal rate;
                return s.Data.Rates.TryGetValue((string)q["iso"] ?? "", out rate) ? Ok(rate.ToString(CultureInfo.InvariantCulture)) : Fail("Nothing found");
            });
        }

        private PayoneerAccount Payee(User me, string payeeId)
        {
            return me.Payoneer.FirstOrDefault(a => "payee-" + a.ID == payeeId);
        }

        private static string ReferralGid(User u)
        {
            return BackendState.Md5("referral" + u.ClientId).Substring(0, 12);
        }

        private List<ReferralHistoryItem> History(User u)
        {
            List<ReferralHistoryItem> items;
            if (!s.Referrals.TryGetValue(u.ClientId, out items))
            {
                s.Referrals[u.ClientId] = items = new List<ReferralHistoryItem>();
            }
            return items;
        }

        private void Reward(User referrer, User referral, string action, decimal coins)
        {
            referrer.Coins += coins;
            History(referrer).Add(new ReferralHistoryItem { ID = s.NextId(), DisplayName = referral.Name, ActionName = action, ActionID = referral.ClientId, Coins = coins, ServerDate = DateTime.Now });
        }
    }
}
