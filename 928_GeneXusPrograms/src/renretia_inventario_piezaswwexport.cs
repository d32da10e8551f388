/*
 * Writes the header row of a spreadsheet export for an inventory parts list. It reads a saved
 * column layout from the session, or calls S151 when none is stored. It then appends four column
 * definitions and sorts them by their order values. Each visible column gets a bold, colored
 * header cell in the row given by AV14CellRow.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public partial class renretia_inventario_piezaswwexport : GXProcedure
{
   protected void S141( )
   {
      // Clears the early-exit flag so that only S151 in this run can stop the header write.
      returnInSub = false;
      // Counts only the columns that get written, so the header cells stay next to each other.
      AV43VisibleColumnCount = 0;
      if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_INVENTARIO_PIEZASWWColumnsSelector"), "") != 0 )
      {
         AV38ColumnsSelectorXML = AV31Session.Get("RENRETIA_INVENTARIO_PIEZASWWColumnsSelector");
         AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
      }
      else
      {
         S151 ();
         // If S151 sets the exit flag, no columns are added and no header cells are written.
         if (returnInSub) return;
      }
      AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
      AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
      AV37ColumnsSelector_Column.gxTpr_Columnname = "IP_NombreBodega";
      AV37ColumnsSelector_Column.gxTpr_Displayname = "Bodega";
      // Each column's order is the collection size plus one when it is added. With an empty
      // collection, Bodega gets 1, Cantidad 2, Clasificación 3 and Precio De Venta 4. With three
      // loaded columns, they get 4 through 7.
      AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
      AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
      AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
      AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
      AV37ColumnsSelector_Column.gxTpr_Columnname = "IP_Cantidad";
      AV37ColumnsSelector_Column.gxTpr_Displayname = "Cantidad";
      AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
      AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
      AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
      AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
      AV37ColumnsSelector_Column.gxTpr_Columnname = "IP_Clasificacion";
      AV37ColumnsSelector_Column.gxTpr_Displayname = "Clasificación";
      AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
      AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
      AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
      AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
      AV37ColumnsSelector_Column.gxTpr_Columnname = "IP_PrecioVenta";
      AV37ColumnsSelector_Column.gxTpr_Displayname = "Precio De Venta";
      AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
      AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
      AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
      // The collection is indexed from 1, so the loop runs from 1 to Count inclusive.
      AV129GXV1 = 1;
      while ( AV129GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
      {
         AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV129GXV1));
         if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
         {
            // The target column is AV15FirstColumn plus the visible count, so hidden columns leave
            // no gap. The header uses the column name when the display name is blank after RTrim.
            AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
            AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
            AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
            AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
         }
         AV129GXV1 = (int)(AV129GXV1+1);
      }
   }

}

}
