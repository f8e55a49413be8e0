// Stand-in for java.util.Date and java.text.SimpleDateFormat: their Java side (a point in time in
// milliseconds; a pattern of Java date letters y M d E H h m s a that formats a date in the local time
// zone, English names) and their C# peers Java.Util.Date and Java.Text.SimpleDateFormat.
using System;
using System.Globalization;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace java.util
{
	public class Date : global::java.lang.Object
	{
		readonly long time;

		public Date (long date) { time = date; }

		public virtual long getTime () => time;
		public override bool equals (object other) => other is Date d && d.time == time;
	}
}

namespace java.text
{
	public class SimpleDateFormat : global::java.lang.Object
	{
		readonly string pattern;

		public SimpleDateFormat (string pattern) { this.pattern = pattern; }

		public virtual string format (global::java.util.Date date)
		{
			var t = DateTimeOffset.FromUnixTimeMilliseconds (date.getTime ()).LocalDateTime;
			var en = CultureInfo.InvariantCulture;
			var sb = new StringBuilder ();
			for (int i = 0, n; i < pattern.Length; i += n) {
				char c = pattern [i];
				for (n = 1; i + n < pattern.Length && pattern [i + n] == c; n++) {}
				// Quoted text is copied up to the first closing quote. So in 'o''clock' the
				// doubled quote ends the text and the letter c then throws, and an unclosed quote
				// throws ArgumentOutOfRangeException. Java prints o'clock for the first and throws
				// IllegalArgumentException for an unterminated quote.
				if (c == '\'') {
					int end = pattern.IndexOf ('\'', i + 1);
					sb.Append (end == i + 1 ? "'" : pattern.Substring (i + 1, end - i - 1));
					n = end + 1 - i;
					continue;
				}
				string d = "D" + n;
				// Any letter outside y M d E H h m s a throws here, though Java also formats
				// letters such as S, z, k, K and D.
				sb.Append (c switch {
					'y' => n == 2 ? (t.Year % 100).ToString ("D2") : t.Year.ToString (d),
					'M' => n >= 4 ? t.ToString ("MMMM", en) : n == 3 ? t.ToString ("MMM", en) : t.Month.ToString (d),
					'd' => t.Day.ToString (d),
					'E' => t.ToString (n >= 4 ? "dddd" : "ddd", en),
					'H' => t.Hour.ToString (d),
					'h' => ((t.Hour + 11) % 12 + 1).ToString (d),
					'm' => t.Minute.ToString (d),
					's' => t.Second.ToString (d),
					'a' => t.Hour < 12 ? "AM" : "PM",
					_ when char.IsLetter (c) => throw new global::java.lang.IllegalArgumentException ("Illegal pattern character '" + c + "'"),
					_ => new string (c, n),
				});
			}
			return sb.ToString ();
		}
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw=true)]
	public partial class Date : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/util/Date", typeof (Date));
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(J)V", "")]
		public unsafe Date (long date) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (date);
			SetHandle (_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}

namespace Java.Text
{
	[Register ("java/text/SimpleDateFormat", DoNotGenerateAcw=true)]
	public partial class SimpleDateFormat : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/text/SimpleDateFormat", typeof (SimpleDateFormat));
		protected SimpleDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SimpleDateFormat (string pattern) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			IntPtr native_pattern = JNIEnv.NewString (pattern);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pattern);
				SetHandle (_members.InstanceMethods.StartCreateInstance (__id, GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pattern);
			}
		}
	}
}
