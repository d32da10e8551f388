/*
 * Returns the base path of the current HTTP request, optionally with "/servlet" removed. execute
 * resets the output and calls initialize, which creates the request wrapper. ExecutePrivate then
 * reads ScriptPath, strips the servlet segment when asked, and runs cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Xml;
using GXflow.Programs;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GXflow.Programs
{
	public class pwfgetgxflowbaseurl : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain = true makes cleanup close the context's
		/// connections.
		/// </summary>
		public pwfgetgxflowbaseurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry sharing the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public pwfgetgxflowbaseurl( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( short aP0_excludeServlet ,
							 out string aP1_baseUrl )
		{
			this.AV25excludeServlet = aP0_excludeServlet;
			this.AV21baseUrl = "" ;
			initialize();
			ExecutePrivate();
			aP1_baseUrl=this.AV21baseUrl;
		}

		/// <summary>
		/// Returns the URL directly; the out copy goes into the aP1_baseUrl field.
		/// </summary>
		public string executeUdp( short aP0_excludeServlet )
		{
			execute(aP0_excludeServlet, out aP1_baseUrl);
			return AV21baseUrl ;
		}

		/// <summary>
		/// Does not call initialize itself; the URL is copied from AV21baseUrl after SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( short aP0_excludeServlet ,
								   out string aP1_baseUrl )
		{
			AV25excludeServlet = aP0_excludeServlet;
			AV21baseUrl = "" ;
			SubmitImpl();
			aP1_baseUrl=this.AV21baseUrl;
		}

		protected override void ExecutePrivate( )
		{
			AV21baseUrl = AV26HttpRequest.ScriptPath;
			// Only the value 1 strips the segment, so "/app/servlet/" becomes "/app/". Any other
			// value returns the script path unchanged.
			if ( AV25excludeServlet == 1 )
			{
				AV21baseUrl = StringUtil.StringReplace( AV21baseUrl, "/servlet", "");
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
			AV21baseUrl = "";
			// The request wrapper has to exist before ExecutePrivate reads ScriptPath from it.
			AV26HttpRequest = new GxHttpRequest( context);
		}

		private static string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDataStore;

		private static string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDBSchema;
		private static string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXFlowDeclareRI;

		private static string GXflowDBSchemaPrefix
		{
		    get
		    {
		        if (GXflowDBSchema != string.Empty)
		            return GXflowDBSchema + ".";
		        return string.Empty;
		    }
		}

		private short AV25excludeServlet ;
		private string AV21baseUrl ;
		private GeneXus.Http.Server.GxHttpRequest AV26HttpRequest ;
		private string aP1_baseUrl ;
	}

}
