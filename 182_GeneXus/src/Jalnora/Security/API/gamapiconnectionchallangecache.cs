 /*
  * Reads or writes a connection challenge string in a GAM cache, keyed by a cache repository GUID
  * and a cache connection client name. The execute overload copies its arguments into fields,
  * resets the working objects with initialize, runs executePrivate and then copies the challenge
  * and the error list back to the caller. executePrivate gets the cache name, builds the key, and
  * then acts on the mode: "GET" reads, "SET" replaces, and any other mode does nothing. A blank
  * GUID or client name produces error code 2 instead of any cache access.
  */
 using GeneXus.Procedure;
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
	public class gamapiconnectionchallangecache : GXProcedure
	{
		public gamapiconnectionchallangecache( )
		{
			// With its own context, IsMain is true, so cleanup also closes that context's
			// connections.
			context = new GeneXus.Application.GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamapiconnectionchallangecache( IGxContext context )
		{
			this.context = context;
			// The caller owns this shared context, so cleanup leaves its connections open.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_GAMMode ,
							 SdtCacheRepository aP1_CacheRepository ,
							 SdtCacheConnectionCli aP2_CacheConnectionCli ,
							 ref string aP3_ConnectionChallange ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV16GAMMode = aP0_GAMMode;
			this.AV11CacheRepository = aP1_CacheRepository;
			this.AV8CacheConnectionCli = aP2_CacheConnectionCli;
			this.AV20ConnectionChallange = aP3_ConnectionChallange;
			// Each call gets a new error list, so errors from an earlier run on the same instance
			// are not returned again.
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			// After "GET" this holds the cached value; after "SET" or an unknown mode it is the
			// caller's input, unchanged.
			aP3_ConnectionChallange=this.AV20ConnectionChallange;
			aP4_Errors=this.AV14Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMMode ,
														SdtCacheRepository aP1_CacheRepository ,
														SdtCacheConnectionCli aP2_CacheConnectionCli ,
														ref string aP3_ConnectionChallange )
		{
			// Returns the same error list that execute assigned, so callers can use the result
			// instead of an out parameter.
			execute(aP0_GAMMode, aP1_CacheRepository, aP2_CacheConnectionCli, ref aP3_ConnectionChallange, out aP4_Errors);
			return AV14Errors ;
		}

		public void executeSubmit( string aP0_GAMMode ,
								   SdtCacheRepository aP1_CacheRepository ,
								   SdtCacheConnectionCli aP2_CacheConnectionCli ,
								   ref string aP3_ConnectionChallange ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			gamapiconnectionchallangecache objgamapiconnectionchallangecache;
			objgamapiconnectionchallangecache = new gamapiconnectionchallangecache();
			objgamapiconnectionchallangecache.AV16GAMMode = aP0_GAMMode;
			objgamapiconnectionchallangecache.AV11CacheRepository = aP1_CacheRepository;
			objgamapiconnectionchallangecache.AV8CacheConnectionCli = aP2_CacheConnectionCli;
			objgamapiconnectionchallangecache.AV20ConnectionChallange = aP3_ConnectionChallange;
			objgamapiconnectionchallangecache.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// The new instance takes its initial configuration from this context before it runs on
			// a pool thread.
			objgamapiconnectionchallangecache.context.SetSubmitInitialConfig(context);
			objgamapiconnectionchallangecache.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamapiconnectionchallangecache);
			// These values are read from this instance, not from the queued one, and are assigned
			// without waiting for it to finish.
			aP3_ConnectionChallange=this.AV20ConnectionChallange;
			aP4_Errors=this.AV14Errors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamapiconnectionchallangecache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so it still leaves the worker thread.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV10CacheName;
			// The cache name is looked up fresh on every run and is not passed in by the caller.
			new gamgetcachename(context ).execute(  "ConectionGAM", out  GXt_char1) ;
			AV10CacheName = GXt_char1;
			// The key is built before the inputs are checked; for example, GUID "abc" and client
			// "web" give "abc:web".
			AV9CacheKey = AV11CacheRepository.gxTpr_Guid + ":" + AV8CacheConnectionCli.gxTpr_Name;
			if ( StringUtil.StrCmp(AV16GAMMode, "GET") == 0 )
			{
				// RTrim makes an all-space GUID or name count as blank.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CacheRepository.gxTpr_Guid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CacheConnectionCli.gxTpr_Name)) )
				{
					AV20ConnectionChallange = AV15GAMCache.getcache(AV10CacheName, AV9CacheKey);
				}
				else
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 2;
					AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
					AV14Errors.Add(AV13Error, 0);
				}
			}
			else if ( StringUtil.StrCmp(AV16GAMMode, "SET") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11CacheRepository.gxTpr_Guid)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8CacheConnectionCli.gxTpr_Name)) )
				{
					// The existing entry is removed before the new value is added, so the key ends
					// up holding only the latest challenge.
					AV15GAMCache.removecache(AV10CacheName, AV9CacheKey);
					AV15GAMCache.addcache(AV10CacheName, AV9CacheKey, AV20ConnectionChallange);
				}
				else
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 2;
					AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
					AV14Errors.Add(AV13Error, 0);
				}
			}
			// cleanup runs whatever the mode, including an unrecognised one.
			cleanup();
		}

		public override void cleanup( )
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
			AV10CacheName = "";
			GXt_char1 = "";
			AV9CacheKey = "";
			// A new cache object is created on each initialize, so nothing from an earlier call is
			// reused.
			AV15GAMCache = new SdtGAMCache(context);
			AV13Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private string AV16GAMMode ;
		private string AV20ConnectionChallange ;
		private string AV10CacheName ;
		private string GXt_char1 ;
		private string AV9CacheKey ;
		private SdtGAMCache AV15GAMCache ;
		private string aP3_ConnectionChallange ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtErrorSDT AV13Error ;
	}
}
