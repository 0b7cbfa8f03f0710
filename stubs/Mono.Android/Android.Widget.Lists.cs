// Stand-in for Mono.Android: the Android.Widget list types the app uses (ListView and its
// adapters). A ListView asks its adapter for every item when the adapter is set and on each
// NotifyDataSetChanged: one row per item (GetView), which becomes the ListView's child. Nothing is
// laid out or scrolled, so every row is on screen. A tap on a row (the row's view, or a view in it
// that takes no click itself) is the list's ItemClick for that row's position.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/Adapter", DoNotGenerateAcw = true)]
	public interface IAdapter : IJavaObject {
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	[Register ("android/widget/ListAdapter", DoNotGenerateAcw = true)]
	public interface IListAdapter : IAdapter {
	}

	[Register ("android/widget/SpinnerAdapter", DoNotGenerateAcw = true)]
	public interface ISpinnerAdapter : IAdapter {
	}

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter {
		internal event Action Changed;

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public virtual void NotifyDataSetChanged () => Changed?.Invoke ();
	}

	public abstract class BaseAdapter<T> : BaseAdapter {
		public abstract T this [int position] { get; }

		public override Java.Lang.Object GetItem (int position) => null;
	}

	// Rows show the item's text in the resource's TextView (the layout's root), as on a device.
	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter : BaseAdapter {
		readonly Context context;
		readonly int resource;
		readonly System.Collections.IList objects;

		protected ArrayAdapter ()
		{
		}

		public ArrayAdapter (Context context, int resource, System.Collections.IList objects)
		{
			this.context = context;
			this.resource = resource;
			this.objects = objects ?? new List<object> ();
		}

		public override int Count => objects.Count;

		public override Java.Lang.Object GetItem (int position) => null;

		public override long GetItemId (int position) => position;

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From (context).Inflate (resource, parent, false);
			if (view is TextView text)
				text.Text = objects [position]?.ToString ();
			return view;
		}
	}

	// Rows show the item's text in the resource's TextView (the layout's root, or the view of
	// textViewResourceId), as on a device.
	public class ArrayAdapter<T> : ArrayAdapter {
		readonly Context context;
		readonly int resource;
		readonly int textViewResourceId;
		readonly IList<T> objects;

		public ArrayAdapter (Context context, int resource)
			: this (context, resource, 0, new List<T> ())
		{
		}

		public ArrayAdapter (Context context, int resource, IList<T> objects)
			: this (context, resource, 0, objects)
		{
		}

		public ArrayAdapter (Context context, int resource, T [] objects)
			: this (context, resource, 0, new List<T> (objects))
		{
		}

		public ArrayAdapter (Context context, int resource, int textViewResourceId, IList<T> objects)
		{
			this.context = context;
			this.resource = resource;
			this.textViewResourceId = textViewResourceId;
			this.objects = objects ?? new List<T> ();
		}

		public Context Context => context;

		public override int Count => objects.Count;

		public new T GetItem (int position) => objects [position];

		public override long GetItemId (int position) => position;

		public void Add (T item)
		{
			objects.Add (item);
			NotifyDataSetChanged ();
		}

		public void Clear ()
		{
			objects.Clear ();
			NotifyDataSetChanged ();
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From (context).Inflate (resource, parent, false);
			var text = textViewResourceId == 0 ? view as TextView : view.FindViewById<TextView> (textViewResourceId);
			if (text != null)
				text.Text = objects [position]?.ToString ();
			return view;
		}
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup {
		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public bool PerformItemClick (View view, int position, long id)
		{
			if (ItemClick == null)
				return false;
			ItemClick (this, new ItemClickEventArgs (this, view, position, id));
			return true;
		}

		public class ItemClickEventArgs : EventArgs {
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	[Register ("android/widget/AbsListView", DoNotGenerateAcw = true)]
	public abstract class AbsListView : AdapterView {
		protected AbsListView (Context context) : base (context) { }
		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public class ListView : AbsListView {
		IListAdapter adapter;

		public bool ItemsCanFocus { get; set; }

		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public IListAdapter Adapter {
			get => adapter;
			set {
				if (adapter is BaseAdapter old)
					old.Changed -= Rebind;
				adapter = value;
				if (adapter is BaseAdapter now)
					now.Changed += Rebind;
				Rebind ();
			}
		}

		public void Invalidate () { }

		// Every row is made again from the adapter, as on a device.
		public void InvalidateViews () => Rebind ();

		void Rebind ()
		{
			RemoveAllViews ();
			if (adapter == null)
				return;
			for (int i = 0; i < adapter.Count; i++) {
				int position = i;
				var row = adapter.GetView (position, null, this);
				if (row == null)
					continue;
				row.Click += (s, e) => PerformItemClick (row, position, adapter.GetItemId (position));
				AddView (row);
			}
		}
	}
}
