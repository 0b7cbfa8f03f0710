/*
 * Holds a saved payment: the four IFavoriteItem members it shares with FavoriteGroupModel, then
 * the provider, client, owner, amount and four inputs to fill in again.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    /// <summary>
    /// A saved payment to a provider, with the inputs to fill in again.
    /// </summary>
    public class FavoritePaymentModel : IFavoriteItem
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public TransactionScheduleModel TransactionSchedule { get; set; }
        public string ProviderId { get; set; }
        public string ClientId { get; set; }
        /// <summary>
        /// OwnerID is a long while ClientId is a string, so one can't be assigned to the other
        /// without a conversion.
        /// </summary>
        public long OwnerID { get; set; }
        public decimal Amount { get; set; }
        public string Input1 { get; set; }
        public string Input2 { get; set; }
        public string Input3 { get; set; }
        public string Input4 { get; set; }
        public string AuthenticationToken { get; set; }
    }
}
