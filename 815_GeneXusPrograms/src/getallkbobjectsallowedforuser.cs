using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// The catalog objects of one type that other users share with a user: objects owned by another
	/// user (the given owner, or any owner when it is empty) over which the user holds a permission,
	/// with the GUIDs of their owners. A share is a permission given through the security server, and
	/// this build has none: no permission is held, so no object is shared and both lists stay empty,
	/// with no error. getsharedqueriesforuser asks here, so this is the one place that answers it.
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class getallkbobjectsallowedforuser : GXProcedure {
		public getallkbobjectsallowedforuser( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getallkbobjectsallowedforuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_UserGUID ,
							 string aP2_OwnerGUID ,
							 string aP3_KBObjectType ,
							 out IGxCollection aP4_GxKBObjects ,
							 out IGxCollection aP5_OwnerGUIDs ,
							 out IGxCollection aP6_GXqueryErrors )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9UserGUID = aP1_UserGUID;
			this.AV10OwnerGUID = aP2_OwnerGUID;
			this.AV11KBObjectType = aP3_KBObjectType;
			this.GxKBObjects = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
			this.AV12OwnerGUIDs = new GxSimpleCollection();
			this.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP4_GxKBObjects=this.GxKBObjects;
			aP5_OwnerGUIDs=this.AV12OwnerGUIDs;
			aP6_GXqueryErrors=this.AV13GXqueryErrors;
		}

		private void executePrivate( )
		{
			// No security server: no permission is held, so nothing is shared with the user.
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
		private string AV9UserGUID ;
		private string AV10OwnerGUID ;
		private string AV11KBObjectType ;
		[ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
		private IGxCollection GxKBObjects ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV12OwnerGUIDs ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV13GXqueryErrors ;
	}
}
