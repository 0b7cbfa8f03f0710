// Stands in for the wallet backend server's data: users, devices, wallets, cards, transactions and
// the rest live in memory, seeded from seed.json beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using MibeNix.Models;
using Newtonsoft.Json;

namespace MibeNix.Backend
{
    /// <summary>
    /// One wallet account of a client. Balance moves only through transactions.
    /// </summary>
    public class Account
    {
        public string AccountNumber { get; set; }
        public string Currency { get; set; }
        public decimal Balance { get; set; }
    }

    /// <summary>
    /// A bound bank card. Funds is what the issuing bank would still authorise; it never leaves
    /// the server.
    /// </summary>
    public class Card : CardInfo
    {
        public decimal Funds { get; set; }
    }

    /// <summary>
    /// A client as the server keeps it. Password and PIN are kept as the app sends them:
    /// upper-case MD5 hex of the secret followed by the phone number.
    /// </summary>
    public class User
    {
        public long ClientId { get; set; }
        public string Phone { get; set; }
        public string Password { get; set; }
        public string Pin { get; set; }
        public string PasswordHash { get; set; }
        public string PinHash { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string DisplayName { get; set; }
        public string AirDramName { get; set; }
        public string Phone2 { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public List<string> Devices { get; set; } = new List<string>();
        public string FbId { get; set; }
        public string BleName { get; set; }
        public string BleDisplayName { get; set; }
        public bool BlePopUpShown { get; set; }
        public List<Account> Accounts { get; set; } = new List<Account>();
        public List<Card> Cards { get; set; } = new List<Card>();
        public decimal CashBack { get; set; }
        public decimal Coins { get; set; }
        public bool Confirmed { get; set; } = true;
        public List<int> VerificationUploads { get; set; } = new List<int>();
        public string DocumentId { get; set; }
        public int WalletMode { get; set; }
        public bool ShowCalendar { get; set; }
        public bool IsProviderGroupsInline { get; set; }
        public byte[] Picture { get; set; }
        public string ReferrerGID { get; set; }
        public DateTime LastShake { get; set; }
        public List<string> Commands { get; set; } = new List<string>();
        public List<string> Log { get; set; } = new List<string>();
        public string PendingPasswordHash { get; set; }
        public bool OrderSent { get; set; }
        public List<PayoneerAccount> Payoneer { get; set; } = new List<PayoneerAccount>();

        public string Name { get { return (FirstName + " " + LastName).Trim(); } }

        public Account Wallet(string number = null)
        {
            return string.IsNullOrEmpty(number) ? Accounts.FirstOrDefault() : Accounts.FirstOrDefault(a => a.AccountNumber == number);
        }
    }

    /// <summary>
    /// One money movement. Type: 1 wallet transfer, 2 provider payment, 3 card payment or refill,
    /// 4 QR payment to a merchant, 5 coupon, 6 invoice, 7 cashback, 8 Payoneer, 9 Skrill. From and
    /// To are client ids (0 for the outside world: a card, a provider, a merchant), so the same
    /// record is an "OUT" line for one client and an "IN" line for the other.
    /// </summary>
    public class Txn
    {
        public long Id { get; set; }
        public DateTime Date { get; set; }
        public int Type { get; set; }
        public long From { get; set; }
        public long To { get; set; }
        public string FromAccount { get; set; }
        public string ToAccount { get; set; }
        public decimal Amount { get; set; }
        public decimal Commission { get; set; }
        public decimal Cashback { get; set; }
        public string Currency { get; set; }
        public string Narrative { get; set; }
        public string Info { get; set; }
        public string ProviderId { get; set; }
        public string[] Inputs { get; set; } = new string[4];
    }

    /// <summary>
    /// A QR authorisation: created by the client (GenerateQr) or by a scan of a merchant code, then
    /// claimed by the merchant's terminal (state 2, or 3 for a reversal), and closed by confirm (4)
    /// or cancel (5).
    /// </summary>
    public class QrAuth
    {
        public string TrxnAuthID { get; set; }
        public string ClientHash { get; set; }
        public long ClientId { get; set; }
        public string Account { get; set; }
        public int State { get; set; } = 1;
        public decimal Amount { get; set; }
        public long MerchantId { get; set; }
        public string MerchantName { get; set; }
        public long RevTrnxId { get; set; }
    }

    /// <summary>
    /// A payment page at the bank (or Skrill): opened by the app through its PosterUrl, filled in
    /// there (the stand-in's /bank/{orderId} page), then completed by Binding, WalletRefill or
    /// RefillAfter3D. Kind is "bind", "refill", "3ds" or "skrill".
    /// </summary>
    public class BankOrder
    {
        public string OrderId { get; set; }
        public string Kind { get; set; }
        public long ClientId { get; set; }
        public long ReceiverId { get; set; }
        public int BankId { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string CardId { get; set; }
        public string Pan { get; set; }
        public string ExpireDate { get; set; }
        public bool Paid { get; set; }
        public bool Done { get; set; }
    }

    /// <summary>
    /// A provider with what the server needs beyond the list entry: subscribers' debts and the
    /// commission rate in percent.
    /// </summary>
    public class Provider : ProviderShort
    {
        public decimal CommissionPercent { get; set; }
        public Dictionary<string, decimal> Debts { get; set; } = new Dictionary<string, decimal>();
    }

    /// <summary>
    /// A merchant with its static QR code and the bill its terminal shows.
    /// </summary>
    public class Merchant : MerchantListItem
    {
        public string Hash { get; set; }
        public decimal Bill { get; set; }
    }

    /// <summary>
    /// The shape of seed.json.
    /// </summary>
    public class Seed
    {
        public string SmsCode { get; set; }
        public List<User> Users { get; set; } = new List<User>();
        public List<Group> Groups { get; set; } = new List<Group>();
        public List<Provider> Providers { get; set; } = new List<Provider>();
        public List<Merchant> Merchants { get; set; } = new List<Merchant>();
        public List<Bank> Banks { get; set; } = new List<Bank>();
        public List<CompanyListProperties> InsuranceCompanies { get; set; } = new List<CompanyListProperties>();
        public List<VehicleUseType> VehicleUseTypes { get; set; } = new List<VehicleUseType>();
        public List<Vehicle> Vehicles { get; set; } = new List<Vehicle>();
        public Dictionary<string, decimal> Rates { get; set; } = new Dictionary<string, decimal>();

        /// <summary>
        /// Invoices open at start: the creator's phone (From), the payer's (To), amount, comment.
        /// </summary>
        public List<Dictionary<string, string>> Invoices { get; set; } = new List<Dictionary<string, string>>();

        /// <summary>
        /// Facebook access tokens the stand-in accepts, each with the Facebook id it belongs to.
        /// </summary>
        public Dictionary<string, string> Facebook { get; set; } = new Dictionary<string, string>();
    }

    /// <summary>
    /// A registered vehicle, found by plate and owner's id number, with its owner's bonus-malus
    /// class.
    /// </summary>
    public class Vehicle : VehicleSearchResponse
    {
        public string plateNumber { get; set; }
        public short personsBonus { get; set; }
    }

    /// <summary>
    /// An insurance contract being drawn up, found by the token VehicleSearch hands out.
    /// </summary>
    public class Contract
    {
        public long ClientId { get; set; }
        public Vehicle Vehicle { get; set; }
        public UpdateContractInfoRequest Info { get; set; }
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Everything the server knows. Handlers run one at a time under a lock on this object.
    /// </summary>
    public class BackendState
    {
        public Seed Data { get; private set; }
        public List<User> Users { get { return Data.Users; } }
        public List<Txn> Txns { get; } = new List<Txn>();
        public Dictionary<string, Tuple<long, DateTime>> Tokens { get; } = new Dictionary<string, Tuple<long, DateTime>>();
        public Dictionary<string, QrAuth> QrAuths { get; } = new Dictionary<string, QrAuth>();
        public Dictionary<string, BankOrder> Orders { get; } = new Dictionary<string, BankOrder>();
        public List<FavoritePaymentModel> Favorites { get; } = new List<FavoritePaymentModel>();
        public List<FavoriteGroupModel> FavoriteGroups { get; } = new List<FavoriteGroupModel>();
        public Dictionary<long, long> GroupOwner { get; } = new Dictionary<long, long>();
        public Dictionary<long, List<long>> GroupMembers { get; } = new Dictionary<long, List<long>>();
        public Dictionary<long, int> FavoriteOrder { get; } = new Dictionary<long, int>();
        public List<TransactionScheduleModel> Schedules { get; } = new List<TransactionScheduleModel>();
        public List<NotificationHistoryItem> Notifications { get; } = new List<NotificationHistoryItem>();
        public List<CouponHistoryItem> Coupons { get; } = new List<CouponHistoryItem>();
        public List<InvoiceHistoryItem> Invoices { get; } = new List<InvoiceHistoryItem>();
        public Dictionary<long, List<ReferralHistoryItem>> Referrals { get; } = new Dictionary<long, List<ReferralHistoryItem>>();
        public Dictionary<long, decimal> PayoneerFunds { get; } = new Dictionary<long, decimal>();
        public Dictionary<long, Tuple<long, decimal>> BleRequests { get; } = new Dictionary<long, Tuple<long, decimal>>();
        public Dictionary<long, long> BlePaid { get; } = new Dictionary<long, long>();
        public List<string> Feedback { get; } = new List<string>();

        /// <summary>
        /// What the SMS gateway has sent, "phone: text", newest last.
        /// </summary>
        public List<string> SmsSent { get; } = new List<string>();
        public Dictionary<string, Contract> Contracts { get; } = new Dictionary<string, Contract>();
        public Dictionary<string, long> LorbeDexSessions { get; } = new Dictionary<string, long>();
        private long nextId = 5000;

        public BackendState(string seedPath)
        {
            Data = JsonConvert.DeserializeObject<Seed>(File.ReadAllText(seedPath));
            foreach (var u in Users)
            {
                u.PasswordHash = u.PasswordHash ?? Md5(u.Password + u.Phone);
                u.PinHash = u.PinHash ?? Md5(u.Pin + u.Phone);
            }
        }

        public long NextId()
        {
            return ++nextId;
        }

        /// <summary>
        /// Upper-case MD5 hex, as the app's DroidHelpers.Md5Hash makes it.
        /// </summary>
        public static string Md5(string text)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")).Select(b => b.ToString("X2")));
            }
        }

        public User ById(string clientId)
        {
            long id;
            return long.TryParse(clientId, out id) ? ById(id) : null;
        }

        public User ById(long clientId)
        {
            return Users.FirstOrDefault(u => u.ClientId == clientId);
        }

        /// <summary>
        /// A phone number as typed: "+374...", "374..." or with spaces all name the same client.
        /// </summary>
        public User ByPhone(string phone)
        {
            var digits = Digits(phone);
            return string.IsNullOrEmpty(digits) ? null : Users.FirstOrDefault(u => Digits(u.Phone) == digits);
        }

        public static string Digits(string s)
        {
            return s == null ? null : new string(s.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// The owner of a wallet account, by account number, phone, client id or BLE name.
        /// </summary>
        public User ByWallet(string id)
        {
            if (string.IsNullOrEmpty(id))
            {
                return null;
            }
            return Users.FirstOrDefault(u => u.Accounts.Any(a => a.AccountNumber == id)) ?? ByPhone(id) ?? ById(id)
                ?? Users.FirstOrDefault(u => string.Equals(u.BleName, id, StringComparison.OrdinalIgnoreCase));
        }

        public string IssueToken(User user)
        {
            var token = Guid.NewGuid().ToString("N");
            Tokens[token] = Tuple.Create(user.ClientId, DateTime.UtcNow.AddHours(1));
            return token;
        }

        public User ByToken(string token)
        {
            Tuple<long, DateTime> t;
            if (string.IsNullOrEmpty(token) || !Tokens.TryGetValue(token, out t) || t.Item2 < DateTime.UtcNow)
            {
                return null;
            }
            return ById(t.Item1);
        }

        /// <summary>
        /// Moves money between two accounts (either may be null for the outside world) and records
        /// it. Returns null on success, else the server's message for the refusal.
        /// </summary>
        public string Move(Account from, Account to, decimal amount, decimal commission, Txn txn)
        {
            if (amount <= 0)
            {
                return "Wrong_Amount";
            }
            if (from != null && to != null && from.AccountNumber == to.AccountNumber)
            {
                return "Source And Destination Accounts Match";
            }
            if (from != null && from.Balance < amount + commission)
            {
                return "Insufficient funds";
            }
            if (from != null)
            {
                from.Balance -= amount + commission;
            }
            if (to != null)
            {
                to.Balance += amount;
            }
            txn.Id = NextId();
            txn.Date = DateTime.Now;
            txn.Amount = amount;
            txn.Commission = commission;
            txn.FromAccount = from?.AccountNumber;
            txn.ToAccount = to?.AccountNumber;
            txn.Currency = txn.Currency ?? from?.Currency ?? to?.Currency ?? "AMD";
            Txns.Add(txn);
            return null;
        }

        /// <summary>
        /// Sends the confirmation code (always seed.json's SmsCode) to a phone.
        /// </summary>
        public void Sms(string phone)
        {
            SmsSent.Add(phone + ": " + Data.SmsCode);
        }

        public NotificationHistoryItem Notify(long clientId, string data, string actionType, string parameters = null)
        {
            var note = new NotificationHistoryItem
            {
                Id = NextId(),
                NoteID = Guid.NewGuid().ToString("N"),
                Data = data,
                ActionType = actionType,
                Parameters = parameters,
                ClientId = clientId,
                CreationTime = DateTime.Now,
                ExpireTime = DateTime.Now.AddDays(30)
            };
            Notifications.Add(note);
            return note;
        }
    }
}
