/*
 * Builds the list of selectable columns for a sales export and writes one bold header cell for
 * each visible column into the spreadsheet held in AV11ExcelDocument. S141 first restores the
 * column selector from XML kept in the session, or calls S151 when nothing is stored. It then
 * appends a fixed set of named columns, sorts the whole collection by its Order value and walks it
 * in that order. Each visible column takes the next cell to the right on row AV14CellRow, starting
 * at AV15FirstColumn. The running count is kept in the AV43VisibleColumnCount field, and the
 * method can stop early when S151 sets returnInSub.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class jsonservicesaleswwexport : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Fills the column selector and then writes the header row. AV14CellRow, AV15FirstColumn and
      /// AV11ExcelDocument are read here but never assigned, so they must hold the target row, the
      /// first column and an open document before the call. On a normal exit AV43VisibleColumnCount
      /// equals the number of headers written. It stays at zero if S151 raises returnInSub.
      /// </summary>
      protected void S141( )
      {
         // Clears the shared early-exit flag before anything else runs. Otherwise a value left
         // over from an earlier subroutine could make the check after S151 return at once, even
         // though S151 did not ask for it.
         returnInSub = false;
         // Resets the visible-column counter. It serves both as the offset of the next header cell
         // from AV15FirstColumn and as the final count of written headers. Starting from zero
         // makes the first visible header land exactly on AV15FirstColumn.
         AV43VisibleColumnCount = 0;
         // Takes the restore path only when the session value under this key differs from the
         // empty string. A missing or empty entry falls through to S151, so the selector is filled
         // one way or the other before columns are appended.
         if ( StringUtil.StrCmp(AV31Session.Get("JsonServiceSalesWWColumnsSelector"), "") != 0 )
         {
            // Copies the stored XML into AV38ColumnsSelectorXML so that the string handed to
            // FromXml is the same value that passed the non-empty test.
            AV38ColumnsSelectorXML = AV31Session.Get("JsonServiceSalesWWColumnsSelector");
            // Deserializes the stored selector into AV35ColumnsSelector. Any columns it restores
            // keep their own Isvisible and Order values, and the appended columns below get Order
            // values that continue after them.
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
         }
         else
         {
            // Fallback when the session holds no selector. S151 runs with the same instance state,
            // so whatever it leaves in AV35ColumnsSelector or returnInSub affects the rest of this
            // method.
            S151 ();
            // When S151 has raised returnInSub, S141 stops here. No columns are appended, nothing
            // is sorted, no header cell is written and AV43VisibleColumnCount stays 0.
            if (returnInSub) return;
         }
         // First of 58 identical blocks. Each block creates a column object bound to the current
         // context, marks it visible, sets its internal name and caption, gives it the next Order
         // value and appends it. A new instance is built for each block instead of editing the
         // previous one, so every collection entry keeps its own name and caption.
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         // Every column added in these blocks starts visible. The header loop can only skip
         // columns whose Isvisible is false, and those can come only from the restored XML or from
         // what S151 put into the collection.
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // The internal column name. It is also the caption fallback in the header loop, used when
         // the display name is blank after trimming.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotEmpresa";
         // The caption written to the header cell. Before it is written it goes through
         // context.GetMessage, so the final cell text is whatever that lookup returns for this
         // string.
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
         // The Order value is the collection size before the append, plus one. With an empty
         // collection this first block gets 1 and the next gets 2. If three columns were restored
         // from the session, this block gets 4. The value is cast to short to fit the Order
         // property.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         // Appends the column, passing 0 as the position argument, as every block does. Header
         // placement does not depend on where the entry lands, because the collection is sorted by
         // Order before any cell is written.
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // Second block. Because Count grew by one in the previous Add, this column's Order is one
         // higher than the column before it. The same holds for every block that follows.
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotSucursal";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Sucursal";
         // The same Count+1 rule applies here. Starting from an empty collection, this column gets
         // Order 2 and its header sits immediately to the right of the first one, provided both
         // are visible.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotSucursalComuna";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Sucursal Comuna";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMarca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotModelo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotVersion";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Versión";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotColor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Color";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotAG3o";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "AG3o";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotRecepcionista";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Recepcionista";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotRecepcionistaPaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Recepcionista Paterno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotRecepcionistaMaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Recepcionista Materno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotRecepcionistaNombres";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Recepcionista Nombres";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // The VIN column is built like all the others. Its header position depends only on its
         // Order after sorting and on how many visible columns come before it.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotNumero_Vin";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "VIN";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // The engine number column. It follows the same pattern, and its caption keeps the
         // accented characters exactly as written here.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotNumero_Motor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Número Motor";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotVehiculoPatente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Vehículo Patente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // The same four properties are set as in every other block. Only the name and caption
         // strings differ between blocks, and the rest of the method never reads the name except
         // as the caption fallback.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotVehiculoKilometrajeActual";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Vehículo Kilometraje Actual";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotTipoCargo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Tipo Cargo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoManoObra";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Mano Obra";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoManoObraDyp";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Mano Obra Dyp";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoRepuestos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Repuestos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoLubricantes";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Lubricantes";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoTrabajosTerceros";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Trabajos Terceros";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoMateriales";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Materiales";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoDescuentos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Descuentos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoOtros";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Otros";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoTotal";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Total";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotHorasVendidas";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Horas Vendidas";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // This block and the next add two adjacent columns. Since their Order values are
         // consecutive, they appear as neighbouring header cells whenever both are visible.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteRut";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente RUT";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // The companion column to the previous block. Its Order is exactly one higher, so after
         // sorting it sits directly after that column.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteRutDigVer";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente DV";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteRazonSocial";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Razón Social";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClientePaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Paterno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteMaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Materno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteNombres";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Nombres";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // The column name contains an underscore. It is used as given, because the header loop
         // only falls back to the name when the display name is blank.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteCodigo_Extranjero";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Codigo Extranjero";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteSexo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Sexo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteGiro";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Giro";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteMail";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Mail";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteComunaId";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Comuna ID";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteComuna";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Comuna";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteCiudadId";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Ciudad ID";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteCiudad";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Ciudad";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteDireccion";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Dirección";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteFonoComercial";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Comercial";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteFonoParticular";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Particular";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteFonoCelular";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Celular";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotContactoPaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Contacto Paterno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotContactoMaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Contacto Materno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotContactoNombres";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Contacto Nombres";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotContactoFono";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Contacto Fono";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Columns are appended in a fixed sequence. With no restored entries, this sequence alone
         // decides their relative order, since each Order value is assigned in the order the
         // blocks run.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotReversaTipoDocumento";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Reversa Tipo Documento";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotReversaNumeroDocumento";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Reversa Número Documento";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotTipoDocumento";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Tipo Documento";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotNumeroDocumento";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Número Documento";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // This name starts with a different prefix from most of the others. Nothing in this
         // method checks prefixes, so the column is treated exactly like the rest.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSSeccionBase";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Sección Base";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Same pattern. Visibility is true, and the Order value continues the running count.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSTipoFacturacion";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Tipo Facturación";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoDeducible";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Deducible";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoInsumos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Insumos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Last of the 58 blocks. Starting from an empty collection, it receives Order 58, and
         // after the sort its header is the rightmost one written by these blocks.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoSeguro";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Seguro";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // Sorts the whole collection, restored and appended columns together, by the Order
         // property named in the string. This makes header placement follow Order values rather
         // than the sequence in which entries were loaded or added.
         AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
         // The loop index starts at 1 because the collection's Item accessor is used as one-based
         // here. The loop condition runs up to and including Count.
         AV239GXV1 = 1;
         // Count is read again on each pass. The loop never adds or removes entries, so the bound
         // stays the same throughout.
         while ( AV239GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            // Reuses AV37ColumnsSelector_Column as the loop cursor. The cast is needed because
            // Item returns a general collection element, and it recovers the typed column for
            // reading Isvisible, Displayname and Columnname.
            AV37ColumnsSelector_Column = (GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV239GXV1);
            // Hidden columns are skipped without advancing AV43VisibleColumnCount, so visible
            // headers pack together with no empty cells between them.
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The target cell is row AV14CellRow, column AV15FirstColumn plus the visible
               // count, with a one-by-one range. For example, with AV15FirstColumn = 1 and columns
               // A visible, B hidden and C visible, A goes to column 1 and C to column 2. The text
               // is the display name, or the column name when the trimmed display name is empty,
               // passed through context.GetMessage.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
               // Marks the same header cell bold. The cell is fetched again with the same
               // coordinates, so this must run before the counter is incremented.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               // Applies the same Color value to every header cell. As with the bold step, it
               // relies on AV43VisibleColumnCount not having changed yet, so that it hits the cell
               // just written.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               // Advances the offset only after all three writes to the current cell. The next
               // visible column then lands one cell to the right, and after the loop the field
               // holds the number of headers written.
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            // Moves to the next collection entry whether or not the current one was visible, so
            // hidden columns are passed over but still counted by the loop index.
            AV239GXV1 = (int)(AV239GXV1+1);
         }
      }

   }

}
