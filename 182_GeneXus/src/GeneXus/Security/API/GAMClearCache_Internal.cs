/*
 * Clears the GAM caches for one repository. It removes entries under a fixed series of cache
 * names, clears the connection cache, and then clears the app-permission and user-app-permission
 * caches. Every removal uses the empty additional name from initialize. The key is empty except
 * for the repositories cache, where it is the repository's trimmed GUID.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Mail;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamclearcache_internal : GXProcedure
	{
		public gamclearcache_internal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme( "Modern"  , false);
		}

		public gamclearcache_internal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously: initialize resets the key and additional name to empty before
		/// ExecutePrivate reads them.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the repository and hands the work to SubmitImpl without calling initialize.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			AV12GAMCacheKey = "";
			new gamremovecache(context ).execute( AV8CacheRepository,  "com.genexus.gam.applicationfile",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new clearconnectioncache(context ).execute();
			new gamremovecache(context ).execute( AV8CacheRepository,  "com.genexus.gam.general",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			// Only this removal is keyed: the repository GUID with surrounding blanks trimmed.
			AV12GAMCacheKey = StringUtil.Trim( AV8CacheRepository.gxTpr_Guid);
			new gamremovecache(context ).execute( AV8CacheRepository,  "com.genexus.gam.repositories",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			// The key goes back to empty, so the remaining cache names are removed with the same
			// empty key as the first two.
			AV12GAMCacheKey = "";
			new gamremovecache(context ).execute( AV8CacheRepository,  "com.genexus.gam.eventsubs",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new gamremovecache(context ).execute( AV8CacheRepository,  "com.genexus.gam.applications",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new gamremovecache(context ).execute( AV8CacheRepository,  "com.genexus.gam.apppermission",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			// Permission caches are cleared last, through their own procedures rather than
			// gamremovecache, with zero and empty-string arguments.
			new gamdeleteapppermissioncache(context ).execute( AV8CacheRepository,  0,  "") ;
			new gamdeleteuserapppermissioncache(context ).execute( AV8CacheRepository,  "",  0,  "",  true) ;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, and closes connections only when this instance created its own context.
		/// </summary>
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
			AV12GAMCacheKey = "";
			AV13GAMChacheAdditionalName = "";
		}

		private String AV12GAMCacheKey ;
		private String AV13GAMChacheAdditionalName ;
		private SdtCacheRepository AV8CacheRepository ;
	}

}
