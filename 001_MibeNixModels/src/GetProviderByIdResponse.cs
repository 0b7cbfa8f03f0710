/*
 * Full provider description: localized names, up to four input field definitions, decimal amount
 * limits, up to three commission bands, and notification, widget and view settings, plus error
 * state.
 */
namespace MibeNix.Models
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Interfaces;

    public class GetProviderByIdResponse : IResponse
    {
        public long ID { get; set; }
        public List<string> Names { get; set; }
        /// <summary>
        /// Input1Object to Input4Object are separate properties rather than a list. Any slot left
        /// unset stays null.
        /// </summary>
        public Input Input1Object { get; set; }
        public Input Input2Object { get; set; }
        public Input Input3Object { get; set; }
        public Input Input4Object { get; set; }
        public decimal MinAmount { get; set; }
        public decimal MaxAmount { get; set; }
        public bool LinkWithDebt { get; set; }
        public string SearchTags { get; set; }
        public string CurrencyISO { get; set; }
        public bool NeedBalance { get; set; }
        /// <summary>
        /// Commission1 to Commission3 are likewise separate slots that stay null when unset.
        /// </summary>
        public Commission Commission1 { get; set; }
        public Commission Commission2 { get; set; }
        public Commission Commission3 { get; set; }
        public long OrderID { get; set; }
        public bool HasError { get; set; }
        public string Message { get; set; }
        public string CustomView { get; set; }
        public string NotificationTitle { get; set; }
        public int NotificationInterval { get; set; }
        public string Notification { get; set; }
        public string WidgetType { get; set; }
        public string ProviderType { get; set; }
    }

    /// <summary>
    /// Describes one input field: hint texts, type, minimum and maximum length, a regular
    /// expression, a prefix and an id_card_field. These are public fields, not properties.
    /// </summary>
    public class Input
    {
        public string[] hint;
        public string type;
        public int min_length;
        public int max_length;
        public string regexp;
        public string prefix;
        public string id_card_field;
    }

    /// <summary>
    /// Commission band fields: the amount range from from_amount to to_amount, a percent, a
    /// fixed_amount, and min_commission and max_commission limits, all as decimals.
    /// </summary>
    public class Commission
    {
        public decimal from_amount;
        public decimal to_amount;
        public decimal percent;
        public decimal fixed_amount;
        public decimal min_commission;
        public decimal max_commission;
    }
}
