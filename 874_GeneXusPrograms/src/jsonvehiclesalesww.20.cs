/*
 * Ends a request for this page by flushing buffered output and closing cursors, then closing the
 * context's database connections only when the page is the main object.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	/// <summary>
	/// jsonvehiclesalesww
	/// </summary>
	public partial class jsonvehiclesalesww : GXDataArea, IRequiresSessionState
   {
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // Otherwise the connections are left open.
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
