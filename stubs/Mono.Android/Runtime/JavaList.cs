// Stand-in for Mono.Android's Android.Runtime.JavaList and JavaList<T>: C# lists over a Java
// java.util.List, and the conversion of C# lists and values to their Java side.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;
using Jvm;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public class JavaList : Java.Lang.Object, IList
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		java.util.List List => (java.util.List) Vm.Deref (Handle);

		public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList list)
		{
			if (list == null)
				return IntPtr.Zero;
			if (list is JavaList j)
				return JNIEnv.NewLocalRef (j.Handle);
			var java = new java.util.ArrayList ();
			foreach (var item in list)
				java.add (ToJava (item));
			return Vm.NewRef (java);
		}

		/// <summary>The Java side of a C# value: a peer's Java object or a string.</summary>
		internal static object ToJava (object value) => value switch {
			null => null,
			IJavaObject peer => Vm.Deref (peer.Handle),
			string s => s,
			_ => throw new ArgumentException ("No Java side for " + value.GetType ()),
		};

		/// <summary>The C# side of a Java value: a string stays a string, an object gets its peer.</summary>
		internal static object FromJava (object value, Type wanted)
		{
			if (value == null || value is string && (wanted == typeof (string) || wanted == typeof (object)))
				return value;
			return Java.Lang.Object.GetObject (Vm.NewRef (value), JniHandleOwnership.TransferLocalRef, wanted == typeof (object) ? typeof (Java.Lang.Object) : wanted);
		}

		protected object Get (int index, Type wanted) => FromJava (Vm.Call (() => List.get (index)), wanted);
		protected void Set (int index, object value) => Vm.Call (() => List.set (index, ToJava (value)));

		public int Count => List.size ();
		public object this [int index] { get => Get (index, typeof (object)); set => Set (index, value); }
		/// <summary>
		/// A C# primitive such as an int has no Java side in ToJava, so Add throws
		/// ArgumentException for it, where Mono.Android converts it to a Java object.
		/// </summary>
		public int Add (object value) { List.add (ToJava (value)); return Count - 1; }
		public void Clear () => List.clear ();
		public bool Contains (object value) => IndexOf (value) >= 0;
		public int IndexOf (object value)
		{
			var java = ToJava (value);
			for (int i = 0; i < Count; i++)
				if (Equals (List.get (i), java))
					return i;
			return -1;
		}
		/// <summary>
		/// Insert, Remove and RemoveAt throw NotSupportedException in this stub. Mono.Android's
		/// JavaList performs them on the Java list.
		/// </summary>
		public void Insert (int index, object value) => throw new NotSupportedException ();
		public void Remove (object value) => throw new NotSupportedException ();
		public void RemoveAt (int index) => throw new NotSupportedException ();
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => this;
		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (this [i], index + i);
		}
		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> list) => JavaList.ToLocalJniHandle (list == null ? null : list as IList ?? new List<T> (list));

		public new T this [int index] { get => (T) Get (index, typeof (T)); set => Set (index, value); }
		public void Add (T item) => base.Add (item);
		public bool Contains (T item) => base.Contains (item);
		public int IndexOf (T item) => base.IndexOf (item);
		/// <summary>
		/// These throw in this stub, unlike Mono.Android's JavaList&lt;T&gt;.
		/// </summary>
		public void Insert (int index, T item) => throw new NotSupportedException ();
		public bool Remove (T item) => throw new NotSupportedException ();
		public void CopyTo (T[] array, int index)
		{
			for (int i = 0; i < Count; i++)
				array [index + i] = this [i];
		}
		public new IEnumerator<T> GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return this [i];
		}
	}
}
