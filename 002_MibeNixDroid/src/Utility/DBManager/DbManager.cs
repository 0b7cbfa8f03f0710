/*
 * Every instance opens its own SQLite connection and holds it until disposed, so callers wrap it
 * in using. The constructor runs the table set-up on every open, and only then do the read and
 * write methods work on the tables. Rows keyed by a primary key are written with InsertOrReplace,
 * so writing the same key twice leaves one row. Groups and merchants are refreshed as a whole list
 * with delete-all and insert-all. A missing application state reads as NotInstalled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using MibeNix.Droid.Utility.DBManager.ApplicationStates;
using SQLite;

namespace MibeNix.Droid.Utility.DBManager
{
    /// <summary>
    /// The app's local SQLite database, MibeNix.db3 in the app's files folder. Opening it creates
    /// the tables that are missing and adds the columns that are missing, so the database of an
    /// older version is brought up to date. Dispose closes it.
    /// </summary>
    public class DbManager : IDisposable
    {
        private const string DbName = "MibeNix.db3";

        private readonly SQLiteConnection connection;

        public DbManager(Context context) : this(context, null)
        {
        }

        public DbManager(Context context, Activity activity)
        {
            connection = new SQLiteConnection(Path.Combine(context.FilesDir.AbsolutePath, DbName));
            // Another connection holding a lock makes calls here wait up to ten seconds before
            // they fail.
            connection.BusyTimeout = TimeSpan.FromSeconds(10);
            // CreateTable leaves an existing table's rows alone, so repeating it on each open is
            // harmless.
            connection.CreateTable<AppStateDbModel>();
            connection.CreateTable<UpdateSyncDbModel>();
            connection.CreateTable<GroupsDbModel>();
            connection.CreateTable<ProvidersDbModel>();
            connection.CreateTable<MerchantDbModel>();
            connection.CreateTable<UserSettingsDbModel>();
        }

        public DbStateEnum ReadAppState(ApplicationStatesEnum state)
        {
            // Find looks up the primary key; a fresh database has no row, so ReadAppState(DbState)
            // gives NotInstalled until WriteAppState stores Installed.
            var row = connection.Find<AppStateDbModel>((int)state);
            return row == null ? DbStateEnum.NotInstalled : (DbStateEnum)row.Value;
        }

        public void WriteAppState(ApplicationStatesEnum state, DbStateEnum value)
        {
            connection.InsertOrReplace(new AppStateDbModel { State = (int)state, Value = (int)value });
        }

        public void WriteUpdateSync(string key, string value)
        {
            connection.InsertOrReplace(new UpdateSyncDbModel { Item = key, Value = value });
        }

        public List<GroupsDbModel> GetGroups()
        {
            return connection.Table<GroupsDbModel>().ToList();
        }

        public void DeleteGroups()
        {
            connection.DeleteAll<GroupsDbModel>();
        }

        public void AddGroupList(List<GroupsDbModel> groups)
        {
            // GroupId is the primary key, so inserting a group id that is already stored fails;
            // refreshing the table means calling DeleteGroups first.
            connection.InsertAll(groups);
        }

        public List<MerchantDbModel> GetMerchants()
        {
            return connection.Table<MerchantDbModel>().ToList();
        }

        public void DeleteMerchants()
        {
            connection.DeleteAll<MerchantDbModel>();
        }

        public void AddMerchantList(List<MerchantDbModel> merchants)
        {
            connection.InsertAll(merchants);
        }

        public void DeleteProviders()
        {
            connection.DeleteAll<ProvidersDbModel>();
        }

        public void AddProvider(ProvidersDbModel provider)
        {
            // ProvidersDbModel has no primary key, so each call adds a row even for the same
            // ProviderId; only DeleteProviders clears them.
            connection.Insert(provider);
        }

        public List<ProvidersDbModel> GetProviders()
        {
            return connection.Table<ProvidersDbModel>().ToList();
        }

        public IEnumerable<UserSettingsDbModel> GetUserSettings()
        {
            return connection.Table<UserSettingsDbModel>().ToList();
        }

        public UserSettingsDbModel GetUserSettingsByPhone(string phone)
        {
            // Gives null when no row has this phone.
            return connection.Table<UserSettingsDbModel>().Where(u => u.Phone == phone).FirstOrDefault();
        }

        public UserSettingsDbModel GetUserSettingsByID(string clientId)
        {
            return connection.Table<UserSettingsDbModel>().Where(u => u.ClientId == clientId).FirstOrDefault();
        }

        /// <summary>
        /// Adds the user's row, or replaces the row of the same client.
        /// </summary>
        public void AddUserSettings(UserSettingsDbModel settings)
        {
            connection.InsertOrReplace(settings);
        }

        public void UpdateUserSettings(UserSettingsDbModel settings)
        {
            // Update matches on ClientId; when no row has it, nothing is written and no row is
            // added.
            connection.Update(settings);
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}
