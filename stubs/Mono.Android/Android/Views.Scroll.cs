// Stand-in for the touch scrolling of android.view.View: the user's drag that settles a scrolling view
// on one of its items (StandIn.Host.ScrollTo). Views that do not scroll ignore it; wheels override it.
namespace android.view
{
	public partial class View
	{
		public virtual void onTouchScroll (int position) {}
	}
}
