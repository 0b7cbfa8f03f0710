using Android.App;

namespace MibeNix.Droid
{
    /// <summary>
    /// The PIN screen of a signed-in user. The start-up flow only opens it.
    /// </summary>
    [Activity]
    public class S_PinActivationActivity : Activity
    {
    }
}
