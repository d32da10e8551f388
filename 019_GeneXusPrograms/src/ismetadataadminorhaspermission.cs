using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Whether the logged user may use a catalog object (by its type and name): when the user is a
	/// metadata administrator (currentuserismetadataadministrator), or else when the user holds the
	/// given permission (View, Modify) over the object or its parent (checkpermission_queriestree);
	/// the check's errors are not handed on, so an error answers no.
	/// (Written for this build from its callers, 019 getattributeslist, 020 agetattributestreelevelajax
	/// and 072 getattributesbyfilter; no part holds it.)
	/// </summary>
	public class ismetadataadminorhaspermission : GXProcedure {
		public ismetadataadminorhaspermission( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public ismetadataadminorhaspermission( IGxContext context )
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
			AV8Allowed = new currentuserismetadataadministrator(context ).executeUdp( ) ;
			if ( ! AV8Allowed )
			{
				new checkpermission_queriestree(context ).execute(  AV10MetaId,  AV11DesignModel,  AV12KBObjectType,  AV13KBObjectName,  AV14Permission, out  AV15GXqueryErrors, out  AV8Allowed) ;
			}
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
		private IGxCollection AV15GXqueryErrors ;
		private bool AV8Allowed ;
		private bool aP5_Allowed ;
	}
}
