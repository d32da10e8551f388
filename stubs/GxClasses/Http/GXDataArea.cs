// Stand-in for GeneXus.Http.GXDataArea of GxClasses.dll, the runtime library of the generated
// programs: the base of a web panel shown inside a master page. The master page draws the frame
// and calls these to draw the panel's own head, form and content and to run its events.
using GeneXus.WebControls;

namespace GeneXus.Http
{
	public abstract class GXDataArea : GXHttpHandler
	{
		/// <summary>Runs the panel's start; gives 1 when the request is an AJAX call, whose
		/// answer needs no page drawn.</summary>
		public abstract short ExecuteStartEvent();
		public abstract void RenderHtmlHeaders();
		public abstract void RenderHtmlOpenForm();
		public abstract void RenderHtmlCloseForm();
		public abstract void RenderHtmlContent();
		public abstract void DispatchEvents();
		public abstract bool HasEnterEvent();
		public abstract GXWebForm GetForm();
		public abstract string GetSelfLink();
	}
}
