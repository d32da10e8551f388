/*
 * Adds a user-defined attribute to the root level of a named transaction in the design model, or
 * updates the one whose name matches ignoring case. The entry points copy the arguments into
 * fields, call initialize and then executePrivate. executePrivate finds or adds the attribute,
 * sets its description, formula and a data type derived from the formula, then saves the
 * transaction. A successful save copies the design model into the working model, and a failed one
 * puts an error in the returned collection.
 */
using System;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs
{
	public class addorupdateuserdefinedattribute : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and loads data stores, and IsMain true makes
		/// cleanup close the connections.
		/// </summary>
		public addorupdateuserdefinedattribute( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain false makes cleanup leave its
		/// connections open.
		/// </summary>
		public addorupdateuserdefinedattribute( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}

		/// <summary>
		/// Resets only the working fields; execute and executeUdp call it after copying the
		/// arguments, so it must not touch AV21MetaId, AV9ExtensibleEntityName,
		/// AV14UserDefinedAttribute or AV12GXqueryErrors.
		/// </summary>
		public override void initialize( )
		{
			GxContext = new SdtGxContext( context);
			GXt_SdtGxContext1 = new SdtGxContext( context);
			AV11DesignModel = new SdtGxKBModel(context);
			GxTransaction = new SdtGxTransaction( context);
			GxTransactionAttribute = new SdtGxTransactionAttribute( context);
			GXt_char3 = "";
			AV20WorkingModel = new SdtGxKBModel(context);
			GXt_SdtGxKBModel2 = new SdtGxKBModel(context);
			GXt_objcol_SdtGXqueryError4 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		public void execute( string aP0_MetaId ,
							 string aP1_ExtensibleEntityName ,
							 SdtUserDefinedAttribute aP2_UserDefinedAttribute ,
							 out IGxCollection aP3_GXqueryErrors )
		{
			this.AV21MetaId = aP0_MetaId;
			this.AV9ExtensibleEntityName = aP1_ExtensibleEntityName;
			this.AV14UserDefinedAttribute = aP2_UserDefinedAttribute;
			// Each call gets a new, empty error collection, which stays empty unless a
			// sub-procedure or a failed save adds errors.
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV12GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_MetaId ,
										 string aP1_ExtensibleEntityName ,
										 SdtUserDefinedAttribute aP2_UserDefinedAttribute )
		{
			this.AV21MetaId = aP0_MetaId;
			this.AV9ExtensibleEntityName = aP1_ExtensibleEntityName;
			this.AV14UserDefinedAttribute = aP2_UserDefinedAttribute;
			this.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV12GXqueryErrors;
			return AV12GXqueryErrors ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a separate instance whose context takes its
		/// submit configuration from this one; the method returns before that work finishes.
		/// </summary>
		public void executeSubmit( string aP0_MetaId ,
								   string aP1_ExtensibleEntityName ,
								   SdtUserDefinedAttribute aP2_UserDefinedAttribute ,
								   out IGxCollection aP3_GXqueryErrors )
		{
			addorupdateuserdefinedattribute objaddorupdateuserdefinedattribute;
			objaddorupdateuserdefinedattribute = new addorupdateuserdefinedattribute();
			objaddorupdateuserdefinedattribute.AV21MetaId = aP0_MetaId;
			objaddorupdateuserdefinedattribute.AV9ExtensibleEntityName = aP1_ExtensibleEntityName;
			objaddorupdateuserdefinedattribute.AV14UserDefinedAttribute = aP2_UserDefinedAttribute;
			objaddorupdateuserdefinedattribute.AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objaddorupdateuserdefinedattribute.context.SetSubmitInitialConfig(context);
			objaddorupdateuserdefinedattribute.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch,objaddorupdateuserdefinedattribute);
			aP3_GXqueryErrors=this.AV12GXqueryErrors;
		}

		/// <summary>
		/// Thread-pool callback: runs executePrivate on the queued instance, and on any exception
		/// writes it to the event log before rethrowing it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((addorupdateuserdefinedattribute)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_SdtGxContext1 = GxContext;
			new getgxcontext(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			GXt_SdtGxKBModel2 = AV11DesignModel;
			new getdesignmodel(context ).execute(  AV21MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
			AV11DesignModel = GXt_SdtGxKBModel2;
			// Looks up the transaction in the design model by a fixed type identifier and the
			// extensible entity name.
			GxTransaction = GxTransaction.castfromkbobject(AV11DesignModel.getbytypename("1db606f2-af09-4cf9-a3b5-b481519d28f6", AV9ExtensibleEntityName));
			AV16Found = false;
			// Linear, 1-based scan of the root level's attributes that compares upper-cased names,
			// so 'Total' matches 'TOTAL'.
			AV24GXV1 = 1;
			while ( AV24GXV1 <= GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Count )
			{
				GxTransactionAttribute = ((SdtGxTransactionAttribute)GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Item(AV24GXV1));
				if ( StringUtil.StrCmp(StringUtil.Upper( GxTransactionAttribute.gxTpr_Name), StringUtil.Upper( AV14UserDefinedAttribute.gxTpr_Name)) == 0 )
				{
					AV16Found = true;
					// Leaving the loop here keeps GxTransactionAttribute pointing at the match,
					// which the steps below edit in place.
					if (true) break;
				}
				AV24GXV1 = (int)(AV24GXV1+1);
			}
			if ( ! AV16Found )
			{
				// No match: the attribute is added, and the item at position Count, the last one
				// in the 1-based collection, is taken as the new attribute.
				GxTransaction.gxTpr_Structure.gxTpr_Root.addattribute(AV14UserDefinedAttribute.gxTpr_Name);
				GxTransactionAttribute = ((SdtGxTransactionAttribute)GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Item(GxTransaction.gxTpr_Structure.gxTpr_Root.gxTpr_Attributes.Count));
			}
			// Description, formula and data type are all set before the single save below; the
			// data type string is empty when getuserdefinedattributedatatype has no mapping for
			// the formula's type.
			new setgxtransactionattributedescription(context ).execute(  AV21MetaId,  GxTransactionAttribute,  AV14UserDefinedAttribute.gxTpr_Description) ;
			GxTransactionAttribute.gxTpr_Formula = AV14UserDefinedAttribute.gxTpr_Formula;
			GXt_char3 = "";
			new getuserdefinedattributedatatype(context ).execute(  AV21MetaId,  AV14UserDefinedAttribute.gxTpr_Formula, out  GXt_char3) ;
			GxTransactionAttribute.gxTpr_Datatypestring = GXt_char3;
			AV19SaveOK = GxTransaction.asgxkbobject().save();
			if ( AV19SaveOK )
			{
				// Only for a newly added attribute: attribute-related caches are cleared and a
				// category is set, and the collection returned by that call becomes
				// AV12GXqueryErrors.
				if ( ! AV16Found )
				{
					new clearattributerelatedcaches(context ).execute( ) ;
					GXt_objcol_SdtGXqueryError4 = AV12GXqueryErrors;
					new setkbobjectcategory(context ).execute(  AV21MetaId,  AV11DesignModel,  "adbb33c9-0906-4971-833c-998de27e0676",  AV14UserDefinedAttribute.gxTpr_Name,  "gxplWithoutCategory", out  GXt_objcol_SdtGXqueryError4) ;
					AV12GXqueryErrors = GXt_objcol_SdtGXqueryError4;
				}
				// After any successful save, whether the attribute was added or updated, the
				// design model is copied into the working model.
				GXt_SdtGxKBModel2 = AV20WorkingModel;
				new getworkingmodel(context ).execute(  AV21MetaId,  GxContext, out  GXt_SdtGxKBModel2) ;
				AV20WorkingModel = GXt_SdtGxKBModel2;
				GxContext.gxTpr_Knowledgebase.copymodel(AV11DesignModel, AV20WorkingModel);
			}
			else
			{
				GXt_objcol_SdtGXqueryError4 = AV12GXqueryErrors;
				// Save failed: makegxqueryerrors1 puts error 9011 with the transaction's name into
				// the error collection, and nothing is copied to the working model.
				new makegxqueryerrors1(context ).execute(  9011,  GxTransaction.asgxkbobject().gxTpr_Name, out  GXt_objcol_SdtGXqueryError4) ;
				AV12GXqueryErrors = GXt_objcol_SdtGXqueryError4;
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		IGxCollection aP3_GXqueryErrors ;

		private int AV24GXV1 ;
		private string AV21MetaId ;
		private string AV9ExtensibleEntityName ;
		private string GXt_char3 ;
		private bool AV16Found ;
		private bool AV19SaveOK ;
		[GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV12GXqueryErrors ;
		[GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection GXt_objcol_SdtGXqueryError4 ;
		private SdtGxKBModel AV11DesignModel ;
		private SdtGxKBModel AV20WorkingModel ;
		private SdtGxKBModel GXt_SdtGxKBModel2 ;
		private SdtGxContext GxContext ;
		private SdtGxContext GXt_SdtGxContext1 ;
		private SdtGxTransaction GxTransaction ;
		private SdtGxTransactionAttribute GxTransactionAttribute ;
		private SdtUserDefinedAttribute AV14UserDefinedAttribute ;
	}

}
