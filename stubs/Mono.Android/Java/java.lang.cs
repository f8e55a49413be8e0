// Stand-in for the Java side of java.lang and java.util (the JVM's own classes), as C# types with the
// Java names. java.lang.String is System.String; a parameter typed java.lang.Object is System.Object.
using System.Runtime.CompilerServices;

namespace java.lang
{
	public partial class Object
	{
		public Object () {}
		/// <summary>
		/// Uses the C# type's simple name, where Java's toString prints the fully qualified class
		/// name before the hex hash.
		/// </summary>
		public virtual string toString () => GetType ().Name + "@" + hashCode ().ToString ("x");
		public virtual bool equals (object other) => ReferenceEquals (this, other);
		public virtual int hashCode () => RuntimeHelpers.GetHashCode (this);
		public override string ToString () => toString ();
	}

	public interface CharSequence {}

	public sealed class Integer : Object
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		public int intValue () => value;
		/// <summary>
		/// Always makes a new Integer, where Java's Integer.valueOf returns cached instances for
		/// -128 through 127.
		/// </summary>
		public static Integer valueOf (int value) => new Integer (value);
		public override bool equals (object other) => other is Integer i && i.value == value;
		public override int hashCode () => value;
		public override string toString () => value.ToString ();
	}

	public abstract class Enum : Object
	{
		readonly string enumName;
		readonly int enumOrdinal;
		protected Enum (string name, int ordinal) { enumName = name; enumOrdinal = ordinal; }
		public string name () => enumName;
		public int ordinal () => enumOrdinal;
		public override string toString () => enumName;

		/// <summary>The one of <paramref name="constants"/> named <paramref name="name"/>, as Enum.valueOf finds it.</summary>
		protected static Enum valueOf (Enum[] constants, string name) =>
			System.Array.Find (constants, c => c.enumName == name)
			?? throw new IllegalArgumentException ("No enum constant " + constants [0].GetType ().FullName.Replace ('+', '.') + "." + name);
	}

	// Java exceptions: thrown by the Java side, they reach C# as Java.Lang.Throwable.
	public class Throwable : System.Exception
	{
		public Throwable (string message) : base (message) {}
	}
	public class Error : Throwable { public Error (string message) : base (message) {} }
	public class NoClassDefFoundError : Error { public NoClassDefFoundError (string message) : base (message) {} }
	public class NoSuchMethodError : Error { public NoSuchMethodError (string message) : base (message) {} }
	public class NoSuchFieldError : Error { public NoSuchFieldError (string message) : base (message) {} }
	public class AbstractMethodError : Error { public AbstractMethodError (string message) : base (message) {} }
	public class InstantiationError : Error { public InstantiationError (string message) : base (message) {} }
	public class RuntimeException : Throwable { public RuntimeException (string message) : base (message) {} }
	public class IllegalArgumentException : RuntimeException { public IllegalArgumentException (string message) : base (message) {} }
	public class IllegalStateException : RuntimeException { public IllegalStateException (string message) : base (message) {} }
	public class NullPointerException : RuntimeException { public NullPointerException (string message) : base (message) {} }
	public class IndexOutOfBoundsException : RuntimeException { public IndexOutOfBoundsException (string message) : base (message) {} }
}

namespace java.util
{
	public interface List
	{
		int size ();
		object get (int index);
		bool add (object element);
		object set (int index, object element);
		void clear ();
	}

	public class ArrayList : java.lang.Object, List
	{
		readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object> ();
		public ArrayList () {}
		public ArrayList (List other) { for (int i = 0; i < other.size (); i++) items.Add (other.get (i)); }
		public virtual int size () => items.Count;
		public virtual object get (int index) { Check (index); return items [index]; }
		public virtual bool add (object element) { items.Add (element); return true; }
		public virtual object set (int index, object element) { Check (index); var old = items [index]; items [index] = element; return old; }
		public virtual void clear () => items.Clear ();
		/// <summary>
		/// Joins elements with C# ToString, so a null element prints as nothing rather than Java's
		/// null; equals and hashCode stay by reference, unlike Java's element-by-element list
		/// comparison.
		/// </summary>
		public override string toString () => "[" + string.Join (", ", items) + "]";
		void Check (int index)
		{
			if (index < 0 || index >= items.Count)
				throw new java.lang.IndexOutOfBoundsException ("Index " + index + " out of bounds for length " + items.Count);
		}
	}
}
