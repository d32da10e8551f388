/*
 * Builds the column layout for a spreadsheet export of spare-parts sales detail rows and writes
 * its header row. S141 takes a column selector from the session as XML when one is stored, or
 * otherwise calls S151, then appends eight named columns, sorts them by their Order value and
 * writes one bold header cell per visible column. The header row and first column come from
 * AV14CellRow and AV15FirstColumn, which must be set before S141 runs. AV47VisibleColumnCount is
 * left holding the number of header cells written.
 */
using GeneXus.Application;
using GeneXus.Core;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailwwexport : GXProcedure
   {
      /// <summary>
      /// The routine sets returnInSub to false on entry so that only a request raised inside S151
      /// during this call can end it early.
      /// </summary>
      protected void S141( )
      {
         /* 'DEFINECOLUMNS' Routine */
         returnInSub = false;
         // Restart the visible-column counter, because it is both the offset of the next header
         // cell and the final count of header cells written.
         AV47VisibleColumnCount = 0;
         // A non-empty session value is parsed as the selector, and S151 is called only when the
         // value is an empty string.
         if ( StringUtil.StrCmp(AV35Session.Get("JsonSparePartsSalesDetailWWColumnsSelector"), "") != 0 )
         {
            AV42ColumnsSelectorXML = AV35Session.Get("JsonSparePartsSalesDetailWWColumnsSelector");
            AV39ColumnsSelector.FromXml(AV42ColumnsSelectorXML, null, "", "");
         }
         else
         {
            S151 ();
            // Stop here when S151 has set returnInSub, so no columns are appended and no header
            // cells are written.
            if (returnInSub) return;
         }
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSDvtaNumeroDocumento";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Número Documento";
         // Each appended column takes the current count plus one as its Order. For example, with
         // no columns yet the eight columns get orders 1 to 8. If the selector already holds 3
         // columns, the first appended one gets 4.
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSDCantidad_Repuesto";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Cantidad";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSDFamilia_Repuesto";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Familia Repuesto";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSDPrecio_Unitario";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Precio";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSDDescuento_Item";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Descuento Item";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSDCUP";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "CUP";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSDTipo_Rescate";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Tipo Rescate";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         AV41ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV41ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV41ColumnsSelector_Column.gxTpr_Columnname = "SPSDFolio_Rescate";
         AV41ColumnsSelector_Column.gxTpr_Displayname = "Folio Rescate";
         AV41ColumnsSelector_Column.gxTpr_Order = (short)(AV39ColumnsSelector.gxTpr_Columns.Count+1);
         AV39ColumnsSelector.gxTpr_Columns.Add(AV41ColumnsSelector_Column, 0);
         // Sort after all columns are appended so the header cells follow Order and not insertion
         // order.
         AV39ColumnsSelector.gxTpr_Columns.Sort("Order");
         AV137GXV1 = 1;
         // The collection is walked with a 1-based index from 1 up to Count inclusive.
         while ( AV137GXV1 <= AV39ColumnsSelector.gxTpr_Columns.Count )
         {
            AV41ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV39ColumnsSelector.gxTpr_Columns.Item(AV137GXV1));
            if ( AV41ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Hidden columns leave no gap because the cell offset counts only visible columns.
               // With AV15FirstColumn 1 and visible, hidden, visible columns, the headers land in
               // columns 1 and 2. A display name that is blank after RTrim falls back to the
               // column name, and the text is passed through context.GetMessage.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Text = context.GetMessage( ((String.IsNullOrEmpty(StringUtil.RTrim( AV41ColumnsSelector_Column.gxTpr_Displayname))) ? AV41ColumnsSelector_Column.gxTpr_Columnname : AV41ColumnsSelector_Column.gxTpr_Displayname), "");
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV47VisibleColumnCount), 1, 1).Color = 11;
               // Advance the offset only after a cell is written, so the next visible column goes
               // into the next sheet column.
               AV47VisibleColumnCount = (long)(AV47VisibleColumnCount+1);
            }
            AV137GXV1 = (int)(AV137GXV1+1);
         }
      }
   }

}
