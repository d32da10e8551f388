/*
 * Finishes the component by flushing buffered output, calling the cursor-closing step, and closing
 * the context's connections only when the component runs as the main object.
 */
namespace GeneXus.Programs {
   using GeneXus.Data;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Programs;
   using GeneXus.Security.Securityapi;
   public partial class elnetor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      public override void cleanup( )
      {
         base.flushBuffer();
         this.CloseOpenCursors();
         // When IsMain is false, the context's connections are left open.
         if ( this.IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
