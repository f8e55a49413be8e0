// Stand-in for Mono.Android's Android.Runtime.JNIEnv: the static JNI API the bindings call, reaching the
// in-process Java side (Jvm.Vm). Java exceptions come out as Java.Lang.Throwable.
using System;
using System.Reflection;
using Jvm;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		// ---- references ----
		public static IntPtr NewLocalRef (IntPtr handle) => Vm.NewRef (Vm.Deref (handle));
		public static void DeleteLocalRef (IntPtr handle) => Vm.DeleteRef (handle);
		/// <summary>
		/// Local and global references are the same kind in this stub: both are made by Vm.NewRef
		/// and freed by Vm.DeleteRef, so deleting one as the other goes unnoticed. JNI keeps the
		/// two kinds apart.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) => Vm.NewRef (Vm.Deref (handle));
		public static void DeleteGlobalRef (IntPtr handle) => Vm.DeleteRef (handle);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);

		// ---- classes ----
		public static IntPtr FindClass (string classname) => Vm.Call (() => Vm.NewRef (Vm.ClassOf (Vm.FindClass (classname))));
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}
		public static IntPtr FindClass (Type type) => Vm.Call (() => Vm.NewRef (Vm.ClassOf (ManagedTypes.JavaClassFor (type))));
		public static IntPtr GetObjectClass (IntPtr jobject) => Vm.NewRef (Vm.ClassOf (Vm.Deref (jobject).GetType ()));
		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => Vm.IsInstanceOf (Vm.Deref (jobject), ClassType (jclass));
		public static string GetClassNameFromInstance (IntPtr jobject) => Vm.JavaName (Vm.Deref (jobject).GetType ());
		public static string GetJniName (Type type) =>
			type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? Vm.JavaName (ManagedTypes.JavaClassFor (type));
		static Type ClassType (IntPtr jclass) => ((JClass) Vm.Deref (jclass)).Type;

		// ---- member ids ----
		public static IntPtr GetMethodID (IntPtr jclass, string name, string sig) => Vm.Call (() => Vm.GetMethodID (ClassType (jclass), name, sig, false));
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => Vm.Call (() => Vm.GetMethodID (ClassType (jclass), name, sig, true));
		public static IntPtr GetFieldID (IntPtr jclass, string name, string sig) => Vm.Call (() => Vm.GetFieldID (ClassType (jclass), name, sig, false));
		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Vm.Call (() => Vm.GetFieldID (ClassType (jclass), name, sig, true));

		// ---- arguments, read according to the member's descriptor ----
		internal static object[] Args (IntPtr methodId, JValue* args)
		{
			var ps = Vm.ParameterTypes (methodId);
			var result = new object [ps.Length];
			for (int i = 0; i < ps.Length; i++)
				result [i] = FromJValue (args [i], ps [i]);
			return result;
		}

		/// <summary>
		/// Only boolean, int, long and float parameters are read as primitives. Any other parameter
		/// type, such as byte, char, short or double, is read from the reference slot, whereas JNI
		/// reads each primitive type from its own slot.
		/// </summary>
		static object FromJValue (JValue v, Type t)
		{
			if (t == typeof (bool)) return v.z;
			if (t == typeof (int)) return v.i;
			if (t == typeof (long)) return v.j;
			if (t == typeof (float)) return v.f;
			return Vm.Deref (v.l);
		}

		static object Call (IntPtr jobject, IntPtr methodId, JValue* args, bool virtualCall)
		{
			var self = Vm.Deref (jobject);
			var a = Args (methodId, args);
			return Vm.Call (() => Vm.Invoke (self, methodId, a, virtualCall));
		}

		// ---- calls ----
		public static void CallVoidMethod (IntPtr jobject, IntPtr methodId, JValue* args) => Call (jobject, methodId, args, true);
		public static void CallVoidMethod (IntPtr jobject, IntPtr methodId) => Call (jobject, methodId, null, true);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr methodId, JValue* args) => Vm.NewRef (Call (jobject, methodId, args, true));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr methodId) => CallObjectMethod (jobject, methodId, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr methodId, JValue* args) => (int) Call (jobject, methodId, args, true);
		public static int CallIntMethod (IntPtr jobject, IntPtr methodId) => CallIntMethod (jobject, methodId, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr methodId, JValue* args) => (bool) Call (jobject, methodId, args, true);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr methodId) => CallBooleanMethod (jobject, methodId, null);

		public static float CallFloatMethod (IntPtr jobject, IntPtr methodId, JValue* args) => (float) Call (jobject, methodId, args, true);

		/// <summary>
		/// The class argument is ignored in this stub, and the method id alone selects the method
		/// that runs without virtual dispatch. Mono.Android passes the class on to JNI's
		/// CallNonvirtual functions.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId, JValue* args) => Call (jobject, methodId, args, false);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId) => Call (jobject, methodId, null, false);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId, JValue* args) => Vm.NewRef (Call (jobject, methodId, args, false));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId) => CallNonvirtualObjectMethod (jobject, jclass, methodId, null);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId, JValue* args) => (int) Call (jobject, methodId, args, false);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId) => CallNonvirtualIntMethod (jobject, jclass, methodId, null);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId, JValue* args) => (bool) Call (jobject, methodId, args, false);
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr methodId) => CallNonvirtualBooleanMethod (jobject, jclass, methodId, null);

		/// <summary>
		/// The class argument is ignored and no object is passed, so the method id alone must name
		/// the static method. Mono.Android hands the class to JNI's CallStaticObjectMethod.
		/// </summary>
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr methodId, JValue* args) => Vm.NewRef (Call (IntPtr.Zero, methodId, args, true));
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr methodId) => CallStaticObjectMethod (jclass, methodId, null);

		// ---- creation (rule 4) ----
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* args) => Vm.Call (() => Vm.NewRef (Vm.Allocate (ClassType (jclass))));
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => StartCreateInstance (jclass, constructorId, null);
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* args) => Vm.Call (() => Vm.NewRef (Vm.Allocate (ManagedTypes.JavaClassFor (type))));
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => StartCreateInstance (type, jniCtorSignature, null);
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature, JValue* args) => Vm.Call (() => Vm.NewRef (Vm.Allocate (Vm.FindClass (jniClassName))));
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature) => StartCreateInstance (jniClassName, jniCtorSignature, null);

		/// <summary>
		/// The class argument is ignored here as well, and the constructor id alone picks what
		/// Vm.Construct runs.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* args)
		{
			var self = Vm.Deref (instance);
			var a = Args (constructorId, args);
			Vm.Call<object> (() => { Vm.Construct (self, constructorId, a); return null; });
		}
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) => FinishCreateInstance (instance, jclass, constructorId, null);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* args)
		{
			var id = Vm.Call (() => Vm.GetMethodID (Vm.Deref (instance).GetType (), "<init>", jniCtorSignature, false));
			FinishCreateInstance (instance, IntPtr.Zero, id, args);
		}
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) => FinishCreateInstance (instance, jniCtorSignature, null);

		// ---- fields ----
		public static int GetIntField (IntPtr jobject, IntPtr fieldId) => (int) Vm.GetField (Vm.Deref (jobject), fieldId);
		public static bool GetBooleanField (IntPtr jobject, IntPtr fieldId) => (bool) Vm.GetField (Vm.Deref (jobject), fieldId);
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr fieldId) => Vm.NewRef (Vm.GetField (Vm.Deref (jobject), fieldId));
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr fieldId) => Vm.NewRef (Vm.GetField (null, fieldId));
		public static void SetField (IntPtr jobject, IntPtr fieldId, IntPtr value) => Vm.SetField (Vm.Deref (jobject), fieldId, Vm.Deref (value));
		public static void SetField (IntPtr jobject, IntPtr fieldId, int value) => Vm.SetField (Vm.Deref (jobject), fieldId, value);
		public static void SetField (IntPtr jobject, IntPtr fieldId, bool value) => Vm.SetField (Vm.Deref (jobject), fieldId, value);
		public static void SetField (IntPtr jobject, IntPtr fieldId, long value) => Vm.SetField (Vm.Deref (jobject), fieldId, value);

		// ---- strings and arrays ----
		public static IntPtr NewString (string text) => Vm.NewRef (text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var s = (string) Vm.Deref (value);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (value);
			return s;
		}

		/// <summary>
		/// Each element goes through JavaList.ToJava, which accepts only peers, strings and null.
		/// An int[] or other primitive array therefore throws here, where Mono.Android can build
		/// such arrays.
		/// </summary>
		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var elementType = typeof (T) == typeof (string) ? typeof (string) : ManagedTypes.JavaClassFor (typeof (T));
			var java = Array.CreateInstance (elementType, array.Length);
			for (int i = 0; i < array.Length; i++)
				java.SetValue (JavaList.ToJava (array [i]), i);
			return Vm.NewRef (java);
		}

		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type elementType)
		{
			if (array == IntPtr.Zero)
				return null;
			var java = (Array) Vm.Deref (array);
			var result = Array.CreateInstance (elementType, java.Length);
			for (int i = 0; i < java.Length; i++)
				result.SetValue (JavaList.FromJava (java.GetValue (i), elementType), i);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (array);
			return result;
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var java = (Array) Vm.Deref (src);
			for (int i = 0; i < dest.Length && i < java.Length; i++)
				dest [i] = (T) JavaList.FromJava (java.GetValue (i), typeof (T));
		}
	}
}
