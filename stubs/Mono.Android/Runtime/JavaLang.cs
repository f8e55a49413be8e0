// Stand-in for Mono.Android's Java.Lang peers: Object (handles, peers, wrapping of Java objects),
// Throwable (Java exceptions in C#), String, Integer, Enum and ICharSequence.
using System;
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public partial class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		/// <summary>A user type deriving from Object gets its Java side through its run-time Java class.</summary>
		public Object ()
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero) {
				handle = IntPtr.Zero;
				return;
			}
			var javaObject = Vm.Deref (value);
			handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : Vm.NewRef (javaObject);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Vm.DeleteRef (value);
			Vm.RegisterPeer (javaObject, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		/// <summary>The live peer of a Java object, or a new wrapper of the managed type mapped to its class (rule 6).</summary>
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type wanted)
		{
			if (handle == IntPtr.Zero)
				return null;
			var javaObject = Vm.Deref (handle);
			if (Vm.PeerOf (javaObject) is IJavaObject peer && wanted.IsInstanceOfType (peer)) {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					Vm.DeleteRef (handle);
				return peer;
			}
			var type = ManagedTypes.WrapperFor (javaObject, wanted);
			return (IJavaObject) Activator.CreateInstance (type, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Vm.UnregisterPeer (Vm.Deref (handle), this);
			Vm.DeleteRef (handle);
			handle = IntPtr.Zero;
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Vm.Deref (handle).ToString ();
	}

	/// <summary>A Java exception in C#: its Java class name and message (rule 7).</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public partial class Throwable : Exception, IJavaObject
	{
		internal Throwable (string javaClassName, string message, java.lang.Throwable javaThrowable) : base (message)
		{
			JavaClassName = javaClassName;
			Handle = Vm.NewRef (javaThrowable);
		}

		public string JavaClassName { get; }
		public IntPtr Handle { get; }
		/// <summary>
		/// Dispose does nothing in this stub, so the reference made in the constructor is never
		/// deleted. Mono.Android's Throwable.Dispose releases its Java handle.
		/// </summary>
		public void Dispose () {}
		public override string ToString () => JavaClassName + ": " + Message + Environment.NewLine + StackTrace;
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject {}

	[Register ("java/lang/String", DoNotGenerateAcw=true)]
	public sealed partial class String : Object, ICharSequence
	{
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef) {}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed partial class Integer : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Integer", typeof (Integer));
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[Register (".ctor", "(I)V", "")]
		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			SetHandle (_members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		[Register ("intValue", "()I", "")]
		public unsafe int IntValue () => _members.InstanceMethods.InvokeNonvirtualInt32Method ("intValue.()I", this, null);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
