// Stand-in for the Java class com.github.galvolia.singledateandtimepicker.dialog.BaseDialog: the
// abstract base of the picker dialogs.
namespace com.github.galvolia.singledateandtimepicker.dialog
{
	public abstract class BaseDialog : global::java.lang.Object {}
}
