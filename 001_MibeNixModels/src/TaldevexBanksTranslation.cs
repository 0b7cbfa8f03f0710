/*
 * Pairs a language code with a translated string value.
 */
namespace MibeNix.Models
{
    public class TaldevexBanksTranslation
    {
        public string languageCode { get; set; }
        public string value { get; set; }
    }
}
