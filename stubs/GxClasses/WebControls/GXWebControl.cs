// Stand-in for GeneXus.WebControls.GXWebControl of GxClasses.dll, the runtime library of the
// generated programs: what every control of a web panel has (its name, extra tags, whether it is
// shown and whether it can be edited), which the pages read through a cast to this base.
namespace GeneXus.WebControls
{
	public class GXWebControl
	{
		public string Name { get; set; } = string.Empty;
		public string WebTags { get; set; } = string.Empty;
		public int Visible { get; set; } = 1;
		public int Enabled { get; set; } = 1;

		/// <summary>The control's items as the client script reads them: a control with no items
		/// gives an empty array (a list control gives its items).</summary>
		public virtual string ToJavascriptSource()
		{
			return "[]";
		}
	}
}
