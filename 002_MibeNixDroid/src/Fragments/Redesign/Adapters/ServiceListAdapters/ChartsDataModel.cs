using Android.Graphics;

namespace MibeNix.Droid.Fragments.Redesign.Adapters.ServiceListAdapters
{
    /// <summary>
    /// One category of the spending chart: its name, the colour of its slice and its total.
    /// </summary>
    public class ChartsDataModel
    {
        public string Name { get; set; }
        public Color FillColor { get; set; }
        public decimal Amount { get; set; }
    }
}
