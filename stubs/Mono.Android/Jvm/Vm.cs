// Stand-in for the Android runtime's Java VM: an in-process Java side whose classes are C# types with the
// Java names. It keeps the reference table, finds classes, methods and fields by name and JNI
// descriptor, runs calls virtually or not, keeps the Java object -> C# peer table and the Java -> managed
// type mapping, and makes the Java-side classes of managed types (its Android callable wrappers).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Jvm
{
	public sealed class JClass
	{
		internal JClass (Type type) { Type = type; }
		public Type Type { get; }
		public override string ToString () => Vm.JavaName (Type);
	}

	sealed class JMember
	{
		public MemberInfo Member;
		public Type[] Params;
		public Func<object, object[], object> Nonvirtual;
	}

	public static partial class Vm
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static readonly List<JMember> members = new List<JMember> { null };
		static readonly Dictionary<(Type, string, string, bool), int> memberIds = new Dictionary<(Type, string, string, bool), int> ();
		static readonly Dictionary<Type, JClass> classes = new Dictionary<Type, JClass> ();
		static readonly Dictionary<string, Type> classNames = new Dictionary<string, Type> ();
		static readonly Dictionary<object, IJavaObject> peers = new Dictionary<object, IJavaObject> (ReferenceEqualityComparer.Instance);
		static long nextRef = 0x10000;
		const long MemberIdBase = 0x7000_0000_0000;

		// ---- references (rule 2) ----

		public static IntPtr NewRef (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			// One table holds every reference, with no local or global kind, and nothing is freed
			// when a call returns, unlike JNI, where local references die with the native frame;
			// only DeleteRef removes an entry.
			lock (gate) {
				var h = (IntPtr) (nextRef += 4);
				refs [h] = javaObject;
				return h;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate)
				if (refs.TryGetValue (handle, out var o))
					return o;
			// ART with CheckJNI aborts the process on such a reference; this stub throws instead,
			// so a test can catch it.
			throw new InvalidOperationException ("JNI DETECTED ERROR: use of deleted or invalid reference 0x" + handle.ToString ("x"));
		}

		public static void DeleteRef (IntPtr handle)
		{
			lock (gate)
				refs.Remove (handle);
		}

		// ---- peers ----

		internal static IJavaObject PeerOf (object javaObject)
		{
			lock (gate)
				return javaObject != null && peers.TryGetValue (javaObject, out var p) ? p : null;
		}

		internal static void RegisterPeer (object javaObject, IJavaObject peer)
		{
			lock (gate)
				if (!peers.ContainsKey (javaObject))
					peers [javaObject] = peer;
		}

		internal static void UnregisterPeer (object javaObject, IJavaObject peer)
		{
			lock (gate)
				if (javaObject != null && peers.TryGetValue (javaObject, out var p) && ReferenceEquals (p, peer))
					peers.Remove (javaObject);
		}

		// ---- names and descriptors ----

		public static string JavaName (Type t)
		{
			if (t == typeof (string))
				return "java/lang/String";
			if (t == typeof (object))
				return "java/lang/Object";
			if (t.IsArray)
				return Descriptor (t);
			lock (gate)
				if (acwJavaNames.TryGetValue (t, out var acw))
					return acw;
			return t.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		public static string Descriptor (Type t)
		{
			if (t == typeof (void)) return "V";
			if (t == typeof (bool)) return "Z";
			if (t == typeof (sbyte) || t == typeof (byte)) return "B";
			if (t == typeof (char)) return "C";
			if (t == typeof (short)) return "S";
			if (t == typeof (int)) return "I";
			if (t == typeof (long)) return "J";
			if (t == typeof (float)) return "F";
			if (t == typeof (double)) return "D";
			if (t.IsArray) return "[" + Descriptor (t.GetElementType ());
			return "L" + JavaName (t) + ";";
		}

		static string Descriptor (MethodBase m)
		{
			var sig = m.GetCustomAttribute<SignatureAttribute> ();
			if (sig != null)
				return sig.Descriptor;
			var ret = m is MethodInfo mi ? mi.ReturnType : typeof (void);
			return "(" + string.Concat (m.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")" + Descriptor (ret);
		}

		static string Descriptor (FieldInfo f) => f.GetCustomAttribute<SignatureAttribute> ()?.Descriptor ?? Descriptor (f.FieldType);

		// ---- classes ----

		public static JClass ClassOf (Type t)
		{
			lock (gate) {
				if (!classes.TryGetValue (t, out var c))
					classes [t] = c = new JClass (t);
				return c;
			}
		}

		public static Type FindClass (string javaName)
		{
			lock (gate)
				if (classNames.TryGetValue (javaName, out var known))
					return known;
			Type found = javaName == "java/lang/String" ? typeof (string) : FindJavaSideType (javaName.Replace ('/', '.').Replace ('$', '+'));
			if (found == null) {
				var managed = ManagedTypes.AcwType (javaName);
				if (managed != null)
					found = AcwFor (managed);
			}
			if (found == null)
				throw new java.lang.NoClassDefFoundError (javaName);
			lock (gate)
				classNames [javaName] = found;
			return found;
		}

		static bool scannedDirectory;

		static Type FindJavaSideType (string fullName)
		{
			for (int pass = 0; pass < 2; pass++) {
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (asm.IsDynamic)
						continue;
					var t = asm.GetType (fullName);
					if (t != null && !typeof (IJavaObject).IsAssignableFrom (t))
						return t;
				}
				if (pass == 0 && !LoadLibraries ())
					break;
			}
			return null;
		}

		// The Java-side libraries sit beside the program, as the .aar/.jar files of an app would.
		static bool LoadLibraries ()
		{
			if (scannedDirectory)
				return false;
			scannedDirectory = true;
			var loaded = new HashSet<string> (AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).Select (a => a.GetName ().Name));
			foreach (var file in Directory.GetFiles (AppContext.BaseDirectory, "*.dll")) {
				var name = Path.GetFileNameWithoutExtension (file);
				if (loaded.Contains (name) || name.StartsWith ("System.") || name.StartsWith ("Microsoft.") || name.StartsWith ("xunit") || name.StartsWith ("testhost"))
					continue;
				try { Assembly.LoadFrom (file); } catch (BadImageFormatException) {}
			}
			return true;
		}

		public static bool IsInstanceOf (object javaObject, Type javaType)
		{
			if (javaObject == null)
				return false;
			if (javaType == typeof (java.lang.Object) || javaType.IsInstanceOfType (javaObject))
				return true;
			// A string counts only as a CharSequence here; an instance test against any other
			// interface that java.lang.String implements in Java gives false.
			return javaType == typeof (java.lang.CharSequence) && javaObject is string;
		}

		// ---- methods and fields (rule 3) ----

		static readonly BindingFlags Declared = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic;

		public static IntPtr GetMethodID (Type type, string name, string sig, bool isStatic) =>
			MemberId ((type, name, sig, isStatic), () => FindMethod (type, name, sig, isStatic));

		static (MemberInfo, Type[]) FindMethod (Type type, string name, string sig, bool isStatic)
		{
			MethodBase found = null;
			if (name == "<init>") {
				found = (IsAcw (type) ? type.BaseType : type).GetConstructors (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
					.FirstOrDefault (c => Descriptor (c) == sig);
			} else {
				var flags = Declared | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
				var types = new List<Type> ();
				for (var t = type; t != null; t = t.BaseType)
					types.Add (t);
				types.AddRange (type.GetInterfaces ());
				if (type.IsInterface)
					types.Add (typeof (java.lang.Object));
				foreach (var t in types) {
					found = t.GetMethods (flags).FirstOrDefault (m => m.Name == name && !m.IsPrivate && Descriptor (m) == sig);
					if (found != null)
						break;
				}
			}
			if (found == null)
				throw new java.lang.NoSuchMethodError ("no " + (isStatic ? "static" : "non-static") + " method \"L" + JavaName (type) + ";." + name + sig + "\"");
			return (found, found.GetParameters ().Select (p => p.ParameterType).ToArray ());
		}

		public static IntPtr GetFieldID (Type type, string name, string sig, bool isStatic) =>
			MemberId ((type, name, sig, isStatic), () => (FindField (type, name, sig, isStatic), Type.EmptyTypes));

		static FieldInfo FindField (Type type, string name, string sig, bool isStatic)
		{
			FieldInfo found = null;
			for (var t = type; t != null && found == null; t = t.BaseType)
				found = t.GetFields (Declared | (isStatic ? BindingFlags.Static : BindingFlags.Instance))
					.FirstOrDefault (f => (f.GetCustomAttribute<SignatureAttribute> ()?.Name ?? f.Name) == name && !f.IsPrivate && Descriptor (f) == sig);
			if (found == null)
				throw new java.lang.NoSuchFieldError ("no \"" + sig + "\" field \"" + name + "\" in class \"L" + JavaName (type) + ";\"");
			return found;
		}

		// The id of a member, found once and kept under its name and descriptor.
		static IntPtr MemberId ((Type, string, string, bool) key, Func<(MemberInfo member, Type[] parameters)> find)
		{
			lock (gate)
				if (memberIds.TryGetValue (key, out var known))
					return (IntPtr) (MemberIdBase + known);
			var (member, parameters) = find ();
			lock (gate) {
				if (!memberIds.TryGetValue (key, out var id)) {
					id = members.Count;
					members.Add (new JMember { Member = member, Params = parameters });
					memberIds [key] = id;
				}
				return (IntPtr) (MemberIdBase + id);
			}
		}

		static JMember Member (IntPtr id)
		{
			long i = (long) id - MemberIdBase;
			lock (gate)
				if (i > 0 && i < members.Count)
					return members [(int) i];
			throw new InvalidOperationException ("JNI DETECTED ERROR: invalid method or field ID 0x" + id.ToString ("x"));
		}

		internal static Type[] ParameterTypes (IntPtr methodId) => Member (methodId).Params;

		/// <summary>Runs a Java method. Virtual calls dispatch on the object's class, others run the named one.</summary>
		public static object Invoke (object self, IntPtr methodId, object[] args, bool virtualCall)
		{
			var m = Member (methodId);
			if (m.Member is ConstructorInfo)
				throw new InvalidOperationException ("JNI DETECTED ERROR: a constructor called as a method");
			var method = (MethodInfo) m.Member;
			if (!method.IsStatic && self == null)
				throw new java.lang.NullPointerException ("Attempt to invoke method '" + method.Name + "' on a null object reference");
			if (method.IsStatic || virtualCall)
				return method.Invoke (self, BindingFlags.DoNotWrapExceptions, null, args, null);
			if (method.IsAbstract)
				throw new java.lang.AbstractMethodError ("abstract method \"" + method.Name + "\" called non-virtually");
			m.Nonvirtual ??= MakeNonvirtual (method);
			return m.Nonvirtual (self, args);
		}

		static Func<object, object[], object> MakeNonvirtual (MethodInfo m)
		{
			var dm = new DynamicMethod ("nonvirtual_" + m.Name, typeof (object), new [] { typeof (object), typeof (object[]) }, m.DeclaringType.Module, true);
			var il = dm.GetILGenerator ();
			il.Emit (OpCodes.Ldarg_0);
			il.Emit (OpCodes.Castclass, m.DeclaringType);
			var ps = m.GetParameters ();
			for (int i = 0; i < ps.Length; i++) {
				il.Emit (OpCodes.Ldarg_1);
				il.Emit (OpCodes.Ldc_I4, i);
				il.Emit (OpCodes.Ldelem_Ref);
				il.Emit (OpCodes.Unbox_Any, ps [i].ParameterType);
			}
			il.Emit (OpCodes.Call, m);
			if (m.ReturnType == typeof (void))
				il.Emit (OpCodes.Ldnull);
			else if (m.ReturnType.IsValueType)
				il.Emit (OpCodes.Box, m.ReturnType);
			il.Emit (OpCodes.Ret);
			return dm.CreateDelegate<Func<object, object[], object>> ();
		}

		/// <summary>Allocates an object of a Java class without running a constructor (rule 4).</summary>
		public static object Allocate (Type javaType)
		{
			// JNI's AllocObject throws InstantiationException for an abstract class or interface;
			// this stub throws InstantiationError.
			if (javaType.IsAbstract || javaType.IsInterface)
				throw new java.lang.InstantiationError (JavaName (javaType));
			return RuntimeHelpers.GetUninitializedObject (javaType);
		}

		public static void Construct (object self, IntPtr ctorId, object[] args)
		{
			var c = Member (ctorId).Member as ConstructorInfo ?? throw new InvalidOperationException ("JNI DETECTED ERROR: not a constructor ID");
			c.Invoke (self, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		public static object GetField (object self, IntPtr fieldId) => ((FieldInfo) Member (fieldId).Member).GetValue (self);

		public static void SetField (object self, IntPtr fieldId, object value)
		{
			var f = (FieldInfo) Member (fieldId).Member;
			f.SetValue (self, Convert (value, f.FieldType));
		}


		/// <summary>Turns a primitive into the C# primitive a descriptor names.</summary>
		internal static object Convert (object value, Type to)
		{
			if (value == null || !to.IsPrimitive || to.IsInstanceOfType (value))
				return value;
			if (to == typeof (bool))
				return System.Convert.ToInt64 (value) != 0;
			// System.Convert checks range and rounds, so 300 into byte throws OverflowException
			// and 2.7 into int gives 3, where a Java narrowing cast keeps the low bits and
			// truncates 2.7 to 2.
			return System.Convert.ChangeType (value is bool b ? (b ? 1 : 0) : value, to);
		}

		/// <summary>Runs a Java call from C#; a Java exception reaches C# as Java.Lang.Throwable (rule 7).</summary>
		public static T Call<T> (Func<T> call)
		{
			try {
				return call ();
			} catch (java.lang.Throwable t) {
				throw new Java.Lang.Throwable (JavaName (t.GetType ()).Replace ('/', '.').Replace ('$', '.'), t.Message, t);
			}
		}
	}
}
