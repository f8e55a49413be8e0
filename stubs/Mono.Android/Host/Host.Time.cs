// Stand-in for the passing of time on a phone and for what its screen shows of a running animation
// (DESIGN rule 8): the clock moves on a millisecond at a time, and at each one every view with a running
// animation draws a frame.
namespace StandIn
{
	public static partial class Host
	{
		/// <summary>Lets <paramref name="millis"/> milliseconds pass.</summary>
		public static void AdvanceTime (long millis) =>
			Jvm.Vm.Call<object> (() => {
				for (long i = 0; i < millis; i++) {
					android.os.SystemClock.now++;
					android.view.View.drawFrame ();
				}
				return null;
			});

		/// <summary>How the screen turns a view now: degrees about the horizontal axis and the height of the hinge.</summary>
		public static (float degrees, float pivotY) DrawnTurn (Android.Views.View view)
		{
			var t = ((android.view.View) Jvm.Vm.Deref (view.Handle)).transformation;
			return (t.rotationX, t.pivotY);
		}
	}
}
