/*
 * Response carrying a list of banks plus the IResponse error flag and message.
 */
using MibeNix.Interfaces;
using System.Collections.Generic;

namespace MibeNix.Models
{
    public class GetBanksListResponse : IResponse
    {

        public List<Bank> Banks { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
    }
}
