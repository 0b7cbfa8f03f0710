using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Models;

namespace MibeNix.Droid.Fragments.Adapters
{
    /// <summary>
    /// The banks a card can be linked or a refill paid through, one row each with the bank's name
    /// in the user's language (a name holds "hy;en;ru", as the bank screens read it).
    /// </summary>
    public class S_BankListAdapter : ArrayAdapter<Bank>
    {
        private readonly Context context;
        private readonly int resource;
        public List<Bank> Items;

        public S_BankListAdapter(Context context, int resource, List<Bank> items) : base(context, resource, items)
        {
            this.context = context;
            this.resource = resource;
            Items = items;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            var txtName = view.FindViewById<TextView>(Resource.Id.bank_name);
            txtName.Text = LocalName(Items[position].Name);
            FontSetter.Apply(txtName, FontFamily.ArialAMUBold, 0, TypefaceStyle.Normal);
            return view;
        }

        private static string LocalName(string name)
        {
            var names = (name ?? "").Split(';');
            if (names.Length != 3)
            {
                return names[0];
            }
            var lang = CurrentUser.User?.Lang;
            return lang == "hy" ? names[0] : lang == "ru" ? names[2] : names[1];
        }
    }
}
