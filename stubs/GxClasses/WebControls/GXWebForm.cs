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
		/// <summary>Raw HTML the page writes into its head, after its own tags.</summary>
		public string Headerrawhtml { get; set; } = string.Empty;
		/// <summary>The page's title.</summary>
		public string Caption { get; set; } = string.Empty;
		/// <summary>The page's background colour, as 0xRRGGBB.</summary>
		public int Backcolor { get; set; }
		/// <summary>The address of the page's background image; empty for none.</summary>
		public string Background { get; set; } = string.Empty;
	}
}
