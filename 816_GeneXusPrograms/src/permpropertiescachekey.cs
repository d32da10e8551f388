/*
 * Builds a cache key for one permission under a meta id. The key's type is the fixed tag
 * gxplCache_P, and its key text is the meta id and the permission name joined by an underscore.
 * Each entry point creates a new SdtCacheKey, runs initialize and then executePrivate, and hands
 * the key out. executePrivate only sets these two properties before cleanup and reads no data
 * store. executeSubmit instead sets up a separate instance with the caller's submit configuration
 * and runs it on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Metadata;
namespace GeneXus.Programs
{
	public class permpropertiescachekey : GXProcedure
	{
		/// <summary>
		/// A standalone instance creates its own context, so cleanup closes that context's
		/// connections.
		/// </summary>
		public permpropertiescachekey( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// A nested instance shares the caller's context, so cleanup leaves those connections open.
		/// </summary>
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
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),(object)(objpermpropertiescachekey));
			aP2_CacheKey=this.AV12CacheKey;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((permpropertiescachekey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the worker thread are written to the event log and then thrown
				// again.
				GXUtil.SaveToEventLog("GXquery40U2HF",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The type tag is fixed, so the keys built here differ from one another only in their
			// Key text.
			AV12CacheKey.gxTpr_Type = "gxplCache_P";
			// Example: meta id "M1" with permission "View" gives the key "M1_View".
			AV12CacheKey.gxTpr_Key = AV8MetaId+"_"+AV9PermissionName;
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

		private string AV8MetaId ;
		private string AV9PermissionName ;
		private SdtCacheKey aP2_CacheKey ;
		private SdtCacheKey AV12CacheKey ;
	}

}
