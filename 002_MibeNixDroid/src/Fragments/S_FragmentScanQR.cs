/*
 * Hosts a QR scanner together with a bottom navigation bar. OnCreateView sizes and wires the
 * footer, clears the activity's stack and records this screen as FrgScanQR. It then hooks the
 * back, barcode and QR buttons and asks the activity to check permissions. After that it places a
 * new ZXing scanner fragment into the cameraview container through the activity's support fragment
 * manager. The footer buttons each open a fixed fragment with an empty bundle. Their failures are
 * caught and ignored, so a failed tap leaves the current screen in place.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.CustomControls;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Models;
using MibeNix.Wrappers;
using System;
using ZXing.Mobile;

namespace MibeNix.Droid.Fragments
{
    public class S_FragmentScanQR : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// A new scanner fragment is created on every OnCreateView, replacing whatever sits in the
        /// cameraview container.
        /// </summary>
        ZXingScannerFragment scanFragment;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.layout_fragment_ScanQR, container, false);
            InitFooter(view);
            // Clearing the stack before recording FrgScanQR leaves this screen as the only one the
            // activity tracks.
            ProgramMainActivity.ClearStack();
            ProgramMainActivity.FragmentLoaded = FragmentNamesConstant.FrgScanQR;

            view.FindViewById<ImageButton>(Resource.Id.btnbackscanqrview).Click += (object s, EventArgs e) =>
              {
                  // Sends the tap through the activity's normal back handling rather than choosing
                  // a target itself.
                  ProgramMainActivity.Instance.OnBackPressed();
              };

            view.FindViewById<ImageButton>(Resource.Id.ValueBarcodeButtonScanQrView).Click += (object s, EventArgs e) =>
              {
                  // BackStep is set to the main fragment before switching, so back navigation from
                  // the next screen can return there.
                  ProgramMainActivity.BackStep = FragmentNamesConstant.FrgMain.Value;
                  ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgGPay.Value, null, false, false);
              };

            view.FindViewById<ImageButton>(Resource.Id.ValueQrButtonScanQrView).Click += (object s, EventArgs e) =>
              {
                  // Only this route shows the loading indicator before switching, and the
                  // merchants screen is left to hide it.
                  ProgramMainActivity.Instance.ShowLoading();
                  ProgramMainActivity.BackStep = FragmentNamesConstant.FrgMain.Value;
                  ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMerchants.Value, null, false, false);
              };
            // Permissions are requested before the scanner fragment is committed, which is what
            // the camera view inside it relies on.
            ProgramMainActivity.Instance.CheckPermissions();

            scanFragment = new ZXingScannerFragment();
            // Replace swaps out any fragment already in the cameraview container, and Commit
            // schedules the change rather than running it immediately.
            this.Activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.cameraview, scanFragment).Commit();

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// Sizes the bottom bar from the screen height, tints its icons and attaches navigation
        /// handlers. An exception at any step skips the remaining steps, and nothing is reported.
        /// </summary>
        public void InitFooter(View view)
        {
            try
            {
                ImageButton ScanBtn = view?.FindViewById<ImageButton>(Resource.Id.menu_action_scanbtn);
                ImageButton HomeBtn = view?.FindViewById<ImageButton>(Resource.Id.menu_action_homebtn);
                ImageButton SettingsBtn = view?.FindViewById<ImageButton>(Resource.Id.menu_action_settingsbtn);
                ImageButton HistoryBtn = view?.FindViewById<ImageButton>(Resource.Id.menu_action_historybtn);
                ImageButton MenuBtn = view?.FindViewById<ImageButton>(Resource.Id.menu_action_menubtn);
                CardView cardView = view?.FindViewById<CardView>(Resource.Id.ggg);


                // Below Lollipop the card's elevation and its maximum are zeroed, removing the
                // shadow on those versions.
                if ((int)Build.VERSION.SdkInt < (int)BuildVersionCodes.Lollipop)
                {
                    cardView.CardElevation = 0;
                    cardView.MaxCardElevation = 0;
                }

                // The bar takes 7 percent of the display height. On a 1920 px tall screen that is
                // 134 px, since 134.4 is truncated.
                int cardViewHeight = (int)(Context.Resources.DisplayMetrics.HeightPixels * 0.07);
                cardView.LayoutParameters.Height = cardViewHeight;
                // The padding is 55 percent of the bar height, and each side gets half of it. With
                // a 134 px bar, padding is 73 and every edge of each button gets 36 px.
                int padding = (int)(cardViewHeight * 0.55);
                ScanBtn.SetPadding(padding / 2, padding / 2, padding / 2, padding / 2);
                HomeBtn.SetPadding(padding / 2, padding / 2, padding / 2, padding / 2);
                HistoryBtn.SetPadding(padding / 2, padding / 2, padding / 2, padding / 2);
                SettingsBtn.SetPadding(padding / 2, padding / 2, padding / 2, padding / 2);
                MenuBtn.SetPadding(padding / 2, padding / 2, padding / 2, padding / 2);

                // Colours are resolved through the activity instance, so the instance must already
                // exist when the footer is built.
                Android.Graphics.Color blue = new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, Resource.Color.blue_main_color));
                Android.Graphics.Color white = new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, Resource.Color.white_color));

                // The menu icon is tinted blue and the other four white, marking the menu entry
                // apart from the rest.
                MenuBtn.SetColorFilter(new PorterDuffColorFilter(blue, PorterDuff.Mode.SrcIn));
                Android.Graphics.Drawables.Drawable HomeImage = Android.Support.V7.Content.Res.AppCompatResources.GetDrawable(Context, Resource.Drawable.HomeImage);
                HomeImage.SetColorFilter(new PorterDuffColorFilter(white, PorterDuff.Mode.SrcIn));
                HomeBtn.SetImageDrawable(HomeImage);
                Android.Graphics.Drawables.Drawable SettingsImage = Android.Support.V7.Content.Res.AppCompatResources.GetDrawable(Context, Resource.Drawable.Settings);
                SettingsImage.SetColorFilter(new PorterDuffColorFilter(white, PorterDuff.Mode.SrcIn));
                SettingsBtn.SetImageDrawable(SettingsImage);
                Android.Graphics.Drawables.Drawable HistoryImage = Android.Support.V7.Content.Res.AppCompatResources.GetDrawable(Context, Resource.Drawable.History);
                HistoryImage.SetColorFilter(new PorterDuffColorFilter(white, PorterDuff.Mode.SrcIn));
                HistoryBtn.SetImageDrawable(HistoryImage);
                Android.Graphics.Drawables.Drawable CreditImage = Android.Support.V7.Content.Res.AppCompatResources.GetDrawable(Context, Resource.Drawable.CreditIMage);
                CreditImage.SetColorFilter(new PorterDuffColorFilter(white, PorterDuff.Mode.SrcIn));
                ScanBtn.SetImageDrawable(CreditImage);

                // ScanBtn shows the CreditIMage drawable and opens the main fragment.
                ScanBtn.Click += (object sender, EventArgs args) =>
                {
                    try
                    {
                        Bundle bundle = new Bundle();
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgMain.Value, bundle, false, false);
                    }
                    catch (Exception ex) { }
                };
                // HomeBtn opens the personal data fragment.
                HomeBtn.Click += (object sender, EventArgs args) =>
                {
                    try
                    {
                        Bundle bundle = new Bundle();
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgPersData.Value, bundle, false, false);
                    }
                    catch (Exception ex) { }
                };
                // SettingsBtn opens the tabbed fragment.
                SettingsBtn.Click += (object sender, EventArgs args) =>
                {
                    try
                    {
                        Bundle bundle = new Bundle();
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgWithTab.Value, bundle, false, false);
                    }
                    catch (Exception ex) { }
                };
                HistoryBtn.Click += (object sender, EventArgs args) =>
                {
                    try
                    {
                        Bundle bundle = new Bundle();
                        // The loading indicator is shown before the cards fragment opens, and that
                        // screen is left to hide it.
                        ProgramMainActivity.Instance.ShowLoading();
                        ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgCards.Value, bundle, false, false);
                    }
                    catch (Exception ex) { }
                };

            }
            catch (Exception ex)
            {
            }
        }
    }
}
