namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// A fragment that handles Back itself. It registers through ProgramMainActivity.listener, and
    /// the activity hands it Back until the next fragment change.
    /// </summary>
    public interface IOnBackPressedSpecificFragment
    {
        void OnBackPressedOnFragment();
    }
}
