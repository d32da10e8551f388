/*
 * Returns the value of a GXflow setting identified by a numeric id, using the "GXFLOW_SETTINGS"
 * cache. ExecutePrivate turns the id into a text key and reads the cache. If the key is missing,
 * it logs the miss, lets pwfloadsettingscache fill the cache for that key and reads it again.
 * Every call ends by logging the id and the value found under the "GXFLOW.SETTINGS" category.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Deploy.AzureFunctions.Handlers;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXusMail;
using GeneXusMessages;
using System;

namespace GXflow.Programs
{
	public class pwfgetsetting : GXProcedure
	{
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;
		private static string _GXFlowDeclareRI;

		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null)
				{
					if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null)
				{
					if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null)
				{
					if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}

		/// <summary>
		/// Creates its own context and data stores, and closes the connections in cleanup.
		/// </summary>
		public pwfgetsetting()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside the caller's context and leaves its connections open.
		/// </summary>
		public pwfgetsetting(IGxContext context)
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
			ExecuteImpl();
			aP1_WFPrefValue=this.AV11WFPrefValue;
		}

		public string executeUdp( short aP0_WFPrefId )
		{
			// aP1_WFPrefValue only receives the out argument; the value is returned directly.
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
			AV14cache = CacheAPI.GetCache("GXFLOW_SETTINGS");
			// The id is formatted right-aligned in 10 characters with no decimals, then trimmed,
			// e.g. 7 becomes "7".
			AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0)) ;
			// The value is read before the key is checked; when the key is absent, it is read
			// again after loading.
			AV11WFPrefValue = AV14cache.Get(AV15key) ;
			if ( ! AV14cache.Contains(AV15key) )
			{
				new GeneXus.Core.genexus.common.SdtLog(context).info(StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), "Key not found", "", "", "", "", "", ""), "GXFLOW.SETTINGS");
				// The cache is passed by ref, so the loader can fill or replace the instance that
				// is read right after.
				new pwfloadsettingscache(context ).execute( AV15key, ref  AV14cache) ;
				AV11WFPrefValue = AV14cache.Get(AV15key) ;
				// A value that is still blank or all spaces is returned as an empty string.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue)) )
				{
					AV11WFPrefValue = "" ;
				}
			}
			new GeneXus.Core.genexus.common.SdtLog(context).info(StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), AV11WFPrefValue, "", "", "", "", "", ""), "GXFLOW.SETTINGS");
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
			AV11WFPrefValue = "" ;
			AV14cache = new CacheAPI();
			AV15key = "" ;
			// The program name used as the first part of each log message.
			AV16Pgmname = "PWFGetSetting" ;
		}

		private short AV9WFPrefId ;
		private string AV15key ;
		private string AV16Pgmname ;
		private string AV11WFPrefValue ;
		private CacheAPI AV14cache ;
		private string aP1_WFPrefValue ;
	}

}
