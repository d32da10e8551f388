/*
 * Releases page resources at the end of a request by flushing the output buffer, then closing open
 * cursors, and closing database connections only when this page runs as the main program.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Definitions;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Printer;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class garnerendetalleww : GXDataArea, IRequiresSessionState
	{
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// A page that is not the main program leaves the context's connections open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}

		}

		protected void CloseOpenCursors( )
		{
		}
	}

}
