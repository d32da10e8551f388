/*
 * Invalidates the GAM cache entries that belong to one repository. executePrivate asks
 * gamgetcachename for each cache's real name by a fixed label, then calls SdtGAMCache to drop
 * entries. The connection and general caches get a pattern removal with an empty key. The
 * repository cache gets an exact removal keyed by the repository GUID. The application, permission
 * and event-subscription caches get pattern removals keyed by a "RepId:<id>-" prefix. initialize
 * must run before executePrivate because it creates the cache object that every removal uses.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace Jalnora.Security.API{
public class gamclearcache : GXProcedure
{
	public gamclearcache( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);

		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	/// <summary>
	/// Runs inside a caller's context. IsMain is false, so cleanup leaves open the connections the
	/// caller owns.
	/// </summary>
	public gamclearcache( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void release( )
	{
	}

	public void execute( SdtCacheRepository aP0_CacheRepository )
	{
		this.AV8CacheRepository = aP0_CacheRepository;
		initialize();
		executePrivate();
	}

	/// <summary>
	/// Does the removals on a thread-pool thread, using a fresh instance whose context copies this
	/// one's submit settings, so this call returns before the cache is cleared.
	/// </summary>
	public void executeSubmit( SdtCacheRepository aP0_CacheRepository )
	{
		gamclearcache objgamclearcache;
		objgamclearcache = new gamclearcache();
		objgamclearcache.AV8CacheRepository = aP0_CacheRepository;
		objgamclearcache.context.SetSubmitInitialConfig(context);
		objgamclearcache.initialize();
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamclearcache);
	}

	/// <summary>
	/// Thread-pool entry point. It writes any exception to the event log and then rethrows it.
	/// </summary>
	private void executePrivateCatch( object stateInfo )
	{
		try
		{
			((gamclearcache)stateInfo).executePrivate();
		}
		catch ( Exception e )
		{
			GXUtil.SaveToEventLog("GeneXus 16 U4 - Trunk", e);
			throw e ;
		}
	}

	void executePrivate( )
	{
		new gamgetcachename(context ).execute( "ConectionGAM", out  GXt_char1) ;
		AV11CacheName = GXt_char1 ;
		AV10CacheKey = "" ;
		AV9GAMCache.removecachepattern(AV11CacheName,  AV10CacheKey);
		new gamgetcachename(context ).execute( "GeneralGAM", out  GXt_char1) ;
		AV11CacheName = GXt_char1 ;
		AV10CacheKey = "" ;
		AV9GAMCache.removecachepattern(AV11CacheName,  AV10CacheKey);
		new gamgetcachename(context ).execute( "RepositoryGAM", out  GXt_char1) ;
		AV11CacheName = GXt_char1 ;
		// The GUID is trimmed so that padding in the fixed-length value does not become part of
		// the exact key.
		AV10CacheKey = StringUtil.Trim( AV8CacheRepository.gxTpr_Guid) ;
		AV9GAMCache.removecache(AV11CacheName,  AV10CacheKey);
		// Str pads the Id to 9 characters with no decimals and Trim strips that padding. If the
		// message text resolves to itself, Id 42 yields "RepId:42-", and the same prefix is reused
		// for the six removals that follow.
		AV10CacheKey = context.GetMessage( "RepId:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)) + "-" ;
		new gamgetcachename(context ).execute( "Applications", out  GXt_char1) ;
		AV11CacheName = GXt_char1 ;
		AV9GAMCache.removecachepattern(AV11CacheName,  AV10CacheKey);
		new gamgetcachename(context ).execute( "AppPermissions", out  GXt_char1) ;
		AV11CacheName = GXt_char1 ;
		AV9GAMCache.removecachepattern(AV11CacheName,  AV10CacheKey);
		new gamgetcachename(context ).execute( "PermissionByRole", out  GXt_char1) ;
		AV11CacheName = GXt_char1 ;
		AV9GAMCache.removecachepattern(AV11CacheName,  AV10CacheKey);
		new gamgetcachename(context ).execute( "PermissionByUser", out  GXt_char1) ;
		AV11CacheName = GXt_char1 ;
		AV9GAMCache.removecachepattern(AV11CacheName,  AV10CacheKey);
		new gamgetcachename(context ).execute( "PermissionAppByUser", out  GXt_char1) ;
		AV11CacheName = GXt_char1 ;
		AV9GAMCache.removecachepattern(AV11CacheName,  AV10CacheKey);
		new gamgetcachename(context ).execute( "EventSubscription", out  GXt_char1) ;
		AV11CacheName = GXt_char1 ;
		AV9GAMCache.removecachepattern(AV11CacheName,  AV10CacheKey);
		cleanup();
	}

	public override void cleanup( )
	{
		CloseOpenCursors();
		// Only an instance that created its own context, through the parameterless constructor,
		// closes its connections here.
		if ( IsMain )
		{
			context.CloseConnections() ;
		}
		exitApplication();
	}

	protected void CloseOpenCursors()
	{
	}

	public override void initialize( )
	{
		AV11CacheName = "" ;
		AV10CacheKey = "" ;
		// The cache object is bound to this instance's context and is created anew on each
		// initialize.
		AV9GAMCache = new SdtGAMCache(context) ;
		GXt_char1 = "" ;
		context.Gx_err = 0 ;
	}

	private string AV11CacheName ;
	private string AV10CacheKey ;
	private string GXt_char1 ;
	private SdtCacheRepository AV8CacheRepository ;
	private SdtGAMCache AV9GAMCache ;
}
}
