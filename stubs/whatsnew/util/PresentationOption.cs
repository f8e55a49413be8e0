// Replacement of the Java enum io.github.talnotro.whatsnew.util.PresentationOption (when the "what's new"
// dialog presents itself), written from the binding: its four constants, valueOf and values.
namespace io.github.talnotro.whatsnew.util
{
	public sealed class PresentationOption : global::java.lang.Enum
	{
		public static readonly PresentationOption ALWAYS = new PresentationOption ("ALWAYS", 0);
		public static readonly PresentationOption DEBUG = new PresentationOption ("DEBUG", 1);
		public static readonly PresentationOption IF_NEEDED = new PresentationOption ("IF_NEEDED", 2);
		public static readonly PresentationOption NEVER = new PresentationOption ("NEVER", 3);

		PresentationOption (string name, int ordinal) : base (name, ordinal) {}

		public static PresentationOption[] values () => new [] { ALWAYS, DEBUG, IF_NEEDED, NEVER };

		public static PresentationOption valueOf (string name) => (PresentationOption) valueOf (values (), name);
	}
}
