using System.Collections.Generic;

namespace MibeNix.Droid.Utility.UtilityModels
{
    /// <summary>
    /// A contact of the phone book: its id, name, photo and its phones as (type, number) pairs.
    /// </summary>
    public class PhoneContact
    {
        public long Id { get; set; }
        public string DisplayName { get; set; }
        public string PhotoId { get; set; }
        public List<KeyValuePair<int, string>> Phones { get; set; }
    }
}
