/*
 * Tears down the page: cleanup flushes buffered output, calls CloseOpenCursors, then closes the
 * context's connections only when IsMain is true.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Has no body, so calling it from cleanup has no effect.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

	}
}
