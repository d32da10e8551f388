// Stand-in for GeneXus.Http.GXDataAreaControl of GxClasses.dll, the runtime library of the
// generated programs: the place of a master page that holds the panel it frames.
namespace GeneXus.Http
{
	public class GXDataAreaControl
	{
		/// <summary>The panel this place holds.</summary>
		public GXDataArea DataArea { get; private set; }

		public void setDataArea(GXDataArea dataArea)
		{
			DataArea = dataArea;
		}
	}
}
