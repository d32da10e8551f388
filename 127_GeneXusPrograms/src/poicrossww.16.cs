/*
 * Page teardown flushes the output buffer, then runs the cursor-closing step, and closes database
 * connections only when running as the main program.
 */
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.Programs {
    public partial class poicrossww : 
        GXDataArea,
        System.Web.SessionState.IRequiresSessionState
    {
        public override void cleanup() {
            base.flushBuffer();
            CloseOpenCursors();
            // When not the main program, the connections are left open.
            if ( IsMain )
            {
               context.CloseConnections();
            }
        }
        protected void CloseOpenCursors()
        {
        }
    }
}
