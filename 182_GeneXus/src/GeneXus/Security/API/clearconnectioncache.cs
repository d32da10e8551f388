/*
 * Clears two cache entries through gamremovecache. The first is under
 * "com.genexus.gam.connectionfile" with the empty key and additional name. The second is the
 * "GeneralSettings" key under "com.genexus.gam.general". Before removing them, it loads the
 * general settings to copy their tracing flag onto the cache repository. initialize must run
 * before ExecutePrivate, since it creates the objects ExecutePrivate uses.
 */
using GeneXus.Data;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
	public class clearconnectioncache : GeneXus.Procedure.GXProcedure
	{
		private string AV9GAMCacheKey ;
		private string AV10GAMChacheAdditionalName ;
		private SdtGAMGeneralSettingSDT AV11GAMGeneralSettingSDT ;
		private SdtCacheRepository AV8CacheRepository ;

		public clearconnectioncache( )
		{
			// A standalone instance builds its own context and loads the data stores itself.
			this.context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			this.IsMain = true ;
			context.SetDefaultTheme("Modern", false );
		}

		public clearconnectioncache( GeneXus.Application.IGxContext context )
		{
			this.context = context ;
			this.IsMain = false;
		}

		public void execute( )
		{
			this.initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV11GAMGeneralSettingSDT) ;
			AV8CacheRepository.gxTpr_Enabletracing = AV11GAMGeneralSettingSDT.gxTpr_Enabletracing;
			// The key is still the empty string from initialize here; it is only set for the
			// second removal.
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.connectionfile",  AV10GAMChacheAdditionalName,  AV9GAMCacheKey) ;
			AV9GAMCacheKey = "GeneralSettings" ;
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.general",  AV10GAMChacheAdditionalName,  AV9GAMCacheKey) ;
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			// Only an instance made by the parameterless constructor closes connections, so a
			// caller-supplied context stays open for its owner.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV8CacheRepository = new SdtCacheRepository( context);
			AV10GAMChacheAdditionalName = "" ;
			AV9GAMCacheKey = "" ;
		}

	}

}
