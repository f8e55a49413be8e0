// Stand-in for Java.Interop's JniPeerMembers: the "name.descriptor" member access of generated bindings,
// resolved against the Java class the binding names, through JNIEnv.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	public sealed class JniType
	{
		internal JniType (IntPtr handle) { PeerReference = new JniObjectReference (handle); }
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		JniType peerType;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => peerType ??= new JniType (JNIEnv.FindClass (JniPeerTypeName));
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;

		/// <summary>The id of a "name.descriptor" member of this class.</summary>
		internal IntPtr Id (string encodedMember, Func<IntPtr, string, string, IntPtr> lookup)
		{
			int dot = encodedMember.IndexOf ('.');
			return lookup (Class, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
		}
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.StartCreateInstance (declaringType, constructorSignature, (JValue*) parameters));

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.FinishCreateInstance (((IJavaObject) self).Handle, constructorSignature, (JValue*) parameters);

		/// <summary>
		/// Each call looks the method id up again through JNIEnv.GetMethodID, whereas Java.Interop
		/// caches member ids per encoded member.
		/// </summary>
		IntPtr Id (string encodedMember) => members.Id (encodedMember, JNIEnv.GetMethodID);

		// A bound wrapper dispatches virtually; a managed subclass (it has a run-time Java class) runs
		// this class's Java method, so a base call from an override does not loop back into it.
		bool UsesVirtualDispatch (IJavaPeerable self)
		{
			var t = self.GetType ();
			return t == members.ManagedPeerType || t.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;
		}

		static IntPtr H (IJavaPeerable self) => ((IJavaObject) self).Handle;

		public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			if (UsesVirtualDispatch (self)) JNIEnv.CallVoidMethod (H (self), Id (encodedMember), (JValue*) parameters);
			else InvokeNonvirtualVoidMethod (encodedMember, self, parameters);
		}
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			UsesVirtualDispatch (self) ? new JniObjectReference (JNIEnv.CallObjectMethod (H (self), Id (encodedMember), (JValue*) parameters)) : InvokeNonvirtualObjectMethod (encodedMember, self, parameters);
		public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			UsesVirtualDispatch (self) ? JNIEnv.CallIntMethod (H (self), Id (encodedMember), (JValue*) parameters) : InvokeNonvirtualInt32Method (encodedMember, self, parameters);
		public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			UsesVirtualDispatch (self) ? JNIEnv.CallBooleanMethod (H (self), Id (encodedMember), (JValue*) parameters) : InvokeNonvirtualBooleanMethod (encodedMember, self, parameters);

		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallNonvirtualVoidMethod (H (self), members.Class, Id (encodedMember), (JValue*) parameters);
		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.CallNonvirtualObjectMethod (H (self), members.Class, Id (encodedMember), (JValue*) parameters));
		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallNonvirtualIntMethod (H (self), members.Class, Id (encodedMember), (JValue*) parameters);
		public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallNonvirtualBooleanMethod (H (self), members.Class, Id (encodedMember), (JValue*) parameters);

		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallVoidMethod (H (self), Id (encodedMember), (JValue*) parameters);
		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.CallObjectMethod (H (self), Id (encodedMember), (JValue*) parameters));
		public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallIntMethod (H (self), Id (encodedMember), (JValue*) parameters);
		public float InvokeAbstractSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
			JNIEnv.CallFloatMethod (H (self), Id (encodedMember), (JValue*) parameters);
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		IntPtr Id (string encodedMember) => members.Id (encodedMember, JNIEnv.GetStaticMethodID);

		public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
			new JniObjectReference (JNIEnv.CallStaticObjectMethod (members.Class, Id (encodedMember), (JValue*) parameters));
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;
		internal JniInstanceFields (JniPeerMembers members) { this.members = members; }

		IntPtr Id (string encodedMember) => members.Id (encodedMember, JNIEnv.GetFieldID);

		static IntPtr H (IJavaPeerable self) => ((IJavaObject) self).Handle;

		public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => JNIEnv.GetBooleanField (H (self), Id (encodedMember));
		public int GetInt32Value (string encodedMember, IJavaPeerable self) => JNIEnv.GetIntField (H (self), Id (encodedMember));
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new JniObjectReference (JNIEnv.GetObjectField (H (self), Id (encodedMember)));
		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => JNIEnv.SetField (H (self), Id (encodedMember), value);
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => JNIEnv.SetField (H (self), Id (encodedMember), value);
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => JNIEnv.SetField (H (self), Id (encodedMember), value.Handle);
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		IntPtr Id (string encodedMember) => members.Id (encodedMember, JNIEnv.GetStaticFieldID);

		public JniObjectReference GetObjectValue (string encodedMember) => new JniObjectReference (JNIEnv.GetStaticObjectField (members.Class, Id (encodedMember)));
	}
}
