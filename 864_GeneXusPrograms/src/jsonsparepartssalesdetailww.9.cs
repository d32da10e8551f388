/*
 * Finishes a request by flushing buffered output, then closing cursors and connections.
 */
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesdetailww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Connections are closed only when this page runs as main.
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
