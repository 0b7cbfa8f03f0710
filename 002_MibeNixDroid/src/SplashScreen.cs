using Android.App;
using Android.Content;
using Android.OS;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Droid.Utility.DBManager.ApplicationStates;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using System.Linq;
using System.Threading.Tasks;

namespace MibeNix.Droid
{
    /// <summary>
    /// The launcher. Does the app's start-up work (AppData, the local database, whether the first
    /// install finished, the last signed-in user) and hands over to InstallationActivity. A first
    /// install downloads the payment groups, loads every other list and then shows the intro; a
    /// later start has no pending update. NoHistory keeps it off the back stack.
    /// </summary>
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/Theme.Splash")]
    public class SplashScreen : Activity
    {
        /// <summary>
        /// Whether InstallationActivity goes on to the intro (first install) rather than the
        /// landing screen, when nobody with an activated PIN is signed in.
        /// </summary>
        public static bool ShowIntro;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AppData.Init(ApplicationContext);

            bool isNotInstalled;
            using (DbManager dbManager = new DbManager(this, this))
            {
                isNotInstalled = dbManager.ReadAppState(ApplicationStatesEnum.DbState) != DbStateEnum.Installed;

                // LastLogin holds the phone of the signed-in user; empty when nobody is.
                string lastLogin = UserSettings.ReadClientData(UserSettingsMapping.LastLogin, this);
                CurrentUser.User = string.IsNullOrEmpty(lastLogin) ? null : dbManager.GetUserSettingsByPhone(lastLogin);
                if (CurrentUser.User != null)
                    CurrentUser.User.Lang = UserSettings.ReadClientData(UserSettingsMapping.Lang, this);
            }

            ShowIntro = isNotInstalled;

            if (isNotInstalled)
            {
                await LoadGroups();
            }

            // The update counts InstallationActivity reads: one pending update of each list on a
            // first install, none afterwards.
            int pending = isNotInstalled ? 1 : 0;
            Intent intent = new Intent(this, typeof(InstallationActivity));
            intent.PutExtra("IsNotInstalled", isNotInstalled);
            intent.PutExtra(UpdateItemsEnum.Groups.ToString(), pending);
            intent.PutExtra(UpdateItemsEnum.Providers.ToString(), pending);
            intent.PutExtra(UpdateItemsEnum.Merchants.ToString(), pending);
            StartActivity(intent);
        }

        /// <summary>
        /// Stores the backend's payment groups. Names and descriptions are read by position, as
        /// providers' names are: index 1 the default language, 0 Armenian, 2 Russian. A failed download keeps
        /// the stored groups.
        /// </summary>
        private async Task LoadGroups()
        {
            var result = await new AutorizationServiceWrapper().GetGroups(new GetGroupsRequest());
            if (result.HasError)
            {
                return;
            }

            using (DbManager dbManager = new DbManager(this, this))
            {
                dbManager.DeleteGroups();
                dbManager.AddGroupList(result.Select(g => new GroupsDbModel
                {
                    GroupId = g.ID,
                    Id = long.Parse(g.ID),
                    GroupName = g.Names[1],
                    GroupNameHy = g.Names[0],
                    GroupNameRu = g.Names[2],
                    IconLink = g.IconLink,
                    Description = g.Descriptions[1],
                    DescriptionHy = g.Descriptions[0],
                    DescriptionRu = g.Descriptions[2]
                }).ToList());
            }
        }
    }
}
