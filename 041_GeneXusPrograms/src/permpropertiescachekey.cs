/*
 * Builds the cache key used for a permission's properties. The key has a fixed type string, and
 * its Key field is the metadata id and the permission name joined by an underscore. A caller sets
 * both inputs and a new SdtCacheKey before initialize runs. executePrivate then fills the two
 * fields and calls cleanup. execute returns the key through an out parameter, executeUdp returns
 * it directly, and executeSubmit fills a separate instance on a pool thread.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
namespace GeneXus.Programs {
	public class permpropertiescachekey : GXProcedure {
		private string AV8MetaId ;
		private string AV9PermissionName ;
		private SdtCacheKey aP2_CacheKey ;
		private SdtCacheKey AV12CacheKey ;

		public permpropertiescachekey( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public permpropertiescachekey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
				string aP1_PermissionName ,
				out SdtCacheKey aP2_CacheKey )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9PermissionName = aP1_PermissionName;
			// A new SdtCacheKey is made for each call, so each caller gets its own object rather
			// than one shared across calls.
			this.AV12CacheKey = new SdtCacheKey(context) ;
			initialize();
			executePrivate();
			aP2_CacheKey=this.AV12CacheKey;
		}

		public SdtCacheKey executeUdp( string aP0_MetaId ,
				string aP1_PermissionName )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9PermissionName = aP1_PermissionName;
			this.AV12CacheKey = new SdtCacheKey(context) ;
			initialize();
			executePrivate();
			aP2_CacheKey=this.AV12CacheKey;
			return AV12CacheKey ;
		}

		public void executeSubmit( string aP0_MetaId ,
				string aP1_PermissionName ,
				out SdtCacheKey aP2_CacheKey )
		{
			permpropertiescachekey objpermpropertiescachekey;
			objpermpropertiescachekey = new permpropertiescachekey();
			objpermpropertiescachekey.AV8MetaId = aP0_MetaId;
			objpermpropertiescachekey.AV9PermissionName = aP1_PermissionName;
			objpermpropertiescachekey.AV12CacheKey = new SdtCacheKey(context) ;
			objpermpropertiescachekey.context.SetSubmitInitialConfig(context);
			objpermpropertiescachekey.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object) objpermpropertiescachekey);
			aP2_CacheKey=this.AV12CacheKey;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((permpropertiescachekey)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The type string is the same for every key produced here; only Key varies with the
			// inputs.
			AV12CacheKey.gxTpr_Type = "gxplCache_P";
			// For example, MetaId "M1" and PermissionName "Read" give "M1_Read"; a null input adds
			// nothing, because C# concatenation treats null as empty.
			AV12CacheKey.gxTpr_Key = AV8MetaId + "_" + AV9PermissionName;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}
	}
}
