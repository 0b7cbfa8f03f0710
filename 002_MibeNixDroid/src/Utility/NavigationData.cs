using System;
using System.Collections.Generic;
using Android.OS;

namespace MibeNix.Droid.Utility
{
    /// <summary>
    /// Where the PIN screen returns to once the PIN is entered: a fragment of ProgramMainActivity
    /// (FragmentName, a FragmentNamesConstant entry) or, with IsActivity, the activity
    /// ActivityType; BundleForNavigation holds its arguments.
    /// </summary>
    public class NavigationData
    {
        public KeyValuePair<string, string> FragmentName { get; set; }
        public Bundle BundleForNavigation { get; set; }
        public bool IsActivity { get; set; }
        public Type ActivityType { get; set; }
    }
}
