/*
 * Holds one pending navigation request in static properties. Navigate records where the request
 * came from and where it goes, with an optional Bundle and a pin flag, for other code to read
 * later. ClearManager resets the strings and the flag.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;


namespace MibeNix.Droid.Utility
{
    public static class EasyNavigationManager
    {
        public static Bundle NavigateBundle { get; set; }
        public static string NavigatSource { get; set; } = "";
        public static string NavigateFrom { get; set; } = "";
        public static string NavigateTo { get; set; } = "";
        public static bool fromPin { get; set; } = false;

        /// <summary>
        /// A shared mutable list of string pairs that lasts for the whole process; neither method
        /// here touches it.
        /// </summary>
        public static IList<KeyValuePair<string, string>> GroupProviderNavigation { get; set; } = new List<KeyValuePair<string, string>>();

        public static int Position { get; set; }
        public static SourceTypes Source { get; set; } = SourceTypes.FromServices;

        /// <summary>
        /// Every call overwrites all five values, so an omitted bundle replaces any earlier bundle
        /// with null.
        /// </summary>
        public static void Navigate(string from, string to, String source, Bundle bundle = null, bool FromPin = false)
        {
            NavigatSource = source;
            NavigateFrom = from;
            NavigateTo = to;
            NavigateBundle = bundle;
            fromPin = FromPin;
        }

        /// <summary>
        /// Մաքրում է ի սկզբանե վերահասցեավորող տվյալները.
        /// </summary>
        public static void ClearManager()
        {
            // Only the three strings and fromPin are reset; NavigateBundle, Position, Source and
            // GroupProviderNavigation keep their values.
            NavigatSource = "";
            NavigateFrom = "";
            NavigateTo = "";
            fromPin = false;
        }
    }
}
