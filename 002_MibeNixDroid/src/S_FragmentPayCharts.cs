/*
 * Shows the user's outgoing spending over a chosen period as a pie chart, with a coloured list of
 * the payees underneath. OnCreateView finds the views, builds a horizontal period picker, starts
 * the first load, applies theme colours and shows a one-time intro. LoadData runs on a background
 * task: it refreshes the token, works out the date range, requests "OUT" history, groups the
 * transactions by Info into pie slices, and after a short delay reads the slice colours back to
 * fill the list. A shared counter, _loadVersion, makes sure only the most recent load changes the
 * views. Tapping a list row opens a detail fragment with that payee's transactions and the current
 * period.
 */
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Newtonsoft.Json;
using OxyPlot;
using OxyPlot.Series;
using OxyPlot.Xamarin.Android;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Android.Net;
using ChartsDataModel = MibeNix.Droid.Fragments.Redesign.Adapters.ServiceListAdapters.ChartsDataModel;
using ServiceListAdapters = MibeNix.Droid.Fragments.Redesign.Adapters.ServiceListAdapters;
using MainScreenAdapters = MibeNix.Droid.Fragments.Redesign.Adapters.MainScreenAdapters;

namespace MibeNix.Droid
{
    /// <summary>
    /// The fragment is also the touch listener for the plot view, so touches on the chart go
    /// through OnTouch and its gesture detector.
    /// </summary>
    public class S_FragmentPayCharts : Android.Support.V4.App.Fragment, View.IOnTouchListener
    {
        public static Android.Content.Res.Resources res { get; set; }
        public static bool IsFromSettings { get; set; }
        public static bool BackWithoutPin { get; set; }
        /// <summary>
        /// Shared dialog helper for both the one-time intro and the "please try again" errors
        /// raised by LoadData.
        /// </summary>
        private S_AlertManager alerter = new S_AlertManager();

        private S_AlertManager dtPickerDialog = new S_AlertManager();

        private DateTime fromDate;

        private DateTime toDate;

        private Android.Widget.RelativeLayout linearLayoutPaymentsFilter;

        private Android.Widget.ListView _listView;

        private S_HistoryFilterProviderAdapter _adapter;

        // Loading spinner
        private Android.Widget.ProgressBar spinner;

        // Flag indicating whether the spinner is being displayed
        private bool loadingIsShown;

        private Android.Widget.RelativeLayout progress_backfon;

        // Chart series
        private PieSeries _series;

        // Pie Chart
        private static PlotView _plotView;

        // Plot model that stores the chart info
        private PlotModel _plotModel;

        // Holds the total amount of funds withdrawn during the selected period
        private decimal _totalSum;

        private PlotView _pView;

        private List<HistoryFilterProviderModelViewModel> providers = new List<HistoryFilterProviderModelViewModel>();

        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();

        private ServiceWrapper serviceWrapper = new ServiceWrapper();

        /// <summary>
        /// Links each grouped payee to its pie slice so the delayed list builder can find name and
        /// amount from a slice. ExpenseHistoryItem does not override Equals, so keys match by
        /// reference only. The map is cleared before every rebuild.
        /// </summary>
        private Dictionary<ExpenseHistoryItem, PieSlice> _historyItemSliceMapping = new Dictionary<ExpenseHistoryItem, PieSlice>();

        /// <summary>
        /// Simple class to hold history item categorization
        /// </summary>
        public class ExpenseHistoryItem
        {
            /// <summary>
            /// Takes the Info text of the first transaction in its group.
            /// </summary>
            public string Name;
            /// <summary>
            /// Sum of CreditAmount over every transaction in the group.
            /// </summary>
            public decimal Amount;
        }

        /// <summary>
        /// Holds retrieved history items
        /// </summary>
        private List<TransactionHistoryItem> _historyItems = new List<TransactionHistoryItem>();

        private ListView lstSearch;

        private RecyclerView _serviceList;

        private ServiceListAdapters.S_ChartAdapter providerListAdapter;
        private RecyclerView service_list;
        /// <summary>
        /// Rebuilt from scratch by each load, once the pie slices have colours, and handed to a new
        /// S_ChartAdapter.
        /// </summary>
        private List<ChartsDataModel> adapterItems = new List<ChartsDataModel>();
        private RecyclerView _actionsListView;
        private ProgressBar _progress_load;
        private static RelativeLayout _plot_layout;
        private TextView _header_title;
        private TextView _no_data;

        /// <summary>
        /// Set only when the latest load's request returns. It is passed on to the detail fragment,
        /// so a row tap carries the period that was actually loaded.
        /// </summary>
        private Period _selectedPeriod;
        /// <summary>
        /// Bumped by each LoadData call. Every callback compares its captured copy with this field
        /// and returns early if a newer load has started, so a slow old response cannot overwrite
        /// newer results.
        /// </summary>
        private int _loadVersion;

        /// <summary>
        /// Any exception during setup is swallowed and the inflated view is still returned, partly
        /// wired.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.FragmentPayCharts, container, false);

            try
            {
                var bck_btn = view?.FindViewById<ImageButton>(Resource.Id.btnBack);
                _serviceList = view?.FindViewById<RecyclerView>(Resource.Id.service_list);

                if (bck_btn != null)
                {
                    bck_btn.Click += (s, e) =>
                    {
                        // Goes back through the hosting activity, then sets its IsMenuBackChanged
                        // flag.
                        ProgramMainActivity.Instance.OnBackPressed();
                        ProgramMainActivity.Instance.IsMenuBackChanged = true;
                        return;
                    };
                }

                _plotView = view?.FindViewById<PlotView>(Resource.Id.plotView);

                if (_plotView != null && this != null)
                {
                    // OnTouch always returns true, so Android treats every touch on the chart as
                    // handled here and does not pass it on to the plot view's own touch handling.
                    _plotView.SetOnTouchListener(this);
                }

                _actionsListView = view?.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.home_charts_monthslist);
                service_list = view?.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.service_list);
                _progress_load = view?.FindViewById<Android.Widget.ProgressBar>(Resource.Id.progress);
                _header_title = view?.FindViewById<Android.Widget.TextView>(Resource.Id.header_title);
                _no_data = view?.FindViewById<Android.Widget.TextView>(Resource.Id.no_data);
                // Defaults to 6, which is Period.CurrentMonth, the last enum member. A caller can
                // pass "SelectedPeriod" in Arguments, the same key ProviderListAdapter_ItemClick
                // writes, to choose another period.
                int args = 6;
                if (Arguments != null)
                    args = Arguments.GetInt("SelectedPeriod", 6);
                // The same int is used as the picker's highlighted position and, cast to Period,
                // as the range to load. The two stay in step only while the actions list and the
                // enum keep the same order.
                LoadActions(args);

                LoadData((Period)args);

                LoadColor(view);

                // Called after LoadData has started, so the intro dialog can appear while the
                // first request is still running.
                ShowIntro();

                // Reports a screen view named after the runtime class name.
                Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
            }
            catch
            {
            }

            return view;

        }



        private void ShowIntro()
        {
            try
            {
                var isIntroViewed = UserSettings.ReadClientData("StatisticsIntroViewed", ProgramMainActivity.Instance);
                // A missing value or anything other than "true" counts as not seen, so the intro
                // shows on first use.
                if (isIntroViewed == null || !isIntroViewed.Equals("true"))
                {
                    alerter.ShowAlert(new ShowAlertModel
                    {
                        Activity = Activity,
                        Message = GetString(Resource.String.STATISTICS_INTRO),
                        IsShowOk = true,
                        Title = GetString(Resource.String.STATISTICS_INTRO_TITLE)
                    }, true);
                    // Written right after the dialog is requested, so the intro is not shown again
                    // even if the user never reads it. If ShowAlert throws, the flag is not
                    // written and the intro is tried again next time.
                    UserSettings.WriteClientData("StatisticsIntroViewed", "true", ProgramMainActivity.Instance);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the horizontal period picker. period is both the item the adapter marks as
        /// selected and the position scrolled into view.
        /// </summary>
        public void LoadActions(int period)
        {

            // This list is in the same order as the Period enum, so an item's position equals its
            // (int)Period value. ScrollToPosition(period) depends on that.
            var actions = new List<Period>{
                Period.PreviousYear,
                Period.Past12Months,
                Period.CurrentYear,
                Period.Past6Months,
                Period.Past3Months,
                Period.PreviousMonth,
                Period.CurrentMonth

            };
            try
            {
                // Converts dp to pixels. At density 2.0, the 8 and 3 dp gaps become 16 and 6 px.
                var density = Android.App.Application.Context.Resources.DisplayMetrics.Density;
                MainScreenAdapters.S_ChartActionsAdapter adapter = new MainScreenAdapters.S_ChartActionsAdapter(ProgramMainActivity.Instance, actions, period);
                _actionsListView.AddItemDecoration(new Fragments.Redesign.ItemDecorators.ItemsDistanceDecoration((int)(density * 8), (int)(density * 3)));
                _actionsListView.ScrollToPosition(period);
                // Each tap in the picker goes straight to LoadData and replaces any load still in
                // flight.
                adapter.ItemClick += Adapter_ItemClick;
                _actionsListView.SetAdapter(adapter);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards the tapped period. The version check inside LoadData discards older responses.
        /// </summary>
        private void Adapter_ItemClick(Period item)
        {
            LoadData(item);
        }

        /// <summary>
        /// Applies the current AppColorMode colours to the header, back arrow, title, axis strip
        /// and list card. Each view is null-checked, so a layout without one of them just skips
        /// that step.
        /// </summary>
        private void LoadColor(View view)
        {
            try
            {
                var header_bck_img = view.FindViewById<ImageView>(Resource.Id.fragment_header_background);
                if (header_bck_img != null)
                    header_bck_img.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.background_drawable);

                var fragment_layout = view.FindViewById<RelativeLayout>(Resource.Id.fragment_main_layout);
                if (fragment_layout != null)
                    fragment_layout.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.fragment_background_color);

                var backbtn = view.FindViewById<ImageButton>(Resource.Id.btnBack);
                if (backbtn != null)
                    backbtn.SetColorFilter(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));

                var headertxt = view.FindViewById<TextView>(Resource.Id.header_title);
                if (headertxt != null)
                    headertxt.SetTextColor(new Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));

                var x_axis = view.FindViewById<RelativeLayout>(Resource.Id.x_axis_container);
                if (x_axis != null)
                {
                    // The rounded-rectangle drawable is tinted with the card colour, so the axis
                    // strip keeps its shape and takes the theme colour.
                    var background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, Resource.Drawable.rectangle_layout);
                    var cardColor = ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color);
                    background.SetTint(cardColor);
                    x_axis.Background = background;
                }

                var listlayout = view.FindViewById<RelativeLayout>(Resource.Id.services_list_layout);
                if (listlayout != null)
                    listlayout.Background = ContextCompat.GetDrawable(ProgramMainActivity.Instance, AppColorMode.cardview_color);
            }
            catch
            {

            }
        }



        /// <summary>
        /// Loads one period's outgoing transactions and redraws the chart and list, or clears them
        /// and shows "no data" or an error.
        /// </summary>
        private void LoadData(Period period)
        {
            // Runs off the UI thread. Every view change below is marshalled through RunOnUiThread.
            // Only the most recently started load sets the period, the items and the views.
            int version = ++_loadVersion;
            Task.Run(async () =>
            {
                try
                {
                    var mainActivity = ProgramMainActivity.Instance;
                    // Emptied at the start of the load, before any UI work. The list adapter only
                    // gets new items from the delayed callback.
                    adapterItems = new List<ChartsDataModel>();

                    // Shows the spinner and hides the "no data" label before the network calls, so
                    // a label left by an earlier empty period disappears.
                    mainActivity.RunOnUiThread(() =>
                    {
                        if (_progress_load != null)
                            _progress_load.Visibility = ViewStates.Visible;
                        if (_no_data != null)
                            _no_data.Visibility = ViewStates.Gone;
                    });

                    // The token is refreshed first, so the request below reads the newest stored
                    // token.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, mainActivity, "");
                    var authToken = UserSettings.GetAuthenticationToken(mainActivity);

                    GetHistoryResponse history = null;
                    var currentDate = DateTime.Now;
                    DateTime startDate;
                    DateTime endDate;

                    // Every range starts on the first of a month and ends on the last day of a
                    // month. Past3Months, Past6Months and Past12Months cover whole months before
                    // the current one and leave the current month out. In March, Past3Months runs
                    // from the first of December of the year before to the last day of February.
                    // CurrentYear runs from January to December, future days included.
                    switch (period)
                    {
                        case Period.CurrentMonth:
                            startDate = new DateTime(currentDate.Year, currentDate.Month, 1);
                            // Adding one month and subtracting one day gives the last day of the
                            // month, whether it has 28, 29, 30 or 31 days.
                            endDate = startDate.AddMonths(1).AddDays(-1);
                            break;
                        case Period.PreviousMonth:
                            var datePrevious = currentDate.AddMonths(-1);
                            startDate = new DateTime(datePrevious.Year, datePrevious.Month, 1);
                            endDate = startDate.AddMonths(1).AddDays(-1);
                            break;
                        case Period.Past3Months:
                            var datePast = currentDate.AddMonths(-3);
                            startDate = new DateTime(datePast.Year, datePast.Month, 1);
                            endDate = startDate.AddMonths(3).AddDays(-1);
                            break;
                        case Period.Past6Months:
                            var datePast6 = currentDate.AddMonths(-6);
                            startDate = new DateTime(datePast6.Year, datePast6.Month, 1);
                            endDate = startDate.AddMonths(6).AddDays(-1);
                            break;
                        case Period.CurrentYear:
                            startDate = new DateTime(currentDate.Year, 1, 1);
                            endDate = startDate.AddYears(1).AddDays(-1);
                            break;
                        case Period.Past12Months:
                            var datePast12 = currentDate.AddMonths(-12);
                            startDate = new DateTime(datePast12.Year, datePast12.Month, 1);
                            endDate = startDate.AddMonths(12).AddDays(-1);
                            break;
                        case Period.PreviousYear:
                            var datePreviousYear = currentDate.AddYears(-1);
                            startDate = new DateTime(datePreviousYear.Year, 1, 1);
                            endDate = startDate.AddYears(1).AddDays(-1);
                            break;
                        // Any unlisted value falls back to the CurrentMonth range.
                        default:
                            startDate = new DateTime(currentDate.Year, currentDate.Month, 1);
                            endDate = startDate.AddMonths(1).AddDays(-1);
                            break;
                    }

                    // Without balance info or a user, no request is sent and none of the later
                    // branches run for this load.
                    if (CurrentUser.BalanceInfo != null && CurrentUser.User != null)
                    {
                        // Uses the first account in BalanceInfo. The language is mapped from "hy"
                        // or "ru", anything else gives English. A blank or missing provider filter
                        // in AppData.historyFilter is sent as "0", and a missing transaction type
                        // as 0.
                        var request = new GetHistoryRequest
                        {
                            AuthenticationToken = authToken,
                            Account = CurrentUser.BalanceInfo[0].AccountNumber,
                            Type = "OUT",
                            ClientId = CurrentUser.User.ClientId,
                            Language = CurrentUser.User.Lang == "hy" ? LanguageEnum.hy : CurrentUser.User.Lang == "ru" ? LanguageEnum.ru : LanguageEnum.en,
                            DateFrom = startDate,
                            DateTo = endDate,
                            transactionType = AppData.historyFilter?.TransactionType ?? 0,
                            providersList = string.IsNullOrWhiteSpace(AppData.historyFilter?.ProvidersList) ? "0" : AppData.historyFilter?.ProvidersList
                        };

                        request.FirstId = "1";
                        request.LastId = "0";

                        // A new AndroidClientHandler is created for each request.
                        history = await serviceWrapper.GetHistory(request, new AndroidClientHandler());
                        // This is the first point after the await where a newer load may have
                        // started. Returning here leaves _selectedPeriod and the shared fields to
                        // that newer load.
                        if (version != _loadVersion)
                            return;
                        _selectedPeriod = period;

                        // A null response throws here and is handled by the outer catch. An error
                        // flag, a null list or an empty list all go to the else branch.
                        if (!history.HasError && history.TrxnsNew != null && history.TrxnsNew.Count > 0)
                        {
                            // The type is compared after ToLower, so "OUT", "Out" and "out" all
                            // pass. A null Type throws, and the outer catch then clears the
                            // views and reports the error.
                            _historyItems = history.TrxnsNew.Where(t => t.Type.ToLower() == "out").ToList();
                            mainActivity.RunOnUiThread(() =>
                            {
                                if (version != _loadVersion)
                                    return;
                                _progress_load.Visibility = ViewStates.Gone;

                                // Deferred LINQ: it is recomputed every time it is enumerated, by
                                // Sum and by the foreach, and each pass creates new
                                // ExpenseHistoryItem objects. Only the objects from the foreach
                                // become keys in the map. Example: A 100, A 50, B 120 gives A 150,
                                // then B 120, in descending order.
                                var query =
                                    from item in _historyItems
                                    group item by item.Info into g
                                    orderby g.Sum(t => t.CreditAmount) descending
                                    select new ExpenseHistoryItem { Name = g.First().Info, Amount = g.Sum(s => s.CreditAmount) };

                                // In the example, the total is 270 and the title ends in "(270
                                // AMD)". The "0.#" format keeps at most one decimal, so 1234.56
                                // shows as 1234.6.
                                _totalSum = query.Sum(g => g.Amount);
                                _header_title.Text = mainActivity.GetString(Resource.String.str_stat_spent) + " (" + _totalSum.ToString("0.#") + " AMD)";
                                // In OxyPlot's PieSeries format, argument 2 is the slice's
                                // percentage, so 150 of 270 is labelled "55.6 %".
                                _series = new PieSeries
                                {
                                    StrokeThickness = 0.0,
                                    InsideLabelPosition = 0.8,
                                    AngleSpan = 360,
                                    StartAngle = 0,
                                    Diameter = 0.8,
                                    OutsideLabelFormat = "{2:0.0} %",
                                };
                                _series.TextColor = AppColorMode.text_color;

                                _series.LegendFormat = null;

                                _historyItemSliceMapping.Clear();

                                foreach (var i in query)
                                {
                                    // Slices get an empty label, so only the outside percentage
                                    // text is drawn. Because slices are added in descending order,
                                    // the list below follows the same order.
                                    var slice = new PieSlice("", (double)i.Amount)
                                    {
                                        IsExploded = true,
                                    };
                                    _series.Slices.Add(slice);
                                    _historyItemSliceMapping.Add(i, slice);
                                }

                                _plotModel = new PlotModel();
                                _plotModel.Series.Add(_series);
                                // Giving the view a new model replaces the previous period's chart
                                // completely.
                                _plotView.Model = _plotModel;

                                _plotView.RefreshDrawableState();

                                int j = 0;
                                // Slice colours are read 200 ms later, so the list can show the
                                // fill colours the plot gave each slice when it laid out the
                                // series. This callback also checks the version, because another
                                // load may start during the delay.
                                new Android.OS.Handler().PostDelayed(() =>
                                {
                                    if (version != _loadVersion)
                                        return;
                                    _no_data.Visibility = ViewStates.Gone;
                                    adapterItems = new List<ChartsDataModel>();
                                    foreach (var slice in _series.Slices)
                                    {
                                        // Reverse lookup in the map. Each slice was added together
                                        // with exactly one key, so exactly one entry matches.
                                        var item = _historyItemSliceMapping.SingleOrDefault(i => i.Value == slice).Key;
                                        var color = slice.ActualFillColor;
                                        // Copies OxyPlot's colour channels one by one into an
                                        // Android colour for the list's swatch.
                                        var primaryColor = new Android.Graphics.Color()
                                        {
                                            R = color.R,
                                            G = color.G,
                                            B = color.B,
                                            A = color.A,
                                        };

                                        adapterItems.Add(new ChartsDataModel { Name = item.Name, FillColor = primaryColor, Amount = item.Amount });
                                        j++;
                                    }

                                    // A new adapter is created for each load, so the click handler
                                    // is attached once per adapter and not stacked.
                                    providerListAdapter = new ServiceListAdapters.S_ChartAdapter(adapterItems, GroupType.Payment);
                                    providerListAdapter.NotifyDataSetChanged();
                                    service_list.SetAdapter(providerListAdapter);
                                    providerListAdapter.ItemClick +=
                                              new OnModelClick<ChartsDataModel>(ProviderListAdapter_ItemClick);
                                }, 200);
                            });
                        }
                        else
                        {


                            // Runs for a service error or an empty result. It clears the chart,
                            // the total and the list, then shows either the error dialog or the
                            // "no data" label.
                            mainActivity.RunOnUiThread(() =>
                            {
                                if (version != _loadVersion)
                                    return;
                                try
                                {
                                    _progress_load.Visibility = ViewStates.Gone;

                                    // An empty series gives a blank chart, which replaces the
                                    // previous period's slices.
                                    _series = new PieSeries
                                    {
                                        StrokeThickness = 0.0,
                                        InsideLabelPosition = 0.8,
                                        AngleSpan = 360,
                                        StartAngle = 0,
                                        Diameter = 0.7,
                                        OutsideLabelFormat = "{2:0.0} %",
                                    };

                                    _historyItemSliceMapping.Clear();

                                    _plotModel = new PlotModel();
                                    _plotModel.Series.Add(_series);
                                    _plotView.Model = _plotModel;

                                    _totalSum = 0;
                                    _header_title.Text = mainActivity.GetString(Resource.String.str_stat_spent) + " (" + _totalSum.ToString("0.#") + " AMD)";

                                    // Clearing the adapter removes the previous period's rows,
                                    // which would otherwise stay next to a blank chart.
                                    service_list.SetAdapter(null);

                                    if (history.HasError) // Error message
                                        alerter.ShowAlert(new ShowAlertModel
                                        {
                                            Activity = mainActivity,
                                            Message = mainActivity.GetString(Resource.String.ERR_PLEASE_TRY_AGAIN),
                                            IsShowOk = true
                                        }, true);
                                    else if (_no_data != null)
                                        _no_data.Visibility = ViewStates.Visible;
                                }
                                catch (Exception)
                                {
                                }
                            });
                        }


                    }
                }
                catch (Exception)
                {
                    // Any failure in the request or range calculation ends here. The spinner is
                    // hidden, the previous period's data is cleared and an error is shown.
                    var mainActivity2 = ProgramMainActivity.Instance;
                    // Also runs through the version check, so a failure in a stale load cannot
                    // clear a newer load's results.
                    mainActivity2.RunOnUiThread(() =>
                    {
                        if (version != _loadVersion)
                            return;
                        try
                        {
                            if (_progress_load != null)
                                _progress_load.Visibility = ViewStates.Gone;
                            _historyItemSliceMapping.Clear();
                            if (_plotView != null)
                                _plotView.Model = new PlotModel();
                            _totalSum = 0;
                            if (_header_title != null)
                                _header_title.Text = mainActivity2.GetString(Resource.String.str_stat_spent) + " (" + _totalSum.ToString("0.#") + " AMD)";
                            service_list?.SetAdapter(null);
                            alerter.ShowAlert(new ShowAlertModel
                            {
                                Activity = mainActivity2,
                                Message = mainActivity2.GetString(Resource.String.ERR_PLEASE_TRY_AGAIN),
                                IsShowOk = true
                            }, true);
                        }
                        catch (Exception)
                        {
                        }
                    });

                }

            });
        }

        /// <summary>
        /// Executes when an item in service list is pressed
        /// </summary>
        /// <param name="item"></param>
        private void ProviderListAdapter_ItemClick(ChartsDataModel item)
        {

            // Picks transactions whose Info equals the row name. Each row's name is the Info of
            // its group, so this returns exactly that group's transactions.
            List<TransactionHistoryItem> list = _historyItems.Where(i => i.Info == item.Name).ToList();
            Bundle args = new Bundle();
            // The list is passed as a JSON string, because a Bundle can only hold simple values.
            args.PutString("Items", JsonConvert.SerializeObject(list));
            // Stored under the key that OnCreateView reads, so a fragment built with these
            // arguments would start on the same period.
            args.PutInt("SelectedPeriod", (int)_selectedPeriod);

            ProgramMainActivity.Instance.ChangeFragment(Fragments.Utils.FragmentNamesConstant.FrgSpendingHistory.Value, args, false, false);
        }
        /// <summary>
        /// Registers this screen with the PIN navigation manager each time it becomes visible
        /// again, not only when it is first created.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            SetPinNavigation();
        }
        private void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData { FragmentName = Fragments.Utils.FragmentNamesConstant.FrgPayCharts, IsActivity = false });
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Created when the fragment object is constructed, using whatever
        /// ProgramMainActivity.Instance is at that moment as its context.
        /// </summary>
        private GestureDetector gestureDetector = new GestureDetector(ProgramMainActivity.Instance, new simplelistener());

        /// <summary>
        /// Sends every event to the gesture detector and consumes it, whatever the detector
        /// reports.
        /// </summary>
        public bool OnTouch(View v, MotionEvent e)
        {
            gestureDetector.OnTouchEvent(e);
            return true;
        }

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
        /// A RelativeLayout the user can drag around with a finger.
        /// </summary>
        public class ScrollingLayout : RelativeLayout
        {
            private float mPosX;
            private float mPosY;

            public ScrollingLayout(Android.Content.Context context) : base(context)
            {
            }

            public ScrollingLayout(Android.Content.Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
            {
            }

            public ScrollingLayout(Android.Content.Context context, IAttributeSet attrs) : base(context, attrs)
            {
            }

            public override bool OnTouchEvent(MotionEvent ev)
            {
                switch (ev.Action)
                {
                    case MotionEventActions.Down:
                        // Saves the gap between the view's position and the finger's screen
                        // position. With X at 100 and the finger at 250 the gap is -150, and a
                        // move to 300 then sets X to 150. Screen coordinates are used because they
                        // do not shift while the view moves.
                        mPosX = GetX() - ev.RawX;
                        mPosY = GetY() - ev.RawY;
                        break;

                    case MotionEventActions.Move:
                        this.SetX(ev.RawX + mPosX);
                        this.SetY(ev.RawY + mPosY);
                        this.Invalidate();
                        break;

                    default:
                        break;
                }

                // Every event is consumed. Returning true on Down is what makes Android send the
                // following Move events to this view.
                return true;
            }
        }

        /// <summary>
        /// The order must match the actions list in LoadActions and the default of 6 in
        /// OnCreateView, because both use the int value as a list position.
        /// </summary>
        public enum Period
        {
            PreviousYear,
            Past12Months,
            CurrentYear,
            Past6Months,
            Past3Months,
            PreviousMonth,
            CurrentMonth
        }
    }
}
