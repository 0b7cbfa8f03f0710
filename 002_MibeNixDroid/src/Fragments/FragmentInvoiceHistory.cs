using MibeNix.Droid.Fragments.Adapters;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The legacy invoice history: of it only the three lists (all, In, Out) that InvoiceAdapter
    /// hands state updates to are used. Nothing opens it; FrgInvoiceHistory names
    /// S_FragmentInvoiceHistory, with S_InvoiceAdapter.
    /// </summary>
    public class FragmentInvoiceHistory : Android.Support.V4.App.Fragment
    {
        public static InvoiceAdapter historyListAdapter;
        public static InvoiceAdapter historyListAdapterIn;
        public static InvoiceAdapter historyListAdapterOut;
    }
}
