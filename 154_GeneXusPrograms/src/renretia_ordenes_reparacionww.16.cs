/*
 * Ends a request for this web page by flushing buffered output, then closing cursors and, for the
 * main page only, the context's connections.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	/// <summary>
	/// renretia_ordenes_reparacionww
	/// </summary>
	public partial class renretia_ordenes_reparacionww : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Has an empty body, so the call from cleanup does nothing.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// When IsMain is false, the context's connections are left open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}
	}
}
