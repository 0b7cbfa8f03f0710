// Stands in for the wallet backend server: balance, client data, history, merchants, wallet look-up,
// transfers, PIN and device commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MibeNix.Models;
using MibeNix.Utility;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace MibeNix.Backend
{
    internal partial class Routes
    {
        private void MapWallet()
        {
            Post<CheckBalanceRequest>(PrefixManager.AccountGetBalance, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Forbidden();
                }
                var list = new CheckBalanceResponse();
                list.AddRange(me.Accounts.Select(a => new GetBalanceResponse { AccountNumber = a.AccountNumber, Balance = a.Balance, Currency = a.Currency, IsDefault = a == me.Wallet() && !me.Cards.Any(c => c.IsDefault), SourceType = 0 }));
                return Ok(list);
            });

            // The reply is the bare client record; ServiceWrapper wraps it.
            Get(PrefixManager.ClientInfo, (q, me) => NotMine(me, q["clientid"]) ? Forbidden() : Ok(Client(me)));

            Get(PrefixManager.GetHistory, (q, me) =>
            {
                var account = me.Wallet(q["account"]);
                if (account == null || NotMine(me, q["clientid"]))
                {
                    return Forbidden();
                }
                var en = new CultureInfo("en-US");
                DateTime from, to;
                var hasFrom = DateTime.TryParse(q["dateFrom"], en, DateTimeStyles.None, out from);
                var hasTo = DateTime.TryParse(q["dateTo"], en, DateTimeStyles.None, out to);
                var type = (string)q["type"] ?? "";
                var kind = (int)Long(q["transactType"]);
                var providers = ((string)q["providersList"] ?? "0").Split(',').Where(p => p != "" && p != "0").ToList();
                var providerId = (string)q["providerId"];
                var inputs = (string)q["inputs"];
                var lines = s.Txns.Where(t => t.FromAccount == account.AccountNumber || t.ToAccount == account.AccountNumber)
                    .Where(t => type.ToUpper() != "OUT" || t.FromAccount == account.AccountNumber)
                    .Where(t => type.ToUpper() != "IN" || t.ToAccount == account.AccountNumber)
                    .Where(t => !hasFrom || t.Date >= from)
                    .Where(t => !hasTo || t.Date <= to)
                    .Where(t => kind == 0 || t.Type == kind)
                    .Where(t => providers.Count == 0 || providers.Contains(t.ProviderId))
                    .Where(t => string.IsNullOrEmpty(providerId) || t.ProviderId == providerId)
                    .Where(t => string.IsNullOrEmpty(inputs) || t.Inputs.Contains(inputs))
                    .ToList();
                Func<Txn, TransactionHistoryItem> item = t => new TransactionHistoryItem
                {
                    Id = t.Id,
                    Type = t.FromAccount == account.AccountNumber ? "OUT" : "IN",
                    Info = Counterparty(t, me.ClientId),
                    CreditAmount = t.Amount,
                    Date = t.Date,
                    Narrative = t.Narrative
                };
                return Ok(new GetHistoryResponse
                {
                    TrxnsNew = Newer(lines, t => t.Id, q["firstId"]).Select(item).ToList(),
                    TrxnsOld = Older(lines, t => t.Id, q["lastId"]).Select(item).ToList(),
                    PageCount = Pages(lines.Count)
                });
            });

            Get(PrefixManager.DetailInfo, (q, me) =>
            {
                var t = s.Txns.FirstOrDefault(x => x.Id == Long(q["id"]) && (x.From == me.ClientId || x.To == me.ClientId || Received(me).Any(c => c.Id == x.Id)));
                if (t == null)
                {
                    return Fail("Data not found");
                }
                var sender = s.ById(t.From);
                var receiver = s.ById(t.To);
                var outgoing = t.From == me.ClientId;
                return Ok(new TransactionInfoResponse
                {
                    Id = t.Id,
                    Date = t.Date,
                    SenderName = sender?.Name ?? t.Info,
                    ReceiverName = receiver?.Name ?? t.Info,
                    OpponentPhone = (outgoing ? receiver : sender)?.Phone,
                    Amount = t.Amount,
                    Commission = t.Commission,
                    Narrative = t.Narrative,
                    Type = outgoing ? 2 : 1,
                    TrnTypeId = t.Type,
                    Cashback = t.Cashback,
                    ProviderId = t.ProviderId,
                    Input1 = t.Inputs[0], Input2 = t.Inputs[1], Input3 = t.Inputs[2], Input4 = t.Inputs[3],
                    Favorite = s.Favorites.FirstOrDefault(f => f.OwnerID == me.ClientId && t.ProviderId != null && f.ProviderId == t.ProviderId && f.Input1 == t.Inputs[0])
                });
            });

            Get(PrefixManager.GetPaymentReceipt, (q, me) =>
            {
                var t = s.Txns.FirstOrDefault(x => x.Id == Long(q["transactionId"]) && (x.From == me.ClientId || x.To == me.ClientId));
                return t == null ? Fail("Data not found") : Ok(new GetPaymentReceiptResponse { ReceiptUrl = self + "receipt/" + t.Id });
            });

            // The receipt page a ReceiptUrl points to.
            app.MapGet("/receipt/{id}", (HttpContext ctx, long id) => Run(ctx, false, (body, none) =>
            {
                var t = s.Txns.FirstOrDefault(x => x.Id == id);
                return t == null ? Results.NotFound() : Results.Text(string.Format(CultureInfo.InvariantCulture,
                    "Receipt {0}\n{1:yyyy-MM-dd HH:mm}\n{2}\nAmount: {3:0.00} {4}\nCommission: {5:0.00}\n{6}\n", t.Id, t.Date, t.Info, t.Amount, t.Currency, t.Commission, t.Narrative));
            }));

            Get(PrefixManager.GetMerchantsList, (q, me) =>
            {
                var here = Point(q["currentLocation"]);
                double fromM = Long(q["radiusFrom"]), toM = Long(q["radiusTo"]);
                var near = s.Data.Merchants.Select(m => Located(m, here)).Where(m => (double)m.Distance >= fromM && (toM <= 0 || (double)m.Distance <= toM))
                    .OrderBy(m => m.Distance).ToList();
                var last = near.FindIndex(m => m.ID == Long(q["lastId"]));
                return Ok(new GetMerchantListResponse { MerchantList = near.Skip(last + 1).Take(PageSize).ToList() });
            });

            Get(PrefixManager.SearchMerchant, (q, me) =>
            {
                var here = Point(q["currentLocation"]);
                var text = ((string)q["txt"] ?? "").Trim();
                var found = s.Data.Merchants.Where(m => (m.Name + " " + m.SearchTag + " " + m.Address).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                    .Select(m => Located(m, here)).OrderBy(m => m.Distance).ToList();
                return Ok(new GetMerchantListResponse { MerchantList = found });
            });

            Get(PrefixManager.CheckWallet, (q, me) => Wallet(s.ByWallet(q["id"])));

            Post<ToWalletRequest>(PrefixManager.ToWallet, (m, me) => Transfer(me, m.ClientId, m.SourceAccount, m.DestinationAccount, m.ReceiverPhone, m.PaymentAmount, m.PaymentCurrency, m.Narrative, 0));

            Post<ToWalletRequestNew>(PrefixManager.ToWalletNew, (m, me) => Transfer(me, m.ClientId, m.SourceAccount, m.DestinationAccount, m.ReceiverPhone, m.PaymentAmount, m.PaymentCurrency, m.Narrative, m.BleTransactionId));

            Get(PrefixManager.Invite, (q, me) =>
            {
                if (s.ByPhone(q["id"]) != null)
                {
                    return Fail("Client is already registered");
                }
                me.Log.Add("invite " + q["id"] + " " + q["Name"]);
                return Ok(new InviteUserResponse { Message = "OK" });
            });

            // PIN: the app sends MD5(pin + phone).
            Post<CheckPinRequest>(PrefixManager.CheckPin, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Forbidden();
                }
                return string.Equals(me.PinHash, m.Pin, StringComparison.OrdinalIgnoreCase) ? Ok(new CheckPinResponse()) : Fail("Wrong PIN!");
            });

            Post<ChangePinRequest>(PrefixManager.ChengePin, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Forbidden();
                }
                if (m.NewPassword != m.ConfirmPassword)
                {
                    return Fail("Leave ConfirmPassword field blank or fill the same value as in NewPassword");
                }
                me.PinHash = m.NewPassword;
                return Ok(new ChangePinResponse { Message = "OK" });
            });

            // Device commands wait as "command:deviceId" until the device acknowledges them
            // (ChangeCommandState acknowledges all of the client's) or cancels one.
            Post<ChangeCommandStateRequest>(PrefixManager.ChengeCom, (m, me) =>
            {
                var count = me.Commands.Count;
                me.Commands.Clear();
                return Ok(new ChangePinResponse { Message = count.ToString() });
            });

            Post<CancelCommandRequest>(PrefixManager.CancelCom, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Forbidden();
                }
                return me.Commands.Remove(m.Command + ":" + m.MobileDeviceId) ? Ok(new ChangePinResponse { Message = "OK" }) : Fail("Data not found");
            });
        }

        /// <summary>
        /// A wallet as another client may see it: masked name, account numbers and currencies.
        /// </summary>
        private IResult Wallet(User owner, decimal? asked = null)
        {
            if (owner == null || !owner.Confirmed)
            {
                return Fail("Client Not Found");
            }
            return Ok(new CheckWalletResponse
            {
                ClientId = owner.ClientId,
                MaskedName = Masked(owner),
                Amount = asked?.ToString(CultureInfo.InvariantCulture),
                Accounts = owner.Accounts.Select(a => new GetBalanceResponse { AccountNumber = a.AccountNumber, Currency = a.Currency }).ToList()
            });
        }

        /// <summary>
        /// Wallet to wallet. The destination is an account number, phone, client id or BLE name;
        /// a BLE transaction id marks that BLE request paid.
        /// </summary>
        private IResult Transfer(User me, string clientId, string source, string destination, string receiverPhone, string amountText, string currency, string narrative, long bleTransactionId)
        {
            var from = me.Wallet(source);
            if (from == null || NotMine(me, clientId))
            {
                return Forbidden();
            }
            var receiver = s.ByWallet(destination) ?? s.ByPhone(receiverPhone);
            if (receiver == null || !receiver.Confirmed)
            {
                return Fail("Client Not Found");
            }
            var to = receiver.Accounts.FirstOrDefault(a => a.AccountNumber == destination) ?? receiver.Accounts.FirstOrDefault(a => a.Currency == from.Currency);
            if (to == null || to.Currency != from.Currency || (!string.IsNullOrEmpty(currency) && currency != from.Currency))
            {
                return Fail("Error converting data type");
            }
            Tuple<long, decimal> request;
            if (bleTransactionId > 0 && (!s.BleRequests.TryGetValue(bleTransactionId, out request) || request.Item1 != receiver.ClientId || s.BlePaid.ContainsKey(bleTransactionId)))
            {
                return Fail("Data not found");
            }
            var txn = new Txn { Type = 1, From = me.ClientId, To = receiver.ClientId, Narrative = narrative };
            var refused = s.Move(from, to, Amount(amountText), 0, txn);
            if (refused != null)
            {
                return Fail(refused);
            }
            if (bleTransactionId > 0)
            {
                s.BlePaid[bleTransactionId] = txn.Id;
            }
            s.Notify(receiver.ClientId, string.Format(CultureInfo.InvariantCulture, "{0} sent you {1:0.##} {2}", me.Name, txn.Amount, txn.Currency), "UpdateBalance", txn.Id.ToString());
            return Ok(new ToWalletResponse { TransactionId = txn.Id.ToString(), TransactionDate = txn.Date.ToString("yyyy-MM-dd HH:mm:ss") });
        }

        /// <summary>
        /// What a history line shows: the other client's name, else the provider or merchant.
        /// </summary>
        private string Counterparty(Txn t, long clientId)
        {
            var other = s.ById(t.From == clientId ? t.To : t.From);
            return other != null && other.ClientId != clientId ? other.Name : t.Info;
        }

        private static double[] Point(string location)
        {
            var parts = (location ?? "").Split(',');
            double lat, lng;
            if (parts.Length == 2 && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out lng))
            {
                return new[] { lat, lng };
            }
            return null;
        }

        /// <summary>
        /// A merchant with its distance in metres from here (great-circle), when here is known.
        /// </summary>
        private static MerchantListItem Located(Merchant m, double[] here)
        {
            var item = Plain(m);
            var there = Point(m.Geolocation);
            if (here != null && there != null)
            {
                Func<double, double> rad = d => d * Math.PI / 180;
                var a = Math.Pow(Math.Sin(rad(there[0] - here[0]) / 2), 2)
                    + Math.Cos(rad(here[0])) * Math.Cos(rad(there[0])) * Math.Pow(Math.Sin(rad(there[1] - here[1]) / 2), 2);
                var metres = 6371000 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
                item.Distance = Math.Round((decimal)metres);
                item.Distance_Text = metres < 1000 ? string.Format("{0:0} m", metres) : string.Format(CultureInfo.InvariantCulture, "{0:0.0} km", metres / 1000);
            }
            return item;
        }
    }
}
