/*
 * Produces the base URL for static content. ExecutePrivate sets its mode variable to 1 and then
 * branches on it. Mode 1 takes the static content base from the context and turns a lone / into an
 * empty string. Mode 2 builds the URL from the request script path. The result reaches callers
 * through execute or executeUdp.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Message;
using GeneXus.Metadata;
using GeneXus.Navigation;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// Get static content base url
	/// </summary>
	public class pwfgetstaticcontentbaseurl : GXProcedure
	{
		public pwfgetstaticcontentbaseurl( )
		{
			context = new GeneXus.Application.GxContext();
            DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetstaticcontentbaseurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// AV8baseUrl starts empty and holds the chosen URL when it is copied to the out parameter.
		/// </summary>
		public void execute( out string aP0_baseUrl )
		{
			this.AV8baseUrl = "" ;
			initialize();
			ExecutePrivate();
			aP0_baseUrl=this.AV8baseUrl;
		}

		new public string executeUdp( )
		{
			execute(out aP0_baseUrl);
			return AV8baseUrl ;
		}

		public void executeSubmit( out string aP0_baseUrl )
		{
			this.AV8baseUrl = "" ;
			SubmitImpl();
			aP0_baseUrl=this.AV8baseUrl;
		}

		protected override void ExecutePrivate( )
		{
			AV27gen = 1;
			if ( AV27gen == 1 )
			{
				AV28static = ((GeneXus.Application.GxContext)context).StaticContentBase;
				// Example: a base of / gives an empty string, so callers prefix nothing, while a
				// base such as /static/ is returned unchanged.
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
				// Removes /servlet from the script path and makes the result end with /, then
				// appends AV28static without its slashes plus a closing /. For instance
				// /app/servlet/ becomes /app/ before that append.
				AV8baseUrl = StringUtil.StringReplace( AV8baseUrl, "/servlet", "");
				if ( ! ( StringUtil.StringSearchRev( AV8baseUrl, "/", -1) == StringUtil.Len( AV8baseUrl) ) )
				{
					AV8baseUrl += "/";
				}
				AV28static = StringUtil.StringReplace( AV28static, "/", "");
				AV8baseUrl += AV28static + "/";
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
			// The request object is created here, bound to the current context, so the mode 2
			// branch can read ScriptPath from it.
			AV14HttpRequest = new GxHttpRequest( context);
		}

		private static string _GXflowDataStore;
		private static string GXflowDataStore
		{ get {
			if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
			return _GXflowDataStore;}
		}

		private static string _GXflowDBSchema;
		private static string GXflowDBSchema
		{ get {
			if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
			return _GXflowDBSchema;}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ get {
			if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
			return _GXFlowDeclareRI;}
		}

		private static string GXflowDBSchemaPrefix
		{ get {
			if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}
		}
		private short AV27gen ;
		private string AV8baseUrl ;
		private string AV28static ;
		private string aP0_baseUrl ;
		private GxHttpRequest AV14HttpRequest ;
	}

}
