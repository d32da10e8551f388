using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Whether the logged user may use a catalog object (by its type and name): when the user owns
	/// it or it has no owner (isownerorhasnoowner), or when the user holds the given permission
	/// (View, Modify) over it. This build has no security server, so the permission arm never
	/// answers yes: only the owner test can let the object through.
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class isownerorhasnoownerorhaspermission : GXProcedure {
		public isownerorhasnoownerorhaspermission( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public isownerorhasnoownerorhaspermission( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 SdtGxKBModel aP1_DesignModel ,
							 string aP2_KBObjectType ,
							 string aP3_KBObjectName ,
							 string aP4_Permission ,
							 out bool aP5_Allowed )
		{
			this.AV10MetaId = aP0_MetaId;
			this.AV11DesignModel = aP1_DesignModel;
			this.AV12KBObjectType = aP2_KBObjectType;
			this.AV13KBObjectName = aP3_KBObjectName;
			this.AV14Permission = aP4_Permission;
			this.AV8Allowed = false;
			initialize();
			executePrivate();
			aP5_Allowed=this.AV8Allowed;
		}

		public bool executeUdp( string aP0_MetaId ,
		                        SdtGxKBModel aP1_DesignModel ,
		                        string aP2_KBObjectType ,
		                        string aP3_KBObjectName ,
		                        string aP4_Permission )
		{
			execute(aP0_MetaId, aP1_DesignModel, aP2_KBObjectType, aP3_KBObjectName, aP4_Permission, out aP5_Allowed);
			return AV8Allowed ;
		}

		private void executePrivate( )
		{
			new isownerorhasnoowner(context ).execute(  AV10MetaId,  AV12KBObjectType,  AV13KBObjectName, out  AV8Allowed) ;
			// No security server: the user holds no permission, so the answer stays the owner test's.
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
		private SdtGxKBModel AV11DesignModel ;
		private string AV12KBObjectType ;
		private string AV13KBObjectName ;
		private string AV14Permission ;
		private bool AV8Allowed ;
		private bool aP5_Allowed ;
	}
}
