/*
 * Writes the header row of the Excel export, using the column layout saved in the session or, when
 * none is saved, the one S151 loads. Columns are sorted by order, and each visible column's title
 * is written as a bold, coloured cell.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class otabiertaswwexport : GeneXus.Procedure.GXProcedure {
	   protected void S141( )
	   {
	      returnInSub = false;
	      AV68VisibleColumnCount = 0;
	      // An empty session value means no layout was saved, so S151 builds one instead.
	      if ( StringUtil.StrCmp(AV56Session.Get("OTAbiertasWWColumnsSelector"), "") != 0 )
	      {
	         AV63ColumnsSelectorXML = AV56Session.Get("OTAbiertasWWColumnsSelector");
	         AV60ColumnsSelector.FromXml(AV63ColumnsSelectorXML, null, "", "");
	      }
	      else
	      {
	         /* Execute user subroutine: 'LOADCOLUMNSSELECTOR' */
	         S151 ();
	         // Stops before any header cell is written if S151 requested an early return.
	         if (returnInSub) return;
	      }
	      AV60ColumnsSelector.gxTpr_Columns.Sort("Order");
	      AV141GXV1 = 1;
	      while ( AV141GXV1 <= AV60ColumnsSelector.gxTpr_Columns.Count )
	      {
	         AV62ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV60ColumnsSelector.gxTpr_Columns.Item(AV141GXV1));
	         if ( AV62ColumnsSelector_Column.gxTpr_Isvisible )
	         {
	            // The column offset counts only visible columns, so hidden ones leave no gap. With
	            // FirstColumn 1 and the second column hidden, the third column's title lands in
	            // column 2. A blank display name falls back to the column name.
	            AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV62ColumnsSelector_Column.gxTpr_Displayname)) ? AV62ColumnsSelector_Column.gxTpr_Columnname : AV62ColumnsSelector_Column.gxTpr_Displayname), "");
	            AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Bold = 1;
	            AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV68VisibleColumnCount), 1, 1).Color = 11;
	            // After the loop, this holds the number of header cells written.
	            AV68VisibleColumnCount = (long)(AV68VisibleColumnCount+1);
	         }
	         AV141GXV1 = (int)(AV141GXV1+1);
	      }
	   }

	}
}
