/*
 * A full-screen, untitled receipt dialog with a close button and a share button that sends the
 * "URL" argument as plain text through the system chooser; stopping it renews the PIN expiration.
 */
using System;
using Android.OS;
using Android.Widget;
using Plugin.GoogleAnalytics;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using Android.Views;
using Android.Content;

namespace MibeNix.Droid.Fragments
{
    public class FragmentOperartionReceipt : Android.Support.V4.App.DialogFragment
    {
        public static string ParentStackName { get; private set; }

        ImageButton closeButton;
        ImageButton shareButton;

        private string URL { get; set; } = "";

        public override void OnStart()
        {
            // The dialog window exists by the time OnStart runs, so the match-parent size set here
            // makes the dialog fill the screen.
            Dialog?.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            base.OnStart();
        }

        public override void OnStop()
        {
            // Renews the PIN expiration on every stop, as the invoice details screen does.
            UserSettings.RenewPinExpiration();
            base.OnStop();
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The no-title style must be set before the dialog is created, which is why this
            // happens in OnCreate.
            SetStyle(Android.Support.V4.App.DialogFragment.StyleNoTitle, 0);
            SetHasOptionsMenu(false);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_operation_receipt, container, false);
            this.ApplyFonts(view);

            closeButton = view.FindViewById<ImageButton>(Resource.Id.crossButton);
            closeButton.Click += OnClose;
            shareButton = view.FindViewById<ImageButton>(Resource.Id.shareButton);
            // URL is read only when the key is present; otherwise it keeps its initial value.
            if (Arguments != null && Arguments.ContainsKey("URL"))
            {
                this.URL = Arguments.GetString("URL");
            }
            shareButton.Click += OnShare;

            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);

            return view;
        }

        private void ApplyFonts(View view)
        {
            var capitionTextView = view?.FindViewById<TextView>(Resource.Id.caption);
            FontSetter.Apply(capitionTextView, FontFamily.ArialAMUBold);
        }

        private void OnShare(object sender, EventArgs e)
        {

            // Any failure to start the chooser is caught and ignored, so a tap never crashes the
            // dialog.
            try
            {
                var url = URL;
                var sendIntent = new Intent(Intent.ActionSend);
                sendIntent.SetType("text/plain");
                sendIntent.PutExtra(Intent.ExtraSubject, "Receipt");
                sendIntent.PutExtra(Intent.ExtraText, url);
                StartActivity(Intent.CreateChooser(sendIntent, "Share"));
            }
            catch (Exception ex)
            {
                //ignored
            }
        }

        private void OnClose(object sender, EventArgs e)
        {
            // Closing just dismisses the dialog; no result is passed back.
            this.Dismiss();
        }
    }
}
