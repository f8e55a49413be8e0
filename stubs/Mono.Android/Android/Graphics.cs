// Stand-in for android.graphics.Bitmap: its Java side and its C# peer. A bitmap has a size, no pixels.
using System;
using Android.Runtime;
using Java.Interop;

namespace android.graphics
{
	public sealed class Bitmap : global::java.lang.Object
	{
		public sealed class Config : global::java.lang.Enum
		{
			public static readonly Config ARGB_8888 = new Config ("ARGB_8888", 0);
			Config (string name, int ordinal) : base (name, ordinal) {}
		}

		readonly int width, height;
		Bitmap (int width, int height) { this.width = width; this.height = height; }

		public static Bitmap createBitmap (int width, int height, Config config) => new Bitmap (width, height);

		/// <summary>A part of <paramref name="source"/>, which must lie inside it.</summary>
		public static Bitmap createBitmap (Bitmap source, int x, int y, int width, int height)
		{
			if (x + width > source.width || y + height > source.height)
				throw new global::java.lang.IllegalArgumentException ("x + width must be <= bitmap.width() and y + height must be <= bitmap.height()");
			return new Bitmap (width, height);
		}

		public int getWidth () => width;
		public int getHeight () => height;
	}
}

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
