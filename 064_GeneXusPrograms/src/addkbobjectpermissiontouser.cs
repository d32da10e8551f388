using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: it
	/// grants a user, by GUID, the named permission over a catalog object. It never does so: the request is refused, and the error tells that the security
	/// repository is not available.
	/// </summary>
	public class addkbobjectpermissiontouser : GXProcedure {
		public addkbobjectpermissiontouser( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public addkbobjectpermissiontouser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_UserGUID ,
							 string aP2_PermissionName ,
							 out IGxCollection aP3_GXqueryErrors )
		{
			this.AV10MetaId = aP0_MetaId;
			this.AV11UserGUID = aP1_UserGUID;
			this.AV12PermissionName = aP2_PermissionName;
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV9GXqueryErrors;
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

		private string AV10MetaId ;
		private string AV11UserGUID ;
		private string AV12PermissionName ;
		private IGxCollection AV9GXqueryErrors ;
	}

}
