/*
 * Builds the header row of a spreadsheet export for a vehicle inventory grid. S141 gets a column
 * selector, either by parsing XML saved in the session or by running S151 when nothing is saved.
 * It then appends ten inventory columns, sorts every column by its Order value and writes one bold
 * header cell for each visible column. Cells go on row AV14CellRow starting at AV15FirstColumn,
 * and AV43VisibleColumnCount counts the cells written so that each new one lands just right of the
 * last.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Xml;
using GeneXus.Linq;
using GeneXus.ReorgEngine;
using com.jalnora.library;
using GeneXus.I18NProvider;
using GeneXus.Telemetry;
using GeneXus.Code;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure renretia_inventario_vehiculoswwexport
   /// </summary>
   public partial class renretia_inventario_vehiculoswwexport : GXProcedure
   {
      /// <summary>
      /// S141 reads AV11ExcelDocument, AV14CellRow and AV15FirstColumn without assigning them, so
      /// they must already hold the target document and position when it runs.
      /// </summary>
      protected void S141( )
      {
         /* 'COLUMNSSELECTOR' Routine */
         returnInSub = false ;
         // The reset makes header placement restart at AV15FirstColumn; after the loop this field
         // holds the number of visible columns written.
         AV43VisibleColumnCount = 0;
         // An empty string stored under this key is treated the same as no saved selector, so the
         // default branch runs.
         if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_INVENTARIO_VEHICULOSWWColumnsSelector"), "") != 0 )
         {
            AV38ColumnsSelectorXML = AV31Session.Get("RENRETIA_INVENTARIO_VEHICULOSWWColumnsSelector");
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'LOADCOLUMNSSELECTORDEFAULT' */
            S151 ();
            // If returnInSub is true after S151, S141 ends here and no header cell is written. It
            // is cleared at the top so a value left by an earlier routine cannot cause this exit.
            if ( returnInSub )
            {
               return;
            }
         }
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_Condicion";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Condición";
         // Each column's Order is the collection size plus one at the moment it is created.
         // Starting from an empty collection, the ten columns get orders 1 through 10 in the
         // sequence they appear here.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_Version";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Versión";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_Patente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Patente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_NombreMarca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_NombreModelo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Modelo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_NombreColor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Color";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_CostoCompra";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Costo De Compra";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_Gastos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Gastos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_Bonos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Bonos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "IV_ANO";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Año";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // Header position follows the Order values after this sort, not the position where Add
         // placed each column.
         AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
         AV151GXV1 = 1;
         // Items are read 1-based, from 1 up to Count inclusive.
         while ( AV151GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV151GXV1));
            // A hidden column is skipped without advancing AV43VisibleColumnCount, so it leaves no
            // gap. For example, with AV15FirstColumn = 1 and the second of three columns hidden,
            // the headers land in columns 1 and 2.
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // A display name that is empty or only trailing spaces falls back to the column
               // name. The chosen text passes through context.GetMessage before it is stored in
               // the cell.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( ((String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname))) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               // The same cell is addressed again with the same row and column, then made bold and
               // given color 11.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               // The count goes up only after all three writes, so each of them targets the same
               // cell.
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            AV151GXV1 = (int)(AV151GXV1+1);
         }
      }

   }
}
