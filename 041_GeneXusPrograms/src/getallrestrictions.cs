/*
 * Builds one list of general restrictions for a metadata id by merging two sources. executePrivate
 * first copies every restriction from getmetadatarestrictions into SdtGeneralRestriction items,
 * carrying over the attribute name and the values. It then asks getapplyingpartialrestrictions for
 * the restrictions that apply to the given query object and appends those in the same way. Partial
 * restrictions are added only when that second call reports no errors, while the metadata ones are
 * kept either way. execute and executeUdp hand back the list and the error collection, and
 * executeSubmit queues the work on a thread-pool worker.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data;
using System;
namespace GeneXus.Programs {
	public class getallrestrictions : GXProcedure {
		/// <summary>
		/// 1-based index into the metadata restriction collection; AV20GXV2 plays the same role for
		/// the partial restrictions.
		/// </summary>
		private int AV19GXV1;
		private int AV20GXV2;
		private string AV10MetaId;
		private IGxCollection aP2_GXqueryErrors;
		private IGxCollection aP3_Restrictions;
		[ObjectCollection(ItemType=typeof( SdtGeneralRestriction ))]
		private IGxCollection AV9Restrictions ;
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction ))]
		private IGxCollection AV12MetadataRestrictions ;
		[ObjectCollection(ItemType=typeof( SdtMetadataRestriction ))]
		private IGxCollection GXt_objcol_SdtMetadataRestriction1 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV14GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private IGxCollection AV16PartialRestrictions ;
		[ObjectCollection(ItemType=typeof( SdtRestriction ))]
		private IGxCollection GXt_objcol_SdtRestriction2 ;
		private SdtGeneralRestriction AV8Restriction ;
		private SdtMetadataRestriction AV11MetadataRestriction ;
		private SdtGxQueryObject AV13GXqueryObject ;
		private SdtRestriction AV15PartialRestriction ;

		public getallrestrictions( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getallrestrictions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
				SdtGxQueryObject aP1_GXqueryObject ,
				out IGxCollection aP2_GXqueryErrors ,
				out IGxCollection aP3_Restrictions )
		{
			this.AV10MetaId = aP0_MetaId;
			this.AV13GXqueryObject = aP1_GXqueryObject;
			// The error and result collections are created here, before initialize, which does not
			// touch them.
			this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV9Restrictions = new GxObjectCollection( context, "GeneralRestriction", "GXquery", "SdtGeneralRestriction", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV14GXqueryErrors;
			aP3_Restrictions=this.AV9Restrictions;
		}

		public IGxCollection executeUdp( string aP0_MetaId ,
				SdtGxQueryObject aP1_GXqueryObject ,
				out IGxCollection aP2_GXqueryErrors )
		{
			this.AV10MetaId = aP0_MetaId;
			this.AV13GXqueryObject = aP1_GXqueryObject;
			this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			this.AV9Restrictions = new GxObjectCollection( context, "GeneralRestriction", "GXquery", "SdtGeneralRestriction", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP2_GXqueryErrors=this.AV14GXqueryErrors;
			aP3_Restrictions=this.AV9Restrictions;
			return AV9Restrictions ;
		}

		public void executeSubmit( string aP0_MetaId ,
				SdtGxQueryObject aP1_GXqueryObject ,
				out IGxCollection aP2_GXqueryErrors ,
				out IGxCollection aP3_Restrictions )
		{
			getallrestrictions objgetallrestrictions;
			objgetallrestrictions = new getallrestrictions();
			objgetallrestrictions.AV10MetaId = aP0_MetaId;
			objgetallrestrictions.AV13GXqueryObject = aP1_GXqueryObject;
			objgetallrestrictions.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objgetallrestrictions.AV9Restrictions = new GxObjectCollection( context, "GeneralRestriction", "GXquery", "SdtGeneralRestriction", "GeneXus.Programs") ;
			objgetallrestrictions.context.SetSubmitInitialConfig(context);
			objgetallrestrictions.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object) objgetallrestrictions);
			aP2_GXqueryErrors=this.AV14GXqueryErrors;
			aP3_Restrictions=this.AV9Restrictions;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getallrestrictions)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Starts from an empty list before either source is appended.
			AV9Restrictions.Clear();
			GXt_objcol_SdtMetadataRestriction1 = AV12MetadataRestrictions;
			// The out parameter goes through the temporary collection, which is then copied back
			// into AV12MetadataRestrictions.
			new getmetadatarestrictions(context ).execute( AV10MetaId, out  GXt_objcol_SdtMetadataRestriction1) ;
			AV12MetadataRestrictions = GXt_objcol_SdtMetadataRestriction1;
			AV19GXV1 = 1;
			// GeneXus collections are indexed from 1, so the loop runs from 1 to Count inclusive;
			// with Count 3 it reads items 1, 2 and 3, and with an empty result the body never
			// runs.
			while ( AV19GXV1 <= AV12MetadataRestrictions.Count )
			{
				AV11MetadataRestriction = ((SdtMetadataRestriction)AV12MetadataRestrictions.Item(AV19GXV1));
				AV8Restriction = new SdtGeneralRestriction(context);
				AV8Restriction.gxTpr_Attname = AV11MetadataRestriction.gxTpr_Attname;
				// Values move across the two types by serializing the source values to JSON and
				// parsing that text into the new item's Values.
				AV8Restriction.gxTpr_Values.FromJSonString(AV11MetadataRestriction.gxTpr_Values.ToJSonString(false));
				AV9Restrictions.Add(AV8Restriction, 0);
				AV19GXV1 = (int)(AV19GXV1+1);
			}
			GXt_objcol_SdtMetadataRestriction1 = AV16PartialRestrictions;
			GXt_objcol_SdtRestriction2 = GXt_objcol_SdtMetadataRestriction1;
			// This call fills the error collection and the partial restrictions, replacing the
			// collections that were assigned before it.
			new getapplyingpartialrestrictions(context ).execute(  AV10MetaId,  AV13GXqueryObject, out  AV14GXqueryErrors, out  GXt_objcol_SdtRestriction2) ;
			GXt_objcol_SdtMetadataRestriction1 = GXt_objcol_SdtRestriction2;
			AV16PartialRestrictions = GXt_objcol_SdtMetadataRestriction1;
			// If the call returns even one error, the output holds only the metadata restrictions,
			// and the caller can tell why from the error collection.
			if ( AV14GXqueryErrors.Count == 0 )
			{
				AV20GXV2 = 1;
				while ( AV20GXV2 <= AV16PartialRestrictions.Count )
				{
					AV15PartialRestriction = ((SdtRestriction)AV16PartialRestrictions.Item(AV20GXV2));
					AV8Restriction = new SdtGeneralRestriction(context);
					AV8Restriction.gxTpr_Attname = AV15PartialRestriction.gxTpr_Attname;
					// A partial restriction keeps its values under Properties rather than at top
					// level, so they are read from there.
					AV8Restriction.gxTpr_Values.FromJSonString(AV15PartialRestriction.gxTpr_Properties.gxTpr_Values.ToJSonString(false));
					AV9Restrictions.Add(AV8Restriction, 0);
					AV20GXV2 = (int)(AV20GXV2+1);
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
			// Gives every working collection and item a fresh instance, so the loops and the
			// out-parameter temporaries never start out null.
			AV12MetadataRestrictions = new GxObjectCollection( context, "MetadataRestriction", "GXquery", "SdtMetadataRestriction", "GeneXus.Programs");
			AV11MetadataRestriction = new SdtMetadataRestriction(context);
			AV8Restriction = new SdtGeneralRestriction(context);
			AV16PartialRestrictions = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			GXt_objcol_SdtMetadataRestriction1 = new GxObjectCollection( context, "MetadataRestriction", "GXquery", "SdtMetadataRestriction", "GeneXus.Programs");
			GXt_objcol_SdtRestriction2 = new GxObjectCollection( context, "Restriction", "GXquery", "SdtRestriction", "GeneXus.Programs");
			AV15PartialRestriction = new SdtRestriction(context);
			context.Gx_err = 0;
		}
	}
}
