using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// The queries that other users share with the logged user (only those of the given owner when
	/// it is not empty), with the GUIDs of their owners: getallkbobjectsallowedforuser for the logged
	/// user and the query type.
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class getsharedqueriesforuser : GXProcedure {
		public getsharedqueriesforuser( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getsharedqueriesforuser( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_OwnerGUID ,
							 out IGxCollection aP2_GxKBObjects ,
							 out IGxCollection aP3_OwnerGUIDs ,
							 out IGxCollection aP4_GXqueryErrors )
		{
			this.AV8MetaId = aP0_MetaId;
			this.AV9OwnerGUID = aP1_OwnerGUID;
			this.GxKBObjects = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
			this.AV10OwnerGUIDs = new GxSimpleCollection();
			this.AV11GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP2_GxKBObjects=this.GxKBObjects;
			aP3_OwnerGUIDs=this.AV10OwnerGUIDs;
			aP4_GXqueryErrors=this.AV11GXqueryErrors;
		}

		private void executePrivate( )
		{
			new getallkbobjectsallowedforuser(context ).execute(  AV8MetaId,  new SdtGAMUser(context).getid(),  AV9OwnerGUID,  "926a06b9-3417-4ab4-9f8c-09c2f626bb1c", out  GxKBObjects, out  AV10OwnerGUIDs, out  AV11GXqueryErrors) ;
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
		private string AV9OwnerGUID ;
		[ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
		private IGxCollection GxKBObjects ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV10OwnerGUIDs ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV11GXqueryErrors ;
	}
}
