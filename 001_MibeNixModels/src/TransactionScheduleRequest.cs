/*
 * Wraps a schedule with a token. IsValid returns true for any state, even a null
 * TransactionSchedule.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class TransactionScheduleRequest : IRequestWithToken
    {
        public TransactionScheduleModel TransactionSchedule { get; set; }

        public string AuthenticationToken { get; set; }

        public bool IsValid()
        {
            return true;
        }
    }
}
