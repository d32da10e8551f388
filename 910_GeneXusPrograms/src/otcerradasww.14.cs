/*
 * Finishes a request by flushing buffered output, then closing cursors, then closing connections.
 */
namespace GeneXus.Programs {
   public partial class otcerradasww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Only the main program closes the context's connections; otherwise they are left open.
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
