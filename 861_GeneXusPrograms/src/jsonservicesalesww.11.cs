/*
 * Ends a request for this page: cleanup flushes buffered output, then closes cursors, then closes
 * the context's database connections only when this object is the main program.
 */
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Search;
namespace GeneXus.Programs {
	public partial class jsonservicesalesww : GXDataArea, IRequiresSessionState
	{
		protected void CloseOpenCursors( )
		{
		}

		public override void cleanup( )
		{
			base.flushBuffer( );
			CloseOpenCursors();
			// When IsMain is false, the context's connections are left open here.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}
}
