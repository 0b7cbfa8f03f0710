/*
 * RecyclerView adapters and view holders for lists of string key/value rows. RecyclerViewAdapter
 * builds a new list from either a balance response or a plain pair list on a background task. It
 * then raises DitailEvent on the UI thread, or raises UnSuccessDitailEvent with an account report
 * error message if building the list throws. OnBindViewHolder writes each row's key and value into
 * the ViewHolder created from the InputView layout. RecyclerContactAdaptor creates the same
 * ViewHolder but binds nothing, and ViewContactHolder holds an edit field and a hint layout found
 * by id.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Models;

namespace MibeNix.Droid.Fragments.Adapters
{
    class RecyclerContactAdaptor : RecyclerView.Adapter
    {

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
          
        }

       
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Wraps the inflated InputView in ViewHolder, the class at the end of this file, and
            // not in ViewContactHolder.
            return new ViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.InputView, parent, false));  
        }

        public override int ItemCount
        {
            get;
        }
    }

    public class ViewContactHolder : RecyclerView.ViewHolder
    {
        public Android.Widget.EditText TextField;
        public TextInputLayout HintLayout;
        public ViewContactHolder (View v): base(v)
        {

            // Looks up the same view ids that PersonalDataAdaptor's text rows use.
            TextField = v.FindViewById<Android.Widget.EditText>(Resource.Id.phoneEditTextPlugin);
            HintLayout = v.FindViewById<TextInputLayout>(Resource.Id.textInputLayout);  
        }
    }
    class RecyclerViewAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscriber does not
        /// throw.
        /// </summary>
        public event DitailDelegate DitailEvent = delegate { };
        public event UnDitailDelegate UnSuccessDitailEvent = delegate { };
        private Activity activity { get; set; }
        List<KeyValuePair<string, string>> Items { get; set; }

        public RecyclerViewAdapter(Activity activity)
        {
            this.activity = activity;

            Items = new List<KeyValuePair<string, string>>();
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Holders of any other type are skipped; here OnCreateViewHolder only ever returns
            // ViewHolder.
            ViewHolder view = holder as ViewHolder;

            if (view != null)
            {
                view.TextField.Text = Items[position].Value;
                // The key goes into the keyTxt view and the value into the valueTxt view.
                view.HintLayout.Text = Items[position].Key;
            }
        }
       
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new ViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.InputView, parent, false));
        }

        public override int ItemCount
        {
            get { return Items.Count; }
        }

        /// <summary>
        /// Builds a new list from BalanceProperties on a background task and replaces Items with
        /// it. The adapter does not notify the RecyclerView itself; it only raises DitailEvent on
        /// the UI thread once the new list is in place.
        /// </summary>
        public void LoadData(CheckProviderBalanceResponse response)
        {
            var task = System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    // A null response or null BalanceProperties throws in this block, and the
                    // throw is reported through UnSuccessDitailEvent.
                    Items = new List<KeyValuePair<string, string>>();
                    foreach (KeyValuePair<string, string> res in response.BalanceProperties)
                    {
                        Items.Add(res);
                    }
                    activity.RunOnUiThread(() =>
                    {
                        DitailEvent();
                    });

                }
                catch (Exception)
                {
                    activity.RunOnUiThread(() =>
                    {
                        UnSuccessDitailEvent(activity.GetString(Resource.String.GetAccountReport_Error));
                    });
                }
            });
        }

        /// <summary>
        /// Same flow as the balance overload, copying the given pairs; a null list ends in
        /// UnSuccessDitailEvent.
        /// </summary>
        public void LoadData(List<KeyValuePair<string, string>> response)
        {
            var task = System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    Items = new List<KeyValuePair<string, string>>();
                    foreach (KeyValuePair<string, string> res in response)
                    {
                        Items.Add(res);
                    }
                    activity.RunOnUiThread(() =>
                    {
                        DitailEvent();
                    });

                }
                catch (Exception)
                {
                    activity.RunOnUiThread(() =>
                    {
                        UnSuccessDitailEvent(activity.GetString(Resource.String.GetAccountReport_Error));
                    });
                }
            });
        }

        public delegate void DitailDelegate();
        public delegate void UnDitailDelegate(string s);
    }

    public class ViewHolder : RecyclerView.ViewHolder
    {
        public TextView TextField;
        public TextView HintLayout;

        public ViewHolder(View v) : base(v)
        {
            TextField = v.FindViewById<TextView>(Resource.Id.valueTxt);
            HintLayout = v.FindViewById<TextView>(Resource.Id.keyTxt);

            // Fonts are set once, when the holder is created, so a recycled holder keeps them on
            // every later bind.
            ApplyFonts();

        }
        private void ApplyFonts()
        {
            FontSetter.Apply(TextField, FontFamily.ArialAMUBold);
            FontSetter.Apply(HintLayout, FontFamily.ArialAMUBold);
        }
    }
}
