// Stand-in for the sizes and visibility of android.view.View, android.view.ViewGroup$LayoutParams,
// android.widget.RelativeLayout, android.widget.LinearLayout and android.widget.ImageView: their Java
// side and their C# peers. There is no layout pass: a view's height is its layout height, or, when that
// wraps its content, what its visible children (or its bitmap) take, worked out whenever it is asked.
using System;
using Android.Runtime;
using Java.Interop;

namespace android.view
{
	public partial class View
	{
		public const int VISIBLE = 0, INVISIBLE = 4, GONE = 8;
		int visibility = VISIBLE;
		/// <summary>
		/// Every view starts with wrap-content params here, whereas Android's getLayoutParams gives
		/// null until params are set or the view is added to a parent.
		/// </summary>
		ViewGroup.LayoutParams layoutParams = new ViewGroup.LayoutParams (ViewGroup.LayoutParams.WRAP_CONTENT, ViewGroup.LayoutParams.WRAP_CONTENT);
		internal int backgroundColor;

		public virtual int getVisibility () => visibility;
		public virtual void setVisibility (int visibility) => this.visibility = visibility;
		public virtual ViewGroup.LayoutParams getLayoutParams () => layoutParams;
		public virtual void setLayoutParams (ViewGroup.LayoutParams layoutParams) => this.layoutParams = layoutParams;
		public virtual void setBackgroundColor (int color) => backgroundColor = color;

		/// <summary>
		/// Match-parent and wrap-content widths both take the parent's width, or 0 with no parent,
		/// and padding and margins are ignored. Android gives 0 before a layout pass.
		/// </summary>
		public virtual int getWidth () => layoutParams.width >= 0 ? layoutParams.width : parent != null ? parent.getWidth () : 0;
		/// <summary>
		/// A match-parent height of -1 also falls to wrappedHeight, so it gives the content height,
		/// not the parent's.
		/// </summary>
		public virtual int getHeight () => layoutParams.height >= 0 ? layoutParams.height : wrappedHeight ();
		internal virtual int wrappedHeight () => 0;
	}

	public partial class ViewGroup
	{
		public class LayoutParams : global::java.lang.Object
		{
			public const int MATCH_PARENT = -1, WRAP_CONTENT = -2;
			public int width, height;
			public LayoutParams (int width, int height) { this.width = width; this.height = height; }
		}

		// The height that the visible children take, stacked or laid over each other.
		internal int childrenHeight (bool stacked)
		{
			int h = 0;
			foreach (var child in children)
				if (child.getVisibility () != GONE)
					h = stacked ? h + child.getHeight () : Math.Max (h, child.getHeight ());
			return h;
		}
	}
}

namespace android.widget
{
	public class RelativeLayout : android.view.ViewGroup
	{
		public RelativeLayout (android.content.Context context) : base (context) {}
		public RelativeLayout (android.content.Context context, android.util.AttributeSet attrs) : base (context, attrs) {}
		public RelativeLayout (android.content.Context context, android.util.AttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) {}
		/// <summary>
		/// Children overlap whatever their rules, so a child placed below another adds no height
		/// here, unlike on Android. With visible children 40 and 60 high, the layout wraps to 60.
		/// </summary>
		internal override int wrappedHeight () => childrenHeight (false);
	}

	public class LinearLayout : android.view.ViewGroup
	{
		public const int HORIZONTAL = 0, VERTICAL = 1;
		int orientation = HORIZONTAL;
		public LinearLayout (android.content.Context context) : base (context) {}
		public virtual void setOrientation (int orientation) => this.orientation = orientation;
		internal override int wrappedHeight () => childrenHeight (orientation == VERTICAL);
	}

	public partial class ImageView : android.view.View
	{
		android.graphics.Bitmap bitmap;
		public ImageView (android.content.Context context) : base (context) {}
		public virtual void setImageBitmap (android.graphics.Bitmap bitmap) => this.bitmap = bitmap;
		/// <summary>
		/// Only a bitmap adds height here, so setImageResource leaves a wrap-content image view 0
		/// high, while Android measures the drawable.
		/// </summary>
		internal override int wrappedHeight () => bitmap == null ? 0 : bitmap.getHeight ();
	}
}

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public partial class View
	{
		public unsafe ViewStates Visibility => (ViewStates) _members.InstanceMethods.InvokeVirtualInt32Method ("getVisibility.()I", this, null);

		public unsafe int Height => _members.InstanceMethods.InvokeVirtualInt32Method ("getHeight.()I", this, null);

		public unsafe ViewGroup.LayoutParams LayoutParameters {
			get => Java.Lang.Object.GetObject<ViewGroup.LayoutParams> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLayoutParams.()Landroid/view/ViewGroup$LayoutParams;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLayoutParams.(Landroid/view/ViewGroup$LayoutParams;)V", this, __args);
			}
		}
	}

	public partial class ViewGroup
	{
		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw=true)]
		public partial class LayoutParams : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup$LayoutParams", typeof (LayoutParams));
			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public const int MatchParent = -1, WrapContent = -2;

			[Register (".ctor", "(II)V", "")]
			public unsafe LayoutParams (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(II)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				SetHandle (_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			[Register ("height")]
			public int Height => _members.InstanceFields.GetInt32Value ("height.I", this);
		}
	}
}

namespace Android.Widget
{
	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw=true)]
	public partial class RelativeLayout : Android.Views.ViewGroup
	{
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw=true)]
	public partial class LinearLayout : Android.Views.ViewGroup
	{
		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw=true)]
	public partial class ImageView : Android.Views.View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/ImageView", typeof (ImageView));
		protected ImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
