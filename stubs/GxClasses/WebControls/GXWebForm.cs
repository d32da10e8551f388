// Stand-in for GeneXus.WebControls.GXWebForm of GxClasses.dll, the runtime library of the
// generated programs: the form of a web panel, which holds the page's name, scripts and meta tags.
namespace GeneXus.WebControls
{
	public class GXWebForm
	{
		public string Internalname { get; set; } = string.Empty;
		public GxScriptSources Jscriptsrc { get; } = new GxScriptSources();
		public GxMetaItems Meta { get; } = new GxMetaItems();
		public GxMetaItems Metaequiv { get; } = new GxMetaItems();
	}
}
