/*
 * Shows the user's outgoing payments for a chosen period as a pie chart, with a colour-keyed
 * legend list and a total in AMD. A horizontal strip of periods calls LoadData, which runs on a
 * background task: it refreshes the token, requests the history, groups transactions by their Info
 * text and builds the slices on the UI thread. A 200 ms delayed step then builds the legend from
 * the colours the plot gave the slices. Each load takes a number from _loadVersion, and results
 * from an older load are dropped at every step. Tapping a legend row opens the spending-history
 * fragment with that group's transactions as JSON.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Redesign.Adapters.MainScreenAdapters;
using MibeNix.Droid.Fragments.Redesign.Adapters.ServiceListAdapters;
using MibeNix.Droid.Fragments.Redesign.ItemDecorators;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using Newtonsoft.Json;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Xamarin.Android;
using Plugin.GoogleAnalytics;
using UtilityModels = MibeNix.Droid.Utility.UtilityModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MibeNix.Droid
{
    /// <summary>
    /// Implements IOnTouchListener so that touches on the plot are routed to OnTouch and its
    /// gesture detector.
    /// </summary>
    public class FragmentPayCharts : Android.Support.V4.App.Fragment, View.IOnTouchListener
    {
        S_AlertManager dtPickerDialog = new S_AlertManager();
        S_AlertManager alerter = new S_AlertManager();
        List<HistoryFilterProviderModelViewModel> providers = new List<HistoryFilterProviderModelViewModel>();
        DateTime fromDate;
        DateTime toDate;
        RelativeLayout linearLayoutPaymentsFilter;
        ListView _listView;
        private S_HistoryFilterProviderAdapter _adapter;
        private ProgressBar spinner;
        public static Resources res { get; set; }
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private bool loadingIsShown;
        private RelativeLayout progress_backfon;
        public static bool IsFromSettings { get; set; }
        /// <summary>
        /// Links each grouped expense to its slice so the legend step can read the slice's colour.
        /// It is cleared before every rebuild.
        /// </summary>
        private Dictionary<ExpenseHistoryItem, PieSlice> _historyItemSliceMapping = new Dictionary<ExpenseHistoryItem, PieSlice>();
        /// <summary>
        /// Outgoing transactions from the last load that was not dropped.
        /// ProviderListAdapter_ItemClick filters these by Info.
        /// </summary>
        private List<TransactionHistoryItem> _historyItems = new List<TransactionHistoryItem>();
        private PieSeries _series;
        /// <summary>
        /// Static, so it is shared by every instance of the fragment. Each OnCreateView sets it to
        /// the plot in the newly inflated view.
        /// </summary>
        private static PlotView _plotView;
        private PlotModel _plotModel;
        private decimal _totalSum;
        private PlotView _pView;

        public static bool BackWithoutPin { get; set; }

        /// <summary>
        /// OnDoubleTap only returns the base result, so double taps get the default behaviour.
        /// </summary>
        public class simplelistener : GestureDetector.SimpleOnGestureListener
        {
            bool isZoom = true;
            int _zoomLevel = 1;
            public override bool OnDoubleTap(MotionEvent e)
            {
                return base.OnDoubleTap(e);
            }
        }

        /// <summary>
        /// Built when the fragment object is constructed, so ProgramMainActivity.Instance must
        /// already exist by then.
        /// </summary>
        private GestureDetector gestureDetector = new GestureDetector(ProgramMainActivity.Instance, new simplelistener());
        private ListView lstSearch;
        private RecyclerView _serviceList;
        private ChartAdapter providerListAdapter;
        private RecyclerView service_list;
        private RecyclerView _actionsListView;
        private ProgressBar _progress_load;
        private static RelativeLayout _plot_layout;
        private TextView _header_title;
        private TextView _no_data;
        /// <summary>
        /// Set only when a load's result is accepted. It goes into the bundle when a legend row is
        /// tapped.
        /// </summary>
        private S_FragmentPayCharts.Period _selectedPeriod;
        private List<ChartsDataModel> adapterItems = new List<ChartsDataModel>();
        /// <summary>
        /// Incremented at the start of each LoadData call. Callbacks compare the number they
        /// captured against it and quit if a newer load has started.
        /// </summary>
        private int _loadVersion;

        /// <summary>
        /// One entry per Info group. It has no Equals or GetHashCode override, so as a dictionary
        /// key it is matched by reference.
        /// </summary>
        public class ExpenseHistoryItem
        {
            public string Name;
            public decimal Amount;
        }

        /// <summary>
        /// Registers this fragment, with an empty bundle, as the PIN navigation target. Any
        /// exception is swallowed so that OnResume still completes.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData
                {
                    BundleForNavigation = new Bundle(),
                    FragmentName = FragmentNamesConstant.FrgPayCharts,
                    IsActivity = false
                });
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Finds the views, reads the starting period from the arguments, builds the period strip
        /// and starts the first load. The views are looked up before LoadActions and LoadData run,
        /// because both use those fields.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.S_FragmentPayCharts, container, false);
            var ImgButton_C = view.FindViewById<ImageButton>(Resource.Id.Img_Btn_C);


            _serviceList = view?.FindViewById<RecyclerView>(Resource.Id.service_list);

            if (ImgButton_C != null)
            {
                // Goes back first and then sets the activity's IsMenuBackChanged flag.
                ImgButton_C.Click += (s, e) =>
                {
                    Activity?.OnBackPressed();
                    ProgramMainActivity.Instance.IsMenuBackChanged = true;
                };
            }

            var density = Android.App.Application.Context.Resources.DisplayMetrics.Density;
            _plotView = view.FindViewById<PlotView>(Resource.Id.plotView);
            // Touches on the plot go to OnTouch, which always returns true.
            _plotView.SetOnTouchListener(this);
            _actionsListView = view?.FindViewById<RecyclerView>(Resource.Id.actionListView);
            service_list = view?.FindViewById<RecyclerView>(Resource.Id.service_list);
            _progress_load = view?.FindViewById<ProgressBar>(Resource.Id.progress_load);
            _header_title = view?.FindViewById<TextView>(Resource.Id.header_title);
            _no_data = view?.FindViewById<TextView>(Resource.Id.no_data);

            _serviceList?.AddItemDecoration(new ItemsDistanceDecoration((int)density * 10, (int)density * 5));
            // Defaults to 6 when there are no arguments or no SelectedPeriod key. The same integer
            // is used as the strip's scroll position and, cast to Period, as the period to load.
            int selectedPeriod = 6;
            if (Arguments != null)
                selectedPeriod = Arguments.GetInt("SelectedPeriod", 6);

            LoadActions(selectedPeriod);
            LoadData((S_FragmentPayCharts.Period)selectedPeriod);
            // Sends a screen view to Google Analytics under the class name.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }


        /// <summary>
        /// The strip lists periods from the longest back to the current month. Each call adds
        /// another spacing decoration (8 dp and 3 dp) to the list.
        /// </summary>
        public void LoadActions(int period)
        {
            List<S_FragmentPayCharts.Period> periods = new List<S_FragmentPayCharts.Period>
            {
                S_FragmentPayCharts.Period.PreviousYear,
                S_FragmentPayCharts.Period.Past12Months,
                S_FragmentPayCharts.Period.CurrentYear,
                S_FragmentPayCharts.Period.Past6Months,
                S_FragmentPayCharts.Period.Past3Months,
                S_FragmentPayCharts.Period.PreviousMonth,
                S_FragmentPayCharts.Period.CurrentMonth
            };
            var density = Android.App.Application.Context.Resources.DisplayMetrics.Density;
            ChartActionsAdapter adapter = new ChartActionsAdapter(ProgramMainActivity.Instance, periods, period);
            _actionsListView.AddItemDecoration(new ItemsDistanceDecoration((int)(density * 8), (int)(density * 3)));
            // The int is used as a position in the periods list above, so the matching entry is
            // scrolled into view.
            _actionsListView.ScrollToPosition(period);
            // Picking a period starts a new load. Any load still running is made stale through
            // _loadVersion.
            adapter.ItemClick += Adapter_ItemClick;
            _actionsListView.SetAdapter(adapter);
        }

        private void Adapter_ItemClick(S_FragmentPayCharts.Period item)
        {
            LoadData(item);
        }


        void LoadData(S_FragmentPayCharts.Period period)
        {
            // Loading runs off the UI thread; every view change goes through RunOnUiThread.
            // Picking another period while a load is running starts a second task, and only the
            // most recently started one sets the chart.
            int version = ++_loadVersion;
            // version is captured by every closure below, so each callback can tell whether it
            // still belongs to the newest load.
            Task.Run(async () =>
            {
                try
                {
                    var mainActivity = ProgramMainActivity.Instance;
                    // Reset at the start, even if this load is later dropped.
                    adapterItems = new List<ChartsDataModel>();
                    mainActivity.RunOnUiThread(() =>
                    {
                        _progress_load.Visibility = ViewStates.Visible;
                        _no_data.Visibility = ViewStates.Gone;
                    });

                    // The token is refreshed before it is read, so the request carries the
                    // refreshed value.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, mainActivity, "");
                    string tokenNew = UserSettings.GetAuthenticationToken(mainActivity);
                    DateTime dateFrom;
                    DateTime dateTo;
                    DateTime now = DateTime.Now;
                    // Every range starts on day 1 of a month. If now is in month 5, Past3Months
                    // runs from the 1st of month 2 to the last day of month 4, so the current
                    // month is left out. Past12Months runs from the 1st of month 5 last year to
                    // the end of month 4. CurrentYear includes the days still ahead.
                    switch (period)
                    {
                        case S_FragmentPayCharts.Period.CurrentMonth:
                            dateFrom = new DateTime(now.Year, now.Month, 1);
                            // One month on, minus a day, gives the month's last day. For February
                            // in a leap year that is the 29th.
                            dateTo = dateFrom.AddMonths(1).AddDays(-1);
                            break;
                        case S_FragmentPayCharts.Period.PreviousMonth:
                            // In January, now.AddMonths(-1) falls in December of the previous
                            // year, so both Year and Month come from the shifted date.
                            dateFrom = new DateTime(now.AddMonths(-1).Year, now.AddMonths(-1).Month, 1);
                            dateTo = dateFrom.AddMonths(1).AddDays(-1);
                            break;
                        case S_FragmentPayCharts.Period.Past3Months:
                            dateFrom = new DateTime(now.AddMonths(-3).Year, now.AddMonths(-3).Month, 1);
                            dateTo = dateFrom.AddMonths(3).AddDays(-1);
                            break;
                        case S_FragmentPayCharts.Period.Past6Months:
                            dateFrom = new DateTime(now.AddMonths(-6).Year, now.AddMonths(-6).Month, 1);
                            dateTo = dateFrom.AddMonths(6).AddDays(-1);
                            break;
                        case S_FragmentPayCharts.Period.CurrentYear:
                            dateFrom = new DateTime(now.Year, 1, 1);
                            dateTo = dateFrom.AddYears(1).AddDays(-1);
                            break;
                        case S_FragmentPayCharts.Period.Past12Months:
                            dateFrom = new DateTime(now.AddMonths(-12).Year, now.AddMonths(-12).Month, 1);
                            dateTo = dateFrom.AddMonths(12).AddDays(-1);
                            break;
                        case S_FragmentPayCharts.Period.PreviousYear:
                            dateFrom = new DateTime(now.AddYears(-1).Year, 1, 1);
                            dateTo = dateFrom.AddYears(1).AddDays(-1);
                            break;
                        // Any value outside the listed cases loads the current month.
                        default:
                            dateFrom = new DateTime(now.Year, now.Month, 1);
                            dateTo = dateFrom.AddMonths(1).AddDays(-1);
                            break;
                    }

                    // The query uses the first balance entry's account and asks for "OUT"
                    // transactions. The language maps "hy" and "ru" and falls back to English. A
                    // missing history filter gives transactionType 0 and providersList "0".
                    var request = new GetHistoryRequest
                    {
                        AuthenticationToken = tokenNew,
                        Account = CurrentUser.BalanceInfo[0].AccountNumber,
                        Type = "OUT",
                        ClientId = CurrentUser.User.ClientId,
                        Language = CurrentUser.User.Lang == "hy" ? LanguageEnum.hy : CurrentUser.User.Lang == "ru" ? LanguageEnum.ru : LanguageEnum.en,
                        DateFrom = dateFrom,
                        DateTo = dateTo,
                        transactionType = AppData.historyFilter?.TransactionType ?? 0,
                        providersList = string.IsNullOrWhiteSpace(AppData.historyFilter?.ProvidersList) ? "0" : AppData.historyFilter?.ProvidersList
                    };
                    request.FirstId = "1";
                    request.LastId = "0";
                    // Sent through AndroidClientHandler, the native Android HTTP handler.
                    var history = await serviceWrapper.GetHistory(request, new Xamarin.Android.Net.AndroidClientHandler());
                    // After the await, a newer load may have started. If so, this result is
                    // dropped before any field or view is touched.
                    if (version != _loadVersion)
                        return;
                    _selectedPeriod = period;
                    // Keeps only entries whose Type is "out" in any letter case. A null TrxnsNew
                    // gives an empty list.
                    _historyItems = history.TrxnsNew?.Where(t => t.Type.ToLower() == "out").ToList() ?? new List<TransactionHistoryItem>();
                    // The chart path needs no error and at least one transaction. If none of them
                    // pass the "out" filter, it still runs and draws an empty chart with a total
                    // of 0.
                    if (!history.HasError && history.TrxnsNew != null && history.TrxnsNew.Count > 0)
                    {
                        mainActivity.RunOnUiThread(() =>
                        {
                            // Checked again on the UI thread, because another load may start
                            // between posting this action and running it.
                            if (version != _loadVersion)
                                return;
                            _progress_load.Visibility = ViewStates.Gone;
                            // Sums CreditAmount per Info value, largest first. For example,
                            // payments of 1000 and 500 to A and 200 to B give A = 1500, then B =
                            // 200. The query is lazy and is enumerated again by Sum and by the
                            // loop.
                            var itemsGroupedByFuncProviderName = _historyItems.GroupBy(u => u.Info)
                            .Select(g => new ExpenseHistoryItem { Amount = g.Sum(s => s.CreditAmount), Name = g.First().Info }).OrderByDescending(g => g.Amount);
                            _totalSum = itemsGroupedByFuncProviderName.Sum(g => g.Amount);
                            // The "0.#" format shows at most one decimal: 1500 prints as "1500"
                            // and 1500.4 as "1500.4".
                            _header_title.Text = mainActivity.GetString(Resource.String.spens_transactions) + " (" + _totalSum.ToString("0.#") + " AMD)";

                            // The outside label shows each slice's percentage with one decimal.
                            // Slices get no text labels, because names appear only in the legend
                            // list.
                            _series = new PieSeries
                            {
                                StrokeThickness = 1.0,
                                InsideLabelPosition = 0.8,
                                AngleSpan = 360,
                                StartAngle = 0,
                                Diameter = 0.8,
                                OutsideLabelFormat = "{2:0.0} %"
                            };
                            _series.LegendFormat = null;
                            _historyItemSliceMapping.Clear();

                            foreach (var item in itemsGroupedByFuncProviderName)
                            {
                                // The empty title keeps names off the chart. IsExploded pulls
                                // every slice slightly apart.
                                var slice = new PieSlice("", (double)item.Amount)
                                {
                                    IsExploded = true
                                };
                                _series.Slices.Add(slice);
                                _historyItemSliceMapping.Add(item, slice);
                            }
                            _plotModel = new PlotModel();
                            _plotModel.Series.Add(_series);
                            _plotView.Model = _plotModel;
                            _plotView.RefreshDrawableState();

                            // The legend is built 200 ms later. It reads each slice's
                            // ActualFillColor, which OxyPlot sets when it prepares the model for
                            // drawing.
                            new Handler().PostDelayed(() => {
                                if (version != _loadVersion)
                                    return;

                                // The version check above stops a stale delayed step from
                                // replacing a newer legend.
                                adapterItems = new List<ChartsDataModel>();
                                foreach (var slice in _series.Slices)
                                {
                                    // Finds the expense for this slice by comparing slice
                                    // references, one scan per slice. Each slice was added once,
                                    // so there is a single match.
                                    var service = _historyItemSliceMapping.SingleOrDefault(i => i.Value == slice).Key;
                                    var itemColor = slice.ActualFillColor;
                                    // Copies the OxyPlot colour into an Android Color one channel
                                    // at a time, alpha included.
                                    var color = new Android.Graphics.Color
                                    {
                                        R = itemColor.R,
                                        G = itemColor.G,
                                        B = itemColor.B,
                                        A = itemColor.A
                                    };
                                    adapterItems.Add(new ChartsDataModel
                                    {
                                        Name = service.Name,
                                        FillColor = color,
                                        Amount = service.Amount
                                    });

                                }
                                // A new adapter is created for every accepted load, and the click
                                // handler is attached to that new adapter.
                                providerListAdapter = new ChartAdapter(adapterItems, GroupType.Payment);

                                providerListAdapter.NotifyDataSetChanged();
                                service_list.SetAdapter(providerListAdapter);
                                providerListAdapter.ItemClick += ProviderListAdapter_ItemClick;

                            }, 200);
                        });
                    }
                    else
                    {
                        // Covers both a server error and an empty history. The chart is reset to
                        // an empty series, and the two cases differ only in the message shown.
                        mainActivity.RunOnUiThread(() =>
                        {
                            if (version != _loadVersion)
                                return;
                            _progress_load.Visibility = ViewStates.Gone;
                            _series = new PieSeries
                            {
                                StrokeThickness = 1.0,
                                InsideLabelPosition = 0.8,
                                AngleSpan = 360,
                                StartAngle = 0,
                                Diameter = 0.7,
                                OutsideLabelFormat = "{2:0.0} %"
                            };

                            _historyItemSliceMapping.Clear();
                            _plotModel = new PlotModel();
                            _plotModel.Series.Add(_series);
                            _plotView.Model = _plotModel;
                            _totalSum = 0;
                            _header_title.Text = mainActivity.GetString(Resource.String.spens_transactions) + " (" + _totalSum.ToString("0.#") + " AMD)";
                            // Clears the previous period's legend.
                            service_list.SetAdapter(null);
                            // An error shows an alert. A successful but empty result shows the
                            // no-data text instead.
                            if (history.HasError)
                            {
                                alerter.ShowAlert(new UtilityModels.ShowAlertModel { Activity = mainActivity, Message = mainActivity.GetString(Resource.String.cant_get_history_records), IsShowOk = true }, true);
                            }
                            else
                            {
                                _no_data.Visibility = ViewStates.Visible;
                            }
                        });
                    }
                }
                catch (Exception)
                {
                    // Any failure hides the spinner, clears the previous period's chart, total and
                    // legend, and says the records could not be loaded.
                    var mainActivity = ProgramMainActivity.Instance;
                    // A failure in a stale load changes nothing on screen.
                    mainActivity.RunOnUiThread(() =>
                    {
                        if (version != _loadVersion)
                            return;
                        _progress_load.Visibility = ViewStates.Gone;
                        _historyItemSliceMapping.Clear();
                        _plotView.Model = new PlotModel();
                        _totalSum = 0;
                        _header_title.Text = mainActivity.GetString(Resource.String.spens_transactions) + " (" + _totalSum.ToString("0.#") + " AMD)";
                        service_list.SetAdapter(null);
                        alerter.ShowAlert(new UtilityModels.ShowAlertModel { Activity = mainActivity, Message = mainActivity.GetString(Resource.String.cant_get_history_records), IsShowOk = true }, true);
                    });
                }
            });
        }

        /// <summary>
        /// Passes every stored transaction whose Info matches the tapped legend name, serialized as
        /// JSON under "Items", along with the current period as an int.
        /// </summary>
        private void ProviderListAdapter_ItemClick(ChartsDataModel item)
        {
            var items = _historyItems.Where(i => i.Info == item.Name).ToList();
            var bundle = new Bundle();
            bundle.PutString("Items", JsonConvert.SerializeObject(items));
            bundle.PutInt("SelectedPeriod", (int)_selectedPeriod);
            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgSpendingHistory.Value, bundle, false, false);
        }

        /// <summary>
        /// A layout that can be dragged with a finger. On Down it stores the offset between its
        /// position and the raw touch point, and on Move it keeps that offset. For example, X = 100
        /// and a touch at raw X 250 give an offset of -150, so moving the finger to 300 places the
        /// layout at X = 150.
        /// </summary>
        public class ScrollingLayout : RelativeLayout
        {
            public ScrollingLayout(Context context) : base(context)
            {
            }

            public ScrollingLayout(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
            {
            }

            public ScrollingLayout(Context context, IAttributeSet attrs) : base(context, attrs)
            {
            }

            /// <summary>
            /// Offsets from the raw touch point to the layout's position, taken on Down.
            /// </summary>
            private float mPosX;
            private float mPosY;

            public override bool OnTouchEvent(MotionEvent ev)
            {
                switch (ev.Action)
                {
                    case MotionEventActions.Down:
                        mPosX = GetX() - ev.RawX;
                        mPosY = GetY() - ev.RawY;
                        break;
                    case MotionEventActions.Move:
                        SetX(ev.RawX + mPosX);
                        SetY(ev.RawY + mPosY);
                        Invalidate();
                        break;
                }

                // Returning true claims the gesture from Down onward, which is required to receive
                // the later Move events.
                return true;
            }
        }

        /// <summary>
        /// Registers PIN navigation again on every resume, not only on creation.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            SetPinNavigation();
        }

        /// <summary>
        /// Returning true means the plot's own OnTouchEvent does not receive these touches. Every
        /// touch goes only to the gesture detector.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            gestureDetector.OnTouchEvent(e);
            return true;
        }
    }
}
