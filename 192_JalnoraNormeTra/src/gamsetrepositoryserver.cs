/*
 * Fetches the GAM repository currently in effect and, when its name is blank, opens a GAM
 * connection and fetches it again before handing it back to the caller. Each entry point first
 * fills fields, then runs initialize and executePrivate in that order. executePrivate ends by
 * calling cleanup, which closes connections only for an instance that built its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Returns the current GAM repository. If none is active, it connects to the "NormeTra"
	/// repository first.
	/// </summary>
	public class gamsetrepositoryserver : GXProcedure
	{
		/// <summary>
		/// Standalone use builds and owns a new context, so IsMain is true and cleanup will close
		/// its connections.
		/// </summary>
		public gamsetrepositoryserver( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Nested use borrows the caller's context, so IsMain stays false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public gamsetrepositoryserver( IGxContext context )
		{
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

		/// <summary>
		/// Runs on a separate instance that gets its own context, seeded from this one by
		/// SetSubmitInitialConfig, and Submit hands that instance to executePrivateCatch.
		/// </summary>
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

		/// <summary>
		/// Logs the exception to the event log and then rethrows it, so the failure still reaches
		/// whoever runs the submitted work.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsetrepositoryserver)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
			// A name that is empty after trailing spaces are trimmed is taken to mean no
			// repository is active.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
			{
				new SdtGxUtil(context ).setcurrentdirectory(  "") ;
				// The success flag and error collection are stored but not examined here, and the
				// repository is read again below whatever the outcome.
				AV10isOK = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection("NormeTra", out  AV8GAMError) ;
				AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
			}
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

		/// <summary>
		/// Runs after execute has set AV9GAMRepository and replaces it with a fresh object, so
		/// executePrivate always starts from new repository and error objects.
		/// </summary>
		public override void initialize( )
		{
			AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV8GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private bool AV10isOK ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV9GAMRepository ;
	}

}
