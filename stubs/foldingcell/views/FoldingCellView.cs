// Replacement of the Java class com.obtatec.foldingcell.views.FoldingCellView (its Java side): one fold
// part of a folding cell, its front view (a slice of the content) laid over its back view.
using android.content;
using android.view;

namespace com.obtatec.foldingcell.views
{
	public class FoldingCellView : android.widget.RelativeLayout
	{
		public FoldingCellView (View frontView, View backView, Context context) : base (context)
		{
			addView (backView);
			addView (frontView);
		}
	}
}
