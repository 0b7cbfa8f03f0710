/*
 * Builds three invoice lists (all, incoming and outgoing) and shows one at a time in a single
 * ListView, which three tab buttons switch between. Each list has its own adapter, created and set
 * loading every time the view is created, with the currency of the first balance entry. Each
 * adapter's success event redraws its list, and its failure event redraws the list and also shows
 * the server message in an alert. A tapped invoice goes to the details fragment as JSON, together
 * with its id, its direction and this screen as the parent.
 */
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using Newtonsoft.Json;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The invoice history (GetInvoicesHistory): all invoices, those sent to the user to pay (In)
    /// and those the user created (Out), one S_InvoiceAdapter each, kept static so that the
    /// adapters hand state updates to each other; a tap opens the invoice's details.
    /// </summary>
    public class S_FragmentInvoiceHistory : Android.Support.V4.App.Fragment
    {
        public static S_InvoiceAdapter historyListAdapter;
        public static S_InvoiceAdapter historyListAdapterIn;
        public static S_InvoiceAdapter historyListAdapterOut;

        private S_AlertManager alerter = new S_AlertManager();
        private ListView list;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.s_fragment_invoice_history, container, false);
            list = view.FindViewById<ListView>(Resource.Id.invoice_history_list);
            view.FindViewById<ImageButton>(Resource.Id.btnBack).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();

            // Null when BalanceInfo is null or empty; the adapters then get a null currency.
            string currency = CurrentUser.BalanceInfo?.FirstOrDefault()?.Currency;
            historyListAdapter = Adapter(currency, HistoryType.HistoryAll);
            historyListAdapterIn = Adapter(currency, HistoryType.HistoryIn);
            historyListAdapterOut = Adapter(currency, HistoryType.HistoryOut);

            view.FindViewById<Button>(Resource.Id.tab_all).Click += (s, e) => list.Adapter = historyListAdapter;
            view.FindViewById<Button>(Resource.Id.tab_in).Click += (s, e) => list.Adapter = historyListAdapterIn;
            view.FindViewById<Button>(Resource.Id.tab_out).Click += (s, e) => list.Adapter = historyListAdapterOut;
            // A tab only swaps the ListView's adapter, so each list keeps what it has already
            // loaded. The All list is shown first.
            list.Adapter = historyListAdapter;
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // An empty bundle is registered, because this screen needs no arguments to be rebuilt.
            PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgInvoiceHistory, IsActivity = false });
        }

        /// <summary>
        /// The handlers are attached before LoadMoreItems, so the results of the first load reach
        /// them.
        /// </summary>
        private S_InvoiceAdapter Adapter(string currency, HistoryType type)
        {
            var adapter = new S_InvoiceAdapter(Activity, currency, type);
            adapter.HistoryEvent += () => adapter.NotifyDataSetChanged();
            adapter.UnSuccessHistoryEvent += message =>
            {
                adapter.NotifyDataSetChanged();
                alerter.ShowAlert(new ShowAlertModel { Activity = Activity, Message = message, IsShowOk = true }, true);
            };
            adapter.ItemClick += OpenDetails;
            adapter.LoadMoreItems();
            return adapter;
        }

        /// <summary>
        /// The details screen takes the invoice as the list has it.
        /// </summary>
        private void OpenDetails(InvoiceHistoryItem item)
        {
            Bundle bundle = new Bundle();
            bundle.PutString("InvoiceItem", JsonConvert.SerializeObject(item));
            bundle.PutString("TrxnId", item.ID.ToString());
            // The direction follows the sender. When the invoice's SenderPhone equals the current
            // user's phone the user created it and it is "OUT". Any other phone gives "IN".
            bundle.PutString("TrxnType", item.SenderPhone == CurrentUser.User.Phone ? "OUT" : "IN");
            bundle.PutString("Parent", FragmentNamesConstant.FrgInvoiceHistory.Value);
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgInvDetails.Value, bundle);
        }
    }
}
