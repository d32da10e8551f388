using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// The numbers of the rows that hold a value, read from an index over the value's data field:
	/// the index's null-value rows for a null value, else the rows of the entry with that value
	/// (none when no entry has it).
	/// </summary>
	public class gxpl_getrownumbers : GXProcedure
	{
		public gxpl_getrownumbers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getrownumbers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_Index aP0_Index ,
							 Sdtgxpl_Value aP1_Value ,
							 out GxSimpleCollection<int> aP2_RowNumbers )
		{
			this.AV8Index = aP0_Index;
			this.AV9Value = aP1_Value;
			this.AV10RowNumbers = new GxSimpleCollection<int>();
			initialize();
			executePrivate();
			aP2_RowNumbers=this.AV10RowNumbers;
		}

		void executePrivate( )
		{
			if ( AV9Value.gxTpr_Isnull )
			{
				AV11SourceRowNumbers = AV8Index.gxTpr_Nullvaluerownumbers;
			}
			else
			{
				AV11SourceRowNumbers = new GxSimpleCollection<long>();
				foreach ( Sdtgxpl_Index_IndexEntry AV12Entry in AV8Index.gxTpr_Notnullvalues )
				{
					if ( StringUtil.StrCmp(AV12Entry.gxTpr_Value, AV9Value.gxTpr_Value) == 0 )
					{
						AV11SourceRowNumbers = AV12Entry.gxTpr_Rownumbers;
						break;
					}
				}
			}
			foreach ( long AV13RowNumber in AV11SourceRowNumbers )
			{
				AV10RowNumbers.Add((int)(AV13RowNumber), 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private Sdtgxpl_Index AV8Index ;
		private Sdtgxpl_Value AV9Value ;
		private GxSimpleCollection<int> AV10RowNumbers ;
		private GxSimpleCollection<long> AV11SourceRowNumbers ;
	}
}
