using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: deleting
	/// every permission of the given security application. Nothing is deleted: the request is
	/// refused with the error that the security repository is not available.
	/// </summary>
	public class deleteallgamapplicationpermissions : GXProcedure {
		public deleteallgamapplicationpermissions( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public deleteallgamapplicationpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGAMApplication aP0_GAMApplication ,
							 out IGxCollection aP1_GXqueryErrors )
		{
			this.AV10GAMApplication = aP0_GAMApplication;
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV9GXqueryErrors;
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

		private SdtGAMApplication AV10GAMApplication ;
		private IGxCollection AV9GXqueryErrors ;
		private IGxCollection aP1_GXqueryErrors ;
	}

}
