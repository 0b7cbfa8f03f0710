// Stands in for the wallet backend server: coupons (money sent to a phone, redeemed by its owner)
// and invoices (a request for money that the payer pays, rejects, or the creator cancels).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MibeNix.Models;
using MibeNix.Utility;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace MibeNix.Backend
{
    internal partial class Routes
    {
        private void MapCouponsInvoices()
        {
            // Coupon state (MibeNix.Enums.CouponStatesEnum): 1 sent (active), 0 redeemed.
            Post<CreateCouponRequest>(PrefixManager.CrtCoup, (m, me) =>
            {
                if (NotMine(me, m.ClientId))
                {
                    return Forbidden();
                }
                var txn = new Txn { Type = 5, From = me.ClientId, Info = "Coupon " + m.ReceiverPhone, Narrative = m.SenderComment };
                var refused = s.Move(me.Wallet(), null, Amount(m.Amount), 0, txn);
                if (refused != null)
                {
                    return Fail(refused);
                }
                var coupon = new CouponHistoryItem
                {
                    Id = txn.Id, Amount = txn.Amount, CreateDate = txn.Date, ExpireDate = txn.Date.AddDays(30), SenderPhone = me.Phone, State = 1,
                    ReceiverPhone = m.ReceiverPhone, SenderComment = m.SenderComment, RedeemCode = BackendState.Digits(BackendState.Md5("coupon" + txn.Id)).PadRight(6, '7').Substring(0, 6)
                };
                s.Coupons.Add(coupon);
                var receiver = s.ByPhone(m.ReceiverPhone);
                if (receiver != null)
                {
                    s.Notify(receiver.ClientId, string.Format(CultureInfo.InvariantCulture, "{0} sent you a coupon of {1:0.##}", me.Name, coupon.Amount), "Coupon", coupon.Id.ToString());
                }
                return Ok(new CreateCouponResponse { Message = coupon.Id.ToString() });
            });

            // The request may name the coupon (Id or RedeemCode); without it every active coupon
            // sent to the client's phone is redeemed into the wallet.
            Post<JObject>(PrefixManager.ReDeemCoup, (m, me) =>
            {
                var id = (long?)m?["Id"];
                var code = (string)m?["RedeemCode"];
                var coupons = Received(me).Where(c => c.State == 1 && c.ExpireDate > DateTime.Now && (id == null || c.Id == id) && (code == null || c.RedeemCode == code)).ToList();
                if (coupons.Count == 0)
                {
                    return Fail("Coupon not found");
                }
                foreach (var c in coupons)
                {
                    s.Move(null, me.Wallet(), c.Amount, 0, new Txn { Type = 5, To = me.ClientId, Info = "Coupon from " + c.SenderPhone, Narrative = c.SenderComment });
                    c.State = 0;
                }
                return Ok(new CouponRedeemResponse { Message = coupons.Sum(c => c.Amount).ToString(CultureInfo.InvariantCulture) });
            });

            Get(PrefixManager.GetCoupHist, (q, me) =>
            {
                var mine = s.Coupons.Where(c => BackendState.Digits(c.SenderPhone) == BackendState.Digits(me.Phone)).ToList();
                return Ok(new CouponHistoryResponse { TrxnsNew = Newer(mine, c => c.Id, q["firstId"]), TrxnsOld = Older(mine, c => c.Id, q["lastId"]) });
            });

            Get(PrefixManager.GetCliCoup, (q, me) => Ok(new CouponHistoryResponse
            {
                TrxnsNew = Received(me).Where(c => c.State == 1).OrderByDescending(c => c.Id).ToList(),
                TrxnsOld = new List<CouponHistoryItem>()
            }));

            // Invoice state (MibeNix.Enums.InvoiceStateEnum): 0 pending, 1 paid, 2 cancelled by its
            // creator, 3 rejected by the payer. The creator is the SenderPhone, the payer the
            // ReceiverPhone. An invoice is paid to the creator's wallet (Type 0).
            Post<JObject>(PrefixManager.CreateInvoice, (m, me) =>
            {
                var payer = s.ByPhone((string)(m?["ReceiverPhone"] ?? m?["ReciverPhone"]));
                var amount = Amount((string)m?["Amount"]);
                if (payer == null || payer == me || amount <= 0)
                {
                    return Fail("BadRequest");
                }
                var invoice = NewInvoice(me, payer, amount, (string)(m["Comment"] ?? m["SenderComment"]));
                return Ok(new CreateInvoiceResponse { Message = invoice.ID.ToString() });
            });

            Post<PayInvoiceRequest>(PrefixManager.PayInvoice, (m, me) =>
            {
                var invoice = Invoice(me, m.Id);
                if (invoice == null || !Payer(me, invoice) || invoice.State != 0)
                {
                    return Fail("Data not found");
                }
                var creator = s.ByPhone(invoice.SenderPhone);
                var txn = new Txn { Type = 6, From = me.ClientId, To = creator.ClientId, Narrative = invoice.SenderComment };
                var refused = s.Move(me.Wallet(), creator.Wallet(), invoice.Amount, 0, txn);
                if (refused != null)
                {
                    return Fail(refused);
                }
                invoice.State = 1;
                invoice.PayDate = txn.Date;
                invoice.TRN_ID = txn.Id;
                invoice.ReceiverComment = m.Comment;
                s.Notify(creator.ClientId, string.Format(CultureInfo.InvariantCulture, "{0} paid your invoice of {1:0.##}", me.Name, invoice.Amount), "Invoice", invoice.ID.ToString());
                return Ok(new PayInvoiceResponse { TrxnId = txn.Id.ToString(), TrxnDate = txn.Date.ToString("yyyy-MM-dd HH:mm:ss") });
            });

            Post<InvoicenRejectRequest>(PrefixManager.RejectInvoices, (m, me) =>
            {
                var invoice = Invoice(me, m.Id);
                if (invoice == null || invoice.State != 0)
                {
                    return Fail("Data not found");
                }
                invoice.State = Payer(me, invoice) ? 3 : 2;
                invoice.ReceiverComment = Payer(me, invoice) ? m.Comment : invoice.ReceiverComment;
                return Ok(new InvoiceRejectResponse { State = invoice.State });
            });

            Get(PrefixManager.GetInvoice, (q, me) => Ok(new InvoiceHistoryResponse
            {
                TrxnsNew = s.Invoices.Where(i => Payer(me, i) && i.State == 0).OrderByDescending(i => i.ID).ToList(),
                TrxnsOld = new List<InvoiceHistoryItem>(),
                TrxnsUpdated = new List<InvoiceHistoryItem>()
            }));

            // type: 0 all, 1 to pay, 2 created.
            Get(PrefixManager.GetInvoicesHistory, (q, me) =>
            {
                var type = Long(q["type"]);
                var mine = s.Invoices.Where(i => (type != 2 && Payer(me, i)) || (type != 1 && Creator(me, i))).ToList();
                return Ok(new InvoiceHistoryResponse
                {
                    TrxnsNew = Newer(mine, i => i.ID, q["firstId"]),
                    TrxnsOld = Older(mine, i => i.ID, q["lastId"]),
                    TrxnsUpdated = new List<InvoiceHistoryItem>(),
                    PageCount = Pages(mine.Count)
                });
            });

            Get(PrefixManager.InvoiceInfo, (q, me) =>
            {
                var invoice = Invoice(me, Long(q["id"]));
                return invoice == null ? Fail("Data not found") : Ok(invoice);
            });

            Get(PrefixManager.GetInvoiceCode, (q, me) =>
            {
                var invoice = Invoice(me, Long(q["invoiceId"]));
                return invoice == null ? Fail("Data not found") : Ok(new GetPaymentReceiptResponse { ReceiptUrl = self + "invoice/" + invoice.Code + "?lang=" + q["lang"] });
            });

            // The page an invoice code points to.
            app.MapGet("/invoice/{code}", (HttpContext ctx, string code) => Run(ctx, false, (body, none) =>
            {
                var invoice = s.Invoices.FirstOrDefault(i => i.Code == code);
                return invoice == null ? Results.NotFound() : Results.Text(string.Format(CultureInfo.InvariantCulture,
                    "Invoice {0}\n{1} asks {2:0.00} {3}\n{4}\nState: {5}\n", invoice.ID, invoice.DisplayName, invoice.Amount, invoice.Currency, invoice.SenderComment, invoice.State));
            }));
        }

        private IEnumerable<CouponHistoryItem> Received(User me)
        {
            return s.Coupons.Where(c => BackendState.Digits(c.ReceiverPhone) == BackendState.Digits(me.Phone));
        }

        private InvoiceHistoryItem NewInvoice(User creator, User payer, decimal amount, string comment)
        {
            var id = s.NextId();
            var invoice = new InvoiceHistoryItem
            {
                ID = id, SenderPhone = creator.Phone, ReceiverPhone = payer.Phone, MaskedSenderName = Masked(creator), MaskedReceiverName = Masked(payer),
                DisplayName = creator.DisplayName ?? creator.Name, SenderComment = comment, Amount = amount, Currency = "AMD", State = 0, Type = 0,
                CreateDate = DateTime.Now, ExpireDate = DateTime.Now.AddDays(7), TRN_Identifier = Guid.NewGuid(), Code = "INV" + id
            };
            s.Invoices.Add(invoice);
            s.Notify(payer.ClientId, string.Format(CultureInfo.InvariantCulture, "{0} asks you to pay {1:0.##}", creator.Name, amount), "Invoice", id.ToString());
            return invoice;
        }

        private InvoiceHistoryItem Invoice(User me, long id)
        {
            return s.Invoices.FirstOrDefault(i => i.ID == id && (Payer(me, i) || Creator(me, i)));
        }

        private static bool Payer(User me, InvoiceHistoryItem i)
        {
            return BackendState.Digits(i.ReceiverPhone) == BackendState.Digits(me.Phone);
        }

        private static bool Creator(User me, InvoiceHistoryItem i)
        {
            return BackendState.Digits(i.SenderPhone) == BackendState.Digits(me.Phone);
        }

        private static string Masked(User u)
        {
            return string.Join(" ", new[] { u.FirstName, u.LastName }.Where(n => !string.IsNullOrEmpty(n)).Select(n => n.Substring(0, 1) + "***"));
        }
    }
}
