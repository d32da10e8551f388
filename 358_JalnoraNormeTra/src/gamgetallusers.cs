/*
 * Returns the GAM users read from the repository. It first connects the repository through
 * gamsetrepositoryserver and then calls getusers with a newly created filter. execute runs the
 * work in the caller's thread, and executeUdp wraps it as a function. executeSubmit instead queues
 * the work on a separate instance with its own context. Errors that GAM reports are kept in a
 * field, and the caller receives only the collection.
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
	public class gamgetallusers : GXProcedure
	{
		public gamgetallusers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public gamgetallusers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The collection created here is replaced by initialize and then by getusers. The caller
		/// receives the object that getusers returns.
		/// </summary>
		public void execute(out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> aP0_Users )
		{
			this.AV12Users = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra") ;
			initialize();
			executePrivate();
			aP0_Users=this.AV12Users;
		}

		/// <summary>
		/// Function form of execute: it returns the same collection that execute puts in the out
		/// parameter.
		/// </summary>
		public GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> executeUdp( )
		{
			this.execute(out aP0_Users);
			return AV12Users;
		}

		/// <summary>
		/// Runs executePrivate on a new instance through Submit. The out value is this instance's
		/// own collection, not the submitted instance's result.
		/// </summary>
		public void executeSubmit( out GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> aP0_Users )
		{
			gamgetallusers objgamgetallusers;
			objgamgetallusers = new gamgetallusers();
			objgamgetallusers.AV12Users = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra") ;
			objgamgetallusers.context.SetSubmitInitialConfig(context);
			objgamgetallusers.initialize();
			Submit( executePrivateCatch,objgamgetallusers);
			aP0_Users=this.AV12Users;
		}

		/// <summary>
		/// Logs the exception to the event log and then rethrows it, so the Submit mechanism still
		/// sees the failure.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetallusers)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGAMRepository1 = AV9GAMRepository;
			// Connects the GAM repository before any users are read.
			new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
			AV9GAMRepository = GXt_SdtGAMRepository1;
			// A newly created filter with no properties set, so no criteria are added here.
			// getusers receives it by ref.
			this.AV10GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
			AV12Users = this.AV9GAMRepository.getusers(ref  AV10GAMUserFilter, out  AV8GAMErrors);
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
		/// Creates empty holders. execute calls this after creating its own collection.
		/// </summary>
		public override void initialize( )
		{
			AV12Users = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser>( context, "GeneXus.Programs.genexussecurity.SdtGAMUser", "Jalnora.NormeTra");
			AV9GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
			AV10GAMUserFilter = new GeneXus.Programs.genexussecurity.SdtGAMUserFilter(context);
			AV8GAMErrors = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
		}

		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> aP0_Users ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV8GAMErrors ;
		private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMUser> AV12Users ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository AV9GAMRepository ;
		private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
		private GeneXus.Programs.genexussecurity.SdtGAMUserFilter AV10GAMUserFilter ;
	}

}
