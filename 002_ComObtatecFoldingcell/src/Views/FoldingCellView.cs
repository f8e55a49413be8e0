using System;

using Android.Runtime;
using Android.Widget;

namespace Com.Obtatec.Foldingcell.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obtatec.foldingcell.views']/class[@name='FoldingCellView']"
	[global::Android.Runtime.Register ("com/obtatec/foldingcell/views/FoldingCellView", DoNotGenerateAcw=true)]
	public partial class FoldingCellView : global::Android.Widget.RelativeLayout {
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/obtatec/foldingcell/views/FoldingCellView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FoldingCellView); }
		}

		/// <summary>
		/// Wraps a fold part that the Java side made; transfer states whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected FoldingCellView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
