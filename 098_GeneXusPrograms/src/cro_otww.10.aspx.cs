/*
 * Ends a request by flushing buffered output, closing cursors (an empty step here), and closing
 * context connections only when this object runs as the main one.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class cro_otww : GXDataArea, IRequiresSessionState
	{
		public override void cleanup( )
		{
			base.flushBuffer();
			this.CloseOpenCursors();
			if ( base.IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}
	}
}
