/*
 * Shows an order-confirmation screen with order and cancel buttons. Tapping order sends the
 * current user's contact details to the authorization service on a background task. Tapping cancel
 * returns to the main fragment. OnCreateView inflates the layout, wires both buttons, makes the
 * description text scrollable and applies fonts. SendMail awaits a token refresh before reading
 * the stored token, so the request carries the refreshed value. It then posts its result to the UI
 * thread: success and an already-ordered reply both toast and navigate to the main fragment, and
 * any other error only shows a general error toast.
 */
using System;

using Android.OS;
using Android.Views;
using Android.Widget;
using MibeNix.Wrappers;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using System.Threading.Tasks;
using MibeNix.Droid.Fragments.Utils;
using Android.Content.Res;
using MibeNix.Enums;
using Android.Views.InputMethods;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Support.V4.Content;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Text.Method;

namespace MibeNix.Droid.Fragments
{
    public class FragmentConfirmAgreementOrder : Android.Support.V4.App.Fragment
    {
        private Button btnCancel;
        private Button btnOrder;
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private TextView txtWelcDesc;
        private bool? IsRefill;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {

            var view = inflater.Inflate(Resource.Layout.layout_fragment_confirm_order, container, false);
            // The flag is set on the activity's window, so it applies to the whole activity rather
            // than only to this fragment's view.
            Activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // Any exception from marking the main activity's back-menu state is discarded, so view
            // creation carries on.
            try
            {
                ProgramMainActivity.Instance.IsMenuBackChanged = true;
            }
            catch(System.Exception e)
            {

            }
            // The null-conditional lookups leave the buttons null when the view is null, and the
            // checks below then skip attaching their handlers.
            btnCancel = view?.FindViewById<Button>(Resource.Id.btnCancel);
            btnOrder = view?.FindViewById<Button>(Resource.Id.btnOrder);

            // Arguments?. yields null when the fragment was created without a bundle; with a
            // bundle that lacks the key, GetBoolean returns false.
            IsRefill = Arguments?.GetBoolean("IsRefill");

            if (btnOrder != null)
            {
                btnOrder.Click += (object sender, EventArgs args) =>
                {
                    // SendMail returns at once; the request itself runs on a thread-pool task.
                    SendMail();
                };
            }

            if (btnCancel != null)
            {
                btnCancel.Click += (object sender, EventArgs args) =>
                {                
                    // Navigates to the main fragment without sending anything.
                    ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                };
            }


            txtWelcDesc = view?.FindViewById<TextView>(Resource.Id.txtWelcDesc);
            if (txtWelcDesc != null)
            {
                // Lets the description scroll inside its own bounds when its text is longer than
                // the view.
                txtWelcDesc.MovementMethod = new ScrollingMovementMethod();
            }

            ApplyFonts();
            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            return view;
        }

        void ApplyFonts()
        {
            FontSetter.Apply(txtWelcDesc, FontFamily.ArialAMUBold);

            FontSetter.Apply(btnCancel, FontFamily.ArialAMUBold);
            FontSetter.Apply(btnOrder, FontFamily.ArialAMUBold);
        }

        private void SendMail()
        {
            Task.Run(async () =>
            {
                // With no signed-in user, the task ends without a request or any message.
                if (CurrentUser.User != null)
                {
                    // Awaited first so that GetAuthenticationToken on the next line reads the
                    // refreshed token.
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, "");
                    var authenticationToken = UserSettings.GetAuthenticationToken(Activity);
                    // Contact fields are copied from the current user, and the call uses the
                    // Android-native HTTP handler.
                    OrderRegistrationResponse response = await autWrapper.OrderRegistration(
                        new OrderRegistrationRequest()
                        {
                            ClientId = CurrentUser.User.ClientId,
                            Phone = CurrentUser.User.Phone,
                            Email = CurrentUser.User.Email,
                            FirstName = CurrentUser.User.FirstName,
                            LastName = CurrentUser.User.LastName,
                            AuthenticationToken = authenticationToken
                        }, new Xamarin.Android.Net.AndroidClientHandler());

                    if (!response.HasError)
                    {
                        // Toasts and fragment changes touch views, so they are posted from the
                        // background task back to the UI thread.
                        Activity.RunOnUiThread(() =>
                        {
                            Toast.MakeText(Activity, GetString(Resource.String.order_add_order_message), ToastLength.Long).Show();
                            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                        });
                    }
                    else if(response.Message== BackEndResponseEnum.AlreadyOrdered)
                    {
                        // An already-ordered reply navigates away like a success but shows its own
                        // message.
                        Activity.RunOnUiThread(() =>
                        {
                            Toast.MakeText(Activity, GetString(Resource.String.order_already_added_order_message), ToastLength.Long).Show();
                            ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, null, false, false);
                        });

                    }
                    else
                    {
                        // Other errors leave the user on this screen, where they can tap order
                        // again or cancel.
                        Activity.RunOnUiThread(() => Toast.MakeText(Activity, GetString(Resource.String.error_general), ToastLength.Long).Show());
                    }
                }
            });
        }


    }
}
