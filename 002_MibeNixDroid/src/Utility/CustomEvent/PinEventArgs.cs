using System;

namespace MibeNix.Droid.Utility.CustomEvent
{
    /// <summary>
    /// One PIN check on the PIN screen: whether the server's answer and the minimum animation
    /// time have each been handled.
    /// </summary>
    public class PinEventArgs : EventArgs
    {
        public bool IsResponseHandled { get; set; }
        public bool IsAnimationMinHandled { get; set; }
    }
}
