/*
 * Maps phone dialing prefixes to flag drawable resource ids; the static constructor fills it once
 * with two entries, "+374" and "+7".
 */
using System.Collections.Generic;

namespace MibeNix.Droid.Utility
{
    public static class AreaCodeMappings
    {
        public static Dictionary<string, int> Codes { get; set; }
        static AreaCodeMappings()
        {
            Codes = new Dictionary<string, int>();
            Codes.Add("+374", Resource.Drawable.flag_arm);
            Codes.Add("+7", Resource.Drawable.flag_rus);
        }
    }
}
