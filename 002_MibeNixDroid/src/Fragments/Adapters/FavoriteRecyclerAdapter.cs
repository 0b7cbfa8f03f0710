/*
 * Shows favorite payments in a RecyclerView and lets the user drag a row by long-pressing it.
 * FavoriteRecyclerAdapter binds each FavoritePaymentModel to a FavoriteViewHolder. The holder
 * reports clicks by position, and the adapter turns them back into model events: ItemClick for the
 * row and MenuButtonClick for its menu button. A long-press starts a platform drag with the
 * pressed layout as local state and hides that layout. IsEditable decides whether the menu button
 * is shown.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Utility;
using MibeNix.Utility.Enums;
using Java.Lang;

namespace MibeNix.Droid.Fragments.Adapters
{
    class FavoriteRecyclerAdapter : RecyclerView.Adapter, View.IOnLongClickListener
    {
        public event MibeNix.Droid.Fragments.Utils.OnModelClick<FavoritePaymentModel> ItemClick;
        public event MibeNix.Droid.Fragments.Utils.OnDataReceived<FavoritePaymentModel> DataReceived;
        public event MibeNix.Droid.Fragments.Utils.OkHandler<ImageButton, FavoritePaymentModel> MenuButtonClick;

        /// <summary>
        /// Public and replaceable by callers. ItemCount and binding read it, and the positions
        /// passed to the click callbacks index straight into it.
        /// </summary>
        public IList<FavoritePaymentModel> ItemList = new List<FavoritePaymentModel>();
        private readonly Activity context;
        /// <summary>
        /// Read on each bind, so a change appears only on rows bound afterwards.
        /// </summary>
        public bool IsEditable { get; set; } = true;

        public FavoriteRecyclerAdapter(Activity activity, bool isEditable)
        {
            context = activity;
            IsEditable = isEditable;
        }

        public override int ItemCount => ItemList.Count;

        private FavoriteViewHolder viewHolder;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.row, parent, false);
            // Long-press is attached to the inner Lay1 layout, so OnLongClick receives and drags
            // that layout rather than the whole item view.
            itemView.FindViewById<RelativeLayout>(Resource.Id.Lay1).SetOnLongClickListener(this);
            // The holder gets the adapter's two callbacks and reports only positions; the adapter
            // maps those positions to models.
            return new FavoriteViewHolder(itemView, OnItemClick, OnMenuButtonClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            viewHolder = (FavoriteViewHolder)holder;

            if (ItemList.Count > 0)
            {
                viewHolder.TxtName.Text = ItemList[position].Name;
                viewHolder.TxtInputes.Text = ItemList[position].Description;
                viewHolder.TableRow1.Visibility = ViewStates.Visible;
                viewHolder.MenuBtn.Visibility = IsEditable ? ViewStates.Visible : ViewStates.Gone;

                // A favorite with a TransactionSchedule shows the schedule icon; any other shows
                // the plain favorite icon.
                if (ItemList[position].TransactionSchedule != null)
                {
                    viewHolder.FavImageView.SetImageResource(Resource.Drawable.schedule_fave_list_ic);
                }
                else
                {
                    viewHolder.FavImageView.SetImageResource(Resource.Drawable.fav_ic);
                }

                // Colors are reapplied on every bind from AppColorMode entries resolved against
                // ProgramMainActivity.Instance.
                viewHolder.TxtName.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
                viewHolder.TxtInputes.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_dark)));
                viewHolder.MenuBtn?.SetColorFilter(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.dotted_line_color)));
                viewHolder.FavImageView?.SetColorFilter(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.tabs_text_color_selected)));
            }
        }
        private void LoadColor(View view)
        {
            var txtName = view.FindViewById<TextView>(Resource.Id.txtName);
            var txtDescription = view.FindViewById<TextView>(Resource.Id.txtDescription);
            var divider1 = view?.FindViewById<ImageView>(Resource.Id.divider1);
            var imgAvatar = view?.FindViewById<ImageView>(Resource.Id.imgAvatar);
            var imgMenu = view?.FindViewById<ImageView>(Resource.Id.imgMenu);

            txtName?.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
            txtDescription?.SetTextColor(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_dark)));
            divider1?.SetColorFilter(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.dotted_line_color)));
            imgAvatar?.SetColorFilter(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.tabs_text_color_selected)));
            imgMenu?.SetColorFilter(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.dotted_line_color)));
        }
        /// <summary>
        /// The holder calls this only with a position it has already checked against NoPosition.
        /// </summary>
        void OnItemClick(int position)
        {
            ItemClick?.Invoke(ItemList[position]);
        }

        void OnMenuButtonClick(ImageButton btn, int position)
        {
            MenuButtonClick?.Invoke(btn, ItemList[position]);
        }

        /// <summary>
        /// Starts a drag with empty clip data; the pressed view travels as local state and also
        /// supplies the shadow. The view is recolored first, so the shadow shows the highlight, and
        /// is then made invisible so only the shadow appears to move. Returning true consumes the
        /// long-press.
        /// </summary>
        public bool OnLongClick(View view)
        {
            var clipData = Android.Content.ClipData.NewPlainText("", "");
            int color = ContextCompat.GetColor(context, Resource.Color.Colorul_Tert_Ter);
            Android.Graphics.Color color1 = new Android.Graphics.Color(color);
            view.SetBackgroundColor(color1);
            View.DragShadowBuilder constant = new View.DragShadowBuilder(view);

            // StartDragAndDrop exists from API 24 and replaces StartDrag there, so the SDK level
            // picks which call is made.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 24)
                view.StartDragAndDrop(clipData, constant, view, 0);
            else
                view.StartDrag(clipData, constant, view, 0);

            view.Visibility = ViewStates.Invisible;

            return true;
        }
    }

    /// <summary>
    /// Caches a row's views and forwards its row and menu clicks, as positions, to callbacks
    /// supplied by the adapter.
    /// </summary>
    internal class FavoriteViewHolder : RecyclerView.ViewHolder
    {
        System.Action<int> _listener;
        System.Action<ImageButton, int> _menulistener;
        public ImageView FavImageView { get; set; }
        public TextView TxtName { get; set; }
        public TextView TxtInputes { get; set; }
        public ImageButton MenuBtn { get; set; }
        public ImageView TableRow1 { get; set; }

        public FavoriteViewHolder(View itemView, System.Action<int> listener, System.Action<ImageButton,int> menulistener) : base(itemView)
        {
            // Locate and cache view references:
            FavImageView = itemView.FindViewById<ImageView>(Resource.Id.imgAvatar);
            TxtName = itemView.FindViewById<TextView>(Resource.Id.txtName);
            TxtInputes = itemView.FindViewById<TextView>(Resource.Id.txtDescription);
            MenuBtn = itemView.FindViewById<ImageButton>(Resource.Id.imgMenu);
            TableRow1 = itemView.FindViewById<ImageView>(Resource.Id.divider1);

            // The divider is colored once at creation, while binding recolors the name,
            // description, menu button and icon each time.
            itemView?.FindViewById<ImageView>(Resource.Id.divider1)?.SetColorFilter(new Android.Graphics.Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.dotted_line_color)));
             _listener = listener;
             _menulistener = menulistener;
            itemView.Click += OnClick;
            // The row layout must contain imgMenu, because this subscription has no null check.
            MenuBtn.Click += OnMenuClick;
            ApplyFonts();
        }
        void ApplyFonts()
        {
            FontSetter.Apply(TxtName, FontFamily.ArialAMUBold, style: TypefaceStyle.Normal);
            FontSetter.Apply(TxtInputes, FontFamily.ArialAMUBold, style: TypefaceStyle.Normal);
        }
        /// <summary>
        /// AdapterPosition is NoPosition while the row is being removed or before layout catches up
        /// with a data change, so such clicks are dropped.
        /// </summary>
        void OnClick(object sender, EventArgs e)
        {
            int position = AdapterPosition;

            if (position != RecyclerView.NoPosition)
                _listener(position);
        }
        void OnMenuClick(object sender, EventArgs e)
        {
            int position = AdapterPosition;
            if (position != RecyclerView.NoPosition)
                _menulistener(MenuBtn, position);
        }
    }
}
