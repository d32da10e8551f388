// Stand-in for GeneXus.WebControls.GXListbox of GxClasses.dll, the runtime library of the
// generated programs: a list box of a web panel, its items (value and description) and its
// selected value (held by its base, GXWebListControl).
namespace GeneXus.WebControls
{
	public class GXListbox : GXWebListControl
	{
	}
}
