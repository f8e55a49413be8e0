// Stand-in for the Java class com.github.galvolia.singledateandtimepicker.widget.WheelPicker: the base
// of the wheels. It holds the items that generateAdapterValues makes, the selected position and the
// default item that initDefault gives; a drag (View.onTouchScroll) selects an item, reports it through
// the wheel's onItemSelected and tells when it wrapped past the last item back to the first.
using System;
using android.content;
using android.util;
using java.util;

namespace com.github.galvolia.singledateandtimepicker.widget
{
	public abstract class WheelPicker : android.view.View
	{
		public const int ALIGN_CENTER = 0;
		public const int ALIGN_LEFT = 1;
		public const int ALIGN_RIGHT = 2;
		public const int SCROLL_STATE_IDLE = 0;
		public const int SCROLL_STATE_DRAGGING = 1;
		public const int SCROLL_STATE_SCROLLING = 2;

		internal List items = new ArrayList ();
		internal int selected;
		object defaultValue;

		public WheelPicker (Context context) : this (context, null) {}

		public WheelPicker (Context context, AttributeSet attrs) : base (context, attrs)
		{
			init ();
			defaultValue = defaultItem ();
			updateAdapter ();
		}

		protected abstract List generateAdapterValues (bool showOnlyFutureDates);
		protected abstract void init ();

		// Java's generic WheelPicker<V> reaches each wheel's typed initDefault and onItemSelected.
		internal abstract object defaultItem ();
		internal abstract void itemSelected (int position, object item);
		internal virtual void finishedLoop () {}

		/// <summary>Makes the items again, keeping the selected one if it is still there, else the default.</summary>
		internal void updateAdapter ()
		{
			var current = items.size () > 0 ? items.get (selected) : defaultValue;
			items = generateAdapterValues (false);
			int i = indexOf (current);
			selected = i >= 0 ? i : Math.Max (0, indexOf (defaultValue));
		}

		internal int indexOf (object value)
		{
			for (int i = 0; i < items.size (); i++)
				if (value is global::java.lang.Object o ? o.equals (items.get (i)) : Equals (value, items.get (i)))
					return i;
			return -1;
		}

		internal void selectDefault (object value)
		{
			defaultValue = value;
			int i = indexOf (value);
			if (i >= 0)
				selected = i;
		}

		internal object selectedItem () => items.get (selected);

		public override void onTouchScroll (int position)
		{
			var item = items.get (position);
			if (position < selected)
				finishedLoop ();
			selected = position;
			itemSelected (position, item);
		}
	}
}
