/*
 * Moves one application menu option down by one place in its menu's order. A call to execute or
 * executeSubmit stores the inputs. ExecutePrivate then obtains the repository connection and
 * checks that the option carries an application id, a menu id and an option id. If all are
 * present, it hands the move to applicationmenuoptionchangeorder with the direction "Down". Errors
 * found along the way go into the returned error collection, so an empty collection is how a
 * caller sees success.
 */
using GeneXus.Data.NTier;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class applicationmenuoptionmovedown : GeneXus.Procedure.GXProcedure {
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV9Errors;
		private int AV14RepositoryId;
		private long AV13ApplicationId;
		private long AV12MenuId;
		private bool AV11isOk;
		private SdtApplicationMenuOptionSDT AV8ApplicationMenuOption;
		private SdtCacheRepository AV15CacheRepository;
		private SdtCacheConnectionCli AV16CacheConnectionCli;
		private SdtErrorSDT AV10Error;
		private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors;
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections it opened.
		/// </summary>
		public applicationmenuoptionmovedown() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);

			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from other procedures: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing that caller's connections.
		/// </summary>
		public applicationmenuoptionmovedown(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		public void execute(SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption, int aP1_RepositoryId, long aP2_ApplicationId, long aP3_MenuId, out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors) {
			this.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
			this.AV14RepositoryId = aP1_RepositoryId;
			this.AV13ApplicationId = aP2_ApplicationId;
			this.AV12MenuId = aP3_MenuId;
			this.AV9Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			initialize();
			ExecutePrivate();
			aP4_Errors = this.AV9Errors;
		}

		/// <summary>
		/// Returns the same error collection that execute writes to its out parameter.
		/// </summary>
		public GeneXus.Utils.GXBaseCollection<SdtErrorSDT>  executeUdp(SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption, int aP1_RepositoryId, long aP2_ApplicationId, long aP3_MenuId) {
			execute(aP0_ApplicationMenuOption, aP1_RepositoryId, aP2_ApplicationId, aP3_MenuId, out aP4_Errors);
			return AV9Errors ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through SubmitImpl, and initialize is not
		/// called on this path.
		/// </summary>
		public void executeSubmit(SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption, int aP1_RepositoryId, long aP2_ApplicationId, long aP3_MenuId, out GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP4_Errors) {
			this.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
			this.AV14RepositoryId = aP1_RepositoryId;
			this.AV13ApplicationId = aP2_ApplicationId;
			this.AV12MenuId = aP3_MenuId;
			this.AV9Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
			SubmitImpl();
			aP4_Errors = this.AV9Errors;
		}

		protected override void ExecutePrivate() {
			// If the repository connection cannot be obtained, its errors are returned as they are
			// and no validation or reordering happens.
			new gamgetrepositoryconnection(context).execute(ref  AV15CacheRepository, out  AV16CacheConnectionCli, out  AV9Errors);
			if ((AV9Errors.Count > 0)) {
				cleanup();
				return ;
			}
			this.AV11isOk = false;
			// The checks run in order and stop at the first zero id, so at most one validation
			// error is added; for example, an option with application id 0 and menu id 0 gets only
			// code 39.
			if ( (0==AV8ApplicationMenuOption.gxTpr_Applicationid))
			{
				this.AV10Error = new SdtErrorSDT(context);
				this.AV10Error.gxTpr_Code = 39;
				this.AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, (Int64)(this.AV10Error.gxTpr_Code));
				this.AV9Errors.Add(AV10Error, 0);
			}
			else if ( (0==AV8ApplicationMenuOption.gxTpr_Menuid))
			{
				this.AV10Error = new SdtErrorSDT(context);
				this.AV10Error.gxTpr_Code = 237;
				this.AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, (Int64)(this.AV10Error.gxTpr_Code));
				this.AV9Errors.Add(AV10Error, 0);
			}
			else if ( (0==AV8ApplicationMenuOption.gxTpr_Id))
			{
				this.AV10Error = new SdtErrorSDT(context);
				this.AV10Error.gxTpr_Code = 229;
				this.AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, (Int64)(this.AV10Error.gxTpr_Code));
				this.AV9Errors.Add(AV10Error, 0);
			}
			else
			{
				// The repository id comes from the cached repository rather than the RepositoryId
				// argument, and the application and menu ids come from the option itself. The call
				// replaces AV9Errors with its own error collection.
				new applicationmenuoptionchangeorder(context).execute( "Down",  AV15CacheRepository.gxTpr_Id,  AV8ApplicationMenuOption.gxTpr_Applicationid,  AV8ApplicationMenuOption.gxTpr_Menuid,  AV8ApplicationMenuOption, out  AV9Errors);
				if ((AV9Errors.Count==0))
				{
					AV11isOk = true;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Shared exit for both the early return and the normal end: it closes cursors, closes
		/// connections only for a standalone run, then ends via ExitApp.
		/// </summary>
		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			AV9Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15CacheRepository = new SdtCacheRepository(context);
			AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Error = new SdtErrorSDT(context);
		}

	}

}
