using MibeNix.Droid.Fragments.Adapters;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The invoice history's three lists (all, In, Out), to which InvoiceAdapter hands the
    /// invoices' state updates.
    /// </summary>
    public class FragmentInvoiceHistory : Android.Support.V4.App.Fragment
    {
        public static InvoiceAdapter historyListAdapter;
        public static InvoiceAdapter historyListAdapterIn;
        public static InvoiceAdapter historyListAdapterOut;
    }
}
