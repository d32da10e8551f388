/*
 * Returns the base URL for static content. gen is set to 1, so the value comes from the context's
 * StaticContentBase, with a lone "/" mapped to an empty string. The branch for 2 builds a path
 * from the request script path instead. initialize runs first so that the strings and the request
 * wrapper exist.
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
	public class pwfgetstaticcontentbaseurl : GXProcedure
	{
		public pwfgetstaticcontentbaseurl( )
		{
			// Standalone entry with its own context; IsMain = true makes cleanup close the
			// context's connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry sharing the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public pwfgetstaticcontentbaseurl( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( out string aP0_baseUrl )
		{
			this.AV8baseUrl = "" ;
			initialize();
			ExecutePrivate();
			aP0_baseUrl=this.AV8baseUrl;
		}

		/// <summary>
		/// Returns the URL directly; the out copy goes into the aP0_baseUrl field.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_baseUrl);
			return AV8baseUrl ;
		}

		/// <summary>
		/// Does not call initialize itself; the URL is copied from AV8baseUrl after SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( out string aP0_baseUrl )
		{
			AV8baseUrl = "" ;
			SubmitImpl();
			aP0_baseUrl=this.AV8baseUrl;
		}

		protected override void ExecutePrivate( )
		{
			AV27gen = 1;
			if ( AV27gen == 1 )
			{
				// The cast requires the context to be a concrete GxContext, since
				// StaticContentBase is read from that type.
				AV28static = ((GeneXus.Application.GxContext)this.context).StaticContentBase;
				// A base of exactly "/" yields an empty string; any other value, such as
				// "/static/", is returned as it stands.
				if ( StringUtil.StrCmp(AV28static, "/") == 0 )
				{
					AV8baseUrl = "";
				}
				else
				{
					AV8baseUrl = AV28static;
				}
			}
			else if ( AV27gen == 2 )
			{
				AV8baseUrl = AV14HttpRequest.ScriptPath;
				AV8baseUrl = StringUtil.StringReplace( AV8baseUrl, "/servlet", "");
				// The position of the last slash equals the length only when the path ends in "/",
				// so a slash is appended only when it is missing. For example, "/app" becomes
				// "/app/".
				if ( ! ( StringUtil.StringSearchRev( AV8baseUrl, "/", -1) == StringUtil.Len( AV8baseUrl) ) )
				{
					AV8baseUrl = AV8baseUrl + "/";
				}
				AV28static = StringUtil.StringReplace( AV28static, "/", "");
				AV8baseUrl = AV8baseUrl + AV28static + "/";
			}
			else
			{
				AV8baseUrl = "";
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
			AV8baseUrl = "";
			AV28static = "";
			// The request wrapper is created here because the script-path branch reads from it.
			AV14HttpRequest = new GxHttpRequest( context);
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

		private string AV28static ;
		private short AV27gen ;
		private string AV8baseUrl ;
		private GeneXus.Http.Server.GxHttpRequest AV14HttpRequest ;
		private string aP0_baseUrl ;
	}

}
