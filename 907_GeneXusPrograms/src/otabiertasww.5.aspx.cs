/*
 * Tears down the page by flushing buffered output, then closing cursors, and closing the context's
 * connections only when this object runs as the main program.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public partial class otabiertasww : GXDataArea, IRequiresSessionState
   {
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Otherwise the context's connections are left open.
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
