/*
 * Returns a file name's extension: the text after its last dot. It returns an empty string when
 * there is no dot or the dot is the final character. execute and executeSubmit pass the extension
 * back through an out parameter, and executeUdp returns it directly. No data store is read or
 * written.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Webservice;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using System.Net.Mail;
using System.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
namespace GXflow.Programs {
	public class pwfextractextensionfromfile : GXProcedure
	{
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		public pwfextractextensionfromfile( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfextractextensionfromfile(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(  string aP0_fileName ,
			out string aP1_ext )
		{
			this.AV9fileName = aP0_fileName;
			this.AV13ext = "" ;
			initialize();
			ExecutePrivate();
			aP1_ext=this.AV13ext;
		}

		/// <summary>
		/// Function form of execute. The out value lands in the aP1_ext field, and the same value
		/// is returned from AV13ext.
		/// </summary>
		public string executeUdp(  string aP0_fileName )
		{
			execute(aP0_fileName, out aP1_ext);
			return AV13ext ;
		}

		public void executeSubmit( string aP0_fileName ,
			out string aP1_ext )
		{
			this.AV9fileName = aP0_fileName;
			this.AV13ext = "" ;
			SubmitImpl();
			aP1_ext=this.AV13ext;
		}

		protected override void ExecutePrivate( )
		{
			AV12pos = (short)(StringUtil.StringSearchRev( AV9fileName, ".", -1));
			AV10len = (short)(StringUtil.Len( AV9fileName));
			// Example: "report.pdf" has length 10 and its last dot at 7, so the test passes, pos
			// becomes 8 and the result is "pdf". "archive." fails 8 < 8, and "readme" gives pos 0,
			// so both yield "".
			if ( ( AV12pos > 0 ) && ( AV12pos < AV10len ) )
			{
				// Steps past the dot so the dot itself is not part of the extension.
				AV12pos = (short)(AV12pos+1);
				AV13ext = StringUtil.Substring( AV9fileName, AV12pos, AV10len);
			}
			else
			{
				AV13ext = "";
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13ext = "";
		}

		private short AV12pos ;
		private short AV10len ;
		private string AV9fileName ;
		private string AV13ext ;
		private string aP1_ext ;
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
	}
}
