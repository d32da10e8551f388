// Stand-in for GeneXus.WebControls.GXCombobox of GxClasses.dll, the runtime library of the
// generated programs: a combo box of a web panel, its items (value and description) and its
// selected value (held by its base, GXWebListControl).
namespace GeneXus.WebControls
{
	public class GXCombobox : GXWebListControl
	{
		/// <summary>The title of the combo box's grid column.</summary>
		public GXControlTitle Title { get; } = new GXControlTitle();
		public int Width { get; set; }
	}
}
