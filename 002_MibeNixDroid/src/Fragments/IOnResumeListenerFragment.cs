namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// A fragment that hears the activity's resume. It registers through
    /// ProgramMainActivity.onresumeFragment until the next fragment change.
    /// </summary>
    public interface IOnResumeListenerFragment
    {
        void OnResumeFragment();
    }
}
