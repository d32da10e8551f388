/*
 * Tears down the melnetor web component: cleanup flushes buffered output, then closes open
 * cursors, and closes the context's connections only when the component is the main one.
 */
using System.Data.SqlTypes;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs
{
   public partial class melnetor : GXWebComponent, IRequiresSessionState
   {
      public override void cleanup( )
      {
         // Buffered output is flushed first, before any cursors or connections are closed.
         this.flushBuffer();
         this.CloseOpenCursors();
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
