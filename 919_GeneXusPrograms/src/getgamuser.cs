using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: loading the
	/// user of the given GUID. No user is loaded: the user comes back empty, with the error that
	/// the security repository is not available.
	/// </summary>
	public class getgamuser : GXProcedure {
		public getgamuser( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getgamuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID ,
							 out IGxCollection aP1_GXqueryErrors ,
							 out SdtGAMUser aP2_GAMUser )
		{
			this.AV10UserGUID = aP0_UserGUID;
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			this.AV8GAMUser = new SdtGAMUser(context);
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV9GXqueryErrors;
			aP2_GAMUser=this.AV8GAMUser;
		}

		private void executePrivate( )
		{
			// This build has no security server: the request is refused with its one error.
			AV9GXqueryErrors = new gamerrorstogxqueryerrors(context ).executeUdp( SdtGAMError.NotAvailable(context));
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV10UserGUID ;
		private IGxCollection AV9GXqueryErrors ;
		private IGxCollection aP1_GXqueryErrors ;
		private SdtGAMUser AV8GAMUser ;
		private SdtGAMUser aP2_GAMUser ;
	}

}
