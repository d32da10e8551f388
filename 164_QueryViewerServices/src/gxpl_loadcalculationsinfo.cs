/*
 * Builds calculation metadata for a query output: which axis is recorded as the running axis and
 * how many elements it has. For each data field with a calculation, it also records where that
 * field sits in the recordset and which column headers belong to it. execute stores the inputs,
 * initialize creates empty working objects, and executePrivate fills the result, which is then
 * copied out. Output types other than Chart, PivotTable and Table get an empty result.
 */
using System;

using GeneXus;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

namespace QueryViewer.Services
{
	public class gxpl_loadcalculationsinfo : GXProcedure
	{
		public gxpl_loadcalculationsinfo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_loadcalculationsinfo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_OutputType ,
							 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
							 int aP2_TotElementsInRows ,
							 int aP3_TotElementsInColumns ,
							 Sdtgxpl_Recordset aP4_Recordset ,
							 out Sdtgxpl_CalculationsInfo aP5_CalculationsInfo )
		{
			this.AV14OutputType = aP0_OutputType;
			this.AV12Fields = aP1_Fields;
			this.AV16TotElementsInRows = aP2_TotElementsInRows;
			this.AV17TotElementsInColumns = aP3_TotElementsInColumns;
			this.AV15Recordset = aP4_Recordset;
			this.AV8CalculationsInfo = new Sdtgxpl_CalculationsInfo(context) ;
			initialize();
			executePrivate();
			aP5_CalculationsInfo=this.AV8CalculationsInfo;
		}

		public Sdtgxpl_CalculationsInfo executeUdp( string aP0_OutputType ,
													 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
													 int aP2_TotElementsInRows ,
													 int aP3_TotElementsInColumns ,
													 Sdtgxpl_Recordset aP4_Recordset )
		{
			execute(aP0_OutputType, aP1_Fields, aP2_TotElementsInRows, aP3_TotElementsInColumns, aP4_Recordset, out aP5_CalculationsInfo);
			return AV8CalculationsInfo ;
		}

		public void executeSubmit( string aP0_OutputType ,
									GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
									int aP2_TotElementsInRows ,
									int aP3_TotElementsInColumns ,
									Sdtgxpl_Recordset aP4_Recordset ,
									out Sdtgxpl_CalculationsInfo aP5_CalculationsInfo )
		{
			gxpl_loadcalculationsinfo executeWorker = new gxpl_loadcalculationsinfo();
			executeWorker.AV14OutputType = aP0_OutputType;
			executeWorker.AV12Fields = aP1_Fields;
			executeWorker.AV16TotElementsInRows = aP2_TotElementsInRows;
			executeWorker.AV17TotElementsInColumns = aP3_TotElementsInColumns;
			executeWorker.AV15Recordset = aP4_Recordset;
			executeWorker.AV8CalculationsInfo = new Sdtgxpl_CalculationsInfo(context) ;
			executeWorker.context.SetSubmitInitialConfig(context);
			executeWorker.initialize();
			Submit( executePrivateCatch, executeWorker );
			aP5_CalculationsInfo=this.AV8CalculationsInfo;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gxpl_loadcalculationsinfo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Any other OutputType skips all filling, so the caller receives the fresh, empty
			// CalculationsInfo created in execute.
			if ( ( StringUtil.StrCmp(AV14OutputType, "Chart") == 0 ) || ( StringUtil.StrCmp(AV14OutputType, "PivotTable") == 0 ) || ( StringUtil.StrCmp(AV14OutputType, "Table") == 0 ) )
			{
				// Both lists start empty so that positions in Datafields and Fieldsinfo line up:
				// the n-th data field name belongs to the n-th field info.
				AV8CalculationsInfo.gxTpr_Datafields.Clear();
				AV8CalculationsInfo.gxTpr_Fieldsinfo.Clear();
				// Rows take precedence. With 3 row elements and 5 column elements the axis is Rows
				// with 3. With 0 row elements it is Columns with 5, even when that count is also
				// 0.
				if ( AV16TotElementsInRows > 0 )
				{
					AV8CalculationsInfo.gxTpr_Runningaxis = "Rows";
					AV8CalculationsInfo.gxTpr_Totelementsinaxis = AV16TotElementsInRows;
				}
				else
				{
					AV8CalculationsInfo.gxTpr_Runningaxis = "Columns";
					AV8CalculationsInfo.gxTpr_Totelementsinaxis = AV17TotElementsInColumns;
				}
				AV18GXV1 = 1;
				while ( AV18GXV1 <= AV12Fields.Count )
				{
					AV10Field = ((Sdtgxpl_Field)AV12Fields.Item(AV18GXV1));
					// Only fields of type Datum whose ShowValuesAs is not NoCalculation get an
					// entry; all other fields are skipped.
					if ( ( StringUtil.StrCmp(AV10Field.gxTpr_Type, "Datum") == 0 ) && ( StringUtil.StrCmp(AV10Field.gxTpr_Analytics.gxTpr_Showvaluesas, "NoCalculation") != 0 ) )
					{
						AV11FieldInfo = new Sdtgxpl_CalculationsInfo_FieldInfo(context);
						AV11FieldInfo.gxTpr_Field = AV10Field;
						// Position of this field's name in the recordset's list of all field
						// names, as returned by IndexOf; column headers carry the same kind of
						// index and are matched against it.
						AV11FieldInfo.gxTpr_Datafieldnameindex = AV15Recordset.gxTpr_Allfieldnames.IndexOf(AV10Field.gxTpr_Datafield);
						AV11FieldInfo.gxTpr_Columnheaderindexes.Clear();
						AV13i = 1;
						while ( AV13i <= AV15Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Count )
						{
							AV9ColumnHeader = ((Sdtgxpl_Header)AV15Recordset.gxTpr_Currentlineset.gxTpr_Columnheaders.Item(AV13i));
							// A header is kept when it points to this field or has index 0, so
							// index-0 headers are shared by every qualifying field. For example,
							// headers with indexes 3, 0 and 5 and a field at index 3 give column
							// header positions 1 and 2.
							if ( (AV9ColumnHeader.gxTpr_Datafieldnameindex==AV11FieldInfo.gxTpr_Datafieldnameindex) || ( AV9ColumnHeader.gxTpr_Datafieldnameindex == 0 ) )
							{
								// Stores the header's 1-based position in the current lineset's
								// column headers, not its field-name index.
								AV11FieldInfo.gxTpr_Columnheaderindexes.Add(AV13i, 0);
							}
							AV13i = (int)(AV13i+1);
						}
						AV8CalculationsInfo.gxTpr_Fieldsinfo.Add(AV11FieldInfo, 0);
						AV8CalculationsInfo.gxTpr_Datafields.Add(AV10Field.gxTpr_Datafield, 0);
					}
					AV18GXV1 = (int)(AV18GXV1+1);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8CalculationsInfo = new Sdtgxpl_CalculationsInfo(context);
			AV10Field = new Sdtgxpl_Field(context);
			AV11FieldInfo = new Sdtgxpl_CalculationsInfo_FieldInfo(context);
			AV9ColumnHeader = new Sdtgxpl_Header(context);
		}

		private int AV16TotElementsInRows ;
		private int AV17TotElementsInColumns ;
		private int AV18GXV1 ;
		private int AV13i ;
		private string AV14OutputType ;
		private Sdtgxpl_CalculationsInfo aP5_CalculationsInfo ;
		private GXBaseCollection<Sdtgxpl_Field> AV12Fields ;
		private Sdtgxpl_CalculationsInfo AV8CalculationsInfo ;
		private Sdtgxpl_CalculationsInfo_FieldInfo AV11FieldInfo ;
		private Sdtgxpl_Field AV10Field ;
		private Sdtgxpl_Header AV9ColumnHeader ;
		private Sdtgxpl_Recordset AV15Recordset ;
	}

}
