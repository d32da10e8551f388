/*
 * Reads a cached string for a cache key from the web session. The session key is the cache key's
 * Type and Key joined by an underscore, read through getwebsessionvalue. The result comes back as
 * an out parameter from execute, directly from executeUdp, or from a queued instance when
 * executeSubmit is used.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class readfromcache : GXProcedure
	{
		public readfromcache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public readfromcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtCacheKey aP0_CacheKey ,
                            out string aP1_Value )
		{
			this.AV11CacheKey = aP0_CacheKey;
			this.AV10Value = "" ;
			initialize();
			executePrivate();
			aP1_Value=this.AV10Value;
		}

		public string executeUdp( SdtCacheKey aP0_CacheKey )
		{
			this.AV11CacheKey = aP0_CacheKey;
			this.AV10Value = "" ;
			initialize();
			executePrivate();
			aP1_Value=this.AV10Value;
			return AV10Value ;
		}

		public void executeSubmit( SdtCacheKey aP0_CacheKey ,
                                  out string aP1_Value )
		{
			readfromcache objreadfromcache;
			objreadfromcache = new readfromcache();
			objreadfromcache.AV11CacheKey = aP0_CacheKey;
			objreadfromcache.AV10Value = "" ;
			objreadfromcache.context.SetSubmitInitialConfig(context);
			objreadfromcache.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch),objreadfromcache);
			aP1_Value=this.AV10Value;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((readfromcache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV10Value;
			// Example: a key with Type "Query" and Key "42" reads the session entry "Query_42".
			// The value passes through the temporary GXt_char1 before landing in AV10Value.
			new getwebsessionvalue(context ).execute(  AV11CacheKey.gxTpr_Type+"_"+AV11CacheKey.gxTpr_Key, out  GXt_char1) ;
			AV10Value = GXt_char1;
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

		/// <summary>
		/// Resets the temporary that receives the session value, along with the context error flag.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "" ;
			context.Gx_err = 0;
		}

		private String AV10Value ;
		private String GXt_char1 ;
		private String aP1_Value ;
		private SdtCacheKey AV11CacheKey ;
	}

}
