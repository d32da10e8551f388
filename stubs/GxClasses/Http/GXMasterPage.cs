// Stand-in for GeneXus.Http.GXMasterPage of GxClasses.dll, the runtime library of the generated
// programs: the base of a master page, the frame drawn around a web panel (its data area), whose
// head, form and content the master page asks the panel to draw.
namespace GeneXus.Http
{
	public abstract class GXMasterPage : GXHttpHandler
	{
		GXDataArea dataArea;

		/// <summary>The panel the master page frames; the second argument (false from the generated
		/// panels) is not used by this stand-in.</summary>
		public void setDataArea(GXDataArea dataArea, bool isSpaRequest)
		{
			this.dataArea = dataArea;
		}

		public GXDataArea getDataAreaObject()
		{
			return dataArea;
		}

		/// <summary>Writes the master page's styles into the panel's head.</summary>
		public abstract void master_styles();

		/// <summary>Whether a panel opened as a popup is still drawn inside the master page (no:
		/// a popup shows the panel's content alone).</summary>
		public virtual bool ShowMPWhenPopUp()
		{
			return false;
		}
	}
}
