/*
 * Shows a dialog that lists the phone numbers of one contact. When a row is tapped it raises an
 * event with that number and the contact's name, id and photo id, and it raises another event
 * whenever the dialog is dismissed. The dialog lives in a field, so CloseDialog works only after
 * ShowDialog has run.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Utility.UtilityModels;
using Java.Lang;
using Android.Support.V7.App;


namespace MibeNix.Droid.Utility
{
    public class DialogForPhones
    {
        private AlertDialog builder;

        /// <summary>
        /// Both events start with an empty delegate, so Invoke never hits a null event even when no
        /// one has subscribed.
        /// </summary>
        public event DialogIsClosedDelegate OnDialogIsClosedEvent = delegate { };
        public delegate void DialogIsClosedDelegate();

        public event SelectDelegate OnSelectItemEvent = delegate { };
        public delegate void SelectDelegate(string phone, string name, long id, string photoId);
        public void ShowDialog(PhoneDialogModel model)
        {
            builder = new AlertDialog.Builder(model.Activity).Create();
            var dialogLayout = model.Activity.LayoutInflater.Inflate(Resource.Layout.DialogForAdditionalSource, null);
            builder.SetView(dialogLayout);
            var view = dialogLayout.FindViewById<TextView>(Resource.Id.dialog_title);
            view.SetText(Resource.String.section_to_refill);

            builder.DismissEvent += (sender, args) =>
            {
                OnDialogIsClosedEvent.Invoke();
            };
            var lstCards = dialogLayout.FindViewById<ListView>(Resource.Id.listSrcCards);
            var ItemList = new List<KeyValuePair<int, string>>();
            // Rows come from the model's key/value pairs, and the Value of each pair is the phone
            // string passed on selection.
            ItemList = model.Item.Phones;
            // The adapter is attached and the dialog is shown on the UI thread.
            model.Activity.RunOnUiThread(() =>
            {
                PhoneSourceAdapter Adapter = new PhoneSourceAdapter(model.Activity, Resource.Layout.SourceListItem, ItemList);
                lstCards.Adapter = Adapter;
                lstCards.Invalidate();
                builder.Show();
            });

            lstCards.ItemClick += (sender, e) =>
            {
                // The row position indexes the same list the adapter was built from, so row n
                // yields the Value of ItemList[n].
                OnSelectItemEvent.Invoke(ItemList[e.Position].Value, model.Item.DisplayName, model.Item.Id, model.Item.PhotoId);
            };
        }
        /// <summary>
        /// This throws if ShowDialog was never called, because builder is still null.
        /// </summary>
        public void CloseDialog()
        {
            builder.Dismiss();
        }
    }
}
