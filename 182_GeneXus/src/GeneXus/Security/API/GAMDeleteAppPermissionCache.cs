/*
 * Passes a cache repository to gamremovecache under the fixed name "com.genexus.gam.prmbyrole",
 * together with an additional-name field and a key field, and then releases resources. execute
 * stores its arguments, runs initialize to set those two fields, and then runs ExecutePrivate,
 * which ends in cleanup. executeSubmit stores the same arguments and hands off to SubmitImpl.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Data.NTier;

namespace GeneXus.Security.API {
	public class gamdeleteapppermissioncache : GXProcedure {
		public gamdeleteapppermissioncache() {
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and keeps IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamdeleteapppermissioncache(IGxContext context) {
			this.context = context;
			this.IsMain = false;
		}

		public void execute(SdtCacheRepository aP0_CacheRepository, long aP1_AppId, string aP2_AppPrmGUID) {
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV9AppId = aP1_AppId;
			this.AV10AppPrmGUID = aP2_AppPrmGUID;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit(SdtCacheRepository aP0_CacheRepository, long aP1_AppId, string aP2_AppPrmGUID) {
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV9AppId = aP1_AppId;
			this.AV10AppPrmGUID = aP2_AppPrmGUID;
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			new gamremovecache(context ).execute(  AV14CacheRepository,  "com.genexus.gam.prmbyrole",  AV18GAMChacheAdditionalName,  AV15GAMCacheKey) ;
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			// Only a procedure that created its own context closes that context's connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV18GAMChacheAdditionalName = "";
			AV15GAMCacheKey = "";
		}

		private long AV9AppId ;
		private string AV10AppPrmGUID ;
		private string AV15GAMCacheKey ;
		private string AV18GAMChacheAdditionalName ;
		private SdtCacheRepository AV14CacheRepository ;
	}

}
