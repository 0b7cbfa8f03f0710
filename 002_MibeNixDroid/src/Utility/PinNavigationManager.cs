namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Keeps the screen to return to after PIN entry; null clears it.
    /// </summary>
    public class PinNavigationManager
    {
        private NavigationData navigation;

        public static PinNavigationManager Instance { get; } = new PinNavigationManager();

        public void SetNavigation(NavigationData data)
        {
            navigation = data;
        }

        public NavigationData GetNavigation()
        {
            return navigation;
        }
    }
}
