// Replacement of io.github.talnotro.whatsnew.adapter.ItemsAdapter and its inner ItemViewHolder (the list
// of the "what's new" dialog), written from the binding: one row per item, showing its icon, title and
// content in the adapter's icon, title and content colours. An icon colour of 0 leaves the icon untinted.
using android.view;
using android.widget;
using io.github.talnotro.whatsnew.item;
using RecyclerView = androidx.recyclerview.widget.RecyclerView;

namespace io.github.talnotro.whatsnew.adapter
{
	/// <summary>
	/// The dialog builds one adapter over its item list and copies its colours in. Each holder
	/// keeps the adapter, reads those colours only in bind, and finds its icon, title and content
	/// views as children 0, 1 and 2.
	/// </summary>
	public sealed class ItemsAdapter : RecyclerView.Adapter
	{
		readonly global::java.util.List mData;
		readonly android.content.Context mContext;
		int titleColor = unchecked ((int) 0xFF000000), contentColor = unchecked ((int) 0xFF757575), iconColor;

		public ItemsAdapter (global::java.util.List mData, android.content.Context mContext)
		{
			this.mData = mData;
			this.mContext = mContext;
		}

		public int getTitleColor () => titleColor;
		public void setTitleColor (int value) => titleColor = value;
		public int getContentColor () => contentColor;
		public void setContentColor (int value) => contentColor = value;
		public int getIconColor () => iconColor;
		public void setIconColor (int value) => iconColor = value;

		public override int getItemCount () => mData.size ();

		public override RecyclerView.ViewHolder onCreateViewHolder (ViewGroup parent, int viewType)
		{
			var row = new ViewGroup (mContext);
			row.addView (new ImageView (mContext));
			row.addView (new TextView (mContext));
			row.addView (new TextView (mContext));
			return new ItemViewHolder (this, row);
		}

		public override void onBindViewHolder (RecyclerView.ViewHolder holder, int position) =>
			((ItemViewHolder) holder).bind ((WhatsNewItem) mData.get (position));

		public sealed class ItemViewHolder : RecyclerView.ViewHolder
		{
			readonly ItemsAdapter adapter;
			readonly ImageView icon;
			readonly TextView title, content;

			public ItemViewHolder (ItemsAdapter adapter, View mItemView) : base (mItemView)
			{
				this.adapter = adapter;
				var row = (ViewGroup) mItemView;
				icon = (ImageView) row.getChildAt (0);
				title = (TextView) row.getChildAt (1);
				content = (TextView) row.getChildAt (2);
			}

			internal void bind (WhatsNewItem item)
			{
				icon.setImageResource (item.getIcon ());
				if (adapter.iconColor != 0)
					icon.setColorFilter (adapter.iconColor);
				title.setText (item.getTitle ());
				title.setTextColor (adapter.titleColor);
				content.setText (item.getContent ());
				content.setTextColor (adapter.contentColor);
			}
		}
	}
}
