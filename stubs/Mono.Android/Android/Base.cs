// Stand-in for android.content.Context, android.util.AttributeSet, android.view.View and
// android.view.ViewGroup: their Java side (lower-case namespaces) and their C# peers. Views hold
// their context, parent and children; other areas add members in partial files.
using System;
using Android.Runtime;
using Java.Interop;

namespace android.content
{
	public partial class Context : java.lang.Object
	{
		public Context () {}
	}
}

namespace android.util
{
	public partial interface AttributeSet {}
}

namespace android.view
{
	public partial class View : java.lang.Object
	{
		readonly android.content.Context context;
		internal ViewGroup parent;

		public View (android.content.Context context) { this.context = context; }
		/// <summary>
		/// The attribute set and default style are dropped here, so nothing from a layout file
		/// reaches the view, whereas an Android view reads its standard attributes from them.
		/// </summary>
		public View (android.content.Context context, android.util.AttributeSet attrs) : this (context) {}
		public View (android.content.Context context, android.util.AttributeSet attrs, int defStyleAttr) : this (context) {}

		public virtual android.content.Context getContext () => context;
	}

	public partial class ViewGroup : View
	{
		readonly System.Collections.Generic.List<View> children = new System.Collections.Generic.List<View> ();

		public ViewGroup (android.content.Context context) : base (context) {}
		public ViewGroup (android.content.Context context, android.util.AttributeSet attrs) : base (context, attrs) {}
		public ViewGroup (android.content.Context context, android.util.AttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}

		public virtual void addView (View child) => addView (child, -1);
		public virtual void addView (View child, int index)
		{
			// A null child fails here with NullReferenceException, where Android throws
			// IllegalArgumentException. An index past the child count, such as 5 with three
			// children, throws ArgumentOutOfRangeException from List.Insert, where Android throws
			// IndexOutOfBoundsException.
			if (child.parent != null)
				throw new java.lang.IllegalStateException ("The specified child already has a parent.");
			child.parent = this;
			children.Insert (index < 0 ? children.Count : index, child);
		}
		public virtual void removeView (View child)
		{
			if (children.Remove (child))
				child.parent = null;
		}
		public virtual void removeAllViews ()
		{
			foreach (var c in children)
				c.parent = null;
			children.Clear ();
		}
		public virtual int getChildCount () => children.Count;
		public virtual View getChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public partial class Context : Java.Lang.Object
	{
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Util
{
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject, IJavaPeerable {}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw=true)]
	internal partial class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet
	{
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public partial class View : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe View (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			SetHandle (_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public partial class ViewGroup : View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup", typeof (ViewGroup));
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int ChildCount => _members.InstanceMethods.InvokeVirtualInt32Method ("getChildCount.()I", this, null);

		public unsafe View GetChildAt (int index)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			return Java.Lang.Object.GetObject<View> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getChildAt.(I)Landroid/view/View;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe void AddView (View child)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (child == null ? IntPtr.Zero : child.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addView.(Landroid/view/View;)V", this, __args);
		}
	}
}
