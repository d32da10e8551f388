/*
 * Builds the list of export columns and writes their header labels into one row of a spreadsheet
 * document. S141 takes a column selector from the session when one is stored there; otherwise it
 * hands that setup to S151. It then appends nineteen visible columns covering vehicle, sale value,
 * customer name, address and contact fields, sorts them by Order, and writes the label of each
 * visible column into adjacent cells of row AV14CellRow, starting at AV15FirstColumn.
 * AV43VisibleColumnCount serves as the running cell offset and ends up as the number of header
 * cells written.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculowwexport : GXProcedure
   {
      /// <summary>
      /// Loads or prepares the column selector, appends the export columns, and writes one bold
      /// header cell per visible column. Because S141 writes to AV11ExcelDocument at AV14CellRow
      /// and AV15FirstColumn, those must already be set when it is called.
      /// </summary>
      protected void S141( )
      {
         // Clears the early-exit flag so that a value left over from an earlier subroutine cannot
         // make the S151 check below return by mistake.
         returnInSub = false;
         // Resets the count of headers written, since it also sets the horizontal offset of each
         // header cell in the loop below.
         AV43VisibleColumnCount = 0;
         // A stored selector is read only when the session value differs from the empty string. A
         // missing or blank key falls through to S151.
         if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_COTIZACION_VEHICULOWWColumnsSelector"), "") != 0 )
         {
            AV38ColumnsSelectorXML = AV31Session.Get("RENRETIA_COTIZACION_VEHICULOWWColumnsSelector");
            // Fills AV35ColumnsSelector from the stored XML. The columns appended below go after
            // whatever this restores.
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
         }
         else
         {
            // S151 handles the case with no stored selector. If it sets returnInSub, the next line
            // leaves S141 before any column is appended or any header is written.
            S151 ();
            if (returnInSub) return;
         }
         // Every block from here down has the same shape: a new column object that is visible,
         // with an internal name, a display label and an Order one past the current count. A fresh
         // object is created each time, so each Add stores a different column rather than the same
         // instance again.
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_Condicion";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Condición";
         // The Order comes from the count before this Add. With an empty selector this first
         // column gets Order 1, OV_Patente gets 2, and so on up to 19 for OV_EmailCliente. With
         // three restored columns, this one gets 4 and sorts after them.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         // Whatever position Add gives the column, the Sort by Order further down fixes the final
         // sequence. To insert a new column, copy a block; its Order is then computed from the
         // count automatically.
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_Patente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Patente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreMarca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreModelo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreColor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Color";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_ValorVenta";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Valor De Venta";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_PrimerApellido";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Primer Apellido";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_SegundoApellido";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Segundo Apellido";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_NombreCompleto";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Completo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_DireccionCompleta";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Dirección Completa";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_CodigoPostal";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Codigo Postal";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_Comuna";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_Localidad";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Localidad";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_Provincia";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Provincia";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_Pais";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "VV País";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_TelefonoFijoCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Fijo Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_TelefonoMovilCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Móvil Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OV_EmailCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Emai Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // Sorting by the Order property sets the left-to-right sequence of headers. Columns
         // restored from the session keep their relative place if their stored Order values are
         // lower than those computed above.
         AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
         // The column collection is indexed from 1, so the loop runs from 1 to Count inclusive.
         AV176GXV1 = 1;
         while ( AV176GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            // The element is cast back to the column type, because Item returns the untyped
            // collection element.
            AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV176GXV1));
            // Hidden columns are skipped without advancing AV43VisibleColumnCount, so they leave
            // no empty cell. For example, with AV15FirstColumn 1 and columns 1, 2 and 4 visible
            // but 3 hidden, the headers land in cells 1, 2 and 3.
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The label is the display name unless that name is empty or only trailing blanks
               // after RTrim, in which case the internal column name is used. The result is passed
               // through context.GetMessage before it is written to the single cell at the current
               // offset.
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+(int)(AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( ((String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname))) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
               // Bold and Color are set on the same one-by-one cell range, so only header cells
               // are styled and the data rows are not.
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+(int)(AV43VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+(int)(AV43VisibleColumnCount), 1, 1).Color = 11;
               // The offset moves on only after a header is written. When the loop ends it equals
               // the number of visible columns.
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            // The index advances for every column, visible or not, so each entry is visited
            // exactly once.
            AV176GXV1 = (int)(AV176GXV1+1);
         }
      }
   }
}
