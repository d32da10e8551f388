/*
 * Finishes a request for this partial page class by flushing buffered output, then calling the
 * cursor-closing step and, only when IsMain holds, closing the context's connections.
 */
using System.Web.UI;
using System.Web.SessionState;

using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Encryption;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;

using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;

namespace GeneXus.Programs 
{
	public partial class renretia_ventas_vnvoww : GXDataArea, IRequiresSessionState
	{
		protected void CloseOpenCursors()
		{
		}

		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
   			// When IsMain is false, the context's connections stay open.
   			if ( IsMain )
			{
				context.CloseConnections();
			}
		}
	}
}
