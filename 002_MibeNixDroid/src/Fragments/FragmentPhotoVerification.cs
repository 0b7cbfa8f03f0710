/*
 * Shows the screen that precedes the liveness scan: an animated figure chosen by gender, a message
 * chosen by document type, a scan button and a back button. OnCreateView reads the fragment
 * arguments first, because InitUI depends on the isIdCard and Gender values they set. It then
 * inflates and wires the layout and starts the animation once InitUI has produced it. Finally it
 * registers the fragment as the activity's back listener and reports the view to Google Analytics.
 * Both the back button and the hardware back key open the same confirmation dialog.
 */
using System;

using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Wrappers;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Fragments.Utils;
using Plugin.GoogleAnalytics;
using MibeNix.Droid.Utility.UtilityModels;
using Android.Graphics;

namespace MibeNix.Droid.Fragments
{
    public class FragmentPhotoVerification : Android.Support.V4.App.Fragment, IOnBackPressedSpecificFragment
    {
        private ProgramMainActivity myActivity;

        ServiceWrapper serviceWrapper = new ServiceWrapper();

        Button scanBtn;
        ImageButton backButton;
        TextView textviewCong, textview3, textview2;
        ImageView iview;
        Android.Graphics.Drawables.AnimationDrawable explosionAnimation;
        S_AlertManager alerter = new S_AlertManager();
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();

        /// <summary>
        /// Stays false unless the arguments say otherwise, so a missing IsIdCard flag selects the
        /// passport message.
        /// </summary>
        private bool isIdCard;
        /// <summary>
        /// Only "M" or "F" is ever stored. With no arguments or any other value it stays null, and
        /// InitUI then shows the GirlJump animation.
        /// </summary>
        private string Gender;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        private void InitUI(View view)
        {
            iview = view?.FindViewById<ImageView>(Resource.Id.loader);
            // Any Gender other than "M", including null, picks GirlJump.
            iview.SetImageResource(Gender == "M" ? Resource.Drawable.BoyJump : Resource.Drawable.GirlJump);
            // The cast requires the chosen drawable resource to be an animation list. OnCreateView
            // calls Start on it only after InitUI returns.
            explosionAnimation = (Android.Graphics.Drawables.AnimationDrawable)(iview.Drawable);
            scanBtn = view?.FindViewById<Button>(Resource.Id.btnScan);
            textviewCong = view?.FindViewById<TextView>(Resource.Id.textviewCong);
            textview2 = view?.FindViewById<TextView>(Resource.Id.textview232);
            textview2.Gravity = GravityFlags.Center;
            textview3 = view?.FindViewById<TextView>(Resource.Id.textviewMessage33);
            textview3.Gravity = GravityFlags.Center;
            backButton = view?.FindViewById<ImageButton>(Resource.Id.btnbackCardsView);

            textviewCong.Text = GetText(Resource.String.cong);
            // The body text is built as a newline, the document-type message, another newline and
            // the phone text. For example, with isIdCard true it reads "\n" + aMessageIdCard +
            // "\n" + textPhone.
            string type = isIdCard ? GetText(Resource.String.aMessageIdCard) : GetText(Resource.String.aMessagePassport);
            textview2.Text = "\n" + type + "\n" + GetText(Resource.String.textPhone);
            textview3.Text = GetText(Resource.String.ucanScan);

            scanBtn.Click += (a, b) =>
            {
                // Moves on to the liveness fragment without updating FragmentLoaded or passing a
                // bundle.
                ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FragmentLivness.Value, null, false, false);
            };
            scanBtn.Text = GetText(Resource.String.scan);

            backButton.Click += (a, b) =>
            {
                ShowExitOnVerification(GetText(Resource.String.aConfirmationMessage));
            };

            // Runs after backButton and the text views are assigned, because LoadColor tints those
            // fields. Any exception inside it is swallowed.
            LoadColor(view);
            myActivity = (ProgramMainActivity)Activity;
            ProgramMainActivity.Instance.HideLoading(0);
        }

        private void LoadColor(View view)
        {
            try
            {
                RelativeLayout layout = view?.FindViewById<RelativeLayout>(Resource.Id.layoutRoot);
                CardView cardView = view?.FindViewById<CardView>(Resource.Id.cardFragmentCameraView);
                TextView title = view?.FindViewById<TextView>(Resource.Id.toptitel);

                layout.SetBackgroundResource(AppColorMode.background_drawable);
                cardView.SetCardBackgroundColor((int)new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(Activity, AppColorMode.camera_cardview_color)));
                backButton.SetColorFilter(new Color(Android.Support.V4.Content.ContextCompat.GetColor(Activity, AppColorMode.back_arrow_color)));
                title.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(Activity, AppColorMode.simple_text_color)));
                textviewCong.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(Activity, AppColorMode.simple_text_color)));
                textview2.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(Activity, AppColorMode.simple_text_color)));
                textview3.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(Activity, AppColorMode.simple_text_color)));

            }
            catch (Exception) { }

        }

        /// <summary>
        /// Shows a two-button dialog. OK, labelled with the "yes" string, only closes it, so the
        /// user stays on this screen. Cancel sets FragmentLoaded to FrgPersData and opens that
        /// fragment with BackPage set to "info". It then shows the loading indicator, which the
        /// personal data screen is left to hide.
        /// </summary>
        private void ShowExitOnVerification(string message)
        {
            alerter.ShowAlert(new ShowAlertModel
            {
                Activity = ProgramMainActivity.Instance,
                Message = message,
                IsShowOk = true,
                IsShowCancel = true,
                CancelButtonText = GetText(Resource.String.cancel),
                OkButtonText = GetText(Resource.String.yes),
                OkHandler = (s, m) =>
                {
                    //do nothing till now
                },
                CencelHandler = (f, s) =>
               {
                   // Navigation failures inside the cancel handler are swallowed, leaving the
                   // dialog closed and this screen in place.
                   try
                   {
                       ProgramMainActivity.FragmentLoaded = FragmentNamesConstant.FrgPersData;
                       Bundle bundle = new Bundle();
                       bundle.PutString("BackPage", "info");
                       ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgPersData.Value, bundle, false, false);
                       ProgramMainActivity.Instance.ShowLoading();

                   }
                   catch (Exception) { }
               },
                IsErrorType = false
            }, true);
        }

        /// <summary>
        /// The loading indicator is shown before the arguments are read and the layout is built. It
        /// is hidden again once InitUI has finished.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ProgramMainActivity.Instance.ShowLoading();
            // Must come before InitUI, which reads isIdCard and Gender to pick the animation and
            // message.
            GetData();
            var view = inflater.Inflate(Resource.Layout.layout_fragment_photoverification, container, false);
            InitUI(view);
            ProgramMainActivity.Instance.HideLoading(0);

            // explosionAnimation was assigned in InitUI, so starting it earlier would fail on a
            // null field.
            explosionAnimation.Start();

            // Registering in the static slot routes hardware back presses to
            // OnBackPressedOnFragment below.
            ProgramMainActivity.listener = this;
            GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
            return view;
        }

        /// <summary>
        /// Copies the IsIdCard and Gender arguments into fields. When Arguments is null, both
        /// fields keep their current values, which on first use are false and null.
        /// </summary>
        private void GetData()
        {
            // GetBoolean returns false for a missing key, so an absent IsIdCard behaves the same
            // as an explicit false.
            if (Arguments != null && Arguments.GetBoolean("IsIdCard"))
            {
                isIdCard = true;
            }
            else if (Arguments != null && !Arguments.GetBoolean("IsIdCard"))
            {
                isIdCard = false;
            }

            if (Arguments != null && Arguments.GetString("Gender") == "M")
            {
                Gender = "M";
            }
            else if (Arguments != null && Arguments.GetString("Gender") == "F")
            {
                Gender = "F";
            }
        }

        /// <summary>
        /// Reuses the back button's confirmation instead of navigating directly, so the hardware
        /// back key cannot skip the prompt.
        /// </summary>
        public void OnBackPressedOnFragment()
        {
            ShowExitOnVerification(GetText(Resource.String.aConfirmationMessage));
        }
    }
}
