/*
 * Makes sure the access manager has an active repository and hands that repository back. The
 * current repository is read first. Only when its name is blank does the code reset the current
 * directory, set the "NormeTra" connection and read the repository again. execute fills the out
 * parameter and executeUdp returns it. executeSubmit runs the same lookup on a new instance
 * through Submit. gamuserhaspermissionweb calls this before any permission check.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Programs.genexussecurity;
using System;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Returns the current access-manager repository, connecting to the "NormeTra" connection
	/// first when no repository is active.
	/// </summary>
	public class gamsetrepositoryserver : GXProcedure
	{
		public gamsetrepositoryserver( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB");
		}

		public gamsetrepositoryserver( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtGAMRepository aP0_GAMRepository )
		{
			this.AV9GAMRepository = new SdtGAMRepository(context) ;
			initialize();
			executePrivate();
			aP0_GAMRepository=this.AV9GAMRepository;
		}

		public SdtGAMRepository executeUdp( )
		{
			execute(out aP0_GAMRepository);
			return AV9GAMRepository ;
		}

		public void executeSubmit( out SdtGAMRepository aP0_GAMRepository )
		{
			gamsetrepositoryserver objgamsetrepositoryserver;
			objgamsetrepositoryserver = new gamsetrepositoryserver();
			objgamsetrepositoryserver.AV9GAMRepository = new SdtGAMRepository(context) ;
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
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9GAMRepository = new SdtGAMRepository(context).get();
			// A blank name is how an inactive repository is detected: the name is right-trimmed
			// before the empty check, so a name made only of trailing spaces also counts as empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
			{
				// The order is fixed: the directory is reset to an empty path, then the connection
				// is set, then the repository is read a second time.
				new SdtGxUtil(context).setcurrentdirectory("") ;
				// The success flag and any errors are kept in AV10isOK and AV8GAMError. The
				// repository is read again either way, so the result is whatever get() yields
				// after the connection attempt.
				AV10isOK = new SdtGAM(context).setconnection("NormeTra", out  AV8GAMError);
				AV9GAMRepository = new SdtGAMRepository(context).get();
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

		public override void initialize( )
		{
			AV9GAMRepository = new SdtGAMRepository(context);
			// Both fields are reset on every run, because execute calls initialize before
			// executePrivate.
			AV8GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private SdtGAMRepository aP0_GAMRepository ;
		private GXExternalCollection<SdtGAMError> AV8GAMError ;
		private SdtGAMRepository AV9GAMRepository ;
		private bool AV10isOK ;
	}

}
