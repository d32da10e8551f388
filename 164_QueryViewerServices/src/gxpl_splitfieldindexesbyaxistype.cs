/*
 * Sorts the pivot's visible, included fields into row and column axis lists, each with a sub-list
 * for fields that have subtotals. The lists hold 1-based positions in the Fields collection. It
 * also builds a DataFieldsInfo list describing each non-axis field: its recordset column position,
 * aggregation, average numerator and denominator, and client-side formula. A second pass runs only
 * if any field uses an average or a formula. It appends items for "Datum" component fields whose
 * data field appears in a formula or serves as an average part. The ShowDataLabelsIn setting is
 * copied onto the result last.
 */
namespace QueryViewer.Services
{
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Search;
	using GeneXus.Utils;
	using System;
	using System.Linq;
	using GeneXus.XML;
	using GeneXus.Web;
	using System.Web;
	using System.Web.SessionState;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using System.Data;
	using System.Data.SqlTypes;
	using System.Xml.Serialization;
	using GxClasses.Framework;
	using GeneXus.Http.Client;

	public class gxpl_splitfieldindexesbyaxistype : GXProcedure
	{
		public gxpl_splitfieldindexesbyaxistype( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_splitfieldindexesbyaxistype( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_Recordset aP0_Recordset ,
							 GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
							 string aP2_ShowDataLabelsIn ,
							 out GxSimpleCollection<int> aP3_RowIndexes ,
							 out GxSimpleCollection<int> aP4_RowIndexesWithSubtotals ,
							 out GxSimpleCollection<int> aP5_ColumnIndexes ,
							 out GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ,
							 out Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo )
		{
			this.AV21Recordset = aP0_Recordset;
			this.AV13Fields = aP1_Fields;
			this.AV18ShowDataLabelsIn = aP2_ShowDataLabelsIn;
			this.AV17RowIndexes = new GxSimpleCollection<int>() ;
			this.AV19RowIndexesWithSubtotals = new GxSimpleCollection<int>() ;
			this.AV10ColumnIndexes = new GxSimpleCollection<int>() ;
			this.AV20ColumnIndexesWithSubtotals = new GxSimpleCollection<int>() ;
			this.AV11DataFieldsInfo = new Sdtgxpl_DataFieldsInfo(context) ;
			// initialize replaces the output collections assigned just above. The values copied to
			// the out parameters below are the collections initialize creates and executePrivate
			// fills.
			initialize();
			executePrivate();
			aP3_RowIndexes=this.AV17RowIndexes;
			aP4_RowIndexesWithSubtotals=this.AV19RowIndexesWithSubtotals;
			aP5_ColumnIndexes=this.AV10ColumnIndexes;
			aP6_ColumnIndexesWithSubtotals=this.AV20ColumnIndexesWithSubtotals;
			aP7_DataFieldsInfo=this.AV11DataFieldsInfo;
		}

		public Sdtgxpl_DataFieldsInfo executeUdp( Sdtgxpl_Recordset aP0_Recordset ,
												   GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
												   string aP2_ShowDataLabelsIn ,
												   out GxSimpleCollection<int> aP3_RowIndexes ,
												   out GxSimpleCollection<int> aP4_RowIndexesWithSubtotals ,
												   out GxSimpleCollection<int> aP5_ColumnIndexes ,
												   out GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals )
		{
			execute(aP0_Recordset, aP1_Fields, aP2_ShowDataLabelsIn, out aP3_RowIndexes, out aP4_RowIndexesWithSubtotals, out aP5_ColumnIndexes, out aP6_ColumnIndexesWithSubtotals, out aP7_DataFieldsInfo);
			return AV11DataFieldsInfo ;
		}

		public void executeSubmit( Sdtgxpl_Recordset aP0_Recordset ,
								   GXBaseCollection<Sdtgxpl_Field> aP1_Fields ,
								   string aP2_ShowDataLabelsIn ,
								   out GxSimpleCollection<int> aP3_RowIndexes ,
								   out GxSimpleCollection<int> aP4_RowIndexesWithSubtotals ,
								   out GxSimpleCollection<int> aP5_ColumnIndexes ,
								   out GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ,
								   out Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo )
		{
			gxpl_splitfieldindexesbyaxistype objgxpl_splitfieldindexesbyaxistype;
			objgxpl_splitfieldindexesbyaxistype = new gxpl_splitfieldindexesbyaxistype();
			objgxpl_splitfieldindexesbyaxistype.AV21Recordset = aP0_Recordset;
			objgxpl_splitfieldindexesbyaxistype.AV13Fields = aP1_Fields;
			objgxpl_splitfieldindexesbyaxistype.AV18ShowDataLabelsIn = aP2_ShowDataLabelsIn;
			objgxpl_splitfieldindexesbyaxistype.AV17RowIndexes = new GxSimpleCollection<int>() ;
			objgxpl_splitfieldindexesbyaxistype.AV19RowIndexesWithSubtotals = new GxSimpleCollection<int>() ;
			objgxpl_splitfieldindexesbyaxistype.AV10ColumnIndexes = new GxSimpleCollection<int>() ;
			objgxpl_splitfieldindexesbyaxistype.AV20ColumnIndexesWithSubtotals = new GxSimpleCollection<int>() ;
			objgxpl_splitfieldindexesbyaxistype.AV11DataFieldsInfo = new Sdtgxpl_DataFieldsInfo(context) ;
			objgxpl_splitfieldindexesbyaxistype.context.SetSubmitInitialConfig(context);
			objgxpl_splitfieldindexesbyaxistype.initialize();
			Submit( executePrivateCatch,objgxpl_splitfieldindexesbyaxistype);
			aP3_RowIndexes=this.AV17RowIndexes;
			aP4_RowIndexesWithSubtotals=this.AV19RowIndexesWithSubtotals;
			aP5_ColumnIndexes=this.AV10ColumnIndexes;
			aP6_ColumnIndexesWithSubtotals=this.AV20ColumnIndexesWithSubtotals;
			aP7_DataFieldsInfo=this.AV11DataFieldsInfo;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_splitfieldindexesbyaxistype)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus "+"18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Every output and working list is cleared first, so a run starts empty even if the
			// instance was used before.
			AV17RowIndexes.Clear();
			AV19RowIndexesWithSubtotals.Clear();
			AV10ColumnIndexes.Clear();
			AV20ColumnIndexesWithSubtotals.Clear();
			AV11DataFieldsInfo.gxTpr_Info.Clear();
			AV9ClientSideFormulas.Clear();
			AV22AverageComponentFields.Clear();
			// The counter starts at 1 because Item is 1-based. The same counter is reused by the
			// second pass.
			AV14i = 1;
			while ( AV14i <= AV13Fields.Count )
			{
				AV12Field = ((Sdtgxpl_Field)AV13Fields.Item(AV14i));
				// A field is used only if gxpl_includefield accepts it and Visible is "Yes" or
				// "Always". Any other value leaves it out of every list in this pass.
				if ( new gxpl_includefield(context).executeUdp( AV12Field) && ( StringUtil.StrCmp(AV12Field.gxTpr_Visible, "Yes") == 0 || StringUtil.StrCmp(AV12Field.gxTpr_Visible, "Always") == 0 ) )
				{
					// Type "Axis" goes to an axis list; any other type is handled as a data field.
					// An axis field whose Axis is neither "Rows" nor "Columns" is not added
					// anywhere.
					if ( StringUtil.StrCmp(AV12Field.gxTpr_Type, "Axis") == 0 )
					{
						if ( StringUtil.StrCmp(AV12Field.gxTpr_Axis, "Rows") == 0 )
						{
							// The stored value is the field's position in Fields. For example, if
							// fields 1 and 3 are row axes and only 3 has subtotals, RowIndexes is
							// {1,3} and RowIndexesWithSubtotals is {3}.
							AV17RowIndexes.Add(AV14i, 0);
							if ( StringUtil.StrCmp(AV12Field.gxTpr_Subtotals, "Yes") == 0 )
							{
								AV19RowIndexesWithSubtotals.Add(AV14i, 0);
							}
						}
						else if ( StringUtil.StrCmp(AV12Field.gxTpr_Axis, "Columns") == 0 )
						{
							AV10ColumnIndexes.Add(AV14i, 0);
							if ( StringUtil.StrCmp(AV12Field.gxTpr_Subtotals, "Yes") == 0 )
							{
								AV20ColumnIndexesWithSubtotals.Add(AV14i, 0);
							}
						}
					}
					else
					{
						AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
						// Fieldnameindex is where this field's Datafield name sits in the
						// recordset's AllFieldNames list.
						AV15InfoItem.gxTpr_Fieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV12Field.gxTpr_Datafield);
						AV15InfoItem.gxTpr_Aggregation = AV12Field.gxTpr_Aggregation;
						// For averages, the numerator and denominator names and their recordset
						// positions are recorded. Both names are also collected so the second pass
						// can mark the fields that supply them.
						if ( StringUtil.StrCmp(AV12Field.gxTpr_Aggregation, "Average") == 0 )
						{
							AV15InfoItem.gxTpr_Averagenumerator = AV12Field.gxTpr_Averagenumerator;
							AV15InfoItem.gxTpr_Averagenumeratorfieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV15InfoItem.gxTpr_Averagenumerator);
							AV15InfoItem.gxTpr_Averagedenominator = AV12Field.gxTpr_Averagedenominator;
							AV15InfoItem.gxTpr_Averagedenominatorfieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV15InfoItem.gxTpr_Averagedenominator);
							AV22AverageComponentFields.Add(AV12Field.gxTpr_Averagenumerator, 0);
							AV22AverageComponentFields.Add(AV12Field.gxTpr_Averagedenominator, 0);
						}
						AV15InfoItem.gxTpr_Isclientsideformula = AV12Field.gxTpr_Isclientsideformula;
						AV15InfoItem.gxTpr_Clientsideformula = AV12Field.gxTpr_Clientsideformula;
						// Items added in this pass are never formula items. Only the second pass
						// sets that flag.
						AV15InfoItem.gxTpr_Isclientsideformulaitem = false;
						AV11DataFieldsInfo.gxTpr_Info.Add(AV15InfoItem, 0);
						if ( AV12Field.gxTpr_Isclientsideformula )
						{
							// The formula text is kept so the second pass can search it for field
							// names.
							AV9ClientSideFormulas.Add(AV12Field.gxTpr_Clientsideformula, 0);
						}
					}
				}
				AV14i = (int)(AV14i+1);
			}
			// The second pass is skipped entirely when no visible data field uses an average or a
			// client-side formula.
			if ( ( AV22AverageComponentFields.Count > 0 ) || ( AV9ClientSideFormulas.Count > 0 ) )
			{
				AV14i = 1;
				while ( AV14i <= AV13Fields.Count )
				{
					AV12Field = ((Sdtgxpl_Field)AV13Fields.Item(AV14i));
					// This pass checks only Type "Datum" and Iscomponent. It does not apply the
					// include or visibility test from the first pass.
					if ( ( StringUtil.StrCmp(AV12Field.gxTpr_Type, "Datum") == 0 ) && AV12Field.gxTpr_Iscomponent )
					{
						AV16IsClientSideFormulaItem = false;
						AV24GXV1 = 1;
						while ( AV24GXV1 <= AV9ClientSideFormulas.Count )
						{
							AV8ClientSideFormula = AV9ClientSideFormulas.GetString(AV24GXV1);
							// A match is a plain substring search of the data field name within
							// each formula text, starting at position 1. The loop breaks at the
							// first formula that contains it.
							if ( StringUtil.StringSearch( AV8ClientSideFormula, AV12Field.gxTpr_Datafield, 1) > 0 )
							{
								AV16IsClientSideFormulaItem = true;
								if (true) break;
							}
							AV24GXV1 = (int)(AV24GXV1+1);
						}
						if ( AV16IsClientSideFormulaItem )
						{
							AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
							AV15InfoItem.gxTpr_Fieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV12Field.gxTpr_Datafield);
							AV15InfoItem.gxTpr_Aggregation = AV12Field.gxTpr_Aggregation;
							AV15InfoItem.gxTpr_Isclientsideformula = false;
							AV15InfoItem.gxTpr_Isclientsideformulaitem = true;
							AV15InfoItem.gxTpr_Isaveragecomponent = false;
							AV11DataFieldsInfo.gxTpr_Info.Add(AV15InfoItem, 1);
						}
						// The field counts as an average component when its Datafield name has a
						// positive position in the collected numerator and denominator names. A
						// field that is both a formula item and an average component gets two
						// separate items.
						AV23IsAverageComponentField = AV22AverageComponentFields.IndexOf(AV12Field.gxTpr_Datafield)>0;
						if ( AV23IsAverageComponentField )
						{
							AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
							AV15InfoItem.gxTpr_Fieldnameindex = AV21Recordset.gxTpr_Allfieldnames.IndexOf(AV12Field.gxTpr_Datafield);
							AV15InfoItem.gxTpr_Aggregation = AV12Field.gxTpr_Aggregation;
							AV15InfoItem.gxTpr_Isclientsideformula = false;
							AV15InfoItem.gxTpr_Isclientsideformulaitem = false;
							AV15InfoItem.gxTpr_Isaveragecomponent = true;
							AV11DataFieldsInfo.gxTpr_Info.Add(AV15InfoItem, 1);
						}
					}
					AV14i = (int)(AV14i+1);
				}
			}
			// The label setting is passed through unchanged onto the result.
			AV11DataFieldsInfo.gxTpr_Showdatalabelsin = AV18ShowDataLabelsIn;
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Every working collection and object is allocated here. executePrivate calls Clear on
		/// them straight away, so this must run first.
		/// </summary>
		public override void initialize( )
		{
			AV17RowIndexes = new GxSimpleCollection<int>();
			AV19RowIndexesWithSubtotals = new GxSimpleCollection<int>();
			AV10ColumnIndexes = new GxSimpleCollection<int>();
			AV20ColumnIndexesWithSubtotals = new GxSimpleCollection<int>();
			AV11DataFieldsInfo = new Sdtgxpl_DataFieldsInfo(context);
			AV9ClientSideFormulas = new GxSimpleCollection<string>();
			AV22AverageComponentFields = new GxSimpleCollection<string>();
			AV12Field = new Sdtgxpl_Field(context);
			AV15InfoItem = new Sdtgxpl_DataFieldsInfo_InfoItem(context);
			AV8ClientSideFormula = "";
		}

		/// <summary>
		/// AV14i indexes Fields in both passes. AV24GXV1 indexes the collected formulas in the
		/// inner search.
		/// </summary>
		private int AV14i ;
		private int AV24GXV1 ;
		private string AV18ShowDataLabelsIn ;
		private string AV8ClientSideFormula ;
		private bool AV16IsClientSideFormulaItem ;
		private bool AV23IsAverageComponentField ;
		private GxSimpleCollection<int> AV17RowIndexes ;
		private GxSimpleCollection<int> AV19RowIndexesWithSubtotals ;
		private GxSimpleCollection<int> AV10ColumnIndexes ;
		private GxSimpleCollection<int> AV20ColumnIndexesWithSubtotals ;
		private GxSimpleCollection<int> aP3_RowIndexes ;
		private GxSimpleCollection<int> aP4_RowIndexesWithSubtotals ;
		private GxSimpleCollection<int> aP5_ColumnIndexes ;
		private GxSimpleCollection<int> aP6_ColumnIndexesWithSubtotals ;
		private Sdtgxpl_DataFieldsInfo aP7_DataFieldsInfo ;
		private GxSimpleCollection<string> AV9ClientSideFormulas ;
		private GxSimpleCollection<string> AV22AverageComponentFields ;
		private GXBaseCollection<Sdtgxpl_Field> AV13Fields ;
		private Sdtgxpl_DataFieldsInfo AV11DataFieldsInfo ;
		private Sdtgxpl_DataFieldsInfo_InfoItem AV15InfoItem ;
		private Sdtgxpl_Field AV12Field ;
		private Sdtgxpl_Recordset AV21Recordset ;
	}

}
