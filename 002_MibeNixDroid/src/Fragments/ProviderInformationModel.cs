/*
 * Carries one provider choice; S_FragmentApprove shows it and copies its id and four inputs into
 * the payment request.
 */
namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The provider chosen on the provider-by-group page.
    /// </summary>
    public class ProviderInformationModel
    {
        public string ProviderId { get; set; }
        public string ProviderName { get; set; }
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public string Input1 { get; set; }
        public string Input2 { get; set; }
        public string Input3 { get; set; }
        public string Input4 { get; set; }
        /// <summary>
        /// Null means no debt; the approve screen pre-fills the amount only when the debt is above
        /// zero.
        /// </summary>
        public decimal? DebtAmount { get; set; }
        public string TrxnDetails { get; set; }
    }
}
