// Stand-in for GeneXus.WebControls.GXCheckbox of GxClasses.dll, the runtime library of the
// generated programs: a check box of a web panel and the value it stands for when checked.
namespace GeneXus.WebControls
{
	public class GXCheckbox : GXWebControl
	{
		public string Caption { get; set; } = string.Empty;
		/// <summary>The value the box stands for when checked ("true" for a boolean variable).</summary>
		public string CheckedValue { get; set; } = string.Empty;
	}
}
