// Stand-in for the values of an android.util.AttributeSet: the Java side of an attribute set that carries
// named int values, as a layout file hands them to a view's constructor. Namespaces are not told apart.
using System.Collections.Generic;

namespace android.util
{
	public partial interface AttributeSet
	{
		int getAttributeIntValue (string namespace_, string attribute, int defaultValue);
	}

	sealed class NamedAttributeSet : global::java.lang.Object, AttributeSet
	{
		readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		internal NamedAttributeSet ((string name, int value)[] values)
		{
			foreach (var (name, value) in values)
				this.values [name] = value;
		}

		public int getAttributeIntValue (string namespace_, string attribute, int defaultValue) =>
			values.TryGetValue (attribute, out var value) ? value : defaultValue;
	}
}
