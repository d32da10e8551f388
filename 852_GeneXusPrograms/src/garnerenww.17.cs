/*
 * Finishes a request by flushing buffered output and closing cursors, then closes the context's
 * connections only when running as the main program.
 */
using GeneXus.Http.Client;

namespace GeneXus.Programs {
   public partial class garnerenww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState {
      public override void cleanup( )
      {
         base.flushBuffer( ) ;
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
      protected void CloseOpenCursors( )
      {
      }
   }
}
