using System.Collections.Generic;
using Android.Content;
using MibeNix.Models;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// The bank list of the legacy bank screen (FragmentBanks): the same list as S_BankListAdapter.
    /// </summary>
    public class BankListAdapter : S_BankListAdapter
    {
        public BankListAdapter(Context context, int resource, List<Bank> items) : base(context, resource, items)
        {
        }
    }
}
