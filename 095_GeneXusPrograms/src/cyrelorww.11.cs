/*
 * Ends a request for this page by flushing buffered output, closing cursors, and closing the
 * context's connections only when IsMain is true.
 */
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class cyrelorww : GXDataArea, System.Web.SessionState.IRequiresSessionState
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
      protected void CloseOpenCursors()
      {
      }
   }
}
