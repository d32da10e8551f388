using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: it
	/// removes every permission that a role holds in the security application (the first step of deleting the role). It never does so: the request is refused, and the error tells that the security
	/// repository is not available.
	/// </summary>
	public class removeallpermissionsfromrole : GXProcedure {
		public removeallpermissionsfromrole( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public removeallpermissionsfromrole( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( long aP0_AppId ,
							 long aP1_RoleId ,
							 out IGxCollection aP2_GXqueryErrors )
		{
			this.AV10AppId = aP0_AppId;
			this.AV11RoleId = aP1_RoleId;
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

		private long AV10AppId ;
		private long AV11RoleId ;
		private IGxCollection AV9GXqueryErrors ;
	}

}
