// Stand-in for GeneXus.WebControls.GXCheckbox of GxClasses.dll, the runtime library of the
// generated programs: a check box of a web panel and the value it stands for when checked.
namespace GeneXus.WebControls
{
	public class GXCheckbox
	{
		public string Name { get; set; } = string.Empty;
		public string Caption { get; set; } = string.Empty;
		public string WebTags { get; set; } = string.Empty;
		public int Visible { get; set; } = 1;
		public int Enabled { get; set; } = 1;
		/// <summary>The value the box stands for when checked ("true" for a boolean variable).</summary>
		public string CheckedValue { get; set; } = string.Empty;
	}
}
