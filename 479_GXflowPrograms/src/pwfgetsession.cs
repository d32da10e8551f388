/*
 * Returns the session cache entry for a session handle, filling the cache on a miss. A blank
 * handle skips everything and yields an empty SdtWFSDTSessionCacheItem. Otherwise the JSON stored
 * under the handle in the "GXFLOW_SESSIONS" cache is read. If the handle is not in the cache,
 * pwfloadsessionscache is run first and the value is read again. The JSON is then loaded into the
 * item that is returned.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfgetsession : GXProcedure
	{
		private static string _GXflowDataStore=null;

		private static string _GXflowDBSchema=null;

		private static string _GXFlowDeclareRI=null;

		public pwfgetsession( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public void execute( string aP0_WFUsrSH ,
							 out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
		{
			this.AV12WFUsrSH = aP0_WFUsrSH;
			// A new item is created before the run, so the out value is an empty structure, not
			// null, when the handle is blank.
			this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
			initialize();
			ExecutePrivate();
			aP1_sessionCacheItem=this.AV8sessionCacheItem;
		}

		public SdtWFSDTSessionCacheItem executeUdp( string aP0_WFUsrSH )
		{
			execute(aP0_WFUsrSH, out aP1_sessionCacheItem);
			return AV8sessionCacheItem ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
								   out SdtWFSDTSessionCacheItem aP1_sessionCacheItem )
		{
			this.AV12WFUsrSH = aP0_WFUsrSH;
			this.AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context) ;
			SubmitImpl();
			aP1_sessionCacheItem=this.AV8sessionCacheItem;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim makes a handle of only spaces count as blank.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12WFUsrSH)) )
			{
				AV13cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SESSIONS");
				// The value is read before the Contains check; on a miss it is discarded and read
				// again after loading.
				AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
				if ( ! AV13cache.Contains(AV12WFUsrSH) )
				{
					// The cache is passed by ref, so the loader may replace the instance; the
					// re-read uses whatever AV13cache then holds.
					new pwfloadsessionscache(context ).execute(  AV12WFUsrSH, ref  AV13cache) ;
					AV14sessionCacheItemJSON = AV13cache.Get(AV12WFUsrSH);
					// Example: when the loader stores nothing for the handle, or stores only
					// spaces, the JSON becomes "" and the item is loaded from an empty string.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14sessionCacheItemJSON)) )
					{
						AV14sessionCacheItemJSON = "";
					}
				}
				// A handle found on the first lookup goes straight here with its cached JSON, and
				// pwfloadsessionscache is not run.
				AV8sessionCacheItem.FromJSonString(AV14sessionCacheItemJSON, null);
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
			AV8sessionCacheItem = new SdtWFSDTSessionCacheItem(context);
			// This placeholder is replaced in ExecutePrivate by the named cache whenever the
			// handle is not blank.
			AV13cache = new GeneXus.Utils.CacheAPI();
			AV14sessionCacheItemJSON = "";
		}

		private string AV14sessionCacheItemJSON ;
		private string AV12WFUsrSH ;
		private GeneXus.Utils.CacheAPI AV13cache ;
		private SdtWFSDTSessionCacheItem AV8sessionCacheItem ;
		private SdtWFSDTSessionCacheItem aP1_sessionCacheItem ;
	}

}
