/*
 * Shows the signed-in user's notification history as a list of text lines. OnCreateView inflates
 * the layout, wires the back button and starts LoadNotifications. LoadNotifications refreshes the
 * token and requests the history on a worker thread. Back on the UI thread, it hides the progress
 * bar and fills the list. OnResume registers this screen with the PIN navigation manager using an
 * empty bundle, because the screen needs no arguments to be rebuilt.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The user's notifications (GetNotifHistory), newest first, one line each.
    /// </summary>
    public class FragmentNotifications : Android.Support.V4.App.Fragment
    {
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.FragmentNotifications, container, false);
            view.FindViewById<ImageButton>(Resource.Id.backButton).Click += (s, e) => ProgramMainActivity.Instance.OnBackPressed();
            // The list and progress bar are passed in rather than kept in fields, so the callback
            // only touches the views created by this inflation.
            LoadNotifications(view.FindViewById<ListView>(Resource.Id.notification_list_view), view.FindViewById<ProgressBar>(Resource.Id.notification_loading));
            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            PinNavigationManager.Instance.SetNavigation(new NavigationData { BundleForNavigation = new Bundle(), FragmentName = FragmentNamesConstant.FrgNotif, IsActivity = false });
        }

        private void LoadNotifications(ListView list, ProgressBar loading)
        {
            // Activity is read once here on the UI thread; the worker and the UI callback both use
            // this captured reference.
            var activity = Activity;
            Task.Run(async () =>
            {
                // The refresh is awaited first so that GetAuthenticationToken in the request below
                // returns the refreshed token.
                await UserSettings.RefreshAuthenticationToken(autWrapper, activity);
                var response = await serviceWrapper.GetNotifHistory(new GetNotifHistoryRequest
                {
                    ClientId = CurrentUser.User.ClientId,
                    DeviceId = CurrentUser.User.ServerDeviceId,
                    AuthenticationToken = UserSettings.GetAuthenticationToken(activity)
                }, new AndroidClientHandler());
                activity.RunOnUiThread(() =>
                {
                    loading.Visibility = ViewStates.Gone;
                    // New items come before old ones, and a missing list counts as empty. Each
                    // line is the creation time in yyyy-MM-dd and 24-hour HH:mm, then two spaces
                    // and Data. For example, hour 14 and minute 7 show as "14:07".
                    var items = (response.TrxnsNew ?? new List<NotificationHistoryItem>()).Concat(response.TrxnsOld ?? new List<NotificationHistoryItem>())
                        .Select(n => n.CreationTime.ToString("yyyy-MM-dd HH:mm") + "  " + n.Data).ToList();
                    list.Adapter = new ArrayAdapter<string>(activity, Resource.Layout.notific_list_item, items);
                });
            });
        }
    }
}
