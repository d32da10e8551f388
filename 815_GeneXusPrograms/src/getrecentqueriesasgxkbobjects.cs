using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
	/// <summary>
	/// The user's recent queries (getrecentqueries, by name) as the knowledge base's objects, in the
	/// order of the recent list. A name the design model no longer resolves is skipped, as the queries
	/// grid does. Without a selected knowledge base the list stays empty and the errors hold error 9002.
	/// (Written for this build from its callers; no part holds it.)
	/// </summary>
	public class getrecentqueriesasgxkbobjects : GXProcedure {
		public getrecentqueriesasgxkbobjects( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getrecentqueriesasgxkbobjects( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtGXqueryContext aP0_GXqueryContext ,
							 out IGxCollection aP1_GXqueryErrors ,
							 out IGxCollection aP2_GxKBObjects )
		{
			this.AV8GXqueryContext = aP0_GXqueryContext;
			this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			this.GxKBObjects = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP1_GXqueryErrors=this.AV9GXqueryErrors;
			aP2_GxKBObjects=this.GxKBObjects;
		}

		private void executePrivate( )
		{
			new getgxcontextwithgxquerycontext(context ).execute(  AV8GXqueryContext, out  AV10GXContext) ;
			if ( AV10GXContext.gxTpr_Kbselected )
			{
				GXt_SdtGxKBModel1 = AV11DesignModel;
				new getdesignmodel(context ).execute(  AV8GXqueryContext.gxTpr_Currentmetaid,  AV10GXContext, out  GXt_SdtGxKBModel1) ;
				AV11DesignModel = GXt_SdtGxKBModel1;
				new getrecentqueries(context ).execute(  AV8GXqueryContext.gxTpr_Userguid, out  AV12KBObjectNames) ;
				AV14GXV1 = 1;
				while ( AV14GXV1 <= AV12KBObjectNames.Count )
				{
					GxKBObject = AV11DesignModel.getbytypename("926a06b9-3417-4ab4-9f8c-09c2f626bb1c", AV12KBObjectNames.GetString(AV14GXV1));
					if ( ! GxKBObject.gxTpr_Isnull )
					{
						GxKBObjects.Add(GxKBObject, 0);
					}
					AV14GXV1 = (int)(AV14GXV1+1);
				}
			}
			else
			{
				GXt_objcol_SdtGXqueryError2 = AV9GXqueryErrors;
				new makegxqueryerrors0(context ).execute(  9002, out  GXt_objcol_SdtGXqueryError2) ;
				AV9GXqueryErrors = GXt_objcol_SdtGXqueryError2;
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
			AV10GXContext = new SdtGxContext(context);
			AV11DesignModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
			AV12KBObjectNames = new GxSimpleCollection();
			GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GxKBObject = new SdtGxKBObject(context);
			context.Gx_err = 0;
		}

		private int AV14GXV1 ;
		private SdtGXqueryContext AV8GXqueryContext ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV9GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError2 ;
		[ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
		private IGxCollection GxKBObjects ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV12KBObjectNames ;
		private SdtGxContext AV10GXContext ;
		private SdtGxKBModel AV11DesignModel ;
		private SdtGxKBModel GXt_SdtGxKBModel1 ;
		private SdtGxKBObject GxKBObject ;
	}
}
