using System.Collections.Generic;

namespace MibeNix.Models
{
    /// <summary>
    /// A Taldevex bank with its name in each language. Json.NET maps these lower-case names as
    /// written.
    /// </summary>
    public class TaldevexBank
    {
        public int id { get; set; }
        public List<TaldevexBanksTranslation> translations { get; set; }
    }
}
