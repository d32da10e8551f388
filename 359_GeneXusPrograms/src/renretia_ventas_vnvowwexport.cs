/*
 * Writes the header row of an Excel export for a sales list by deciding which columns appear and
 * in what order. S141 loads a column selection saved in the session as XML, or calls S151 when
 * none is saved. It then appends a fixed set of twenty-one visible column definitions, sorts the
 * whole collection by each column's Order value, and writes one bold header cell per visible
 * column. The caller must set AV11ExcelDocument, AV14CellRow and AV15FirstColumn before calling,
 * because this routine reads them and never assigns them. The count of header cells written is
 * left in the field AV43VisibleColumnCount.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public partial class renretia_ventas_vnvowwexport : GXProcedure
   {
      /// <summary>
      /// Builds the final column list and writes its visible headers left to right on row
      /// AV14CellRow, starting at column AV15FirstColumn. The returnInSub flag is cleared on entry
      /// so that a value left over from an earlier routine cannot end this one early.
      /// </summary>
      protected void S141( )
      {
         /* 'GENERAR CABECERAS' Routine */
         returnInSub = false;
         // The counter is a field, not a local, so it must be reset here. Otherwise a second call
         // would start writing headers to the right of the first call's cells, and the final count
         // would include both calls.
         AV43VisibleColumnCount = 0;
         // An empty session value means no column selection was saved under this key. In that case
         // the selector is built by S151 instead of being parsed.
         if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_VENTAS_VNVOWWColumnsSelector"), "") != 0 )
         {
            AV38ColumnsSelectorXML = AV31Session.Get("RENRETIA_VENTAS_VNVOWWColumnsSelector");
            // Parses the saved XML back into the selector object, restoring its columns and their
            // stored visibility and order.
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'SETDEFAULTCOLUMNSSELECTOR' */
            S151 ();
            // If S151 sets returnInSub, no columns are appended and no header cell is written.
            if (returnInSub) return;
         }
         // A new column object is created for each entry rather than reusing the previous one. The
         // collection holds the object that was added, so changing a single reused instance would
         // alter columns already in the list.
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_NombreVELRANEX";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Concesionario";
         // The Order is one more than the collection's size at this moment, so appended columns
         // follow whatever was loaded before them. For example, with 3 columns restored from the
         // session, this first column gets Order 4 and the twenty-first gets Order 24; with an
         // empty selector they run from 1 to 21.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         // Each later block repeats this pattern with its own column name and display label.
         // Because the Order is read from the growing Count, the blocks keep their written
         // sequence only as long as nothing else is inserted between them.
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_Condicion";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Vehículo (n)uevo_(u)sado";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_Patente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Patente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_NombreMarca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_NombreModelo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_Version";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Versión";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_NombreColor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Color";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_ValorVenta";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Valor Venta";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_NombreCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_PrimerApellido";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Primer Apellido";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_SegundoApellido";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Segundo Apellido";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_NombreCEmpresa";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Completo Empresa";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_DireccionCompleta";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Dirección Completa";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_CodigoPostal";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Codigo Postal";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_Comuna";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_Localidad";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Localidad";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_Provincia";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Provincia";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_Pais";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "VV País";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_TelefonoFijoCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Fijo Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_TelefonoMovilCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Móvil Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VV_EmailCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Email Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // Sorting by the Order property sets the final left-to-right sequence of headers, so
         // where a column sits in the collection before this call does not matter.
         AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
         // Collection items are read with 1-based indexes, so the loop runs from 1 through Count
         // inclusive. An empty collection skips the loop and writes no headers.
         AV170GXV1 = 1;
         while ( AV170GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV170GXV1));
            // Hidden columns do not take up a cell. Only visible columns advance the target
            // column, so the header row has no gaps. For example, with AV15FirstColumn = 2 and
            // Order 1 and 3 visible but Order 2 hidden, headers land in columns 2 and 3.
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Uses the display name unless it is empty or only trailing spaces, in which case
               // the internal column name is written instead. The chosen text is passed through
               // context.GetMessage before it is placed in a one-by-one cell range at the current
               // row and at the first column plus the number of visible headers already written.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname, "");
               // The bold and color settings are applied to the same cell that just received the
               // text, so all three statements must use the same row and column expression.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               // Incremented only after the cell is written, so the first visible header goes
               // exactly at AV15FirstColumn with an offset of zero. When the loop ends, this field
               // equals the number of visible columns, which other code can use as the width of
               // the data rows.
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            // Advances over every column, visible or not, so hidden columns are skipped without
            // ending the loop.
            AV170GXV1 = (int)(AV170GXV1+1);
         }
      }

   }
}
