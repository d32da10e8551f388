// Stand-in for the title of a control of GxClasses.dll, the runtime library of the generated
// programs: the text a control shows as its grid column's header (Title.Text).
namespace GeneXus.WebControls
{
	public class GXControlTitle
	{
		public string Text { get; set; } = string.Empty;
	}
}
