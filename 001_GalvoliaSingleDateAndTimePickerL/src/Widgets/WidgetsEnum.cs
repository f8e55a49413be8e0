/*
 * Mirrors the integer constants of the Java WheelPicker class as two C# enums, one for item
 * alignment and one for scroll state. Each attribute names the Java static field whose value that
 * member's number stands for.
 */
using Android.Runtime;
using Java.Lang;

namespace Galvolia.SingleDateAndTimePickerLib.Widgets
{
    public enum ItemAlignment
    {
        [IntDefinition (null, JniField = "com/github/galvolia/singledateandtimepicker/widget/WheelPicker.ALIGN_CENTER")]
        Center = 0,

        [IntDefinition (null, JniField = "com/github/galvolia/singledateandtimepicker/widget/WheelPicker.ALIGN_LEFT")]
        Left = 1,

        [IntDefinition (null, JniField = "com/github/galvolia/singledateandtimepicker/widget/WheelPicker.ALIGN_RIGHT")]
        Right = 2,
    }

    public enum ItemScrollState
    {
        /// <summary>
        /// Declaration order here differs from numeric order (Dragging 1, Idle 0, Scrolling 2).
        /// Code must compare values, not positions.
        /// </summary>
        [IntDefinition (null, JniField = "com/github/galvolia/singledateandtimepicker/widget/WheelPicker.SCROLL_STATE_DRAGGING")]
        Dragging = 1,

        [IntDefinition (null, JniField = "com/github/galvolia/singledateandtimepicker/widget/WheelPicker.SCROLL_STATE_IDLE")]
        Idle = 0,

        [IntDefinition (null, JniField = "com/github/galvolia/singledateandtimepicker/widget/WheelPicker.SCROLL_STATE_SCROLLING")]
        Scrolling = 2,
    }
}
