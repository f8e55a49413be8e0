// Stand-in for android.widget.TextView and android.widget.Button (their text and text colour), the image
// resource and colour filter of android.widget.ImageView, and the background resource of
// android.view.View: their Java side and C# peers. No drawables: a view keeps its background colour or
// background resource id, an image view its image resource id and filter colour, which the stand-in's
// getters read back (BackgroundColor, BackgroundResource, ImageResource, ColorFilterColor).
using System;
using Android.Runtime;
using Java.Interop;

namespace android.view
{
	public partial class View
	{
		int backgroundResource;

		public virtual void setBackgroundResource (int resid) => backgroundResource = resid;
		public virtual int getBackgroundResource () => backgroundResource;
		public virtual int getBackgroundColor () => backgroundColor;
	}
}

namespace android.widget
{
	public class TextView : android.view.View
	{
		object text = "";
		int textColor = unchecked ((int) 0xFF000000);

		public TextView (android.content.Context context) : base (context) {}

		[Jvm.Signature ("(Ljava/lang/CharSequence;)V")]
		public virtual void setText (object text) => this.text = text ?? "";
		[Jvm.Signature ("()Ljava/lang/CharSequence;")]
		public virtual object getText () => text;
		public virtual void setTextColor (int color) => textColor = color;
		public virtual int getCurrentTextColor () => textColor;
	}

	public class Button : TextView
	{
		public Button (android.content.Context context) : base (context) {}
	}

	public partial class ImageView
	{
		int imageResource, colorFilter;

		public virtual void setImageResource (int resId) => imageResource = resId;
		public virtual int getImageResource () => imageResource;
		public virtual void setColorFilter (int color) => colorFilter = color;
		public virtual int getColorFilterColor () => colorFilter;
	}
}

namespace Android.Views
{
	public partial class View
	{
		public unsafe int BackgroundColor => _members.InstanceMethods.InvokeVirtualInt32Method ("getBackgroundColor.()I", this, null);
		public unsafe int BackgroundResource => _members.InstanceMethods.InvokeVirtualInt32Method ("getBackgroundResource.()I", this, null);
	}
}

namespace Android.Widget
{
	[Register ("android/widget/TextView", DoNotGenerateAcw=true)]
	public partial class TextView : Android.Views.View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/widget/TextView", typeof (TextView));
		protected TextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe string Text =>
			GetObject<Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText.()Ljava/lang/CharSequence;", this, null).Handle, JniHandleOwnership.TransferLocalRef)?.ToString ();

		public unsafe int CurrentTextColor => _members.InstanceMethods.InvokeVirtualInt32Method ("getCurrentTextColor.()I", this, null);
	}

	[Register ("android/widget/Button", DoNotGenerateAcw=true)]
	public partial class Button : TextView
	{
		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public partial class ImageView
	{
		public unsafe int ImageResource => _members.InstanceMethods.InvokeVirtualInt32Method ("getImageResource.()I", this, null);
		public unsafe int ColorFilterColor => _members.InstanceMethods.InvokeVirtualInt32Method ("getColorFilterColor.()I", this, null);
	}
}
