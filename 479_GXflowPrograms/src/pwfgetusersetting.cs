/*
 * Returns a preference value, using the copy held in the web session under a key built from the
 * preference id. When the session holds no value it falls back to pwfgetsetting for the same id.
 * initialize takes the session from the context, so it must run before ExecutePrivate, as execute
 * does.
 */
using System;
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
	public class pwfgetusersetting : GXProcedure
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
		public pwfgetusersetting( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetusersetting(IGxContext context)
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

		/// <summary>
		/// Function form: the value is written to the aP2_WFUsrPrefValue field through the out call
		/// and returned from AV10WFUsrPrefValue.
		/// </summary>
		public string executeUdp(  string aP0_WFUsrCod ,
			short aP1_WFPrefId )
		{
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
			SubmitImpl();
			aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
		}

		protected override void ExecutePrivate( )
		{
			// Key example: preference id 12 gives "GXFLOW_USER_SETTINGS_12". Str formats the
			// number to width 10, and Trim removes the padding.
			AV10WFUsrPrefValue = AV11webSession.Get("GXFLOW_USER_SETTINGS_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0)));
			// A missing value, an empty one, or one of only blanks all count as unset and trigger
			// the fallback.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WFUsrPrefValue)) )
			{
				// GXt_char1 carries the out result, and whatever pwfgetsetting returns replaces
				// the empty session value.
				GXt_char1 = AV10WFUsrPrefValue;
				new pwfgetsetting(context ).execute(  AV9WFPrefId, out  GXt_char1) ;
				AV10WFUsrPrefValue = GXt_char1;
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
			AV10WFUsrPrefValue = "";
			// The session must be set here, before ExecutePrivate reads from it.
			AV11webSession = context.GetSession();
			GXt_char1 = "";
		}

		private short AV9WFPrefId ;
		private string GXt_char1 ;
		private string AV8WFUsrCod ;
		private string AV10WFUsrPrefValue ;
		private GeneXus.Http.IGxSession AV11webSession ;
		private string aP2_WFUsrPrefValue ;
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;
	}
}
