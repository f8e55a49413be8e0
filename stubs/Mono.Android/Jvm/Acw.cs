// Stand-in for the Android build's type maps and Android callable wrappers: the Java class -> managed
// type mapping (rule 6), and the Java-side classes made at run time for managed types (rule 5), whose
// methods call back into C# through the bindings' own connectors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Jvm
{
	static class ManagedTypes
	{
		static readonly object gate = new object ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly Dictionary<string, Type> bound = new Dictionary<string, Type> ();
		static readonly Dictionary<string, Type> acw = new Dictionary<string, Type> ();

		/// <summary>
		/// Builds the Java-name maps at run time by reflecting over the [Register]ed types of
		/// loaded assemblies, where the Android build writes its type maps at build time; each call
		/// scans only assemblies not seen before, so one loaded later is picked up on the next
		/// lookup.
		/// </summary>
		static void Scan ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (asm.IsDynamic)
					continue;
				lock (gate)
					if (!scanned.Add (asm))
						continue;
				var registrations = asm.GetType ("Java.Interop.__TypeRegistrations");
				registrations?.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (null, null);
				if (asm.GetReferencedAssemblies ().All (r => r.Name != "Mono.Android") && asm.GetName ().Name != "Mono.Android")
					continue;
				Type[] types;
				try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var t in types) {
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || t.ContainsGenericParameters || !typeof (IJavaObject).IsAssignableFrom (t))
						continue;
					lock (gate) {
						if (!r.DoNotGenerateAcw && !t.IsInterface)
							acw [r.Name] = t;
						else if (!bound.TryGetValue (r.Name, out var old) || Rank (t) < Rank (old))
							bound [r.Name] = t;
					}
				}
			}
		}

		static int Rank (Type t) => t.IsInterface ? 2 : t.Name.EndsWith ("Invoker") ? 1 : 0;

		/// <summary>The managed type mapped to a Java class: the part's registrations first, then [Register].</summary>
		public static Type Bound (string javaName)
		{
			Scan ();
			var t = Java.Interop.TypeManager.Lookup (javaName);
			if (t != null)
				return t;
			lock (gate)
				return bound.TryGetValue (javaName, out t) ? t : null;
		}

		public static Type AcwType (string javaName)
		{
			Scan ();
			lock (gate)
				return acw.TryGetValue (javaName, out var t) ? t : null;
		}

		/// <summary>The managed type to wrap a Java object in, for a caller that wants <paramref name="wanted"/>.</summary>
		public static Type WrapperFor (object javaObject, Type wanted)
		{
			// An object of a managed type's run-time class whose peer is gone gets a new one of that type.
			var own = Vm.ManagedTypeOfAcw (javaObject.GetType ());
			if (own != null) {
				if (own.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null) == null)
					throw new NotSupportedException ("Unable to activate instance of type " + own + " from native handle");
				return own;
			}
			Type mapped = null;
			for (var t = javaObject.GetType (); t != null && mapped == null; t = t.BaseType)
				mapped = Vm.IsAcw (t) ? null : Bound (Vm.JavaName (t));
			var c = mapped != null && wanted.IsAssignableFrom (mapped) ? mapped : wanted;
			if (c.IsInterface) {
				var r = c.GetCustomAttribute<RegisterAttribute> (false);
				return c.Assembly.GetType (r.Connector.Replace ('/', '+'), true);
			}
			if (c.IsAbstract)
				return c.Assembly.GetType (c.FullName + "Invoker", true);
			return c;
		}

		/// <summary>The Java class of a managed type: its bound class, or a run-time one for a managed type.</summary>
		public static Type JavaClassFor (Type managed)
		{
			var r = managed.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null && r.DoNotGenerateAcw)
				return Vm.FindClass (r.Name);
			if (managed == typeof (Java.Lang.Object))
				return typeof (java.lang.Object);
			return Vm.AcwFor (managed);
		}
	}

	public static partial class Vm
	{
		sealed class Callback
		{
			public Type ConnectorType;
			public string Handler;
			public Delegate Delegate;
		}

		static readonly Dictionary<Type, string> acwJavaNames = new Dictionary<Type, string> ();
		static readonly Dictionary<Type, Type> acwByManaged = new Dictionary<Type, Type> ();
		static readonly List<Callback> callbacks = new List<Callback> ();
		static ModuleBuilder module;

		internal static Type ManagedTypeOfAcw (Type t)
		{
			lock (gate)
				return acwByManaged.FirstOrDefault (p => p.Value == t).Key;
		}

		internal static bool IsAcw (Type t)
		{
			lock (gate)
				return acwJavaNames.ContainsKey (t);
		}

		/// <summary>Makes (once) the Java-side class of a managed type that is not a bound Java class.</summary>
		public static Type AcwFor (Type managed)
		{
			lock (gate) {
				if (acwByManaged.TryGetValue (managed, out var known))
					return known;
				var r = managed.GetCustomAttribute<RegisterAttribute> (false);
				// An unregistered type gets a name from the namespace's string.GetHashCode, which
				// .NET randomizes per process, so the name can differ between runs; the Android
				// build instead derives a fixed CRC64-based name.
				string javaName = r?.Name ?? "crc64" + ((uint) (managed.Namespace ?? "").GetHashCode ()).ToString ("x8") + "/" + managed.Name;

				var baseManaged = managed.BaseType;
				while (baseManaged.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw != true && baseManaged != typeof (Java.Lang.Object))
					baseManaged = baseManaged.BaseType;
				var javaBase = ManagedTypes.JavaClassFor (baseManaged);
				var javaInterfaces = managed.GetInterfaces ()
					.Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name)
					.Where (n => n != null).Select (FindClass).Where (t => t.IsInterface && !t.IsAssignableFrom (javaBase)).Distinct ().ToArray ();

				module ??= AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("AndroidCallableWrappers"), AssemblyBuilderAccess.Run).DefineDynamicModule ("acw");
				var tb = module.DefineType ("acw." + managed.FullName, TypeAttributes.Public | TypeAttributes.Class, javaBase, javaInterfaces);
				tb.DefineConstructor (MethodAttributes.Private, CallingConventions.Standard, Type.EmptyTypes).GetILGenerator ().Emit (OpCodes.Ret);

				var bound = BoundMembers (managed, baseManaged);
				var targets = new List<MethodInfo> ();
				for (var t = javaBase; t != null; t = t.BaseType)
					targets.AddRange (t.GetMethods (Declared | BindingFlags.Instance).Where (m => m.IsVirtual && !m.IsFinal && !m.IsPrivate && !m.IsAssembly));
				targets.AddRange (javaInterfaces.SelectMany (i => i.GetInterfaces ().Append (i)).Distinct ().SelectMany (i => i.GetMethods ()));
				var done = new HashSet<string> ();
				foreach (var target in targets) {
					string key = target.Name + "." + Descriptor (target);
					bound.TryGetValue (key, out var cb);
					if (!done.Add (key) || cb == null && !target.IsAbstract)
						continue;
					EmitOverride (tb, target, cb);
				}
				var type = tb.CreateType ();
				acwJavaNames [type] = javaName;
				acwByManaged [managed] = type;
				return type;
			}
		}

		// The [Register]ed Java members that a managed type overrides or implements, with their connectors.
		static Dictionary<string, Callback> BoundMembers (Type managed, Type boundBase)
		{
			var result = new Dictionary<string, Callback> ();
			void Add (RegisterAttribute r, Type declaring)
			{
				if (r?.Signature == null || string.IsNullOrEmpty (r.Connector) || result.ContainsKey (r.Name + "." + r.Signature))
					return;
				var parts = r.Connector.Split (':');
				var connectorType = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : declaring;
				result [r.Name + "." + r.Signature] = new Callback { ConnectorType = connectorType, Handler = parts [0] };
			}
			for (var t = managed; t != boundBase; t = t.BaseType)
				foreach (var m in t.GetMethods (Declared | BindingFlags.Instance).Where (m => m.IsVirtual)) {
					var ps = m.GetParameters ().Select (p => p.ParameterType).ToArray ();
					for (var b = m.DeclaringType; b != null; b = b.BaseType) {
						var decl = b.GetMethod (m.Name, Declared | BindingFlags.Instance, null, ps, null);
						var r = decl?.GetCustomAttribute<RegisterAttribute> (false);
						if (r?.Signature != null && !string.IsNullOrEmpty (r.Connector)) {
							Add (r, b);
							break;
						}
					}
				}
			foreach (var i in managed.GetInterfaces ())
				foreach (var m in i.GetMethods ())
					Add (m.GetCustomAttribute<RegisterAttribute> (false), i);
			return result;
		}

		static void EmitOverride (TypeBuilder tb, MethodInfo target, Callback cb)
		{
			var ps = target.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var access = target.DeclaringType.IsInterface ? MethodAttributes.Public : target.Attributes & MethodAttributes.MemberAccessMask;
			var mb = tb.DefineMethod (target.Name, access | MethodAttributes.Virtual | MethodAttributes.HideBySig, target.ReturnType, ps);
			var il = mb.GetILGenerator ();
			if (cb == null) {
				il.Emit (OpCodes.Ldstr, "abstract method \"" + target.Name + "\" has no managed implementation");
				il.Emit (OpCodes.Newobj, typeof (java.lang.AbstractMethodError).GetConstructor (new [] { typeof (string) }));
				il.Emit (OpCodes.Throw);
			} else {
				int index;
				lock (gate) {
					index = callbacks.Count;
					callbacks.Add (cb);
				}
				il.Emit (OpCodes.Ldarg_0);
				il.Emit (OpCodes.Ldc_I4, index);
				il.Emit (OpCodes.Ldc_I4, ps.Length);
				il.Emit (OpCodes.Newarr, typeof (object));
				for (int i = 0; i < ps.Length; i++) {
					il.Emit (OpCodes.Dup);
					il.Emit (OpCodes.Ldc_I4, i);
					il.Emit (OpCodes.Ldarg, i + 1);
					if (ps [i].IsValueType)
						il.Emit (OpCodes.Box, ps [i]);
					il.Emit (OpCodes.Stelem_Ref);
				}
				il.Emit (OpCodes.Ldtoken, target.ReturnType);
				il.Emit (OpCodes.Call, typeof (Type).GetMethod (nameof (Type.GetTypeFromHandle)));
				il.Emit (OpCodes.Call, typeof (Vm).GetMethod (nameof (Dispatch)));
				if (target.ReturnType == typeof (void))
					il.Emit (OpCodes.Pop);
				else
					il.Emit (OpCodes.Unbox_Any, target.ReturnType);
			}
			il.Emit (OpCodes.Ret);
			tb.DefineMethodOverride (mb, target);
		}

		/// <summary>Java calling a method that a managed type implements: runs the connector's n_ method (rule 5).</summary>
		public static object Dispatch (object self, int index, object[] args, Type returnType)
		{
			Callback cb;
			lock (gate)
				cb = callbacks [index];
			cb.Delegate ??= (Delegate) cb.ConnectorType.GetMethod (cb.Handler, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
			var ps = cb.Delegate.Method.GetParameters ();
			var jargs = new object [ps.Length];
			var locals = new List<IntPtr> ();
			// The JNIEnv argument of the n_ method is passed as zero, where a real JNI call hands
			// in the thread's environment pointer.
			jargs [0] = IntPtr.Zero;
			jargs [1] = NewRef (self);
			locals.Add ((IntPtr) jargs [1]);
			for (int i = 0; i < args.Length; i++) {
				var pt = ps [i + 2].ParameterType;
				if (pt == typeof (IntPtr)) {
					var h = NewRef (args [i]);
					locals.Add (h);
					jargs [i + 2] = h;
				} else
					jargs [i + 2] = Convert (args [i], pt);
			}
			object r;
			try {
				r = cb.Delegate.DynamicInvoke (jargs);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			} finally {
				foreach (var h in locals)
					DeleteRef (h);
			}
			if (returnType == typeof (void))
				return null;
			if (!returnType.IsValueType && r is IntPtr handle) {
				var o = Deref (handle);
				DeleteRef (handle);
				return o;
			}
			return Convert (r, returnType);
		}
	}
}
