/*
 * Runs the startup data load as a portrait splash screen, then hands over to the next screen.
 * OnCreate reads update counts and the server's Android version from the intent, subscribes a
 * handler to InstallationComplate and starts the steps. Each step posts its outcome on the UI
 * thread as a success flag plus an ActionCodes value. The handler ORs each success into result and
 * chains LoadGroups into LoadProviders and, through it, LoadMerchants; once result equals
 * ActionCodes.All it calls EorkWasFinished. A failed step shows a generic error alert instead of
 * moving on, and a granted storage permission restarts the steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Common;
using MibeNix.Droid.Facebook;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Droid.Utility.DBManager.ApplicationStates;
using MibeNix.Droid.Utility.FileManager;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using Refractored.Controls;
using Android.Net.Http;
using System.Net.Http;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android.Content.PM;
using Plugin.GoogleAnalytics;

namespace MibeNix.Droid
{
    [Activity(Label = "Installation", Theme = "@style/Theme.Splash", NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class InstallationActivity : Activity
    {
        /// <summary>
        /// Signature of InstallationComplate: whether a step succeeded, and which step it was, or
        /// ActionCodes.All for a final step.
        /// </summary>
        public delegate void InstallationHandler(bool success, ActionCodes code);

        /// <summary>
        /// This one request code is used both when asking for write-storage permission and when
        /// matching the answer in OnRequestPermissionsResult.
        /// </summary>
        private const int READ_WRITE_EXTERNAL_STORAGE_CODE = 123;
        AutorizationServiceWrapper autorizationServiceWrapper = new AutorizationServiceWrapper();
        private S_AlertManager alerter = new S_AlertManager();
        private FileManager fileManager = new FileManager();
        /// <summary>
        /// Starts with an empty delegate, so Invoke never meets a null event, even before OnCreate
        /// adds the real handler.
        /// </summary>
        public event InstallationHandler InstallationComplate = delegate (bool success, ActionCodes code)
        {
        };
        /// <summary>
        /// Read from the IsNotInstalled extra; it only decides the order in which StartInstall runs
        /// LoadVersion and LoadGroups.
        /// </summary>
        private bool isNotInstalled = true;


        /// <summary>
        /// Bitwise OR of every successful step's code; the run finishes only when this equals
        /// ActionCodes.All exactly.
        /// </summary>
        public ActionCodes result;

        /// <summary>
        /// Filled from intent extras keyed by UpdateItemsEnum names, and 0 when absent. Merchants
        /// above 0 makes LoadProviders continue to LoadMerchants, Icons above 0 is written as the
        /// FamiliarPlaces sync value, and Android is compared with the installed version name in
        /// LoadVersion.
        /// </summary>
        private int Providers;
        private int Groups;
        private int Merchants;
        private int Icons;
        private int Android;

        /// <summary>
        /// Set by the load steps. On its first run, LoadProviders leaves boolProviders true after a
        /// good response and false after an error. LoadMerchants sets boolMerchants to true when it
        /// stores new rows.
        /// </summary>
        private bool? boolProviders;
        private bool? boolGroups;
        private bool? boolMerchants;
        private bool? boolIcons;




        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            SetContentView(Resource.Layout.Installation);

            var progress = FindViewById<ProgressBar>(Resource.Id.progress);
            var txtInstall = FindViewById<TextView>(Resource.Id.txtProgress);

            try
            {
                // Missing extras fall back to 0, and IsNotInstalled to true, so a bare intent
                // counts as a first install with no updates. An exception here is ignored and
                // leaves those defaults.
                Providers = Intent.GetIntExtra(UpdateItemsEnum.Providers.ToString(), 0);
                Groups = Intent.GetIntExtra(UpdateItemsEnum.Groups.ToString(), 0);
                Merchants = Intent.GetIntExtra(UpdateItemsEnum.Merchants.ToString(), 0);
                Icons = Intent.GetIntExtra(UpdateItemsEnum.FamiliarPlaces.ToString(), 0);
                Android = Intent.GetIntExtra(UpdateItemsEnum.Android.ToString(), 0);
                isNotInstalled = Intent.GetBooleanExtra("IsNotInstalled", true);
            }
            catch (Exception ex)
            {
            }

            // Runs on the UI thread for every step. Success with LoadGroups starts LoadProviders,
            // and success with LoadProviders starts LoadMerchants; any other success only checks
            // whether result has reached All. A failure shows one alert and starts nothing
            // further.
            InstallationComplate += delegate (bool success, ActionCodes code)
            {
                if (success)
                {
                    result |= code;

                    if (code == ActionCodes.LoadGroups)
                    {
                        LoadProviders();
                    }
                    else if (code == ActionCodes.LoadProviders)
                    {
                        LoadMerchants();
                    }
                    else if (result == ActionCodes.All)
                    {
                        EorkWasFinished();
                    }
                }
                else
                {
                    RunOnUiThread(() => {
                        alerter.ShowAlert(new ShowAlertModel
                        {
                            Message = GetText(Resource.String.unexpected_error),
                            Activity = this,
                            IsShowOk = true
                        }, true);
                    });
                }
            };

            StartInstall();
            ApplyFonts();
            GoogleAnalytics.Current.Tracker.SendView(GetType().Name);
            FacebookHelpers.logFacebookEvent("1 Installation", this);
        }

        /// <summary>
        /// On an installed app, every start reloads groups, which goes on to providers (and
        /// merchants when they have updates): the run reaches All only through LoadGroups.
        /// </summary>
        void StartInstall()
        {
            // LoadVersion reports at once, because it runs on the UI thread, where RunOnUiThread
            // executes immediately. LoadGroups reports only after its background task posts back.
            // So in both branches the version result reaches the handler before the groups result.
            if (!isNotInstalled)
            {
                LoadVersion();
                LoadGroups();
            }
            else
            {                
                LoadGroups();
                LoadVersion();
            }
        }

        
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] global::Android.Content.PM.Permission[] grantResults)
        {
            // The first branch handles a denied or cancelled request, where grantResults can be
            // empty. A full grant for this code falls to the last branch, which restarts
            // StartInstall.
            if (requestCode == READ_WRITE_EXTERNAL_STORAGE_CODE && (grantResults.Length <= 0 || !grantResults.All(p => p == global::Android.Content.PM.Permission.Granted)))
            {
                // The permission state is read once here and reused by the dialog handlers below.
                global::Android.Content.PM.Permission check = ContextCompat.CheckSelfPermission(this, global::Android.Manifest.Permission.WriteExternalStorage);
                // When a rationale should be shown, OK clears the pin navigation and closes this
                // activity and those below it in the task. Cancel asks for the permission again if
                // it is still missing.
                if (global::Android.Support.V4.App.ActivityCompat.ShouldShowRequestPermissionRationale(this, global::Android.Manifest.Permission.WriteExternalStorage))
                {
                    RunOnUiThread(() =>
                    {
                        alerter.ShowAlert(new ShowAlertModel
                        {
                            Message = GetText(Resource.String.insallation_rationale),
                            Activity = this,
                            IsShowOk = true,
                            IsShowCancel = true,
                            OkHandler = new System.EventHandler<global::Android.Content.DialogClickEventArgs>(delegate (object s, DialogClickEventArgs e)
                            {
                                PinNavigationManager.Instance.SetNavigation(null);
                                FinishAffinity();
                            }),
                            CencelHandler = new System.EventHandler<global::Android.Content.DialogClickEventArgs>(delegate (object s, DialogClickEventArgs e)
                            {
                                if (check != global::Android.Content.PM.Permission.Granted)
                                {
                                    ActivityCompat.RequestPermissions(this, new string[] { global::Android.Manifest.Permission.WriteExternalStorage }, READ_WRITE_EXTERNAL_STORAGE_CODE);
                                }
                            })
                        }, true);
                    });
                }
                else
                {
                    // With no rationale to show, for example after the user chose not to be asked
                    // again, the only option is a settings tip whose OK closes the task's
                    // activities.
                    if (check != global::Android.Content.PM.Permission.Granted)
                    {
                        RunOnUiThread(() =>
                        {
                            alerter.ShowAlert(new ShowAlertModel
                            {
                                Message = GetText(Resource.String.settings_tip),
                                Activity = this,
                                IsShowOk = true,
                                OkHandler = new System.EventHandler<global::Android.Content.DialogClickEventArgs>(delegate (object s, DialogClickEventArgs e)
                                {
                                    PinNavigationManager.Instance.SetNavigation(null);
                                    FinishAffinity();
                                })
                            }, true);
                        });
                    }
                }
            }
            else if (requestCode == READ_WRITE_EXTERNAL_STORAGE_CODE)
            {
                StartInstall();
            }
        }

        protected override void AttachBaseContext(Context @base)
        {
            // Wraps the base context with the saved language before any resource lookup, so
            // GetText and GetString return strings in that language.
            string SELECTED_LANG = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            base.AttachBaseContext(MyContextWrapper.Wrap(@base, SELECTED_LANG));
        }

        private void ApplyFonts()
        {
            FontSetter.Apply(FindViewById<TextView>(Resource.Id.txtProgress), FontFamily.ArialAMUBold);
        }

        public void LoadGroups()
        {
            try
            {
                // Reads only the local database and publishes the stored groups and merchants to
                // AppData. Empty lists replace null results, so neither AppData value is set to
                // null here.
                Task.Run(async () => {
                    using (DbManager dbManager = new DbManager(this, this))
                    {
                        var groups = dbManager.GetGroups();

                        if(groups == null)
                        {
                            groups = new List<GroupsDbModel>();
                        }

                        AppData.Groups = groups;

                        var merchants = dbManager.GetMerchants();

                        if (merchants == null)
                        {
                            merchants = new List<MerchantDbModel>();
                        }

                        AppData.Merchants = merchants;
                    } 

                    RunOnUiThread(() => {
                        // Reports LoadGroups, so the handler goes on to LoadProviders (and from
                        // there to LoadMerchants).
                        InstallationComplate.Invoke(true, ActionCodes.LoadGroups);
                    });
                });
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => {
                    InstallationComplate.Invoke(false, ActionCodes.LoadGroups);
                });
            }
        }

        public void LoadMerchants()
        {
            try
            {
                // Makes the network call on a worker thread, passing Xamarin's Android-native HTTP
                // client handler.
                Task.Run(async () => {

                    var Result = await autorizationServiceWrapper.GetMerchants(new Xamarin.Android.Net.AndroidClientHandler());

                    if (!Result.HasError)
                    {
                        // An empty list leaves the stored merchants in place; only a non-empty
                        // response deletes and replaces them.
                        if (Result.MerchantList.Any())
                        {
                            using (DbManager dbManager = new DbManager(this, this))
                            {
                                dbManager.DeleteMerchants();
                                dbManager.AddMerchantList(Result.MerchantList.ToModelsList());
                                boolMerchants = true;
                            }
                        }

                        // Reloads from the database whether or not new rows were written, so
                        // AppData.Merchants matches what is stored.
                        using (DbManager db = new DbManager(this, this))
                        {
                            var Merchants = db.GetMerchants();

                            if (Merchants == null)
                            {
                                Merchants = new List<MerchantDbModel>();
                            }

                            AppData.Merchants = Merchants;
                        }

                        RunOnUiThread(() => {
                            // Reports All; the handler ORs it into result and then checks for
                            // completion.
                            InstallationComplate.Invoke(true, ActionCodes.All);
                        });
                    }
                    else
                    {
                        alerter.ShowAlert(new ShowAlertModel
                        {
                            Activity = this,
                            Message = GetString(Resource.String.DataLoadingFailed),
                            IsShowOk = true
                        }, true);
                        RunOnUiThread(() => {
                            InstallationComplate.Invoke(false, ActionCodes.All);
                        });
                    }
                });
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => {
                    InstallationComplate.Invoke(false, ActionCodes.All);
                });
            }

        }

        /// <summary>
        /// Providers are replaced only when the request succeeds. A failed request keeps the old
        /// rows and reports the step as failed.
        /// </summary>
        public void LoadProviders()
        {
            try
            {
                Task.Run(async () => {

                    var Result = await autorizationServiceWrapper.GetWhiteLabelProviders(new GetWhiteLabelProvidersRequest {
                        AcquisitionSource = 0
                    }, null);
                    
                    if (!Result.HasError)
                    {
                        using (DbManager db = new DbManager(this, this))
                        {
                            // Old providers are deleted before the response is inserted, so a
                            // successful but empty response leaves no providers stored.
                            db.DeleteProviders();
                            foreach (var pr in Result)
                            {
                                // Reads each provider's Names by position: index 0 fills
                                // ProviderNameHy, 1 fills ProviderName and 2 fills ProviderNameRu,
                                // so every entry needs at least three names.
                                db.AddProvider(new ProvidersDbModel()
                                {
                                    GroupId = pr.GroupId.ToString(),
                                    OrderId = pr.OrderId,
                                    ProviderId = pr.ID,
                                    ProviderName = pr.Names[1],
                                    ProviderNameHy = pr.Names[0],
                                    ProviderNameRu = pr.Names[2],
                                    SearchTags = pr.SearchTags,
                                    Interval = pr.NotificationInterval,
                                    Message = pr.Notification
                                });
                            }
                        }
                    }
                    else
                    {
                        boolProviders = false;
                    }

                    // A good response leaves boolProviders null, which becomes true; an error sets
                    // it to false, which stays false.
                    boolProviders = boolProviders == null ? true : false;

                    using (DbManager dbManager = new DbManager(this, this))
                    {
                    }

                    // When merchants have updates, report LoadProviders so the handler goes on to
                    // LoadMerchants. Otherwise this step completes the run. A failed request is
                    // reported as a failure either way.
                    if(Merchants > 0)
                    {
                        RunOnUiThread(() =>
                        {
                            InstallationComplate.Invoke(!Result.HasError, ActionCodes.LoadProviders);
                        });
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            InstallationComplate.Invoke(!Result.HasError, ActionCodes.All);
                        });
                    }

                });
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => {
                    InstallationComplate.Invoke(false, ActionCodes.LoadProviders);
                });
            }
        }

        public void LoadVersion()
        {
            try
            {
                int verNum;
                // The installed VersionName must parse as a whole number; a name such as 1.2 fails
                // TryParse and skips the update check. With Android at 12 and VersionName "10",
                // the update dialog appears.
                if (Int32.TryParse(PackageManager.GetPackageInfo(PackageName, 0).VersionName, out verNum))
                {
                    if (Android > verNum)
                    {
                        // The dialog cannot be cancelled and offers only the button that opens the
                        // store.
                        var builder = new AlertDialog.Builder(this);
                        builder.SetTitle(GetString(Resource.String.ApplicationUpdate));
                        builder.SetMessage(GetString(Resource.String.ApplicationNeedToUpdate));
                        builder.SetCancelable(false);
                        builder.SetPositiveButton(GetString(Resource.String.Update), (sender, e) => {
                            GetUpdate();
                        });
                        builder.Show();
                        // Inifinty is reported as a success, so the handler ORs it into result as
                        // well.
                        RunOnUiThread(() => {
                            InstallationComplate.Invoke(true, ActionCodes.Inifinty);
                        });
                    }
                }

                // Runs whether or not an update was needed, so LoadVersion counts as done whenever
                // no exception occurs.
                RunOnUiThread(() => {
                    InstallationComplate.Invoke(true, ActionCodes.LoadVersion);
                });
            }
            catch (Exception ex)
            {
                RunOnUiThread(() => {
                    InstallationComplate.Invoke(false, ActionCodes.LoadVersion);
                });
            }
        }

        void GetUpdate()
        {
            try
            {
                // Tries the store app's market URI first; when no activity handles it, the catch
                // opens the store's web page instead.
                StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse("market://details?id=" + PackageName)));
            }
            catch (ActivityNotFoundException)
            {
                StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse("https://play.google.com/store/apps/details?id=" + PackageName)));
            }
        }

        /// <summary>
        /// Marks the database as installed and turns on geo notifications for every stored settings
        /// row. It then closes this screen and picks the next one.
        /// </summary>
        public void EorkWasFinished()
        {
            try
            {
                using (DbManager dbManager = new DbManager(this, this))
                {
                    dbManager.WriteAppState(ApplicationStatesEnum.DbState, DbStateEnum.Installed);
                    if (Icons > 0)
                    { 
                        // Records the Icons extra as the FamiliarPlaces update value, but only
                        // when a positive one was passed.
                        dbManager.WriteUpdateSync(UpdateItemsEnum.FamiliarPlaces.ToString(), Icons.ToString());
                    }
                }

                // Failures while enabling geo notifications are ignored, so they do not stop the
                // hand-over to the next screen.
                try
                {
                    using (DbManager dbManager = new DbManager(this, this))
                    {
                        foreach (var data in dbManager.GetUserSettings())
                        {
                            data.GetGeoNotifications = 1;
                            dbManager.UpdateUserSettings(data);
                        }
                    }
                }
                catch { }

                Finish();
                // A logged-in user with an activated pin goes to pin activation. Anyone else has
                // LastLogin cleared and goes to the intro or the main screen, as
                // SplashScreen.ShowIntro says.
                if (CurrentUser.User != null && CurrentUser.User.UserLoginState == 1 && CurrentUser.User.PinActivatedState == 1)
                {
                    RunOnUiThread(() =>
                    {
                        StartActivity(typeof(S_PinActivationActivity));
                    });
                }
                else
                {
                    UserSettings.WriteClientData(UserSettingsMapping.LastLogin, "", this);

                    if (SplashScreen.ShowIntro)
                    {
                        StartActivity(typeof(DefaultIntro));
                    }
                    else
                    {
                        StartActivity(typeof(S_MainActivity));
                    }

                }
            }
            catch { }
        }
    }

}
