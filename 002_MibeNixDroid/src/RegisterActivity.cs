/*
 * Runs the first registration step: it collects first name, last name and email, checks them
 * locally and, if the email is filled, checks it with the authorization service, then opens
 * RegisterSecActivity with the three values as extras. The text-change handlers do the local
 * checks and share the flags frb, lrb and erb and the warning string txtForWarning, which is shown
 * as the error of the first-name input layout. Validation calls those handlers with null arguments
 * to force the "required" and "invalid" messages that typing alone never produces. ShowLoading
 * toggles an animated overlay, so its calls must come in show/hide pairs.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Widget;
using MibeNix.Droid.Common;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using System;
using System.Threading.Tasks;
using Android.Text;
using Android.Util;
using System.Net.Http;
using Xamarin.Android.Net;
using Android.Views.InputMethods;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Support.V7.App;
using Android.Content.Res;
using Android.Views;
using MibeNix.Droid.Facebook;

namespace MibeNix.Droid
{
    /// <summary>
    /// AdjustResize makes the window re-layout when the keyboard opens or closes, which fires
    /// OnGlobalLayout.
    /// </summary>
    [Activity(Label = "", Theme = "@style/Theme.DesignDemo", WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class RegisterActivity : AppCompatActivity, TextView.IOnEditorActionListener, ViewTreeObserver.IOnGlobalLayoutListener
    {
        /// <summary>
        /// Every validation message is shown here, including the last-name and email ones.
        /// </summary>
        TextInputLayout fril;

        S_AlertManager alerter = new S_AlertManager();
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        /// <summary>
        /// ShowLoading flips this on every call, so the first call shows the overlay and the next
        /// one hides it.
        /// </summary>
        private bool loadingIsShown;
        private RelativeLayout progress_backfon;
        private ImageView circle1, circle2, circle3;
        private Android.Views.Animations.Animation slide_down1, slide_down2, slide_down3;
        EditText fre;
        EditText lre;
        EditText ere;
        /// <summary>
        /// Validity of first name, last name and email. The text-change handlers set them and
        /// Validation combines them.
        /// </summary>
        bool frb = false, lrb = false, erb = false;
        /// <summary>
        /// Only OnTextChangeFirst resets this; the last-name and email handlers append to it.
        /// </summary>
        string txtForWarning;
        /// <summary>
        /// Makes taps on Next ignored while a previous tap is still awaiting validation.
        /// </summary>
        bool IsRegPushed = false;
        Button btnNext;
        ScrollView _activityRootView;
        /// <summary>
        /// Runs on every layout pass of the scroll root, such as a keyboard resize. Focus is
        /// captured before scrolling to the top because FullScroll can move focus to another view;
        /// the old focus is then requested again.
        /// </summary>
        public void OnGlobalLayout()
        {
            View focusedView = Window.CurrentFocus;
            _activityRootView.FullScroll(FocusSearchDirection.Up);
            if (focusedView != null)
            {
                focusedView.RequestFocus();
            }
            else if (Window.CurrentFocus != null)
            {
                Window.CurrentFocus.ClearFocus();
            }
        }
        /// <summary>
        /// Shows the overlay while loadingIsShown is false: it hides the keyboard, shows the
        /// overlay and starts the blink on the circles at about 0, 200 and 400 ms. Otherwise it
        /// hides the overlay and clears the animations after a 1000 ms delay. The work runs in
        /// Task.Run, so UI changes are posted through ProgramMainActivity.Instance.RunOnUiThread.
        /// </summary>
        private void ShowLoading()
        {


            if (!loadingIsShown)
            {
                InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                // Any view's window token identifies this window; fre is used.
                imm.HideSoftInputFromWindow(fre.WindowToken, HideSoftInputFlags.None);

                var t = Task.Run(async () =>
                {
                    ProgramMainActivity.Instance.RunOnUiThread(() =>
                    {
                            circle1?.StartAnimation(slide_down1);
                        progress_backfon.Visibility = Android.Views.ViewStates.Visible;
                    });
                    await Task.Delay(200);

                    ProgramMainActivity.Instance.RunOnUiThread(() =>
                    {
                            circle2?.StartAnimation(slide_down2);
                    });
                    await Task.Delay(200);

                    ProgramMainActivity.Instance.RunOnUiThread(() =>
                    {
                            circle3?.StartAnimation(slide_down3);
                    });
                });
            }
            else
            {
                var t = Task.Run(async () =>
                {
                    await Task.Delay(1000);

                    ProgramMainActivity.Instance.RunOnUiThread(() =>
                    {
                        if (progress_backfon != null)
                        {
                            progress_backfon.Visibility = Android.Views.ViewStates.Invisible;
                                circle1?.ClearAnimation();
                                circle2?.ClearAnimation();
                                circle3?.ClearAnimation();

                        }
                    });
                });
            }

            // The flag flips at once, before the delayed work runs.
            loadingIsShown = !loadingIsShown;
        }
        /// <summary>
        /// The stored language is applied before SetContentView so the layout inflates with
        /// localized strings.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            
            Window.AddFlags(Android.Views.WindowManagerFlags.DrawsSystemBarBackgrounds);

            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            this.setLocale(lang);

            this.SetContentView(Resource.Layout.RegisterLayout);

            this.progress_backfon = FindViewById<RelativeLayout>(Resource.Id.progress_backfon);

            if (progress_backfon != null)
            {
                progress_backfon.Visibility = ViewStates.Invisible;
            }


            circle1 = FindViewById<ImageView>(Resource.Id.circle1);
            circle2 = FindViewById<ImageView>(Resource.Id.circle2);
            circle3 = FindViewById<ImageView>(Resource.Id.circle3);

            slide_down1 = Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.blink);
            slide_down2 = Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.blink);
            slide_down3 = Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.blink);


            _activityRootView = FindViewById<ScrollView>(Resource.Id.scroll_root);
            // Registers this activity as the layout listener that drives OnGlobalLayout.
            _activityRootView.ViewTreeObserver.AddOnGlobalLayoutListener(this);



            Application.Context.GetSystemService(Context.LayoutInflaterService);

            FindViewById<ImageButton>(Resource.Id.btnBack).Click += (s, e) =>
            {
                OnBackPressed();
            };

            fre = FindViewById<EditText>(Resource.Id.fre);
            lre = FindViewById<EditText>(Resource.Id.lre);
            ere = FindViewById<EditText>(Resource.Id.ere);

            fril = FindViewById<TextInputLayout>(Resource.Id.firstNameTextField);
            // Error text set later on fril is displayed only with this enabled.
            fril.ErrorEnabled = true;

            fre.TextChanged += OnTextChangeFirst;
            lre.TextChanged += OnTextChangeLast;
            ere.TextChanged += OnTextChangeEmail;

            btnNext = FindViewById<Button>(Resource.Id.next);
            btnNext.SetBackgroundResource(Resource.Drawable.btn_blue_backgrnd);
            var colr = ContextCompat.GetColor(this, (Resource.Color.white));
            var colorr = new Android.Graphics.Color(colr);
            btnNext.SetTextColor(colorr);
            // Shows the overlay, runs local Validation, and calls the server email check only if
            // that passes. On success it starts the next screen. Both branches call ShowLoading
            // exactly once more, which hides the overlay and keeps the toggle balanced.
            btnNext.Click += async delegate
            {
                if (IsRegPushed) { return; }
                IsRegPushed = true;
                ShowLoading();
                var E = Validation();
                if (E)
                {
                    E = await BusinessValidation();
                }
                if (E)
                {
                    Intent intent = new Intent(this, typeof(RegisterSecActivity));
                    intent.PutExtra("FirstName", fre.Text);
                    intent.PutExtra("LastName", lre.Text);
                    intent.PutExtra("Email", ere.Text);
                    intent.AddFlags(ActivityFlags.ClearTop);
                    StartActivity(intent);
                    ShowLoading();
                }
                else
                {
                    ShowLoading();
                }
                IsRegPushed = false;
            };

            // Sends the email field's keyboard actions to OnEditorAction.
            ere.SetOnEditorActionListener(this);
            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView((this.GetType().Name));

            FacebookHelpers.logFacebookEvent("5 Register Step 1", this);
        }
        /// <summary>
        /// TextChanged calls this with a real sender; Validation calls it with null. Only a null
        /// sender with empty text adds the "required" message and clears frb. Typing that leaves
        /// the field empty sets the error to an empty string and leaves frb as it was. Non-empty
        /// text sets frb, clears the error and returns with txtForWarning empty.
        /// </summary>
        private void OnTextChangeFirst(object sender, Android.Text.TextChangedEventArgs e)
        {
            txtForWarning = string.Empty;
            if (sender == null && fre.Text.Length == 0)
            {
                this.txtForWarning += GetString(Resource.String.first_name_required);
                this.txtForWarning += "\n";
                frb = false;
            }
            else if (fre.Text.Length != 0)
            {
                frb = true;
                fril.Error = null;
                return;
            }
            fril.Error = txtForWarning;
        }
        /// <summary>
        /// Wraps the base context in the stored language before the activity is created.
        /// </summary>
        protected override void AttachBaseContext(Context context)
        {
            var lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(context, lang));
        }
        /// <summary>
        /// Writes a locale built from lang into the application configuration. On API 24 and later
        /// it also sets the default display locale.
        /// </summary>
        public void setLocale(string lang)
        {
            Configuration config = this.ApplicationContext.Resources.Configuration;



            Java.Util.Locale locale = new Java.Util.Locale(lang);
            if ((int)Build.VERSION.SdkInt >= 24)
            {
                Java.Util.Locale.SetDefault(Java.Util.Locale.Category.Display, locale);
            }

            config.SetLocale(locale);
            this.ApplicationContext.CreateConfigurationContext(config);
        }
        /// <summary>
        /// A null sender with empty text appends the last-name message and clears lrb, but does not
        /// update the error. Non-empty text sets lrb and shows txtForWarning, emptied only when all
        /// three flags are true. For example, with the first name empty and the last name typed,
        /// the first-name message stays shown. A real sender with empty text changes nothing.
        /// </summary>
        private void OnTextChangeLast(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (sender == null && lre.Text.Length == 0)
            {
                this.txtForWarning += GetString(Resource.String.last_name_required);
                this.txtForWarning += "\n";
                lrb = false;
            }
            else if (lre.Text.Length != 0)
            {
                lrb = true;
                if (frb && lrb && erb)
                {
                    txtForWarning = string.Empty;
                }

                fril.Error = txtForWarning;
                return;
            }

        }
        /// <summary>
        /// An empty email counts as valid. A non-empty email that fails the platform email pattern
        /// is flagged only with a null sender. Typing text that stays invalid falls through and
        /// just re-shows txtForWarning. When all flags are true it returns without touching the
        /// error.
        /// </summary>
        private void OnTextChangeEmail(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (sender == null && !TextUtils.IsEmpty(ere.Text) && !Android.Util.Patterns.EmailAddress.Matcher(ere.Text).Matches())
            {

                this.txtForWarning += GetString(Resource.String.email_is_not_valid);
                erb = false;
            }
            else if ((ere.Text.Length != 0 && Android.Util.Patterns.EmailAddress.Matcher(ere.Text).Matches()) || ere.Text.Length == 0)
            {
                erb = true;
                if (frb && lrb && erb)
                {
                    return;
                }
            }

            fril.Error = txtForWarning;
        }
        /// <summary>
        /// Order matters: the first handler resets txtForWarning and the others append to it, and
        /// the email handler is the one that writes the combined text to fril. For example, with
        /// first "Ann", last empty and email "x", both the last-name and email messages are shown
        /// and the result is false.
        /// </summary>
        private bool Validation()
        {
            OnTextChangeFirst(null, null);
            OnTextChangeLast(null, null);
            OnTextChangeEmail(null, null);

            return frb && lrb && erb;
        }

        /// <summary>
        /// An empty email skips the service call and passes. Status -2 shows the "already taken"
        /// alert and any other error shows the service-error alert; both return false. The alerts
        /// are posted to the UI thread because this runs after an await.
        /// </summary>
        private async Task<bool> BusinessValidation()
        {
            if (!string.IsNullOrEmpty(ere.Text))//если email не пуст
            {
                var checkEmailReq = new CheckEmailRequest
                {
                    Email = ere.Text
                };
                // A fresh wrapper is made for each check, replacing the one created with the
                // field.
                autWrapper = new AutorizationServiceWrapper();
                var result = await autWrapper.CheckEmail(checkEmailReq, new AndroidClientHandler());
                if (!result.HasError)
                {
                    return true;
                }
                else
                {
                    if (result.Status == -2)
                    {
                        this.RunOnUiThread(() =>
                        {
                            var model = new MibeNix.Droid.Utility.UtilityModels.ShowAlertModel
                            {
                                Activity = this,
                                Message = GetString(Resource.String.already_taken__email),
                                IsShowOk = true
                            };
                            alerter.ShowAlert(model, true);
                        });
                    }
                    else
                    {
                        this.RunOnUiThread(() =>
                        {
                            var model = new MibeNix.Droid.Utility.UtilityModels.ShowAlertModel
                            {
                                Activity = this,
                                Message = GetString(Resource.String.service_error_alert),
                                IsShowOk = true
                            };
                            alerter.ShowAlert(model, true);
                        });
                    }

                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// The toolbar's home/up button closes this screen.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;
            if (id == Android.Resource.Id.Home)
            {
                Finish();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Done on the email field runs only the local Validation before opening the next screen.
        /// It does not show the overlay, check IsRegPushed or call the service. It returns true
        /// even when validation fails, so the Done action is consumed; other actions return false
        /// for default handling.
        /// </summary>
        public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, Android.Views.KeyEvent e)
        {
            if (actionId == Android.Views.InputMethods.ImeAction.Done)
            {
                if (Validation())
                {
                    Intent intent = new Intent(this, typeof(RegisterSecActivity));
                    intent.PutExtra("FirstName", this.fre.Text);
                    intent.PutExtra("LastName", this.lre.Text);
                    intent.PutExtra("Email", this.ere.Text);
                    intent.AddFlags(ActivityFlags.ClearTop);
                    StartActivity(intent);
                }
                return true;
            }
            return false;
        }
    }

}
