/*
 * Looks up the signed-in GAM user and returns that user's identifier as a Guid. The execute,
 * executeUdp and executeSubmit entry points all lead to executePrivate. executePrivate reads the
 * user, trims the identifier string, converts it to a Guid and then calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
	public class getcurrentuserguid : GXProcedure {
		public getcurrentuserguid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public getcurrentuserguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out Guid aP0_UserGUID )
		{
			this.AV8UserGUID = Guid.Empty;
			initialize();
			executePrivate();
			aP0_UserGUID=this.AV8UserGUID;
		}

		public Guid executeUdp( )
		{
			execute(out aP0_UserGUID);
			return AV8UserGUID ;
		}

		public void executeSubmit( out Guid aP0_UserGUID )
		{
			getcurrentuserguid objgetcurrentuserguid;
			objgetcurrentuserguid = new getcurrentuserguid();
			objgetcurrentuserguid.AV8UserGUID = Guid.Empty ;
			objgetcurrentuserguid.context.SetSubmitInitialConfig(context);
			objgetcurrentuserguid.initialize();
			Submit( executePrivateCatch,objgetcurrentuserguid);
			aP0_UserGUID=this.AV8UserGUID;
		}

		/// <summary>
		/// Exceptions from the submitted instance are written to the event log and then rethrown,
		/// so the failure still reaches the framework.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getcurrentuserguid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The identifier arrives as text, so it is trimmed of surrounding spaces before it is
			// converted to a Guid.
			AV9guidString = StringUtil.Trim( AV10GAMUser.get().gxTpr_Guid) ;
			AV8UserGUID = StringUtil.StrToGuid( AV9guidString) ;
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
			AV8UserGUID = Guid.Empty ;
			AV9guidString = "" ;
			// A fresh GAM user object is created for each run; executePrivate calls get on it to
			// obtain the current user.
			AV10GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
		}

		private string AV9guidString ;
		private Guid aP0_UserGUID ;
		private Guid AV8UserGUID ;
		private GeneXus.Programs.genexussecurity.SdtGAMUser AV10GAMUser ;
	}

}
