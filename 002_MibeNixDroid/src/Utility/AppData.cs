using System.Collections.Generic;
using MibeNix.Models;
using MibeNix.Droid.Utility.DBManager;
using MibeNix.Droid.Fragments;
using Android.Content;
using Android.Graphics;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Process-wide static cache shared by every screen. Values stay until the process ends or
    /// someone overwrites them.
    /// </summary>
    public static class AppData
    {

        #region Public Methods
        static Context Context;
        /// <summary>
        /// Must run before CustomTypeface or CustomBoldTypeface is read, because both stay null
        /// until then. The context passed in is kept for the life of the process.
        /// </summary>
        public static void Init(Context context)
        {
            Context = context;
            // Both typefaces load from the app's assets folder. CreateFromAsset throws if the
            // named file is not there.
            CustomTypeface = Typeface.CreateFromAsset(Context.Assets, "tahoma.ttf");
            CustomBoldTypeface = Typeface.CreateFromAsset(Context.Assets, "Roboto-Regular.ttf");
        }
        #endregion
        /// <summary>
        /// Օգտագործվում է արտարժույթների էջում։
        /// Ետ վերադառնալու դեպքում պետք է հասկանալ որ եթե դա trial է ուրեմն պետք է անցնան հիմնական էջ
        /// որովհետև trial դեպքում կարող ենք կանչած լինեք էջ որի վրա back գործողությունը թույլատրելի չի
        /// </summary>
        public static bool IsTrial { get; set; }

        #region Cachable DataBase
        /// <summary>
        /// Store Mrechant.db information in cache.
        /// </summary>
        public static IList<MerchantDbModel> Merchants { get; set; }

        /// <summary>
        /// Store Groups.db information in cache.
        /// </summary>
        public static IList<GroupsDbModel> Groups { get; set; }

        /// <summary>
        /// Store Notification information in cache.
        /// </summary>
        public static IList<NotificationDbModel> Notifications { get; set; }
        /// <summary>
        /// Null until assigned, like the other cached lists. Readers must handle null as well as
        /// empty.
        /// </summary>
        public static IList<GeomarketingModel> GeomarketingNotifications { get; set; }

        #endregion

        /// <summary>
        /// Սպասարկողը
        /// Store information about current selected provider`s data from balance page.
        /// </summary>
        public static CheckProviderBalanceResponse CurrentSelectedProvider { get; set; }
        public static GetProviderByIdResponse CurrentSelectedProviderAdvanced { get; set; }

        /// <summary>
        /// Store information about current selected provider`s data from provider by group page.
        /// </summary>
        public static ProviderInformationModel CurrentSelectedProviderInformationModel { get; set; }

        public static List<GetProviderByIdResponse> CurrentFavoritePaymentsInformationModel { get; set; }

        /// <summary>
        /// Custom Font Manager
        /// </summary>
        public static Typeface CustomTypeface { get; private set; }
        public static Typeface CustomBoldTypeface { get; private set; }

        /// <summary>
        /// Null until a screen sets a filter. The value then persists across screens until it is
        /// replaced.
        /// </summary>
        public static HistoryFilterModel historyFilter { get; set; }

        /// <summary>
        /// Launguage menu selected section
        /// </summary>
        public static SettingEnum? selectedMenu { get; set; } = null;

        /// <summary>
        /// Personal Information menu selected section
        /// </summary>
        public static PersonalDataEnum? selectedPMenu { get; set; } = null;

        /// <summary>
        /// Store Narrative for service making favorite
        /// </summary>
        public static string FavNarrative { get; set; }

        /// <summary>
        /// Store FavoriteProviderId when clicked to set new favorite
        /// </summary>
        public static string FavProviderId { get; set; }
    }
}
