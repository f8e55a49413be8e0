/*
 * Binds an abstract Java View subclass whose two abstract methods, generateAdapterValues and init,
 * are implemented by C# subclasses. Calls run from Java into C#. For each method, a Get…Handler
 * builds a native-callable delegate around its n_ method on first request and caches it in a
 * static field. The n_ method finds the managed peer for the Java this and calls the abstract
 * override. For generateAdapterValues, the returned IList goes back to Java as a java.util.List
 * reference. Class handle, peer members and threshold values all come from the one static _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelPicker']"
	[global::Android.Runtime.Register ("com/github/galvolia/singledateandtimepicker/widget/WheelPicker", DoNotGenerateAcw=true)]
	public abstract partial class WheelPicker : global::Android.Views.View {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/galvolia/singledateandtimepicker/widget/WheelPicker", typeof (WheelPicker));

		/// <summary>
		/// Hides View's class_ref with this class's own JNI class handle, taken from the shared
		/// peer-members table rather than looked up by name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected WheelPicker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_generateAdapterValues_Z;
#pragma warning disable 0169
		static Delegate GetGenerateAdapterValues_ZHandler ()
		{
			// The delegate is made only on the first request and the same instance is returned on
			// every later one.
			if (cb_generateAdapterValues_Z == null)
				cb_generateAdapterValues_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_GenerateAdapterValues_Z);
			return cb_generateAdapterValues_Z;
		}

		/// <summary>
		/// The receiver is looked up with DoNotTransfer because the native this reference still
		/// belongs to the Java caller. showOnlyFutureDates is passed to the override unchanged.
		/// </summary>
		static IntPtr n_GenerateAdapterValues_Z (IntPtr jnienv, IntPtr native__this, bool showOnlyFutureDates)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list returned by the override is converted to a Java list and handed
			// back as a local JNI reference, which is what the (Z)Ljava/util/List; signature
			// returns.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.GenerateAdapterValues (showOnlyFutureDates));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelPicker']/method[@name='generateAdapterValues' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("generateAdapterValues", "(Z)Ljava/util/List;", "GetGenerateAdapterValues_ZHandler")]
		protected abstract global::System.Collections.IList GenerateAdapterValues (bool showOnlyFutureDates);

		static Delegate cb_init;
#pragma warning disable 0169
		static Delegate GetInitHandler ()
		{
			if (cb_init == null)
				cb_init = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Init);
			return cb_init;
		}

		static void n_Init (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvolia.SingleDateAndTimePickerLib.Widgets.WheelPicker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Init takes and returns nothing, so this handler only resolves the peer and calls the
			// override.
			__this.Init ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.galvolia.singledateandtimepicker.widget']/class[@name='WheelPicker']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "GetInitHandler")]
		protected abstract void Init ();
	}
}
