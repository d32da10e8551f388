/*
 * Makes sure the security repository has a connection. It reads the current repository, and if the
 * repository's GUID is blank it sets up the named connection. initialize must first create the
 * repository object and the error collection that executePrivate fills in. The success flag and
 * the errors are kept in fields and are not returned to the caller.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Web.SessionState;
using System.Web.Security;
using GeneXus.Diagnostics;
using GeneXus.Search;
using Jalnora.NormeTra;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
	public class gamcheckrepositoryconnection : GXProcedure
	{
		public gamcheckrepositoryconnection( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public gamcheckrepositoryconnection( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the check on a new instance, whose context takes its configuration from the current
		/// one.
		/// </summary>
		public void executeSubmit()
		{
			gamcheckrepositoryconnection objgamcheckrepositoryconnection;
			objgamcheckrepositoryconnection = new gamcheckrepositoryconnection();
			objgamcheckrepositoryconnection.context.SetSubmitInitialConfig(context);
			objgamcheckrepositoryconnection.initialize();
			Submit( executePrivateCatch,objgamcheckrepositoryconnection);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamcheckrepositoryconnection)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}

		}

		void executePrivate( )
		{
			AV9GAMRepository = new SdtGAMRepository( context).get();
			// A blank GUID is treated as having no repository connected. When the GUID is present,
			// nothing is changed.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9GAMRepository.gxTpr_Guid)) )
			{
				// The outcome lands in AV10isOK and AV8GAMError, and neither field is read after
				// this line.
				AV10isOK = new SdtGAM( context).setconnection("NormeTra", out  AV8GAMError);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Closes connections only when the parameterless constructor created this object's own
			// context.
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
			AV8GAMError = new GXExternalCollection<SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private bool AV10isOK ;
		private GXExternalCollection<SdtGAMError> AV8GAMError ;
		private SdtGAMRepository AV9GAMRepository ;
	}

}
