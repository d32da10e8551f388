/*
 * Builds the header row of a spreadsheet export from a column layout kept in the web session. S141
 * reads the layout XML stored under the RENRETIA_ORDENES_REPARACIONWWColumnsSelector session key,
 * or hands off to S151 when that value is empty. It then hides the eighth column, appends forty
 * more columns that all start visible, and sorts the whole set by each column's Order value. Next
 * it walks the sorted columns and writes one bold header cell for each visible one, left to right
 * from AV15FirstColumn on row AV14CellRow. AV11ExcelDocument, AV14CellRow and AV15FirstColumn are
 * read here but never set here, so they must be prepared before S141 runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.VisualState;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Data.NTier;
using PR2;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionwwexport : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Writes the export's header row with no gaps: a hidden column takes no cell. With
      /// AV15FirstColumn at 1 and sorted columns that are visible, hidden, visible, the two headers
      /// land in cells 1 and 2 of row AV14CellRow. If S151 sets returnInSub, the routine returns
      /// before changing any column or writing any header.
      /// </summary>
      protected void S141( )
      {
         // Cleared on entry so that only a returnInSub set by S151 during this call can end the
         // routine early. A true value left over from an earlier subroutine would otherwise skip
         // the whole header row.
         returnInSub = false;
         // Counts the headers written so far and also serves as the column offset from
         // AV15FirstColumn. It must start at zero so that the first visible header lands on
         // AV15FirstColumn itself.
         AV43VisibleColumnCount = 0;
         // A non-empty session value means a layout was stored earlier under this key, and it is
         // parsed below. An empty value sends control to S151 instead.
         if ( StringUtil.StrCmp(AV31Session.Get("RENRETIA_ORDENES_REPARACIONWWColumnsSelector"), "") != 0 )
         {
            // The session is read a second time here rather than reusing the value just tested.
            // Both reads use the same key, and the text is kept in AV38ColumnsSelectorXML before
            // parsing.
            AV38ColumnsSelectorXML = AV31Session.Get("RENRETIA_ORDENES_REPARACIONWWColumnsSelector");
            // Rebuilds AV35ColumnsSelector from the stored XML. Its Columns collection, with each
            // column's visibility flag and Order value, drives every step below.
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
         }
         else
         {
            // Runs only when no stored layout exists. AV35ColumnsSelector must hold a column
            // collection afterwards, because the next statement indexes its eighth item directly.
            S151 ();
            // Honors an early exit requested by S151, which skips the column changes and the
            // header row entirely.
            if (returnInSub) return;
         }
         ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(8)).gxTpr_Isvisible = false;
         // The line above hides the eighth column before any column is appended, so that index
         // always points at a column from the loaded or S151-built layout, and the column is
         // hidden whatever the stored layout said. From here on, each six-line block creates a new
         // column object, marks it visible, names it, gives it the next Order value and adds it.
         // The variable is reassigned for each block, so no block changes a column that was
         // already added.
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_RepuestosUtilizados";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Repuestos Utilizados";
         // Order is one past the current count, read before the Add. With N columns already
         // present, this first appended column gets N+1. Each Add raises the count by one, so the
         // forty appended columns get N+1 through N+40 in the order they are written here.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         // Columns are appended on both branches of the session check, whether the layout came
         // from the session XML or from S151.
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_CantidadRepuestosUtilizados";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cantidad Repuestos Utilizados";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_ValorUnitarioRepuestos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Valor Unitario Repuestos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_TotalInsumosPanol";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Total Insumos Panol";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_NombreAsesor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Asesor";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_NombreTecnico";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Técnico";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_NombreCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_PrimerApellido";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Primer Apellido";
         // Worked value: with N = 20 existing columns, this eighth appended block reads a count of
         // 27 and assigns Order 28.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_SegundoApellido";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Segundo Apellido";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_NombreEmpresa";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nombre Empresa";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_DireccionCompleta";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Dirección Completa";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_CodigoPostal";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Codigo Postal";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_Comuna";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Comuna";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_Localidad";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Localidad";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_Ciudad";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Ciudad";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_Provincia";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Provincia";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_Pais";
         // The header shows the display name, which can differ from the column name, here by a
         // prefix. The column name is printed only when the display name is empty or a single
         // space.
         AV37ColumnsSelector_Column.gxTpr_Displayname = "OR País";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_TelefonoFijoCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Teléfono Fijo Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_TelefonoMovilCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Télefono Móvil Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_EmailCliente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Email Cliente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_Descripcion";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Descripción";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_CantidadPos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cantidad Pos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_ValorUnitPos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Valor Unit Pos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_MontoTotal_MODyP";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto MODyP";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_MontoRepServ";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Repuestos Servicio";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_MontoTotal_Lubricante";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Lubricante";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_CodigoLubricante";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Codigo Lubricante";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_CantidadLubricante";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cantidad Lubricante";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_ValorLubricante";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Valor Lubricante";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_MontoTotalExternos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Total Externos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_MontoTotalDescuentos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Total Descuentos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_TotalHorasVendidas";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Total Horas Vendidas";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_NombreTaller";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Taller";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_NombreMarca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_NombreModelo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_Version";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Versión";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_NombreColor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Color";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_Patente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Patente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_Kilometraje";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Kilometraje";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "OR_MontoTotal_MOM";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Monto Total MOM";
         // This last appended block reads a count of N+39, so it gets N+40, the largest of the new
         // Order values. Before sorting, it sits at the end of the collection.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // Sorting by Order merges the appended columns with the existing ones. Loaded columns
         // keep the Order values the stored layout carried. The final position of an appended
         // column therefore depends on how those values compare with N+1 through N+40.
         AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
         // Collection positions are 1-based: the loop runs from 1 up to and including Count, which
         // matches the direct Item(8) access earlier.
         AV236GXV1 = 1;
         // Count is re-read on each pass, although nothing inside the loop adds or removes
         // columns.
         while ( AV236GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            // Reuses the column variable from the append step as the loop cursor. It now refers to
            // the current item of the sorted collection.
            AV37ColumnsSelector_Column = (GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV236GXV1);
            // A hidden column, including the one hidden earlier, is skipped without advancing
            // AV43VisibleColumnCount. This keeps the written headers in adjacent cells.
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // Addresses one cell at AV14CellRow, at AV15FirstColumn plus the visible count.
               // With AV15FirstColumn = 3, the first visible header goes to column 3 and the
               // fourth to column 6. The text falls back to the column name when the display name
               // is empty after right-trimming or equals a single space. It then passes through
               // context.GetMessage with an empty second argument, so the column added as
               // OR_NombreTaller is headed Taller.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( (String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname))||StringUtil.StrCmp(AV37ColumnsSelector_Column.gxTpr_Displayname, " ")==0 ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname), "");
               // The same cell is fetched again to make it bold. Its position must match the cell
               // just written, which is why AV43VisibleColumnCount advances only after all three
               // cell updates.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               // Sets the header cell's Color attribute. This is the last use of the current
               // offset before it moves on.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               // Advancing only inside the visible branch gives the next visible header the next
               // cell. When the loop ends, the value equals the number of headers written, for
               // example 38 when the sorted collection has 40 entries and 2 are hidden.
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            // The position counter advances for every column, visible or not, so the loop visits
            // each collection item exactly once.
            AV236GXV1 = (int)(AV236GXV1+1);
         }
      }

   }

}
