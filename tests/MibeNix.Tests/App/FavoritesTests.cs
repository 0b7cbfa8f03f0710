/*
 * Drives the signed-in app through the favourites screen with text commands to AndroidHost, then
 * reads the backend through ServiceWrapper, so each test checks both what the screen shows and
 * what was stored. Seed data (a registered user, favourites, a group) is written straight to the
 * backend before the host starts, and every test first signs in through MainScreenTests.SignIn.
 * Step sends one command and waits for a screen predicate. Eventually then re-reads the backend,
 * so a check does not depend on the write having finished when the screen changed. Dispose resets
 * the static navigation state and deletes the data folder, so the next test starts like a new app
 * process.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using MibeNix.Droid;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xunit;

namespace MibeNix.Tests.App
{
    /// <summary>
    /// The favourites screen (menu → Favourites): its payments and groups tabs, run in AndroidHost
    /// in-process against the backend stand-in, each test with a fresh data folder and client.
    /// </summary>
    [Collection("Backend")]
    public class FavoritesTests : IDisposable
    {
        /// <summary>
        /// A folder unique to this test instance, named with a GUID in "N" format (32 hex digits,
        /// no dashes). xUnit builds a new class instance for each test, so no two tests share app
        /// storage.
        /// </summary>
        private readonly string data = Path.Combine(Path.GetTempPath(), "mibenix-test-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Injected by xUnit from the "Backend" collection, which this class shares with the other
        /// app test classes.
        /// </summary>
        private readonly BackendFixture fixture;

        public FavoritesTests(BackendFixture fixture)
        {
            this.fixture = fixture;
        }

        // Each start is a new app process: the return points these screens leave are not there.
        public void Dispose()
        {
            // These navigation values are static and outlive the test instance. A leftover back
            // step, bundle or BackWithoutPin flag would change where Back goes in the next test.
            EasyNavigationManager.ClearManager();
            PinNavigationManager.Instance.SetNavigation(null);
            ProgramMainActivity.BackStep = "";
            ProgramMainActivity.BackStepBundle = null;
            ProgramMainActivity.BackWithoutPin = false;
            DitailScreenActivity.BackWithoutPin = false;
            // The check keeps Dispose from throwing DirectoryNotFoundException when nothing ever
            // created the folder. The recursive delete also removes any subfolders.
            if (Directory.Exists(data))
            {
                Directory.Delete(data, true);
            }
        }

        // Runs a command, then pumps the app until the screen shows what is asked (the balance
        // poll of the signed-in app keeps it from falling idle for "wait").
        private static string Step(AndroidHost.Host host, string command, Func<string, bool> shown)
        {
            // host.Run returns the screen as text. A reply starting with "error:" means the
            // command could not be carried out, and the assert message then shows both the command
            // and that screen.
            var screen = host.Run(command);
            Assert.False(screen.StartsWith("error:"), command + "\n" + screen);
            // The predicate is checked against screens read after the command, so it must describe
            // the state the command leads to, not the one before it.
            return PayTests.Until(host, shown);
        }

        // Polls the backend until the condition holds on what it returns.
        private static async Task<T> Eventually<T>(Func<Task<T>> read, Func<T, bool> holds)
        {
            // The first read is followed by at most 100 more reads, 100 ms apart. A condition that
            // never holds fails after roughly ten seconds plus the time the reads take.
            var value = await read();
            for (int i = 0; i < 100 && !holds(value); i++)
            {
                await Task.Delay(100);
                value = await read();
            }
            // The failure message lists the value only when T is a string array, as with the name
            // lists. For any other T, such as a schedule, the message is empty.
            Assert.True(holds(value), string.Join(",", value as string[] ?? new string[0]));
            return value;
        }

        private static async Task<FavoritePaymentModel> AddFavourite(SeedUser user, string name, string providerId, string input)
        {
            // Creates the favourite through the service with the user's token, so the screen under
            // test starts with it. The stored model is returned so a test can compare its Id with
            // what the app saves later.
            var added = await new ServiceWrapper().AddFavoriteTransaction(new FavoriteTransactionRequest { Favorite = new FavoritePaymentModel { Name = name, ProviderId = providerId, Input1 = input }, AuthenticationToken = await BackendFixture.Token(user) }, null);
            Assert.False(added.HasError, added.Message);
            return added.Favorite;
        }

        private static async Task<string[]> Favourites(SeedUser user)
        {
            // Names come back in the backend's order, which the drag test relies on to check the
            // new order.
            var favourites = await new ServiceWrapper().GetFavoritePayments(new GetFavoriteTransacionRequest { ClientID = user.ClientId, AuthenticationToken = await BackendFixture.Token(user) }, null);
            Assert.False(favourites.HasError, favourites.Message);
            return favourites.FavoriteTransactions.Select(f => f.Name).ToArray();
        }

        private static async Task<string[]> Groups(SeedUser user)
        {
            // Group names, read the same way as the favourites, for the group tests to poll.
            var groups = await new ServiceWrapper().GetFavoriteGroups(new GetFavoriteGroupRequest { ClientID = user.ClientId, AuthenticationToken = await BackendFixture.Token(user) }, null);
            Assert.False(groups.HasError, groups.Message);
            return groups.FavoriteGroupItems.Select(g => g.Name).ToArray();
        }

        [Fact]
        public async Task Favourite_payments_are_listed_opened_to_pay_renamed_and_removed()
        {
            // A freshly registered user for each test, so favourites left by other tests never
            // appear in its lists.
            var user = await BackendFixture.Register();
            await AddFavourite(user, "Home power", "11", "100200");
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                // A provider's details seen first: they store where their Back goes.
                Step(host, "tap s_main_groups_card_holder", s => s.Contains("group_main_holder"));
                Step(host, "tap group_main_holder", s => s.Contains("payprov_input"));
                Step(host, "type payprov_input 100200", s => true);
                // Checking provider input 100200 opens the details activity. Back must then return
                // to ProgramMainActivity before the menu is opened.
                Step(host, "tap payprov_check", s => s.StartsWith("activity: DitailScreenActivity"));
                Step(host, "back", s => s.StartsWith("activity: ProgramMainActivity"));
                // The menu list must show the favs entry before it is tapped. The favourites
                // fragment then opens with its payment rows (txtName).
                Step(host, "tap menu_button_main", s => s.Contains("favs TextView"));
                var screen = Step(host, "tap favs", s => s.Contains("txtName TextView"));
                Assert.Contains("fragments: S_FragmentFavorites", screen);
                Assert.Contains("txtName TextView \"Home power\"", screen);

                // A tap checks the favourite with its provider and opens the debt, ready to pay.
                // The provider's debt now (the backend's accounts are shared across tests).
                var check = await new ServiceWrapper().CheckProviderBalance(new CheckProviderBalanceRequest { ClientId = user.ClientId, ProviderId = "11", Input1 = "100200", AuthenticationToken = await BackendFixture.Token(user) }, null);
                Assert.False(check.HasError, check.Message);
                // The expected debt is formatted with "0.##" in the invariant culture, so 1500
                // gives "1500" and 12.5 gives "12.5". A null Debt gives an empty quoted value. The
                // Debt key line and its value line must be adjacent in the dump.
                screen = Step(host, "tap txtName", s => s.StartsWith("activity: DitailScreenActivity") && s.Contains("keyTxt TextView \"Debt\"\n  valueTxt TextView \"" + check.Debt?.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "\""));
                // Back from the details must return to the favourites fragment with its list, not
                // to the main fragment.
                Step(host, "back", s => s.Contains("fragments: S_FragmentFavorites") && s.Contains("txtName"));

                // imgMenu opens the row's own menu; fav_edit then opens a text input dialog.
                Step(host, "tap imgMenu", s => s.Contains("fav_edit"));
                Step(host, "tap fav_edit", s => s.Contains("text_dialog_input"));
                Step(host, "type text_dialog_input Flat power", s => true);
                Step(host, "dialog OK", s => s.Contains("txtName TextView \"Flat power\""));
                // SequenceEqual against a single name also fails if the rename left a second entry
                // behind.
                await Eventually(() => Favourites(user), names => names.SequenceEqual(new[] { "Flat power" }));

                Step(host, "tap imgMenu", s => s.Contains("fav_remove"));
                Step(host, "tap fav_remove", s => s.Contains("[Yes]"));
                // The screen shows an empty list once no txtName view is left; the backend is then
                // polled until it returns no favourites.
                Step(host, "dialog Yes", s => !s.Contains("txtName"));
                await Eventually(() => Favourites(user), names => names.Length == 0);
            }
        }

        [Fact]
        public async Task A_favourite_payment_dragged_onto_another_takes_its_place()
        {
            var user = await BackendFixture.Register();
            // Seeded in the order Gas, then Phone. The phone favourite uses the user's own phone
            // number as its input.
            await AddFavourite(user, "Gas", "12", "300400");
            await AddFavourite(user, "Phone", "21", user.Phone);
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                Step(host, "tap menu_button_main", s => s.Contains("favs TextView"));
                Step(host, "tap favs", s => s.Contains("txtName TextView \"Phone\""));
                // The drag starts on the row addressed Lay1#2, which is Phone. While it is held,
                // Phone's name is absent from the dump.
                Step(host, "hold Lay1#2", s => !s.Contains("txtName TextView \"Phone\""));
                // After the drop on Lay1#1, "Phone" must appear in the dump before "Gas".
                Step(host, "drop Lay1#1", s => s.Contains("\"Phone\"") && s.IndexOf("\"Phone\"") < s.IndexOf("\"Gas\""));
                // The new order must also reach the backend, read back as Phone then Gas.
                await Eventually(() => Favourites(user), names => names.SequenceEqual(new[] { "Phone", "Gas" }));
            }
        }

        [Fact]
        public async Task Favourite_groups_are_created_shown_renamed_and_removed()
        {
            var user = await BackendFixture.Register();
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                Step(host, "tap menu_button_main", s => s.Contains("favs TextView"));
                // The screen opens on the payments tab; the Groups tab label must be visible
                // before switching to it.
                Step(host, "tap favs", s => s.Contains("fragments: S_FragmentFavorites") && s.Contains("\"Groups\""));
                Step(host, "tab Groups", s => s.Contains("fav_create_new_group Button"));

                Step(host, "tap fav_create_new_group", s => s.Contains("text_dialog_input"));
                Step(host, "type text_dialog_input Home", s => true);
                // OK on the name dialog creates the group, which then shows as a txtGroupName row.
                Step(host, "dialog OK", s => s.Contains("txtGroupName TextView \"Home\""));
                await Eventually(() => Groups(user), names => names.SequenceEqual(new[] { "Home" }));

                // Tapping a group opens a dialog titled with its name followed by " |". The dialog
                // offers Edit and Remove.
                var screen = Step(host, "tap txtGroupName", s => s.Contains("dialog: Home |"));
                Assert.Contains("[Edit]", screen);
                Step(host, "dialog Edit", s => s.Contains("text_dialog_input"));
                Step(host, "type text_dialog_input Family", s => true);
                Step(host, "dialog OK", s => s.Contains("txtGroupName TextView \"Family\""));
                await Eventually(() => Groups(user), names => names.SequenceEqual(new[] { "Family" }));

                Step(host, "tap txtGroupName", s => s.Contains("dialog: Family |"));
                // Remove asks for confirmation with Yes before the group is deleted.
                Step(host, "dialog Remove", s => s.Contains("[Yes]"));
                Step(host, "dialog Yes", s => !s.Contains("txtGroupName"));
                await Eventually(() => Groups(user), names => names.Length == 0);
            }
        }
    
        [Fact]
        public async Task A_favourite_payment_is_added_to_a_group_from_its_menu_and_taken_out()
        {
            var user = await BackendFixture.Register();
            var favourite = await AddFavourite(user, "Home power", "11", "100200");
            // The group is created through the service; created.Message is then used as the group
            // id when reading its members.
            var created = await new ServiceWrapper().CreateGroup(new FavoriteGroupRequest { Group = new FavoriteGroupModel { Name = "Home" }, AuthenticationToken = await BackendFixture.Token(user) }, null);
            // Calls BackendFixture.Token on each read, so Eventually can call this lambda over and
            // over.
            Func<Task<string[]>> members = async () => (await new ServiceWrapper().GetFavoriteGroupTransaction(new GetFavoriteGroupTransactionsRequest { ClientID = user.ClientId, GroupId = created.Message, AuthenticationToken = await BackendFixture.Token(user) }, null)).FavoriteGroupItems.Select(f => f.Name).ToArray();
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                Step(host, "tap menu_button_main", s => s.Contains("favs TextView"));
                Step(host, "tap favs", s => s.Contains("txtName TextView"));
                Step(host, "tap imgMenu", s => s.Contains("nav_add_to_group"));
                // nav_add_to_group lists the user's groups; Home is the one created above.
                Step(host, "tap nav_add_to_group", s => s.Contains("txtGroupName TextView \"Home\""));
                // Choosing a group closes the picker and leaves no dialog open.
                Step(host, "tap txtGroupName", s => !s.Contains("dialog:"));
                await Eventually(members, names => names.SequenceEqual(new[] { "Home power" }));

                Step(host, "tab Groups", s => s.Contains("fav_create_new_group Button"));
                // The group's dialog also lists its member payments by txtName, and nav_remove
                // takes one out.
                var screen = Step(host, "tap txtGroupName", s => s.Contains("dialog: Home |"));
                Assert.Contains("txtName TextView \"Home power\"", screen);
                Step(host, "tap nav_remove", s => s.Contains("[Yes]"));
                Step(host, "dialog Yes", s => !s.Contains("dialog:"));
                await Eventually(members, names => names.Length == 0);
            }
        }

        [Fact]
        public async Task A_favourite_payment_is_scheduled_and_unscheduled()
        {
            var user = await BackendFixture.Register();
            var favourite = await AddFavourite(user, "Home power", "11", "100200");
            // Single() throws unless the user has exactly one favourite. TransactionSchedule is
            // null while nothing is scheduled.
            Func<Task<TransactionScheduleModel>> schedule = async () => (await new ServiceWrapper().GetFavoritePayments(new GetFavoriteTransacionRequest { ClientID = user.ClientId, AuthenticationToken = await BackendFixture.Token(user) }, null)).FavoriteTransactions.Single().TransactionSchedule;
            using (var host = new AndroidHost.Host(data))
            {
                MainScreenTests.SignIn(host, user);
                // The bank list leaves its Back step (the card list); the favourites' Back does not follow it.
                Step(host, "tap menu_action_historybtn", s => s.Contains("add_card"));
                Step(host, "tap add_card", s => s.Contains("fragments: S_FragmentBanks"));
                Step(host, "back", s => s.Contains("add_card"));
                // Two Backs lead from the bank list to the card list and then to FragmentMain.
                Step(host, "back", s => s.Contains("fragments: FragmentMain"));
                Step(host, "tap menu_button_main", s => s.Contains("favs TextView"));
                Step(host, "tap favs", s => s.Contains("txtName TextView"));
                Step(host, "tap imgMenu", s => s.Contains("nav_set_schedule"));
                var screen = Step(host, "tap nav_set_schedule", s => s.Contains("fragments: FragmentScheduler"));
                Assert.Contains("sched_name TextView \"Home power\"", screen);
                // Amount and date are typed with host.Run directly, so no screen check follows
                // them. The date 2027-01-10 is read back below as 10 January 2027.
                host.Run("type sched_amount 4500");
                host.Run("type sched_date 2027-01-10");
                Step(host, "tap sched_save", s => s.Contains("fragments: S_FragmentFavorites") && s.Contains("txtName"));
                // Eventually returns the first non-null schedule, so its fields can be compared
                // with the favourite's Id and the typed values.
                var set = await Eventually(schedule, x => x != null);
                Assert.Equal(favourite.Id, set.FavouriteObjectID);
                Assert.Equal(4500m, set.PayAmount);
                Assert.Equal(new DateTime(2027, 1, 10), set.ScheduledDate);

                Step(host, "tap imgMenu", s => s.Contains("nav_set_schedule"));
                screen = Step(host, "tap nav_set_schedule", s => s.Contains("sched_remove Button"));
                // Reopening the scheduler for a scheduled favourite shows sched_remove and the
                // saved amount. Only the prefix "4500 is matched, so a formatted "4500.00" also
                // passes.
                Assert.Contains("sched_amount EditText \"4500", screen);
                Step(host, "tap sched_remove", s => s.Contains("fragments: S_FragmentFavorites") && s.Contains("txtName"));
                // After removal the schedule reads back null.
                await Eventually(schedule, x => x == null);
                // Back from favourites must reach FragmentMain, not the card list that the bank
                // list left as its back step.
                Step(host, "back", s => s.Contains("fragments: FragmentMain"));
            }
        }
    }
}
