using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Stands in for the security server's procedure, which this build has no server for: whether a
	/// user or role (the GAM object) holds the given permission (View, Modify) over a catalog object,
	/// by its type and name. It never answers yes: the permission is not held, and the error tells
	/// that the security repository is not available.
	/// </summary>
	public class gamobjecthaspermissionoverkbobject : GXProcedure {
		public gamobjecthaspermissionoverkbobject( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public gamobjecthaspermissionoverkbobject( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 SdtGAMObject aP1_GAMObject ,
							 string aP2_KBObjectType ,
							 string aP3_KBObjectName ,
							 string aP4_Permission ,
							 out bool aP5_HasPermission ,
							 out IGxCollection aP6_GXqueryErrors )
		{
			this.AV10MetaId = aP0_MetaId;
			this.AV11GAMObject = aP1_GAMObject;
			this.AV12KBObjectType = aP2_KBObjectType;
			this.AV13KBObjectName = aP3_KBObjectName;
			this.AV14Permission = aP4_Permission;
			this.AV8HasPermission = false;
			this.AV9GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP5_HasPermission=this.AV8HasPermission;
			aP6_GXqueryErrors=this.AV9GXqueryErrors;
		}

		private void executePrivate( )
		{
			AV8HasPermission = false;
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
		private SdtGAMObject AV11GAMObject ;
		private string AV12KBObjectType ;
		private string AV13KBObjectName ;
		private string AV14Permission ;
		private bool AV8HasPermission ;
		private bool aP5_HasPermission ;
		private IGxCollection AV9GXqueryErrors ;
		private IGxCollection aP6_GXqueryErrors ;
	}

}
