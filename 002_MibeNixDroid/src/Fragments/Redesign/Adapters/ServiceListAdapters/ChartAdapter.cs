using System.Collections.Generic;
using MibeNix.Droid.Fragments.Adapters;

namespace MibeNix.Droid.Fragments.Redesign.Adapters.ServiceListAdapters
{
    /// <summary>
    /// The legacy chart screen's name for the category list of S_ChartAdapter.
    /// </summary>
    public class ChartAdapter : S_ChartAdapter
    {
        public ChartAdapter(List<ChartsDataModel> items, GroupType type) : base(items, type)
        {
        }
    }
}
