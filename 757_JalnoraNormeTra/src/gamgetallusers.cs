/*
 * Fetches the list of users from a security repository and returns it as a collection. The
 * repository comes from gamsetrepositoryserver, and getusers is called on it with a new filter on
 * which no criteria are set. Callers use execute for a direct run, executeUdp to get the
 * collection as a return value, or executeSubmit to hand a separate instance to Submit. Each path
 * runs initialize before executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
	public class gamgetallusers : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and marks itself main, so cleanup later closes
		/// that context's connections.
		/// </summary>
		public gamgetallusers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves its connections open for the caller
		/// to close.
		/// </summary>
		public gamgetallusers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out GXExternalCollection<SdtGAMUser> aP0_Users )
		{
			this.AV12Users = new GXExternalCollection<SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra") ;
			initialize();
			executePrivate();
			aP0_Users=this.AV12Users;
		}

		public GXExternalCollection<SdtGAMUser> executeUdp( )
		{
			// The aP0_Users field only serves as the out target here; the value returned is the
			// collection that executePrivate stored in AV12Users.
			execute( out aP0_Users);
			return AV12Users ;
		}

		public void executeSubmit( out GXExternalCollection<SdtGAMUser> aP0_Users )
		{
			gamgetallusers objgamgetallusers;
			objgamgetallusers = new gamgetallusers();
			objgamgetallusers.AV12Users = new GXExternalCollection<SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra") ;
			objgamgetallusers.context.SetSubmitInitialConfig(context);
			objgamgetallusers.initialize();
			Submit( executePrivateCatch,objgamgetallusers);
			aP0_Users=this.AV12Users;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// A failure in the submitted instance is written to the event log and then rethrown,
			// so it still reaches the caller.
			try
			{
				((gamgetallusers)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* User Code */
			GXt_SdtGAMRepository1 = AV9GAMRepository;
			// The repository comes back through the out temporary and is then copied into
			// AV9GAMRepository.
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
			AV9GAMRepository = GXt_SdtGAMRepository1;
			AV10GAMUserFilter = new SdtGAMUserFilter(context);
			// getusers takes the filter by ref and reports any problems in AV8GAMErrors.
			AV12Users = AV9GAMRepository.getusers(ref AV10GAMUserFilter, out  AV8GAMErrors) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV12Users = new GXExternalCollection<SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
			AV9GAMRepository = new SdtGAMRepository(context);
			GXt_SdtGAMRepository1 = new SdtGAMRepository(context);
			AV10GAMUserFilter = new SdtGAMUserFilter(context);
			AV8GAMErrors = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private GXExternalCollection<SdtGAMUser> aP0_Users;
		private GXExternalCollection<SdtGAMError> AV8GAMErrors ;
		private GXExternalCollection<SdtGAMUser> AV12Users ;
		private SdtGAMRepository AV9GAMRepository ;
		private SdtGAMRepository GXt_SdtGAMRepository1 ;
		private SdtGAMUserFilter AV10GAMUserFilter ;
	}

}
