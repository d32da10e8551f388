/*
 * Looks up one workflow preference value, preferring a copy kept in the web session over the
 * stored setting. execute copies the parameters into fields, and initialize takes the session from
 * the context. ExecutePrivate reads the session key built from the preference id, falls back to
 * pwfgetsetting when that value is blank, and ends in cleanup.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Security.Principal;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Security;
namespace GXflow.Programs
{
	public class pwfgetusersetting : GXProcedure
	{
		private static String _GXflowDataStore = null;
		private String GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore != null)
					return _GXflowDataStore;

				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore))
					_GXflowDataStore = "Default";

				return _GXflowDataStore;
			}
		}
		private static String _GXflowDBSchema = null;
		private String GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema != null)
					return _GXflowDBSchema;

				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema))
					_GXflowDBSchema = "";

				return _GXflowDBSchema;
			}
		}
		private static String _GXFlowDeclareRI = null;
		private String GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI != null)
					return _GXFlowDeclareRI;

				if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI))
					_GXFlowDeclareRI = "";

				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone entry with its own context. IsMain = true lets cleanup close the connections
		/// afterwards.
		/// </summary>
		public pwfgetusersetting()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public pwfgetusersetting( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it binds AV11webSession. Without it
		/// the session field stays null when the key is read.
		/// </summary>
		public void execute( String aP0_WFUsrCod ,
							 short aP1_WFPrefId ,
							 out String aP2_WFUsrPrefValue )
		{
			this.AV8WFUsrCod = aP0_WFUsrCod;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV10WFUsrPrefValue = "" ;
			initialize();
			ExecutePrivate();
			aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
		}

		public string executeUdp( String aP0_WFUsrCod ,
								  short aP1_WFPrefId )
		{
			execute(aP0_WFUsrCod, aP1_WFPrefId, out aP2_WFUsrPrefValue);
			return AV10WFUsrPrefValue;
		}

		public void executeSubmit( String aP0_WFUsrCod ,
								   short aP1_WFPrefId ,
								   out String aP2_WFUsrPrefValue )
		{
			this.AV8WFUsrCod = aP0_WFUsrCod;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV10WFUsrPrefValue = "" ;
			SubmitImpl();
			aP2_WFUsrPrefValue=this.AV10WFUsrPrefValue;
		}

		protected override void ExecutePrivate( )
		{
			// The key is the prefix plus the id as a trimmed integer: id 1100 gives
			// "GXFLOW_USER_SETTINGS_1100". Str pads the number to width 10 and Trim removes that
			// padding.
			AV10WFUsrPrefValue = AV11webSession.Get("GXFLOW_USER_SETTINGS_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0)));
			// A missing or all-space session value counts as absent, because trailing spaces are
			// trimmed before the empty test. The global setting for the same id is used instead,
			// and it may itself be empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WFUsrPrefValue)) )
			{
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

		/// <summary>
		/// Resets the output and takes the session from the current context, so each run reads the
		/// session that is live at that moment.
		/// </summary>
		public override void initialize( )
		{
			AV10WFUsrPrefValue = "";
			AV11webSession = context.GetSession();
			GXt_char1 = "";
			/* GeneXus formulas. */
		}

		private short AV9WFPrefId ;
		private string GXt_char1 ;
		private string AV8WFUsrCod ;
		private string AV10WFUsrPrefValue ;
		private IGxSession AV11webSession ;
		private string aP2_WFUsrPrefValue ;
	}
}
