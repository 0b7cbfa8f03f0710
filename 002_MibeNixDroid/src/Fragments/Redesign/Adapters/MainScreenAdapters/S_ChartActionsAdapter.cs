using System.Collections.Generic;

namespace MibeNix.Droid.Fragments.Redesign.Adapters.MainScreenAdapters
{
    /// <summary>
    /// The redesigned chart screen's name for the period chips of ChartActionsAdapter.
    /// </summary>
    public class S_ChartActionsAdapter : ChartActionsAdapter
    {
        public S_ChartActionsAdapter(ProgramMainActivity context, List<S_FragmentPayCharts.Period> items, int period) : base(context, items, period)
        {
        }
    }
}
