/*
 * Returns the current GAM repository and connects it first when none is active. executePrivate
 * reads the repository. If its name is blank, it calls setcurrentdirectory and then setconnection
 * with the "NormeTra" connection, and reads the repository again. execute returns that object, and
 * both gamgetallusers and the permission export call this before they use GAM.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Message;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using System;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	public class gamsetrepositoryserver : GXProcedure
	{
		public gamsetrepositoryserver( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public gamsetrepositoryserver( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The repository object comes from executePrivate and replaces the one created here and in
		/// initialize.
		/// </summary>
		public void execute(out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
		{
			this.AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context) ;
			initialize();
			executePrivate();
			aP0_GAMRepository=this.AV9GAMRepository;
		}

		public GeneXus.Programs.genexussecurity.SdtGAMRepository executeUdp( )
		{
			this.execute(out aP0_GAMRepository);
			return AV9GAMRepository;
		}

		/// <summary>
		/// Runs the lookup on a new instance through Submit. The out value is this instance's own
		/// repository field.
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

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsetrepositoryserver)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A blank repository name after the first read is taken to mean that no connection is
			// active yet.
			this.AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get() ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
			{
				new SdtGxUtil(context).setcurrentdirectory("");
				// The success flag and the errors are kept in fields and not checked. Whether a
				// connection is active is judged only by the second read that follows.
				AV10isOK = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection("NormeTra", out  AV8GAMError);
				AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get() ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes the context's connections only for a standalone run, then calls ExitApp.
		/// </summary>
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
			AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV8GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private bool AV10isOK ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMError ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV9GAMRepository ;
	}

}
