// Stand-in for androidx.recyclerview.widget.RecyclerView, RecyclerView$Adapter and RecyclerView$ViewHolder:
// their Java side and C# peers. There is no scrolling nor recycling: setting an adapter lays out every item
// at once, each in a holder that the adapter makes and binds.
using System;
using Android.Runtime;
using Java.Interop;

namespace androidx.recyclerview.widget
{
	public class RecyclerView : android.view.ViewGroup
	{
		Adapter adapter;

		public RecyclerView (android.content.Context context) : base (context) {}

		public virtual Adapter getAdapter () => adapter;

		public virtual void setAdapter (Adapter adapter)
		{
			this.adapter = adapter;
			removeAllViews ();
			// Holders are created and attached inside setAdapter, and no layout manager is needed.
			// The real RecyclerView creates them only in a later layout pass and skips layout when
			// no layout manager is set.
			for (int i = 0; adapter != null && i < adapter.getItemCount (); i++) {
				var holder = adapter.onCreateViewHolder (this, adapter.getItemViewType (i));
				adapter.onBindViewHolder (holder, i);
				addView (holder.itemView);
			}
		}

		public abstract class Adapter : global::java.lang.Object
		{
			public abstract int getItemCount ();
			public virtual int getItemViewType (int position) => 0;
			public abstract ViewHolder onCreateViewHolder (android.view.ViewGroup parent, int viewType);
			public abstract void onBindViewHolder (ViewHolder holder, int position);
		}

		public abstract class ViewHolder : global::java.lang.Object
		{
			public readonly android.view.View itemView;
			/// <summary>
			/// A null itemView is accepted here, while the real ViewHolder throws
			/// IllegalArgumentException for it.
			/// </summary>
			public ViewHolder (android.view.View itemView) { this.itemView = itemView; }
		}
	}
}

namespace AndroidX.RecyclerView.Widget
{
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw=true)]
	public partial class RecyclerView : Android.Views.ViewGroup
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/RecyclerView", typeof (RecyclerView));
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RecyclerView (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			SetHandle (_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe Adapter GetAdapter () =>
			GetObject<Adapter> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAdapter.()Landroidx/recyclerview/widget/RecyclerView$Adapter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw=true)]
		public abstract partial class Adapter : Java.Lang.Object
		{
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public abstract int ItemCount { get; }
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public abstract ViewHolder OnCreateViewHolder (Android.Views.ViewGroup parent, int viewType);
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw=true)]
		public abstract partial class ViewHolder : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/recyclerview/widget/RecyclerView$ViewHolder", typeof (ViewHolder));
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("itemView")]
			public Android.Views.View ItemView =>
				GetObject<Android.Views.View> (_members.InstanceFields.GetObjectValue ("itemView.Landroid/view/View;", this).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
