/*
 * Returns a schedule together with the IResponse error fields.
 */
using MibeNix.Interfaces;

namespace MibeNix.Models
{
    public class TransactionScheduleResponse : IResponse
    {
        public TransactionScheduleModel TransactionSchedule { get; set; }

        public bool HasError { get; set; }

        public string Message { get; set; }
    }
}
