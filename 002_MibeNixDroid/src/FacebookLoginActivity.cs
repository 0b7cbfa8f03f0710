/*
 * Runs a Facebook sign-in, then a backend lookup of the clients tied to the Facebook user id.
 * OnCreate registers this activity as the login callback. OnActivityResult hands results to the
 * callback manager, which calls OnSuccess, OnCancel or OnError. Success or an existing token leads
 * to LoadNumbers, which fetches on a worker thread and builds the list on the UI thread with a
 * marker row at the end; a tap on a row goes to OpenNumber.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;
using Xamarin.Facebook;
using Xamarin.Facebook.Login;

namespace MibeNix.Droid
{
    /// <summary>
    /// Sign-in with Facebook: signs in to Facebook (unless already signed in), lists the clients
    /// whose phones go with that Facebook account (Numbers) and a row to add another number. A
    /// chosen row goes on to FacebookEnterNumberActivity with the phone, the client id, the
    /// Facebook id and the name Facebook gave.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class FacebookLoginActivity : AppCompatActivity, IFacebookCallback
    {
        /// <summary>
        /// The clients related to the Facebook account.
        /// </summary>
        public static List<ClientModel> Numbers = new List<ClientModel>();

        private readonly S_AlertManager alerter = new S_AlertManager();
        private readonly AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        /// <summary>
        /// Created in OnCreate and used by OnActivityResult; a login result reaches OnSuccess,
        /// OnCancel or OnError only through it.
        /// </summary>
        private ICallbackManager callbackManager;
        private ListView lstNumbers;
        private ProgressBar progress_load;
        private NumbersListAdapter adapter;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.facebook_login);

            lstNumbers = FindViewById<ListView>(Resource.Id.lstNumbers);
            lstNumbers.ItemClick += (s, e) => OpenNumber(e.Position);
            progress_load = FindViewById<ProgressBar>(Resource.Id.progress_load);
            FindViewById<ImageButton>(Resource.Id.btnBack).Click += (s, e) => OnBackPressed();

            callbackManager = CallbackManagerFactory.Create();
            LoginManager.Instance.RegisterCallback(callbackManager, this);
            // With a token already present the Facebook dialog is skipped and the list loads at
            // once.
            if (AccessToken.CurrentAccessToken != null)
            {
                LoadNumbers();
            }
            else
            {
                LoginManager.Instance.LogInWithReadPermissions(this, new List<string> { "public_profile", "email" });
            }
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Forwarding here is what lets the Facebook SDK finish the login and call back into
            // this activity.
            callbackManager.OnActivityResult(requestCode, (int)resultCode, data);
        }

        protected override void AttachBaseContext(Context @base)
        {
            // The saved language wraps the base context before the activity uses it, so every
            // GetString here returns text in that language.
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, lang));
        }

        public void OnSuccess(Java.Lang.Object result)
        {
            LoadNumbers();
        }

        public void OnCancel()
        {
            // Cancelling the Facebook dialog leaves this screen at once, with no message.
            Finish();
        }

        public void OnError(FacebookException error)
        {
            Toast.MakeText(this, GetString(Resource.String.facebook_login_failed), ToastLength.Long).Show();
            Finish();
        }

        private void LoadNumbers()
        {
            progress_load.Visibility = ViewStates.Visible;
            // The token is read on the UI thread before the worker starts; the request sends both
            // its user id and its token string.
            var token = AccessToken.CurrentAccessToken;
            Task.Run(async () =>
            {
                var response = await autWrapper.GetFacebookUserByFbId(new GetFacebookUserRequest { FbId = token.UserId }, token.Token, new AndroidClientHandler());
                RunOnUiThread(() =>
                {
                    progress_load.Visibility = ViewStates.Invisible;
                    if (response.HasError)
                    {
                        alerter.ShowAlert(new ShowAlertModel { Activity = this, Message = GetString(Resource.String.UnknownServerMessage), IsShowOk = true }, true);
                        return;
                    }
                    // A null client list is treated as empty, so the list then holds only the add
                    // row.
                    Numbers = response.RelatedClients ?? new List<ClientModel>();
                    var items = Numbers.ToList();
                    // The adapter gets a copy of Numbers plus a marker client whose FirstName is
                    // "add_number". OpenNumber tells that row apart by the same string, so the two
                    // must change together. With two related clients the list has three rows.
                    items.Add(new ClientModel { FirstName = "add_number" });
                    adapter = new NumbersListAdapter(this, 0, items);
                    adapter.ShowDeleteLoadingEvent += () => progress_load.Visibility = ViewStates.Visible;
                    adapter.HideDeleteLoadingEvent += () => RunOnUiThread(() => progress_load.Visibility = ViewStates.Invisible);
                    adapter.DeletedEvent += id =>
                    {
                        // RemoveAll drops every client with that id from the static Numbers list.
                        Numbers.RemoveAll(x => x.ID == id);
                        adapter.NotifyDataSetChanged();
                    };
                    lstNumbers.Adapter = adapter;
                });
            });
        }

        private void OpenNumber(int position)
        {
            var item = adapter.GetItemByID(position);
            var profile = Profile.CurrentProfile;
            Intent intent = new Intent(this, typeof(FacebookEnterNumberActivity));
            // The Facebook id and the profile names go with every row. Profile can be null, and
            // then both names are sent as null; Email is always sent empty.
            intent.PutExtra("FacebookId", AccessToken.CurrentAccessToken.UserId);
            intent.PutExtra("FirstName", profile?.FirstName);
            intent.PutExtra("LastName", profile?.LastName);
            intent.PutExtra("Email", "");
            // Only a real client row adds the phone and clientId extras; the add row sends
            // neither.
            if (item.FirstName != "add_number")
            {
                intent.PutExtra("phone", item.Phone);
                intent.PutExtra("clientId", item.ID.ToString());
            }
            StartActivity(intent);
        }
    }
}
