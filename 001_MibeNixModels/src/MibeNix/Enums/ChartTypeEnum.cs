/*
 * Defines small enums for display mode, coupon, invoice, notification and transaction states, and
 * for update item kinds. All of them number from zero except TransactionTypesEnum.
 */
namespace MibeNix.Enums
{
    public enum ColorModeEnum { Light, Dark }

    public enum CouponStatesEnum { Redeemed, Sended, CalledBack }

    public enum InvoiceStateEnum { Created, Payed, Canceled, Rejected }

    public enum NotificationTypeEnum { CHKBLNC, CREDITRNFR, DEBITRNFR, PAYCNFRM, LOCMRK, MRKTCUSTNTF, CLIENTNTF, FAVSDEBTNTF, SCHDLERR, SCHDLNOTIFY, AcceptDevice, BanksNewCommissions, BulkSendFilesParse, EasyAlerts, News, Popup, ProviderNewCommissions, SignOrder, UpdateBalance, WebPage }

    /// <summary>
    /// The values are set by hand from 1 to 6, so default(TransactionTypesEnum), which is 0, names
    /// no member.
    /// </summary>
    public enum TransactionTypesEnum { Transfer = 1, Payment = 2, Commission = 3, Merchant = 4, Refill = 5, Coupon = 6 }

    public enum UpdateItemsEnum { Providers, Groups, Merchants, Icons, Android, iOS, FamiliarPlaces }

}
