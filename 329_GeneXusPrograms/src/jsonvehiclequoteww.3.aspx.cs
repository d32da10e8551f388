/*
 * Ends a request for this page by flushing buffered output, closing cursors and, in the main
 * program only, closing the context's connections.
 */
using System.Web;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class jsonvehiclequoteww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      override public void cleanup( )
      {
            this.flushBuffer() ;
            CloseOpenCursors();
            // When IsMain is false, the context's connections stay open after cleanup.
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
