/*
 * Ends the run by flushing buffered output, closing cursors and, only when running as the main
 * program, closing the context's connections.
 */
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class jsonservicesalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      protected void CloseOpenCursors( )
      {
      }

      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         // When not main, the connections stay open for the caller to close.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
	}
}
