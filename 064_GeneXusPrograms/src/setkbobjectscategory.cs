/*
 * Moves a list of knowledge-base objects into one category of a design model. executePrivate first
 * resolves the target category: the special name gxplWithoutCategory is looked up and created
 * under gxplRootNode when absent, while gxplAllAttributesNode, gxplAllowedAttributesNode and
 * gxplRootNode resolve to no category. If that step left no errors, each object is fetched from
 * the model by type and name, its listed categories are passed to removecategory, the target
 * category is added where one applies, and the object is saved. The first failed save records
 * error 9011 and ends the loop.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	public class setkbobjectscategory : GXProcedure
	{
		public setkbobjectscategory( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			 context.SetDefaultTheme("GXquery") ;
		}

		public setkbobjectscategory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( string aP0_MetaId ,
							 SdtGxKBModel aP1_DesignModel ,
							 IGxCollection aP2_KBObjects ,
							 string aP3_CategoryName ,
							 out IGxCollection aP4_GXqueryErrors )
		{
			this.AV18MetaId = aP0_MetaId;
			this.AV10DesignModel = aP1_DesignModel;
			this.AV15KBObjects = aP2_KBObjects;
			this.AV9CategoryName = aP3_CategoryName;
			this.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP4_GXqueryErrors=this.AV13GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_MetaId ,
										 SdtGxKBModel aP1_DesignModel ,
										 IGxCollection aP2_KBObjects ,
										 string aP3_CategoryName )
		{
			execute(aP0_MetaId, aP1_DesignModel, aP2_KBObjects, aP3_CategoryName, out aP4_GXqueryErrors);
			return AV13GXqueryErrors ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   SdtGxKBModel aP1_DesignModel ,
								   IGxCollection aP2_KBObjects ,
								   string aP3_CategoryName ,
								   out IGxCollection aP4_GXqueryErrors )
		{
			setkbobjectscategory objsetkbobjectscategory;
			objsetkbobjectscategory = new setkbobjectscategory();
			objsetkbobjectscategory.AV18MetaId = aP0_MetaId;
			objsetkbobjectscategory.AV10DesignModel = aP1_DesignModel;
			objsetkbobjectscategory.AV15KBObjects = aP2_KBObjects;
			objsetkbobjectscategory.AV9CategoryName = aP3_CategoryName;
			objsetkbobjectscategory.AV13GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objsetkbobjectscategory.context.SetSubmitInitialConfig(context);
			objsetkbobjectscategory.initialize();
			ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objsetkbobjectscategory);
			aP4_GXqueryErrors=this.AV13GXqueryErrors;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setkbobjectscategory)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV9CategoryName, "gxplWithoutCategory") == 0 )
			{
				// Categories are looked up with the type identifier this file uses for categories;
				// gxTpr_Isnull on the result means the category does not exist yet.
				AV8Category = AV10DesignModel.getbytypename("00000000-0000-0000-0000-000000000006", "gxplWithoutCategory");
				if ( AV8Category.gxTpr_Isnull )
				{
					GXt_objcol_SdtGXqueryError1 = AV13GXqueryErrors;
					// Creates the category under gxplRootNode with an empty last text argument;
					// GxCategory receives the new category and any errors go into the result
					// collection.
					new createcategory(context ).execute(  AV18MetaId,  AV10DesignModel,  "gxplRootNode",  "gxplWithoutCategory",  "", out  GxCategory, out  GXt_objcol_SdtGXqueryError1) ;
					AV13GXqueryErrors = GXt_objcol_SdtGXqueryError1;
					if ( AV13GXqueryErrors.Count == 0 )
					{
						// Only a clean creation converts the new category back into a KB object
						// for the assignment step.
						AV8Category = GxCategory.asgxkbobject();
					}
				}
			}
			else if ( ( StringUtil.StrCmp(AV9CategoryName, "gxplAllAttributesNode") != 0 ) && ( StringUtil.StrCmp(AV9CategoryName, "gxplAllowedAttributesNode") != 0 ) && ( StringUtil.StrCmp(AV9CategoryName, "gxplRootNode") != 0 ) )
			{
				// Any other name is looked up as an ordinary category, while the three node names
				// leave AV8Category as the empty object made by initialize.
				AV8Category = AV10DesignModel.getbytypename("00000000-0000-0000-0000-000000000006", AV9CategoryName);
			}
			// An error from creating the category skips the whole assignment, so no object is
			// changed.
			if ( AV13GXqueryErrors.Count == 0 )
			{
				AV25GXV1 = 1;
				while ( AV25GXV1 <= AV15KBObjects.Count )
				{
					AV14KBObject = ((SdtKBObject)AV15KBObjects.Item(AV25GXV1));
					// The input item only supplies type and name; the object re-fetched from the
					// design model is the one changed and saved.
					GxKBObject = AV10DesignModel.getbytypename(AV14KBObject.gxTpr_Type, AV14KBObject.gxTpr_Name);
					AV26GXV2 = 1;
					while ( AV26GXV2 <= GxKBObject.gxTpr_Categories.Count )
					{
						AV16OldCategory = ((SdtGxCategory)GxKBObject.gxTpr_Categories.Item(AV26GXV2));
						GxKBObject.removecategory( AV16OldCategory);
						AV26GXV2 = (int)(AV26GXV2+1);
					}
					// An object that is itself a category is not placed under gxplWithoutCategory,
					// and the node names add no category, so such objects are only saved after
					// their categories are removed.
					if ( ! ( ( StringUtil.StrCmp(AV9CategoryName, "gxplWithoutCategory") == 0 ) && ( StringUtil.StrCmp(AV14KBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000006") == 0 ) ) )
					{
						if ( ( StringUtil.StrCmp(AV9CategoryName, "gxplAllAttributesNode") != 0 ) && ( StringUtil.StrCmp(AV9CategoryName, "gxplAllowedAttributesNode") != 0 ) && ( StringUtil.StrCmp(AV9CategoryName, "gxplRootNode") != 0 ) )
						{
							GxKBObject.addcategory( GxCategory.castfromkbobject(AV8Category));
						}
					}
					// Each object is saved on its own, so objects saved before a failure keep
					// their new category.
					AV17SaveOK = GxKBObject.save();
					if ( ! AV17SaveOK )
					{
						GXt_objcol_SdtGXqueryError1 = AV13GXqueryErrors;
						// Error 9011 carries the name of the object that failed to save, and the
						// break leaves the later objects untouched.
						new makegxqueryerrors1(context ).execute( 9011, AV14KBObject.gxTpr_Name, out  GXt_objcol_SdtGXqueryError1) ;
						AV13GXqueryErrors = GXt_objcol_SdtGXqueryError1;
						if (true) break;
					}
					AV25GXV1 = (int)(AV25GXV1+1);
				}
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
			// Fresh working objects on each run; AV8Category stays this empty object when no
			// category is looked up.
			AV8Category = new SdtGxKBObject(context);
			GxCategory = new SdtGxCategory(context);
			AV14KBObject = new SdtKBObject(context);
			GxKBObject = new SdtGxKBObject(context);
			AV16OldCategory = new SdtGxCategory(context);
			GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		int AV25GXV1 ;
		int AV26GXV2 ;
		string AV18MetaId ;
		string AV9CategoryName ;
		bool AV17SaveOK ;
		IGxCollection aP4_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection AV13GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		IGxCollection GXt_objcol_SdtGXqueryError1 ;
		[ObjectCollection(ItemType=typeof( SdtKBObject ))]
		IGxCollection AV15KBObjects ;
		SdtGxKBObject AV8Category ;
		SdtGxKBObject GxKBObject ;
		SdtGxCategory GxCategory ;
		SdtGxCategory AV16OldCategory ;
		SdtGxKBModel AV10DesignModel ;
		SdtKBObject AV14KBObject ;
	}

}
