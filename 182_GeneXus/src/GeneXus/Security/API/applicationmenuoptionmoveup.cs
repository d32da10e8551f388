/*
 * Moves one application menu option up in its menu's order, once the GAM repository connection has
 * been resolved. execute, or executeUdp (which returns the list), stores the inputs and resets
 * state through initialize. It then runs ExecutePrivate, which checks the option's own
 * application, menu and option ids in that order and hands the reorder to
 * applicationmenuoptionchangeorder with direction "Up". Every outcome comes back in the ErrorSDT
 * collection: an empty list means the move went through, and only the first failing check adds an
 * error.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class applicationmenuoptionmoveup : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores. IsMain is
		/// set so that cleanup closes those connections afterwards.
		/// </summary>
		public applicationmenuoptionmoveup( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point: it reuses the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public applicationmenuoptionmoveup( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption ,
							 int aP1_RepositoryId ,
							 long aP2_ApplicationId ,
							 long aP3_MenuId ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
			this.AV14RepositoryId = aP1_RepositoryId;
			this.AV13ApplicationId = aP2_ApplicationId;
			this.AV12MenuId = aP3_MenuId;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize sets AV9Errors to a fresh empty collection again before ExecutePrivate
			// runs.
			initialize();
			ExecutePrivate();
			aP4_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption ,
														 int aP1_RepositoryId ,
														 long aP2_ApplicationId ,
														 long aP3_MenuId )
		{
			// The private aP4_Errors field only serves as the out slot; the caller gets the same
			// list through the return value.
			execute(aP0_ApplicationMenuOption, aP1_RepositoryId, aP2_ApplicationId, aP3_MenuId, out aP4_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( SdtApplicationMenuOptionSDT aP0_ApplicationMenuOption ,
								   int aP1_RepositoryId ,
								   long aP2_ApplicationId ,
								   long aP3_MenuId ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8ApplicationMenuOption = aP0_ApplicationMenuOption;
			this.AV14RepositoryId = aP1_RepositoryId;
			this.AV13ApplicationId = aP2_ApplicationId;
			this.AV12MenuId = aP3_MenuId;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Unlike execute, this path does not call initialize or ExecutePrivate itself; the run
			// is left to the base class's SubmitImpl.
			SubmitImpl();
			aP4_Errors=this.AV9Errors;
		}

		protected override void ExecutePrivate( )
		{
			// The out argument replaces AV9Errors with the list from the connection lookup. It
			// also fills AV15CacheRepository, whose Id is what the reorder call below receives as
			// the repository id.
			new gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository,  out AV16CacheConnectionCli, out  AV9Errors) ;
			// Any connection error ends the run before validation, and those errors are returned
			// as they are.
			if ( AV9Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV11isOk = false;
			// A zero id counts as missing, and the checks run application, then menu, then option.
			// An option with ApplicationId 0 and MenuId 0 therefore gets only error code 39.
			if ( ! ( 0 == AV8ApplicationMenuOption.gxTpr_Applicationid ) )
			{
				if ( ! ( 0 == AV8ApplicationMenuOption.gxTpr_Menuid ) )
				{
					if ( ! ( 0 == AV8ApplicationMenuOption.gxTpr_Id ) )
					{
						// The application and menu ids come from the option itself. The callee's
						// out list replaces AV9Errors, so its errors are what the caller sees.
						new applicationmenuoptionchangeorder(context ).execute(  "Up",  AV15CacheRepository.gxTpr_Id,  AV8ApplicationMenuOption.gxTpr_Applicationid,  AV8ApplicationMenuOption.gxTpr_Menuid,  AV8ApplicationMenuOption, out  AV9Errors) ;
						if ( AV9Errors.Count == 0 )
						{
							AV11isOk = true;
						}
					}
					else
					{
						AV10Error = new SdtErrorSDT(context);
						AV10Error.gxTpr_Code = 229;
						// The message text is looked up from the numeric code, so the code has to
						// be set before this line.
						AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
						AV9Errors.Add(AV10Error, 0);
					}
				}
				else
				{
					AV10Error = new SdtErrorSDT(context);
					AV10Error.gxTpr_Code = 237;
					AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
					AV9Errors.Add(AV10Error, 0);
				}
			}
			else
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 39;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
				AV9Errors.Add(AV10Error, 0);
			}
			// Reached on every validation path, so cursors are closed and ExitApp runs whether or
			// not errors were added.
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
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV15CacheRepository = new SdtCacheRepository(context);
			AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV10Error = new SdtErrorSDT(context);
		}

		private int AV14RepositoryId ;
		private long AV13ApplicationId ;
		private long AV12MenuId ;
		private bool AV11isOk ;
		private SdtApplicationMenuOptionSDT AV8ApplicationMenuOption ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtCacheRepository AV15CacheRepository ;
		private SdtCacheConnectionCli AV16CacheConnectionCli ;
		private SdtErrorSDT AV10Error ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}
}
