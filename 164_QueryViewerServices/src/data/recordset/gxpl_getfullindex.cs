/*
 * Returns a recordset index that matches a first data field and a list of remaining orders, and
 * builds and caches one only when the recordset has no exact match. executePrivate first asks
 * gxpl_existsindex for an exact index. On a miss, it derives the index from the compatible index
 * that gxpl_existsindex returns when that index starts with the same first data field; otherwise
 * it builds the index from scratch with gxpl_getindex. The new index is appended to the
 * recordset's Indexes, and the recordset goes back to the caller by reference with that addition.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
	public class gxpl_getfullindex : GXProcedure
	{
		/// <summary>
		/// Standalone entry point that owns a fresh context, so IsMain makes cleanup close that
		/// context's connections.
		/// </summary>
		public gxpl_getfullindex( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		/// <summary>
		/// Nested call that shares the caller's context; IsMain false stops cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public gxpl_getfullindex( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_FirstDataField ,
		                     GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
		                     GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
		                     ref Sdtgxpl_Recordset aP3_RecordSet ,
		                     Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo ,
		                     out Sdtgxpl_Index aP5_Index )
		{
			this.AV15FirstDataField = aP0_FirstDataField;
			this.AV17RemainingOrders = aP1_RemainingOrders;
			this.AV9Fields = aP2_Fields;
			this.AV12RecordSet = aP3_RecordSet;
			this.AV13SpecialFieldsInfo = aP4_SpecialFieldsInfo;
			this.AV10Index = new Sdtgxpl_Index(context) ;
			// initialize runs after the inputs are stored and resets only the index and scratch
			// fields, leaving the inputs intact.
			initialize();
			executePrivate();
			aP3_RecordSet=this.AV12RecordSet;
			aP5_Index=this.AV10Index;
		}

		public Sdtgxpl_Index executeUdp( string aP0_FirstDataField ,
		                                 GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
		                                 GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
		                                 ref Sdtgxpl_Recordset aP3_RecordSet ,
		                                 Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo )
		{
			execute(aP0_FirstDataField, aP1_RemainingOrders, aP2_Fields, ref aP3_RecordSet, aP4_SpecialFieldsInfo, out aP5_Index);
			return AV10Index ;
		}

		public void executeSubmit( string aP0_FirstDataField ,
		                           GXBaseCollection<Sdtgxpl_IndexOrder> aP1_RemainingOrders ,
		                           GXBaseCollection<Sdtgxpl_Field> aP2_Fields ,
		                           ref Sdtgxpl_Recordset aP3_RecordSet ,
		                           Sdtgxpl_SpecialFieldsInfo aP4_SpecialFieldsInfo ,
		                           out Sdtgxpl_Index aP5_Index )
		{
			gxpl_getfullindex objgxpl_getfullindex;
			objgxpl_getfullindex = new gxpl_getfullindex();
			objgxpl_getfullindex.AV15FirstDataField = aP0_FirstDataField;
			objgxpl_getfullindex.AV17RemainingOrders = aP1_RemainingOrders;
			objgxpl_getfullindex.AV9Fields = aP2_Fields;
			objgxpl_getfullindex.AV12RecordSet = aP3_RecordSet;
			objgxpl_getfullindex.AV13SpecialFieldsInfo = aP4_SpecialFieldsInfo;
			objgxpl_getfullindex.AV10Index = new Sdtgxpl_Index(context) ;
			// The separate instance gets a context seeded from this one before initialize, and
			// Submit then runs executePrivate on it.
			objgxpl_getfullindex.context.SetSubmitInitialConfig(context);
			objgxpl_getfullindex.initialize();
			Submit( executePrivateCatch,objgxpl_getfullindex);
			aP3_RecordSet=this.AV12RecordSet;
			aP5_Index=this.AV10Index;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_getfullindex)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is written to the event log and rethrown, so the caller still sees
				// the exception.
				GXUtil.SaveToEventLog( "GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// GXt_boolean1 carries the found flag through the out argument, and the result is
			// copied back into AV11IndexFound.
			GXt_boolean1 = AV11IndexFound;
			new QueryViewer.Services.data.recordset.gxpl_existsindex(context ).execute( AV12RecordSet, AV15FirstDataField, AV17RemainingOrders, out AV10Index, out AV18CompatibleIndex, out GXt_boolean1) ;
			AV11IndexFound = GXt_boolean1;
			if ( ! AV11IndexFound )
			{
				// The compatible index is reused only when its key starts with the requested first
				// data field. For example, a request for "Country" with a compatible key starting
				// at "Country" goes through gxpl_getindexfromcompatibleindex, while a key starting
				// at "City" leads to a full build.
				if ( StringUtil.StrCmp(AV18CompatibleIndex.gxTpr_Key.gxTpr_Firstdatafield, AV15FirstDataField) == 0 )
				{
					GXt_Sdtgxpl_Index2 = AV10Index;
					new QueryViewer.Services.data.recordset.gxpl_getindexfromcompatibleindex(context ).execute(  AV18CompatibleIndex,  AV17RemainingOrders,  AV9Fields, ref  AV12RecordSet,  AV13SpecialFieldsInfo, out  GXt_Sdtgxpl_Index2) ;
					AV10Index = GXt_Sdtgxpl_Index2;
				}
				else
				{
					GXt_Sdtgxpl_Index2 = AV10Index;
					// The false flag and the empty AV14RowNumbersDummy are passed as given; the
					// other arguments match those of the compatible-index path.
					new QueryViewer.Services.data.recordset.gxpl_getindex(context ).execute(  false,  AV15FirstDataField,  AV17RemainingOrders,  AV14RowNumbersDummy,  AV9Fields, ref  AV12RecordSet,  AV13SpecialFieldsInfo, out  GXt_Sdtgxpl_Index2) ;
					AV10Index = GXt_Sdtgxpl_Index2;
				}
				// Appending caches the index in the recordset, so the next lookup for the same
				// field and orders is an exact hit and skips the build.
				AV12RecordSet.gxTpr_Indexes.Add(AV10Index, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10Index = new Sdtgxpl_Index(context);
			AV18CompatibleIndex = new Sdtgxpl_Index(context);
			GXt_Sdtgxpl_Index2 = new Sdtgxpl_Index(context);
			// Created empty here and passed unchanged to gxpl_getindex.
			AV14RowNumbersDummy = new GxSimpleCollection<int>();
		}

		private string AV15FirstDataField ;
		private bool AV11IndexFound ;
		private bool GXt_boolean1 ;
		private GxSimpleCollection<int> AV14RowNumbersDummy ;
		private Sdtgxpl_Recordset aP3_RecordSet ;
		private Sdtgxpl_Index aP5_Index ;
		private GXBaseCollection<Sdtgxpl_Field> AV9Fields ;
		private GXBaseCollection<Sdtgxpl_IndexOrder> AV17RemainingOrders ;
		private Sdtgxpl_Index AV10Index ;
		private Sdtgxpl_Index AV18CompatibleIndex ;
		private Sdtgxpl_Index GXt_Sdtgxpl_Index2 ;
		private Sdtgxpl_Recordset AV12RecordSet ;
		private Sdtgxpl_SpecialFieldsInfo AV13SpecialFieldsInfo ;
	}

}
