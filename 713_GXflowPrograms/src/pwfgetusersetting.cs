/*
 * Looks up one preference value by its numeric id. It checks the web session first and, if the
 * session has no value, falls back to pwfgetsetting for the same id. Each entry point (execute,
 * executeUdp, executeSubmit) stores the arguments in fields, runs ExecutePrivate and copies the
 * result field out. ExecutePrivate relies on initialize having fetched the session object
 * beforehand.
 */
using System;
using System.Data.Common;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Reorg;
using GAM;
namespace GXflow.Programs {
	public class pwfgetusersetting : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores. IsMain set to
		/// true makes cleanup close the connections this instance opened.
		/// </summary>
		public pwfgetusersetting( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context. IsMain is false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfgetusersetting( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrCod ,
							 short aP1_WFPrefId ,
							 out string aP2_WFUsrPrefValue )
		{
			this.AV8WFUsrCod = aP0_WFUsrCod;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV10WFUsrPrefValue = "" ;
			initialize();
			ExecutePrivate();
			aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
		}

		public string executeUdp( string aP0_WFUsrCod ,
								  short aP1_WFPrefId )
		{
			// The out argument goes to a field only to satisfy the signature; the returned value
			// is AV10WFUsrPrefValue, which holds the same string.
			execute(aP0_WFUsrCod, aP1_WFPrefId, out aP2_WFUsrPrefValue);
			return AV10WFUsrPrefValue ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
								   short aP1_WFPrefId ,
								   out string aP2_WFUsrPrefValue )
		{
			this.AV8WFUsrCod = aP0_WFUsrCod;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV10WFUsrPrefValue = "" ;
			// Goes through the base class SubmitImpl instead of calling initialize and
			// ExecutePrivate here.
			SubmitImpl();
			aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
		}

		protected override void ExecutePrivate( )
		{
			// The key is the prefix plus the id formatted with no decimals and trimmed, so id 42
			// reads "GXFLOW_USER_SETTINGS_42".
			AV10WFUsrPrefValue = AV11webSession.Get("GXFLOW_USER_SETTINGS_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0))) ;
			// RTrim makes a value of only blanks count as missing, so the fallback runs both when
			// the key is absent and when it holds whitespace.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10WFUsrPrefValue), "") == 0 )
			{
				GXt_char1 = AV10WFUsrPrefValue;
				// The fallback result passes through the GXt_char1 temporary and then replaces the
				// empty session value.
				new GXflow.Programs.pwfgetsetting(context ).execute(  AV9WFPrefId, out  GXt_char1) ;
				AV10WFUsrPrefValue = GXt_char1;
			}
			// Cursors are closed and the program exits at the end of every run, whichever source
			// supplied the value.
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
			AV10WFUsrPrefValue = "" ;
			// ExecutePrivate reads from this session object, so this assignment must run before
			// it.
			AV11webSession = context.GetSession();
			GXt_char1 = "" ;
		}

		private string AV8WFUsrCod ;
		private string AV10WFUsrPrefValue ;
		private short AV9WFPrefId ;
		private string GXt_char1 ;
		private string aP2_WFUsrPrefValue ;
		private GeneXus.Http.IGxSession AV11webSession ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Lazily read from configuration. The backing field is static, so the value is read once
		/// and then shared by every instance. A missing key yields "Default".
		/// </summary>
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
		/// <summary>
		/// A schema of "wf" gives the prefix "wf."; an empty schema gives no prefix at all.
		/// </summary>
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
	}

}
