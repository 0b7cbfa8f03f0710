// Stands in for the wallet backend server and the card-issuing bank: bound cards, binding through
// the bank's page, refills, card payments with and without 3-D Secure, Skrill.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using MibeNix.Models;
using MibeNix.Utility;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;

namespace MibeNix.Backend
{
    internal partial class Routes
    {
        /// <summary>
        /// What a newly bound card may spend at its bank.
        /// </summary>
        private const decimal NewCardFunds = 100000;

        private void MapCards()
        {
            Get(PrefixManager.GetAllCards, (q, me) =>
            {
                if (NotMine(me, q["ClientId"]))
                {
                    return Forbidden();
                }
                var cards = new GetCardsResponse();
                cards.AddRange(me.Cards.Select(c => new CardInfo { Id = c.Id, Pan = c.Pan, Type = c.Type, IsDefault = c.IsDefault, BankName = c.BankName, ExpireDate = c.ExpireDate }));
                return Ok(cards);
            });

            Get(PrefixManager.SaveDefaultPaySource, (q, me) =>
            {
                var card = me.Cards.FirstOrDefault(c => c.Id == q["cardId"]);
                if (card == null)
                {
                    return Fail("Data not found");
                }
                me.Cards.ForEach(c => c.IsDefault = c == card);
                return Ok(new MarkCardAsDefaultResponse { Message = "OK" });
            });

            Post<CreateBindingRequest>(PrefixManager.CreateBinding, (m, me) => Order(me, "bind", m.BankId, 0));

            Post<CreateBindingForRefillRequest>(PrefixManager.CreateBindingForRefill, (m, me) => Order(me, "refill", m.BankId, m.Amount));

            // Status "11": processed.
            Post<BindRequest>(PrefixManager.Binding, (m, me) =>
            {
                var order = Paid(me, m.OrderNumber, "bind");
                if (order == null)
                {
                    return Fail("Payment is declined");
                }
                Bind(me, order);
                return Ok(new BindResponse { Status = "11", Message = "OK" });
            });

            Post<WalletRefillRequest>(PrefixManager.WalletRefill, (m, me) =>
            {
                var order = Paid(me, m.OrderNumber, "refill");
                if (order == null)
                {
                    return Fail("Payment is declined");
                }
                var card = Bind(me, order);
                var refused = FromCard(card, me.Wallet(), order.Amount, me.ClientId);
                return refused != null ? Fail(refused) : Ok(new BindResponse { Status = "11", Message = "OK" });
            });

            Post<UnbindCardRequest>(PrefixManager.UnBinding, (m, me) =>
            {
                if (NotMine(me, m.ClientId) || me.Cards.RemoveAll(c => c.Id == m.CardId) == 0)
                {
                    return Fail("Data not found");
                }
                return Ok(new UnbindCardResponse { Status = "0", Message = "OK" });
            });

            // Card payments: the card pays the receiver's wallet (the payer's own when no receiver
            // is named). PayWithCard and PayWithCardBinding refuse with the response object.
            Post<PayWithCardRequest>(PrefixManager.PayWithCards, (m, me) => CardPay(me, m, true));
            Post<PayWithCardRequest>(PrefixManager.PayWithCardBinding, (m, me) => CardPay(me, m, true));
            Post<PayWithCardRequest>(PrefixManager.RefillWithCards, (m, me) => { m.ReceiverPhone = null; return CardPay(me, m, false); });
            Post<PayWithCardRequest>(PrefixManager.RefillWithCardsNew, (m, me) => { m.ReceiverPhone = null; return CardPay(me, m, false); });

            // After the 3-D Secure page: the charge waiting in the order goes through.
            Post<WalletRefillAfter3D>(PrefixManager.RefillAfter, (m, me) =>
            {
                var order = Paid(me, m.mdOrder, "3ds");
                var refused = order == null ? "Payment is declined" : FromCard(me.Cards.FirstOrDefault(c => c.Id == order.CardId), Receiver(order), order.Amount, order.ReceiverId);
                return refused != null ? Fail(refused) : Ok(new BindResponse { Status = "11", Message = "OK" });
            });

            Post<WalletRefillAfter3D>(PrefixManager.RefillCardForPay, (m, me) =>
            {
                var order = Paid(me, m.mdOrder, "3ds");
                var refused = order == null ? "Payment is declined" : FromCard(me.Cards.FirstOrDefault(c => c.Id == order.CardId), Receiver(order), order.Amount, order.ReceiverId);
                return refused != null ? Fail(refused) : CardPaid(Receiver(order));
            });

            // Skrill: the page at posterUrl takes the payment and the wallet is credited from there.
            Post<SkrillPaymentRequest>(PrefixManager.SkrillPayment, (m, me) =>
            {
                decimal rate;
                if (NotMine(me, m.ClientId) || !s.Data.Rates.TryGetValue(m.Currency ?? "", out rate))
                {
                    return Ok(new SkrillPaymentResponse { status = "-1", Message = "Wrong currency" }, 400);
                }
                var order = NewOrder(me, "skrill", 0, m.Amount);
                order.Currency = m.Currency;
                return Ok(new SkrillPaymentResponse { status = "1", orderId = order.OrderId, sessionId = Guid.NewGuid().ToString("N"), posterUrl = self + "bank/" + order.OrderId });
            });

            Get(PrefixManager.SkrillExchange, (q, me) =>
            {
                var amount = Amount(q["amount"]);
                if (amount <= 0)
                {
                    return Ok(new SkrillExchangeResponse { HasError = true, Message = "Wrong_Amount" }, 400);
                }
                var commission = Math.Round(amount * 0.02m, 2);
                return Ok(new SkrillExchangeResponse
                {
                    Commision = commission.ToString(CultureInfo.InvariantCulture),
                    Total = (amount + commission).ToString(CultureInfo.InvariantCulture)
                });
            });

            // The bank's (or Skrill's) page: a form for the card, then a redirect to /bank/finish,
            // which the app's web view watches for.
            app.MapGet("/bank/{orderId}", (HttpContext ctx, string orderId) => Run(ctx, false, (body, none) =>
            {
                BankOrder order;
                if (!s.Orders.TryGetValue(orderId, out order))
                {
                    return Results.NotFound();
                }
                return Results.Content(string.Format(CultureInfo.InvariantCulture,
                    "<html><body><form method=\"post\"><p>{0} {1:0.##} {2}</p><input name=\"pan\"/><input name=\"expiry\"/><input name=\"cvc\"/><button>Pay</button></form></body></html>",
                    order.Kind, order.Amount, order.Currency ?? "AMD"), "text/html");
            }));

            app.MapPost("/bank/{orderId}", (HttpContext ctx, string orderId) => Run(ctx, false, (body, none) =>
            {
                BankOrder order;
                var form = QueryHelpers.ParseQuery(body);
                if (!s.Orders.TryGetValue(orderId, out order) || order.Paid)
                {
                    return Results.NotFound();
                }
                // For a 3-D Secure order this stub marks the order paid on any post, without
                // asking anything of the cardholder, unlike 3-D Secure itself, where the card's
                // issuer authenticates the cardholder before the charge is approved.
                if (order.Kind != "3ds")
                {
                    var pan = new string(((string)form["pan"] ?? "").Where(char.IsDigit).ToArray());
                    if (!Luhn(pan))
                    {
                        return Results.Text("Payment is declined", "text/plain", null, 400);
                    }
                    order.Pan = pan;
                    // The expiry is stored as typed and never checked, so this stub binds and
                    // charges an expired card, which a real card issuer declines.
                    order.ExpireDate = form["expiry"];
                }
                order.Paid = true;
                if (order.Kind == "skrill")
                {
                    var owner = s.ById(order.ClientId);
                    order.Done = true;
                    s.Move(null, owner.Wallet(), Math.Round(order.Amount * s.Data.Rates[order.Currency], 2), 0, new Txn { Type = 9, To = owner.ClientId, Info = "Skrill" });
                }
                return Results.Redirect("/bank/finish?orderId=" + WebUtility.UrlEncode(orderId));
            }));

            app.MapGet("/bank/finish", () => Results.Text("Payment complete"));
        }

        private BankOrder NewOrder(User me, string kind, int bankId, decimal amount)
        {
            var order = new BankOrder { OrderId = Guid.NewGuid().ToString("N"), Kind = kind, ClientId = me.ClientId, ReceiverId = me.ClientId, BankId = bankId, Amount = amount };
            s.Orders[order.OrderId] = order;
            return order;
        }

        /// <summary>
        /// Opens a binding (or binding with refill) at a bank; Status "4" refuses an unknown bank.
        /// </summary>
        private IResult Order(User me, string kind, int bankId, decimal amount)
        {
            if (bankId != 0 && s.Data.Banks.All(b => b.ID != bankId))
            {
                return Ok(new CreateBindingResponse { Status = "4", HasError = true, Message = "Unable to select this method" }, 400);
            }
            var order = NewOrder(me, kind, bankId, amount);
            return Ok(new CreateBindingResponse { Status = "1", OrderId = order.OrderId, PosterUrl = self + "bank/" + order.OrderId });
        }

        /// <summary>
        /// The client's order of that kind whose page has been filled in and that is not used yet.
        /// </summary>
        private BankOrder Paid(User me, string orderId, string kind)
        {
            BankOrder order;
            if (orderId == null || !s.Orders.TryGetValue(orderId, out order) || order.ClientId != me.ClientId || order.Kind != kind || !order.Paid || order.Done)
            {
                return null;
            }
            order.Done = true;
            return order;
        }

        /// <summary>
        /// The card entered on the bank's page, bound to the client (once per card number).
        /// </summary>
        private Card Bind(User me, BankOrder order)
        {
            var masked = order.Pan.Substring(0, 4) + new string('*', order.Pan.Length - 8) + order.Pan.Substring(order.Pan.Length - 4);
            var card = me.Cards.FirstOrDefault(c => c.Pan == masked);
            if (card == null)
            {
                var type = order.Pan[0] == '4' ? 1 : order.Pan[0] == '5' ? 2 : order.Pan[0] == '3' ? 4 : order.Pan[0] == '9' ? 5 : 1;
                card = new Card
                {
                    Id = "card-" + s.NextId(), Pan = masked, Type = type, ExpireDate = order.ExpireDate, Funds = NewCardFunds, IsDefault = me.Cards.Count == 0,
                    BankName = s.Data.Banks.Where(b => b.ID == order.BankId).Select(b => b.Name).FirstOrDefault()
                };
                me.Cards.Add(card);
            }
            return card;
        }

        /// <summary>
        /// Charges a card at its bank into a wallet. Returns null, or the refusal.
        /// </summary>
        private string FromCard(Card card, Account to, decimal amount, long receiverId)
        {
            if (card == null || to == null)
            {
                return "Data not found";
            }
            if (card.Funds < amount)
            {
                return "Payment is declined";
            }
            var refused = s.Move(null, to, amount, 0, new Txn { Type = 3, To = receiverId, Info = card.Pan, Currency = to.Currency });
            if (refused == null)
            {
                card.Funds -= amount;
            }
            return refused;
        }

        private Account Receiver(BankOrder order)
        {
            return s.ById(order.ReceiverId)?.Wallet();
        }

        private IResult CardPay(User me, PayWithCardRequest m, bool refuseWithObject)
        {
            var card = me.Cards.FirstOrDefault(c => c.Id == m.CardId);
            var receiver = string.IsNullOrEmpty(m.ReceiverPhone) ? me : s.ByPhone(m.ReceiverPhone);
            string refused = NotMine(me, m.ClientId) || card == null ? "Data not found" : receiver == null || !receiver.Confirmed ? "Client Not Found" : null;
            if (refused == null && m.Is3DLimit)
            {
                // Over the 3-D Secure limit: the charge waits for the bank's page.
                var order = NewOrder(me, "3ds", 0, Amount(m.Amount));
                order.CardId = card.Id;
                order.ReceiverId = receiver.ClientId;
                return Ok(new PayWithCardResponse { Status = 2, OrderId = order.OrderId, MdOrder = order.OrderId, PosterUrl = self + "bank/" + order.OrderId });
            }
            refused = refused ?? FromCard(card, receiver.Wallet(), Amount(m.Amount), receiver.ClientId);
            if (refused != null)
            {
                return refuseWithObject ? Ok(new PayWithCardResponse { Status = -1, HasError = true, Message = refused }, 400) : Fail(refused);
            }
            return CardPaid(receiver.Wallet());
        }

        private IResult CardPaid(Account to)
        {
            var txn = s.Txns.Last();
            return Ok(new PayWithCardResponse { Status = 1, TransactionId = (int)txn.Id, TransactionDate = txn.Date, Account = to.AccountNumber, Currency = to.Currency });
        }

        private static bool Luhn(string pan)
        {
            if (pan.Length < 12 || pan.Length > 19)
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < pan.Length; i++)
            {
                int d = pan[pan.Length - 1 - i] - '0';
                if (i % 2 == 1)
                {
                    d = d * 2 > 9 ? d * 2 - 9 : d * 2;
                }
                sum += d;
            }
            return sum % 10 == 0;
        }
    }
}
