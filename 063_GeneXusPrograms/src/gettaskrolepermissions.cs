using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Procedure that returns a role's permissions on tasks by delegating to
	/// getrolepermissions, with "D" as the fixed third argument, as gettaskuserpermissions does for
	/// a user.
	/// </summary>
	public class gettaskrolepermissions : GXProcedure {
		public gettaskrolepermissions( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gettaskrolepermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 long aP1_RoleId ,
							 string aP2_NameFilter ,
							 bool aP3_IncludeProperties ,
							 out IGxCollection aP4_GXqueryErrors ,
							 out IGxCollection aP5_GAMPermissions )
		{
			this.AV11MetaId = aP0_MetaId;
			this.AV13RoleId = aP1_RoleId;
			this.AV12NameFilter = aP2_NameFilter;
			this.AV10IncludeProperties = aP3_IncludeProperties;
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP4_GXqueryErrors=this.AV9GXqueryErrors;
			aP5_GAMPermissions=this.AV8GAMPermissions;
		}

		private void executePrivate( )
		{
			// Both output collections are replaced by the ones getrolepermissions produces, so the
			// collections created beforehand serve only as defaults.
			new getrolepermissions(context ).execute(  AV11MetaId, AV13RoleId, "D", AV12NameFilter, AV10IncludeProperties, out  AV9GXqueryErrors, out  AV8GAMPermissions) ;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by the instance that created its own context.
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

		private long AV13RoleId ;
		private string AV11MetaId ;
		private string AV12NameFilter ;
		private bool AV10IncludeProperties ;
		private IGxCollection aP4_GXqueryErrors ;
		private IGxCollection aP5_GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV8GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV9GXqueryErrors ;
	}

}
