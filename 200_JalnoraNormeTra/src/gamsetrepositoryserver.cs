/*
 * Returns the current security repository and sets up a connection first when none is set up.
 * executePrivate fetches the repository. If its name is blank after trimming trailing spaces, it
 * sets the current directory, opens the connection named "NormeTra" and fetches the repository
 * again. execute, executeUdp and executeSubmit then hand back the result.
 */
using System;
using GeneXus.Data.ADO;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Application;
using Microsoft.Data.SqlClient;
using Jayrock.Json;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
namespace Jalnora.NormeTra
{
	public class gamsetrepositoryserver : GXProcedure
	{
		/// <summary>
		/// Standalone use with its own context and loaded data stores; IsMain makes cleanup close
		/// the connections.
		/// </summary>
		public gamsetrepositoryserver( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// Shares the caller's context, as when gamsetserverproperty calls it; connections stay
		/// open on cleanup.
		/// </summary>
		public gamsetrepositoryserver( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out GeneXus.Programs.genexussecurity.SdtGAMRepository aP0_GAMRepository )
		{
			// This placeholder is replaced by initialize and then by the repository that
			// executePrivate fetches.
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
			// Submit runs executePrivateCatch with the new instance, which logs and rethrows any
			// exception.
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
			AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).get();
			// A blank repository name triggers the connection setup below.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Name)) )
			{
				new SdtGxUtil(context).setcurrentdirectory("");
				AV10isOK = new GeneXus.Programs.genexussecurity.SdtGAM(context).setconnection("NormeTra", out  AV8GAMError);
				// Fetched again so the returned object comes from the repository after
				// setconnection.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Gives the repository and the error collection fresh objects before executePrivate runs.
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
