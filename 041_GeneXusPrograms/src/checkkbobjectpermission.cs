using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// Whether the logged user holds a permission (View, Modify) over a catalog object (by its type
	/// and name), and, when asked, the permission's properties (the restrictions it carries, attribute
	/// name to value) as key-value pairs. This build has no security server, so no permission is held:
	/// the answer is always no, with no properties and no error.
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class checkkbobjectpermission : GXProcedure {
		public checkkbobjectpermission( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public checkkbobjectpermission( IGxContext context )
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
							 string aP4_KBObjectPermission ,
							 bool aP5_ReturnPermProperties ,
							 out IGxCollection aP6_PropDictionary ,
							 out IGxCollection aP7_GXqueryErrors ,
							 out bool aP8_HasPermission )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9DesignModel = aP1_DesignModel;
			this.AV10KBObjectType = aP2_KBObjectType;
			this.AV11KBObjectName = aP3_KBObjectName;
			this.AV12KBObjectPermission = aP4_KBObjectPermission;
			this.AV13ReturnPermProperties = aP5_ReturnPermProperties;
			this.AV14PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
			this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			this.AV16HasPermission = false;
			initialize();
			executePrivate();
			aP6_PropDictionary=this.AV14PropDictionary;
			aP7_GXqueryErrors=this.AV15GXqueryErrors;
			aP8_HasPermission=this.AV16HasPermission;
		}

		private void executePrivate( )
		{
			// No security server: the user holds no permission, so the answer stays no.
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

		private string AV8MetaId ;
		private SdtGxKBModel AV9DesignModel ;
		private string AV10KBObjectType ;
		private string AV11KBObjectName ;
		private string AV12KBObjectPermission ;
		private bool AV13ReturnPermProperties ;
		[ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
		private IGxCollection AV14PropDictionary ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV15GXqueryErrors ;
		private bool AV16HasPermission ;
	}
}
