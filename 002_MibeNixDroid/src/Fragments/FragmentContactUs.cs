/*
 * Shows a contact screen of cards, each opening an outside channel: a messenger web link, Viber or
 * its store page, a WhatsApp chat, a Telegram link, an email composer and the phone dialer.
 * OnCreateView inflates the layout and hides the WhatsApp card. It binds each card to an implicit
 * or package-targeted intent, wires the back button and applies fonts. On every resume the
 * fragment registers itself with PinNavigationManager as a fragment destination with no bundle.
 * isPackageInstalled decides the Viber branch by whether the package manager can look the package
 * up.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MibeNix.Wrappers;
using MibeNix.Droid.Utility;
using MibeNix.Enums;
using MibeNix.Models;
using Android.Text.Method;
using MibeNix.Droid.Fragments.Utils;
using Android.Support.Design.Widget;
using MibeNix.Domain;
using Android.Graphics;
using Android.Net;
using Android.Views.InputMethods;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Support.V4.Content;
using Android.Widget;
using static Android.Widget.TextView;
using Android.Animation;
using SFr = Android.Support.V4.App.Fragment;
using Java.Lang;

namespace MibeNix.Droid.Fragments
{
    public class FragmentContactUs : Android.Support.V4.App.Fragment
    {
        private AutorizationServiceWrapper _autWrapper = new AutorizationServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();
        private ServiceWrapper _serviceWrapper = new ServiceWrapper();
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Builds the navigation record for this screen; any exception from the manager is
        /// discarded, so resuming cannot fail here.
        /// </summary>
        private void SetPinNavigation()
        {
            try
            {
                PinNavigationManager.Instance.SetNavigation(new NavigationData()
                {
                    BundleForNavigation = null,
                    FragmentName = FragmentNamesConstant.FrgContactUs,
                    IsActivity = false
                });
            }
            catch (System.Exception ex)
            {

            }
        }

        public override void OnResume()
        {
            base.OnResume();

            // Runs on every resume, not only on first creation, so the registered target is set
            // again whenever the user returns to this screen.
            SetPinNavigation();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.layout_contact_us_fragment, container, false);
            Activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            InitFeedBackSection(view);
            // Each card is dereferenced directly below to attach its handler, so every one of
            // these ids must exist in this layout.
            CardView messanger_card = view.FindViewById<CardView>(Resource.Id.messenger_card);
            CardView viber_card = view.FindViewById<CardView>(Resource.Id.viber_card);
            CardView call_card = view.FindViewById<CardView>(Resource.Id.call_card);
            CardView whatsapp_card = view.FindViewById<CardView>(Resource.Id.whatsapp_card);
            CardView telegram_card = view.FindViewById<CardView>(Resource.Id.telegram_card);
            CardView email_card = view.FindViewById<CardView>(Resource.Id.email_card);
            CardView call_center_card = view.FindViewById<CardView>(Resource.Id.call_center_card);

            // The WhatsApp card is hidden, so its handler below is attached but cannot be reached
            // by a tap while the card stays gone.
            whatsapp_card.Visibility = ViewStates.Gone;
            string messanger_link = "https://m.me/samplesupportpage";
            string mail = "support@company.example";
            string mail_subject = "MibeNix Feedback";
            string call_center = "+15550100100";

            messanger_card.Click += (object s, EventArgs e) => 
            {
                // ACTION_VIEW on the link lets the system choose whichever browser or app handles
                // it.
                Intent browserIntent = new Intent(Intent.ActionView);
                browserIntent.SetData(Android.Net.Uri.Parse(messanger_link));
                Activity.StartActivity(browserIntent);
            };



            viber_card.Click += (object s, EventArgs e) =>
            {
                // A failed package query or activity start is discarded here instead of ending the
                // tap with an exception.
                try
                {
                    PackageManager pm = ProgramMainActivity.Instance.PackageManager;
                    bool isAppInstalled = isPackageInstalled("com.viber.voip", pm);
                    if (isAppInstalled)
                    {
                        string text = "+15550100200";


                        // The number is URI-encoded so characters such as the leading plus survive
                        // inside the tel: URI.
                        Android.Net.Uri uri = Android.Net.Uri.Parse("tel:" + Android.Net.Uri.Encode(text));
                        Intent viberIntent = new Intent(Intent.ActionView);
                        // SetClassName targets one Viber activity, so the intent goes straight to
                        // that app rather than through a resolver.
                        viberIntent.SetClassName("com.viber.voip", "com.viber.voip.WelcomeActivity");
                        viberIntent.SetData(uri);

                        Context.StartActivity(viberIntent);
                    }
                    else
                    {
                        // When Viber is absent, the market: scheme opens its store listing
                        // instead.
                        StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=com.viber.voip")));
                    }

                }   
                catch(System.Exception ex)
                {

                }
            };

            whatsapp_card.Click += (object s, EventArgs e) =>
            {
                string text = "15550100200";

                Intent sendIntent = new Intent("android.intent.action.SEND");
                sendIntent.SetType("text/plain");
                sendIntent.PutExtra("jid", text + "@s.whatsapp.net");
                sendIntent.SetPackage("com.whatsapp");
                StartActivity(sendIntent);
            };

            telegram_card.Click += (object s, EventArgs e) => 
            {
                Intent telegram_intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse("https://t.me/SampleSupportBot"));
                StartActivity(telegram_intent);
            };



            email_card.Click += (object s, EventArgs e) => 
            {
                var email = new Intent(Android.Content.Intent.ActionSend);
                // The message/rfc822 type narrows the chooser to email-capable apps.
                email.SetType("message/rfc822");
                // EXTRA_EMAIL expects a string array, hence the one-element array for a single
                // recipient.
                email.PutExtra(Android.Content.Intent.ExtraEmail , new string[]{ mail});
                email.PutExtra(Android.Content.Intent.ExtraSubject, mail_subject);
                email.PutExtra(Android.Content.Intent.ExtraText, "");
                try
                {
                    // If nothing can handle the intent, StartActivity throws and the catch shows a
                    // toast instead.
                    StartActivity(Intent.CreateChooser(email, "Send mail..."));
                }
                catch (System.Exception ex)
                {
                    Android.Widget.Toast.MakeText(Activity, "There are no email clients installed.", Android.Widget.ToastLength.Long).Show();
                }
            };

            call_center_card.Click += (object s, EventArgs e) =>
            {
                var call = call_center;
                // ACTION_DIAL opens the dialer with the number filled in but does not place the
                // call.
                Intent callIntent = new Intent(Intent.ActionDial, Android.Net.Uri.FromParts("tel", call, null));
                Activity.StartActivity(callIntent);
            };

            try
            {
                var BtnSettingsBack = view.FindViewById<ImageButton>(Resource.Id.layContactUs_btnBack);
                BtnSettingsBack.Click += (object s, EventArgs e) =>
                {
                    // Activity can be null once the fragment is detached, hence the
                    // null-conditional before delegating to the activity's back handling.
                    Activity?.OnBackPressed();
                };


                ProgramMainActivity.Instance.IsMenuBackChanged = true;
            }
            catch (System.Exception ex)
            {

            }
            ApplyFonts(view);
            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            return view;
        }

        /// <summary>
        /// Returns true when GetPackageInfo finds the package. The lookup throws when the package
        /// is not installed, which maps to false here, as does any other exception.
        /// </summary>
        private bool isPackageInstalled(string packagename, PackageManager packageManager)
        {
            try
            {
                packageManager.GetPackageInfo(packagename, 0);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }

     

        void ApplyFonts(View view)
        {
            // Lookups are made fresh from the inflated view rather than kept in fields; every
            // header and description gets the same bold font family.
            var txtHeader = view.FindViewById<TextView>(Resource.Id.txtAboutUsinLayout);

            var txtMessanger = view.FindViewById<TextView>(Resource.Id.messanger_header_text);
            var txtMessangerDesc = view.FindViewById<TextView>(Resource.Id.messanger_header_text_desc);
            var txtViber = view.FindViewById<TextView>(Resource.Id.viber_header_text);
            var txtMail = view.FindViewById<TextView>(Resource.Id.mail_header_text);
            var txtWhatsapp = view.FindViewById<TextView>(Resource.Id.whatsapp_header_text);
            var txtTelegram = view.FindViewById<TextView>(Resource.Id.telegram_header_text);
            var txtMailCallCenter = view.FindViewById<TextView>(Resource.Id.call_center_header_text);
            var txtCallCenterDesc = view.FindViewById<TextView>(Resource.Id.call_center_header_text_desc);

            FontSetter.Apply(txtHeader, FontFamily.ArialAMUBold);
            FontSetter.Apply(txtMessanger, FontFamily.ArialAMUBold);
            FontSetter.Apply(txtMessangerDesc, FontFamily.ArialAMUBold);
            FontSetter.Apply(txtViber, FontFamily.ArialAMUBold);
            FontSetter.Apply(txtMail, FontFamily.ArialAMUBold);
            FontSetter.Apply(txtWhatsapp, FontFamily.ArialAMUBold);
            FontSetter.Apply(txtTelegram, FontFamily.ArialAMUBold);
            FontSetter.Apply(txtMailCallCenter, FontFamily.ArialAMUBold);
            FontSetter.Apply(txtCallCenterDesc, FontFamily.ArialAMUBold);
        }

        private void InitFeedBackSection(View view)
        {
        }
    }
}
