// Stand-in for the user's finger on a wheel (DESIGN rule 8): a drag that turns a wheel view forward
// until an item settles in the middle, acting on the Java view as a touch would.
namespace StandIn
{
	public static partial class Host
	{
		/// <summary>The user turns the wheel forward to the item at position; turning on past the last item wraps round to the first.</summary>
		public static void ScrollTo (Android.Views.View wheel, int position) =>
			Jvm.Vm.Call<object> (() => { ((android.view.View) Jvm.Vm.Deref (wheel.Handle)).onTouchScroll (position); return null; });
	}
}
