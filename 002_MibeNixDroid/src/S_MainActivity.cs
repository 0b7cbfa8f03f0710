using Android.App;

namespace MibeNix.Droid
{
    /// <summary>
    /// The landing screen: sign in or sign up. The start-up flow only opens it.
    /// </summary>
    [Activity]
    public class S_MainActivity : Activity
    {
    }
}
