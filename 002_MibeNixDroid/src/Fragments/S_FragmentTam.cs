/*
 * Scans for Bluetooth LE tags whose advertised name starts with "E~W", lists them, and lets the
 * user check the wallet behind a chosen tag before moving to a transfer screen. OnCreateView wires
 * the views and calls BleSetup, which subscribes the discovery, timeout and stop handlers. The
 * start button clears the previous choice and starts a 30 second scan. A matching device stops the
 * scan, and the stop handler then fetches display names and fills the list. Tapping a row stores a
 * CheckWallet result that the transfer button reads. ShowLoading is a toggle, so its calls must
 * come in pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.Ble;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Wrappers;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using IAdapter = Plugin.BLE.Abstractions.Contracts.IAdapter;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentTam : Android.Support.V4.App.Fragment
    {
        ImageView btnStart;
        Button btnTransfer;
        EditText txtTransAmount;
        string oldText = "";
        /// <summary>
        /// Raw advertised name of the tapped tag, sent as the wallet Id; an empty string means no
        /// tag is chosen.
        /// </summary>
        string selectedBle;
        private Android.Support.V7.Widget.RecyclerView recBles;
        private S_BleAdapter mAdapter;
        private Android.Support.V7.Widget.RecyclerView.LayoutManager mLayoutManager;
        /// <summary>
        /// State of the ShowLoading toggle; true while the loader is shown and the transfer button
        /// is hidden.
        /// </summary>
        bool loadingIsShown;
        bool IsDemoUser;
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();
        private IBluetoothLE ble = CrossBluetoothLE.Current;
        private IAdapter adapter = CrossBluetoothLE.Current.Adapter;
        /// <summary>
        /// Filled by the discovery handler, cleared when a scan starts, and handed to the list
        /// adapter after each name lookup.
        /// </summary>
        List<BleEntity> deviceList = new List<BleEntity>();
        /// <summary>
        /// Kept so that OnDestroyView can unsubscribe the same delegate that BleSetup attached.
        /// </summary>
        EventHandler<Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs> deviceDiscovered;
        /// <summary>
        /// Set by a row tap, cleared by the start button, and read by the transfer button to choose
        /// between navigating and showing an error.
        /// </summary>
        CheckWalletResponse responseCheckWallet;

        #region Nav

        /// <summary>
        /// Registers this fragment with PinNavigationManager as the current navigation target; any
        /// exception is swallowed.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    FragmentName = FragmentNamesConstant.FrgTam,
                    IsActivity = false
                });
            }
            catch (Exception exc)
            {

            }
        }

        #endregion

        #region Base
        public override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, so returning to this screen registers it again.
            SetPinNavigation();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Detaching these handlers stops scan callbacks from reaching a fragment whose views
            // are gone.
            adapter.DeviceDiscovered -= deviceDiscovered;
            adapter.ScanTimeoutElapsed -= Adapter_ScanTimeoutElapsed;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
           Bundle savedInstanceState)
        {

            View view = inflater.Inflate(Resource.Layout.c_fragment_tam, container, false);

            btnStart = view?.FindViewById<ImageView>(Resource.Id.imgBtnStartSearch);
            recBles = view?.FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.recBles);

            btnTransfer = view?.FindViewById<Button>(Resource.Id.transferBtn);
            txtTransAmount = view?.FindViewById<EditText>(Resource.Id.txtTransAmount);
            selectedBle = "";

            if (btnTransfer != null)
            {
                btnTransfer.Click += async (sender, args) =>
               {
                   // Returns before the loader is toggled, so loadingIsShown is unchanged.
                   if (CurrentUser.User == null || string.IsNullOrWhiteSpace(txtTransAmount.Text))
                       return;

                   // First toggle hides the button; the branch that navigates away never toggles
                   // back, and the other branch below does.
                   ShowLoading();


                   if (responseCheckWallet != null && !responseCheckWallet.HasError)
                   {
                       var b = new Bundle();

                       b.PutString("MaskedName", responseCheckWallet.MaskedName);
                       b.PutString("Id", selectedBle);
                       // Both lists come from the same Accounts sequence, so index i of Accounts
                       // and index i of Currency describe the same account.
                       b.PutStringArrayList("Accounts", responseCheckWallet.Accounts.Select(s => s.AccountNumber).ToList());
                       b.PutStringArrayList("Currency", responseCheckWallet.Accounts.Select(s => s.Currency).ToList());
                       b.PutString("TmpAmount", txtTransAmount.Text);
                       ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgToWallet.Value, b);

                   }

                   else

                   {
                       // The four listed backend messages count as expected outcomes and get no
                       // generic error; the loader is toggled back in every case.
                       if (responseCheckWallet == null ||
                       (!responseCheckWallet.Message.Equals(BackEndResponseEnum.ClientNotFound) &&

                       !responseCheckWallet.Message.Equals(BackEndResponseEnum.ClientIsBlocked) &&

                       !responseCheckWallet.Message.Equals(BackEndResponseEnum.SourceAccountIsClosed) &&

                       !responseCheckWallet.Message.Equals(BackEndResponseEnum.IsNotFirstRefill))

                       )

                       {

                           // Activity is null once the fragment is detached, so the main activity
                           // instance hosts the alert instead.
                           alerter.ShowAlert(new ShowAlertModel() { Activity = Activity ?? ProgramMainActivity.Instance, Message = GetString(Resource.String.errorOccured), IsShowOk = true });
                       }

                       // Second toggle, restoring the transfer button.
                       ShowLoading();
                   }


               };
            }

            mLayoutManager = new Android.Support.V7.Widget.LinearLayoutManager(Activity ?? ProgramMainActivity.Instance);

            if (recBles != null)
            {
                recBles.SetLayoutManager(mLayoutManager);
            }
            btnStart.Click += BtnStart_Click;
            try
            {
                // Exceptions raised while the handlers are being wired are swallowed here.
                BleSetup();
            }
            catch (Exception exceBLE)
            {

            }

            // Created after BleSetup; the handlers that use mAdapter only run once a scan reports
            // results.
            mAdapter = new S_BleAdapter(Activity ?? ProgramMainActivity.Instance);

            mAdapter.ItemClick += async (View v) =>
            {
                // Turns the tapped row view into its index in the adapter's Items.
                int itemPosition = recBles.GetChildLayoutPosition(v);

                var item = mAdapter.Items[itemPosition];

                selectedBle = item.DisplayName;
                if (CurrentUser.User == null || string.IsNullOrWhiteSpace(selectedBle))
                    return;

                var secret = CurrentUser.User?.Secret ?? "";
                var email = CurrentUser.User?.DeviceId ?? "";
                var serverDeviceId = CurrentUser.User?.ServerDeviceId;
                var clientId = CurrentUser.User?.ClientId ?? "";
                var phoneNumber = CurrentUser.User?.Phone ?? "";
                var token = Helpers.Base64Encode($"{email}.{clientId}:{secret}");
                // The token is refreshed first, so token2 holds the newest stored value.
                await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, phoneNumber);
                var token2 = UserSettings.GetAuthenticationToken(Activity);

                IsDemoUser = false;

                    var SingelWalletRequest = new CheckWalletRequest() { Id = selectedBle, AuthenticationToken = token2 };
                responseCheckWallet = await serviceWrapper.CheckWalletByBle(SingelWalletRequest, new AndroidClientHandler());

                if (!responseCheckWallet.HasError)
                {
                    // Amount goes through double and is cast to long, which drops the fraction:
                    // 12.75 becomes 12 and is shown as "12".
                    txtTransAmount.Text = ((long)Convert.ToDouble(responseCheckWallet.Amount)).ToString();
                }

            };
            // Redraws the RecyclerView whenever the adapter reports that its data changed.
            mAdapter.DataWasUpdated += () =>
            {
                mAdapter.NotifyDataSetChanged();
                                       recBles?.Invalidate();
            };


            // Reports a screen view named after the runtime class name.
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }


        private void BtnStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Resetting the selection and the wallet check result means a new tag must be
                // chosen and checked before a transfer.
                selectedBle = "";
                responseCheckWallet = null;
                StartScaningBle();
            }
            catch (Exception exceBLE)
            {

            }
        }
        #region BLE
        public delegate void StopBleScaning();

        /// <summary>
        /// Starts with an empty delegate, so the call inside the discovery handler never meets a
        /// null event.
        /// </summary>
        public event StopBleScaning StopBleScaningEvent = delegate { };
        public async void BleSetup()

        {

            // A bare `ble.Adapter` in StartScaningBle and the `adapter` field both come from
            // CrossBluetoothLE.Current.
            var defBleState = ble.State;
            ble.StateChanged += Ble_StateChanged;
            // Timeout in milliseconds: 30000 ms is 30 seconds. When it passes without a stop,
            // Adapter_ScanTimeoutElapsed runs.
            adapter.ScanTimeout = 30000;




            // The assignment inside the += stores the lambda in deviceDiscovered so it can be
            // removed later.
            adapter.DeviceDiscovered += deviceDiscovered = async (s, a) =>
            {
                try
                {
                    BleEntity tmpEnt;

                    // Devices with no name, or with any other prefix, are ignored.
                    if (a.Device.Name != null && a.Device.Name.StartsWith("E~W"))
                    {
                        tmpEnt = new BleEntity() { DisplayName = a.Device.Name };
                        deviceList.Add(tmpEnt);
                        // Each match raises the stop event. The first match usually ends the scan,
                        // but more matches can arrive before the stop completes.
                        StopBleScaningEvent();
                    }
                }

                catch (Exception exc)
                {
                }
            };
            adapter.ScanTimeoutElapsed += Adapter_ScanTimeoutElapsed;
            // Runs once for each match: it stops the scan and then resolves display names for
            // every entry collected so far.
            StopBleScaningEvent += async () =>
            {
                try
                {
                    await adapter.StopScanningForDevicesAsync();
                    if (deviceList.Any())
                    {
                        // ForEach does not await the async lambdas. The lookups overlap, and each
                        // one reloads the whole list when it finishes, so rows gain names one by
                        // one.
                        deviceList.ForEach(async f =>
                        {
                            // The token is refreshed with an empty phone number here, unlike the
                            // row tap, which passes the user's phone.
                            await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                            var token2 = UserSettings.GetAuthenticationToken(Activity);
                            var bleDisplayName = await serviceWrapper.GetBleByName(new CheckWalletRequest { AuthenticationToken = token2, Id = f.DisplayName }, new AndroidClientHandler());
                            if (!bleDisplayName.HasError)
                            {
                                // On an error response the entry keeps its previous
                                // BleDisplayName.
                                f.BleDisplayName = bleDisplayName.DisplayName;
                            }
                            mAdapter.LoadData(deviceList);
                            if (recBles != null)
                                recBles.SetAdapter(this.mAdapter);

                        });

                    }
                }
                catch (Exception exee)
                {
                }

            };

        }

        /// <summary>
        /// Does nothing while a scan is already running, so repeated taps do not restart it or
        /// clear the list.
        /// </summary>
        private async void StartScaningBle()

        {

            if (!ble.Adapter.IsScanning)

            {

                // Clearing first means a new scan never shows tags found by an earlier one.
                deviceList.Clear();



                await adapter.StartScanningForDevicesAsync();

            }

        }
        void Adapter_ScanTimeoutElapsed(object sender, EventArgs e)
        {
            // Clears the list when 30 seconds pass without a matching tag; a scan stopped early by
            // a match does not raise this event.
            // The timeout event is not guaranteed to arrive on the UI thread, so the list and the
            // toast are posted to it; a screen already left has no activity and shows nothing.
            Activity?.RunOnUiThread(() =>
            {
                mAdapter.LoadData(new List<BleEntity>());
                Toast.MakeText(Activity, "Device: Not found!", ToastLength.Long).Show();
            });
        }

        /// <summary>
        /// Ble State Changed event
        /// </summary>
        void Ble_StateChanged(object sender, Plugin.BLE.Abstractions.EventArgs.BluetoothStateChangedArgs e)
        {
            var newBleState = e.NewState;

        }


        #endregion
        #endregion
        #region UI
        /// <summary>
        /// A toggle, not a setter. The first call hides and disables the transfer button and shows
        /// the main activity's loader; the next call reverses both. An unpaired call leaves the
        /// button hidden.
        /// </summary>
        void ShowLoading()
        {
            if (!loadingIsShown)
            {
                btnTransfer.Visibility = ViewStates.Invisible;
                btnTransfer.Enabled = false;
                ProgramMainActivity.Instance.ShowLoading();
            }
            else
            {
                btnTransfer.Visibility = ViewStates.Visible;
                btnTransfer.Enabled = true;
                ProgramMainActivity.Instance.HideLoading();
            }
            // Flipping here keeps each pair of calls balanced no matter which branch ran.
            loadingIsShown = !loadingIsShown;
        }

        #endregion
    }
}
