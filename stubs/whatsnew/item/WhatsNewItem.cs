// Replacement of io.github.talnotro.whatsnew.item.WhatsNewItem (one entry of the "what's new" dialog),
// written from the binding: what the adapter shows of it, a title, a content text and an icon resource.
namespace io.github.talnotro.whatsnew.item
{
	public sealed class WhatsNewItem : global::java.lang.Object
	{
		readonly string title, content;
		readonly int icon;

		public WhatsNewItem (string title, string content, int icon)
		{
			this.title = title;
			this.content = content;
			this.icon = icon;
		}

		public string getTitle () => title;
		public string getContent () => content;
		public int getIcon () => icon;
	}
}
