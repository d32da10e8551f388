/*
 * Looks up a workflow preference value by its numeric id in the "GXFLOW_SETTINGS" cache, keyed by
 * the id's trimmed decimal text. On a cache miss it logs the miss, passes the key and the cache to
 * pwfloadsettingscache to fill it, and reads the value again. Each lookup writes a log line under
 * the "GXFLOW.SETTINGS" category. Callers get the value from execute's out parameter or from
 * executeUdp's return value.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.Gam;
using GeneXus.Http;
using GeneXus.HttpHandlerFactory;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System;

namespace GXflow.Programs
{
	public class pwfgetsetting : GXProcedure
	{
		public pwfgetsetting( )
		{
			// This owning constructor marks IsMain, so cleanup closes the connections of the
			// context it created.
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetsetting( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_WFPrefId ,
							 out string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV11WFPrefValue = "" ;
			initialize();
			ExecutePrivate();
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		public string executeUdp( short aP0_WFPrefId )
		{
			// aP1_WFPrefValue only takes the out value here; the returned value is the field that
			// execute filled.
			execute(aP0_WFPrefId, out aP1_WFPrefValue);
			return AV11WFPrefValue ;
		}

		public void executeSubmit( short aP0_WFPrefId ,
								   out string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV11WFPrefValue = "" ;
			SubmitImpl();
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		protected override void ExecutePrivate( )
		{
			AV14cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
			// The cache key is the id as trimmed text; for example, id 12 gives the key "12".
			AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
			// The value is read before the Contains check, so on a hit this read is the final
			// result.
			AV11WFPrefValue = AV14cache.Get(AV15key);
			if ( ! AV14cache.Contains(AV15key))
			{
				// The miss is logged as "PWFGetSetting(12): Key not found" for id 12.
				new GeneXus.Core.genexus.common.SdtLog(context).info( StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), "Key not found", "", "", "", "", "", ""), "GXFLOW.SETTINGS");
				// The cache is passed by ref, so the re-read below uses whatever instance the
				// loader leaves in AV14cache.
				new GXflow.Programs.pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
				AV11WFPrefValue = AV14cache.Get(AV15key);
				// A value that is still missing, null or all spaces after the reload is returned
				// as an empty string.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue)) )
				{
					AV11WFPrefValue = "";
				}
			}
			// The final value is logged on both the hit path and the miss path.
			new GeneXus.Core.genexus.common.SdtLog(context).info( StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), AV11WFPrefValue, "", "", "", "", "", ""), "GXFLOW.SETTINGS");
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11WFPrefValue = "";
			// This instance is only a placeholder; ExecutePrivate replaces it with the named
			// cache.
			AV14cache = new GeneXus.Utils.CacheAPI();
			AV15key = "";
			AV16Pgmname = "";
			AV16Pgmname = "PWFGetSetting" ;
			// The name ends as "PWFGetSetting", which is the prefix of each log line.
			AV16Pgmname = "PWFGetSetting";
		}

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string AV11WFPrefValue ;
		private GeneXus.Utils.CacheAPI AV14cache ;
		private short AV9WFPrefId ;
		private string AV15key ;
		private string AV16Pgmname ;
		private string aP1_WFPrefValue ;
	}

}
