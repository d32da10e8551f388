using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: it
	/// takes a role away from a user, both by their GUIDs. It never does so: the request is refused, and the error tells that the security
	/// repository is not available.
	/// </summary>
	public class deleteuserrole : GXProcedure {
		public deleteuserrole( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public deleteuserrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_UserGUID ,
							 string aP1_RoleGUID ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV10UserGUID = aP0_UserGUID;
			this.AV11RoleGUID = aP1_RoleGUID;
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV9GXqueryErrors;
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
		private string AV11RoleGUID ;
		private IGxCollection AV9GXqueryErrors ;
	}

}
