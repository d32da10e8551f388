/*
 * Reads the current GAM repository. If its name is empty, it sets the connection named "NormeTra"
 * and reads the repository again. execute returns the repository through an out parameter,
 * executeUdp returns it as a value, and executeSubmit runs the lookup on a separate instance in
 * the background. The connection attempt reports its errors into AV8GAMError, and the repository
 * is returned either way.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Returns the current security repository, connecting the one named "NormeTra" when no
	/// repository is set up.
	/// </summary>
	public class gamsetrepositoryserver : GXProcedure
	{
		/// <summary>
		/// A standalone instance owns its context and is marked main, so cleanup closes its
		/// connections.
		/// </summary>
		public gamsetrepositoryserver( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public gamsetrepositoryserver( IGxContext context )
		{
			// Shares the caller's context and is not main, so cleanup leaves that context's
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute( out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
		{
			this.AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context) ;
			initialize();
			executePrivate();
			aP0_GAMRepository=this.AV9GAMRepository;
		}

		public GeneXus.Programs.genexussecurity.SdtGAMRepository executeUdp( )
		{
			execute(out aP0_GAMRepository);
			return AV9GAMRepository ;
		}

		public void executeSubmit( out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
		{
			gamsetrepositoryserver objgamsetrepositoryserver;
			objgamsetrepositoryserver = new gamsetrepositoryserver();
			objgamsetrepositoryserver.AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context) ;
			objgamsetrepositoryserver.context.SetSubmitInitialConfig(context);
			objgamsetrepositoryserver.initialize();
			Submit( executePrivateCatch,objgamsetrepositoryserver);
			aP0_GAMRepository=this.AV9GAMRepository;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsetrepositoryserver)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception to the event log, and the bare throw rethrows it with its
				// original stack trace.
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// get replaces the object created in execute, so the caller receives what get returns.
			AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
			// RTrim makes a name of only blanks count as empty, so such a repository also triggers
			// the connection step.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
			{
				new SdtGxUtil(context).setcurrentdirectory("");
				AV10isOK = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection("NormeTra", out  AV8GAMError);
				// Reads the repository again so the result reflects the connection just set, and
				// it is returned even if setconnection reported errors.
				AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
			}
			cleanup();
		}
		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance owns its context.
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
			AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			// A new error collection for each run keeps errors from an earlier run separate from
			// this one.
			AV8GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private bool AV10isOK ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV9GAMRepository ;
	}

}
