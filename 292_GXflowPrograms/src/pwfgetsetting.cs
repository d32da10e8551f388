/*
 * Returns the value of a workflow setting by its numeric id, looking it up in the GXFLOW_SETTINGS
 * cache. The id becomes a trimmed decimal string used as the cache key. On a miss it logs the
 * miss, asks pwfloadsettingscache to fill the cache for that key, and reads again, yielding an
 * empty string if nothing is found. Every lookup result is logged at info level.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Apis;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Notifications;
using GeneXus.Logging;
namespace GXflow.Programs
{
	public class pwfgetsetting : GXProcedure
	{
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
				{
					return GXflowDBSchema + "." ;
				}
				return String.Empty ;
			}
		}

		public pwfgetsetting( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetsetting( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The output is reset to empty before initialize and copied out after ExecutePrivate.
		/// </summary>
		public void execute( short aP0_WFPrefId ,
		                     out string aP1_WFPrefValue )
		{
			this.AV9WFPrefId = aP0_WFPrefId;
			this.AV11WFPrefValue = "" ;
			initialize();
			ExecutePrivate();
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		/// <summary>
		/// Function-style wrapper: it also stores the result in the aP1_WFPrefValue field and
		/// returns the same value.
		/// </summary>
		public string executeUdp( short aP0_WFPrefId )
		{
			execute(aP0_WFPrefId, out aP1_WFPrefValue);
			return AV11WFPrefValue ;
		}

		/// <summary>
		/// Runs through SubmitImpl; the out value is copied from the field as soon as that call
		/// returns.
		/// </summary>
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
			AV14cache = CacheAPI.GetCache("GXFLOW_SETTINGS") ;
			// Example: id 7 becomes key "7", because Str pads it to width 10 and Trim removes the
			// padding.
			AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0)) ;
			// Read before the Contains check: on a hit this value is the result, and on a miss it
			// is replaced below.
			AV11WFPrefValue = AV14cache.Get(AV15key) ;
			if ( ! ( AV14cache.Contains(AV15key) ) )
			{
				new SdtLog(context).info( StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), "Key not found", "", "", "", "", "", ""), "GXFLOW.SETTINGS") ;
				// The loader receives the cache by ref and may replace the instance; the second
				// Get uses whatever it leaves there.
				new pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
				AV11WFPrefValue = AV14cache.Get(AV15key) ;
				// Inside the miss branch, a blank or whitespace-only value, including a key still
				// absent after loading, becomes an empty string.
				if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue))) )
				{
					AV11WFPrefValue = "" ;
				}
			}
			// Logs the id, formatted to width 4, together with the resolved value for both hits
			// and misses.
			new SdtLog(context).info( StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), AV11WFPrefValue, "", "", "", "", "", ""), "GXFLOW.SETTINGS") ;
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
		/// The CacheAPI created here is replaced by the one GetCache returns in ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV11WFPrefValue = "" ;
			AV14cache = new CacheAPI();
			AV15key = "" ;
			AV16Pgmname = "" ;
			/* GeneXus formulas. */
			AV16Pgmname = "PWFGetSetting" ;
			AV16Pgmname = "PWFGetSetting" ;
		}

		private short AV9WFPrefId ;
		private string AV15key ;
		private string AV16Pgmname ;
		private string AV11WFPrefValue ;
		private CacheAPI AV14cache ;
		private string aP1_WFPrefValue ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
