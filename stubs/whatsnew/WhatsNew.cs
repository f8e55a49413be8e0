// Replacement of io.github.talnotro.whatsnew.WhatsNew and WhatsNew$Companion (the "what's new" dialog),
// written from the binding: a DialogFragment made from a list of items, styled through its properties,
// that presents itself in an activity when its PresentationOption says so. IF_NEEDED remembers in the
// app's shared preferences the version code that last presented it.
using android.view;
using android.widget;
using androidx.appcompat.app;
using io.github.talnotro.whatsnew.adapter;
using io.github.talnotro.whatsnew.item;
using io.github.talnotro.whatsnew.util;

namespace io.github.talnotro.whatsnew
{
	/// <summary>
	/// Items enter only through the companion's newInstance methods, which copy them in order into
	/// mItems; the setters only hold style values until onCreateView reads them, so later changes
	/// miss a view already built. presentAutomatically turns the presentation option into a yes or
	/// no and, on yes, shows the dialog through the activity's support fragment manager under the
	/// tag "WhatsNew"; NEVER shows nothing. Under IF_NEEDED the version code is saved before
	/// showing, so a later call for the same version shows nothing.
	/// </summary>
	public sealed class WhatsNew : androidx.fragment.app.DialogFragment
	{
		[Jvm.Signature ("Lio/github/talnotro/whatsnew/WhatsNew$Companion;", Name = "Companion")]
		public static readonly Companion companion = new Companion ();
		const string PREFERENCES = "io.github.talnotro.whatsnew", LAST_VERSION = "lastPresentedVersionCode";
		const int BLACK = unchecked ((int) 0xFF000000), WHITE = unchecked ((int) 0xFFFFFFFF), GREY = unchecked ((int) 0xFF757575);
		const int WHITE_RESOURCE = 0x0106000b; // android.R.color.white

		readonly global::java.util.ArrayList mItems = new global::java.util.ArrayList ();
		object titleText = "What's New";
		int titleColor = BLACK, backgroundColorResource = WHITE_RESOURCE, itemTitleColor = BLACK, itemContentColor = GREY;
		global::java.lang.Integer iconColor;
		string buttonText = "Continue";
		int buttonTextColor = WHITE, buttonBackground = BLACK;
		PresentationOption presentationOption = PresentationOption.IF_NEEDED;

		public WhatsNew () {}

		public static WhatsNew newInstance (WhatsNewItem[] items) => companion.newInstance (items);
		public static WhatsNew newInstance (global::java.util.List items) => companion.newInstance (items);

		public global::java.util.ArrayList getMItems () => mItems;

		[Jvm.Signature ("()Ljava/lang/CharSequence;")]
		public object getTitleText () => titleText;
		[Jvm.Signature ("(Ljava/lang/CharSequence;)V")]
		public void setTitleText (object value) => titleText = value;
		public int getTitleColor () => titleColor;
		public void setTitleColor (int value) => titleColor = value;
		public int getBackgroundColorResource () => backgroundColorResource;
		public void setBackgroundColorResource (int value) => backgroundColorResource = value;
		public int getItemTitleColor () => itemTitleColor;
		public void setItemTitleColor (int value) => itemTitleColor = value;
		public int getItemContentColor () => itemContentColor;
		public void setItemContentColor (int value) => itemContentColor = value;
		public global::java.lang.Integer getIconColor () => iconColor;
		public void setIconColor (global::java.lang.Integer value) => iconColor = value;
		public string getButtonText () => buttonText;
		public void setButtonText (string value) => buttonText = value;
		public int getButtonTextColor () => buttonTextColor;
		public void setButtonTextColor (int value) => buttonTextColor = value;
		public int getButtonBackground () => buttonBackground;
		public void setButtonBackground (int value) => buttonBackground = value;
		public PresentationOption getPresentationOption () => presentationOption;
		public void setPresentationOption (PresentationOption value) => presentationOption = value;

		public void presentAutomatically (AppCompatActivity activity)
		{
			bool present = false;
			if (presentationOption == PresentationOption.ALWAYS)
				present = true;
			else if (presentationOption == PresentationOption.DEBUG)
				present = (activity.getApplicationInfo ().flags & android.content.pm.ApplicationInfo.FLAG_DEBUGGABLE) != 0;
			else if (presentationOption == PresentationOption.IF_NEEDED) {
				long version = activity.getPackageManager ().getPackageInfo (activity.getPackageName (), 0).getLongVersionCode ();
				var preferences = activity.getSharedPreferences (PREFERENCES, 0);
				present = preferences.getLong (LAST_VERSION, -1) != version;
				if (present)
					preferences.edit ().putLong (LAST_VERSION, version).apply ();
			}
			if (present)
				show (activity.getSupportFragmentManager (), "WhatsNew");
		}

		// The dialog: its title, the list of items, its button.
		public override View onCreateView (ViewGroup container)
		{
			var context = requireContext ();
			var root = new ViewGroup (context);
			root.setBackgroundResource (backgroundColorResource);

			var title = new TextView (context);
			title.setText (titleText);
			title.setTextColor (titleColor);

			var adapter = new ItemsAdapter (mItems, context);
			adapter.setTitleColor (itemTitleColor);
			adapter.setContentColor (itemContentColor);
			if (iconColor != null)
				adapter.setIconColor (iconColor.intValue ());
			var list = new androidx.recyclerview.widget.RecyclerView (context);
			list.setAdapter (adapter);

			var button = new Button (context);
			button.setText (buttonText);
			button.setTextColor (buttonTextColor);
			button.setBackgroundColor (buttonBackground);

			root.addView (title);
			root.addView (list);
			root.addView (button);
			return root;
		}

		public sealed class Companion : global::java.lang.Object
		{
			public WhatsNew newInstance (WhatsNewItem[] items)
			{
				var dialog = new WhatsNew ();
				foreach (var item in items)
					dialog.mItems.add (item);
				return dialog;
			}

			public WhatsNew newInstance (global::java.util.List items)
			{
				var dialog = new WhatsNew ();
				for (int i = 0; i < items.size (); i++)
					dialog.mItems.add (items.get (i));
				return dialog;
			}
		}
	}
}
