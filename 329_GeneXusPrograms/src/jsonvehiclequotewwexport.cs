/*
 * Writes the header row of a spreadsheet export of vehicle quote records. S141 first gets a
 * column-selector object, either by parsing an XML value kept in the session or by calling S151.
 * It then appends 42 fixed column definitions, each marked visible, and sorts the collection by
 * each column's Order value. Finally it walks the sorted columns and writes one bold, coloured
 * header cell per visible column, moving right from AV15FirstColumn on row AV14CellRow. The class
 * fields hold this state: returnInSub lets a called routine end S141 early, AV43VisibleColumnCount
 * counts written headers, and AV11ExcelDocument is the target sheet.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebControls.SpecialTypes;
using GeneXus.Window;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.jsonvehiclequoteww_services;
namespace GeneXus.Programs {
   public partial class jsonvehiclequotewwexport : GXProcedure
   {
      /// <summary>
      /// Builds the column list and writes the headers. It expects AV11ExcelDocument, AV14CellRow
      /// and AV15FirstColumn to be set before the call, because every header cell is addressed from
      /// them. On return, AV43VisibleColumnCount holds how many header cells were written, which is
      /// also how many sheet columns the headers take up.
      /// </summary>
      protected void S141( )
      {
         /* 'COLUMNSSELECTOR' Routine */
         returnInSub = false;
         // The counter starts at zero because it is both the running total and the offset of the
         // next header cell from AV15FirstColumn. If it kept a value from an earlier call, the
         // first header would land that many cells to the right.
         AV43VisibleColumnCount = 0;
         // The session value is used only when it is not an empty string. An absent or empty entry
         // sends control to the other branch, so the XML parse never runs on an empty value.
         if ( StringUtil.StrCmp(AV31Session.Get("JsonVehicleQuoteWWColumnsSelector"), "") != 0 )
         {
            // The session is read a second time here and the text is kept in
            // AV38ColumnsSelectorXML before parsing. Both reads use the same key as the test
            // above.
            AV38ColumnsSelectorXML = AV31Session.Get("JsonVehicleQuoteWWColumnsSelector");
            // FromXml fills AV35ColumnsSelector from the stored text, so any columns it held, with
            // their visibility and order, are in the collection before the fixed definitions below
            // are added.
            AV35ColumnsSelector.FromXml(AV38ColumnsSelectorXML, null, "", "");
         }
         else
         {
            /* Execute user subroutine: 'LOADCOLUMNSSELECTOR' */
            S151 ();
            // returnInSub is the flag a called routine sets to ask for an early exit. It was
            // cleared at entry, so only S151 can have set it here. When it is set, S141 returns
            // before adding any column or writing any header cell, and AV43VisibleColumnCount
            // stays at zero.
            if ( returnInSub )
            {
               if (true) return;
            }
         }
         // Each block from here on creates a new column object and reuses
         // AV37ColumnsSelector_Column as the handle. Each object is added to the collection before
         // the variable is assigned again. Every block marks its column visible and sets an
         // internal column name, a display name and an order. Both branches above reach this code,
         // so these definitions are added to whatever the selector already holds.
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaEmpresa";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
         // The order is one more than the collection's current size, read before the Add call. If
         // the collection is empty on arrival, this first column gets Order 1 and the last block
         // gets 42. If the selector already held 3 columns, this column gets 4 and the last block
         // gets 45.
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         // The column goes into the collection just after its Order is computed from Count. The
         // next block's Count is therefore one higher, which gives consecutive Order values in the
         // sequence the blocks appear.
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaSucursalComuna";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Sucursal Comuna";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaVendedorPaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Vendedor Paterno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaVendedorMaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Vendedor Materno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaVendedorNombres";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Vendedor Nombres";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaNuevoUsado";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nuevo Usado";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaPatente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Patente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaMarca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaModelo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaVersion";
         // The display name is the text written into the header cell and may contain accented
         // letters. The column name keeps only plain letters, so the two are not always the same
         // text.
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Versión";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaColor";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Color";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaBonos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Bonos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaPrecioVenta";
         // The header text here is shorter than the column name. The header cell shows the display
         // name, while the column name identifies the column in the selector. Editing one does not
         // change the other.
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Venta";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaGastos";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Gastos";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaVentaCreditoSw";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Venta Credito Sw";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaSeguroSw";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Seguro Sw";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaPartePagoMarca";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Parte Pago Marca";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaPartePagoModelo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Parte Pago Modelo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaPartePagoAgno";
         // The column name and display name for this field are spelled differently. Only the
         // display name reaches the spreadsheet, as long as it is not blank.
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Parte Pago Año";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaPartePagoPatente";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Parte Pago Patente";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaPartePagoValorToma";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Parte Pago Valor Toma";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteRutDigVer";
         // This display name is an abbreviation and not a spaced-out form of the column name. The
         // header shows the abbreviation exactly as written.
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente DV";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // The underscore in this column name is kept as it is. The display name written to the
         // sheet uses spaces instead.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteCodigo_Extranjero";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Codigo Extranjero";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClientePaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Paterno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteMaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Materno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteNombres";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Nombres";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteSexo";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Sexo";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteGiro";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Giro";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteMail";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Mail";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // Id columns and their matching name columns, such as comuna and ciudad, are defined as
         // separate adjacent entries. Each gets its own Order and therefore its own header cell.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteComunaId";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Comuna Id";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteComuna";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Comuna";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteCiudadId";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Ciudad Id";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteCiudad";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Ciudad";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteDireccion";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Dirección";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteFonoComercial";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Comercial";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteFonoParticular";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Particular";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaClienteFonoCelular";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Celular";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaContactoPaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Contacto Paterno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaContactoMaterno";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Contacto Materno";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaContactoNombres";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Contacto Nombres";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaContactoFono";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Contacto Fono";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         AV37ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
         AV37ColumnsSelector_Column.gxTpr_Isvisible = true;
         // This is the last of the 42 fixed definitions. It gets the highest Order value computed
         // in this routine, so unless earlier entries carry larger values it sorts to the end.
         AV37ColumnsSelector_Column.gxTpr_Columnname = "VQvtaNotaVenta";
         AV37ColumnsSelector_Column.gxTpr_Displayname = "Nota Venta";
         AV37ColumnsSelector_Column.gxTpr_Order = (short)(AV35ColumnsSelector.gxTpr_Columns.Count+1);
         AV35ColumnsSelector.gxTpr_Columns.Add(AV37ColumnsSelector_Column, 0);
         // Sorting by the Order property sets the left-to-right header sequence. Columns parsed
         // from the session keep the Order values stored in the XML, so their place relative to
         // the appended columns depends on those values and not only on when they were added.
         AV35ColumnsSelector.gxTpr_Columns.Sort("Order");
         // The loop index is 1-based, because Item on this collection is indexed from 1 in the
         // loop below. The index runs from 1 up to and including Count.
         AV241GXV1 = 1;
         // Count is read again on every pass. The loop body never adds or removes columns, so the
         // bound stays fixed, and an empty collection skips the loop entirely.
         while ( AV241GXV1 <= AV35ColumnsSelector.gxTpr_Columns.Count )
         {
            // The handle variable is reused to point at the column at the current sorted position.
            // The cast restores the concrete column type from the collection's item.
            AV37ColumnsSelector_Column = ((GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column)AV35ColumnsSelector.gxTpr_Columns.Item(AV241GXV1));
            // Only visible columns take a cell. Every column appended in this routine is visible,
            // so hidden ones can only come from the session XML or from S151. A hidden column adds
            // nothing to the counter and leaves no gap in the sheet.
            if ( AV37ColumnsSelector_Column.gxTpr_Isvisible )
            {
               // The cell's column is AV15FirstColumn plus the number of headers already written.
               // For example, with AV15FirstColumn at 1 and sorted columns visible, visible,
               // hidden, visible, the headers land in sheet columns 1, 2 and 3. The text is the
               // display name, or the column name when the display name is empty after trailing
               // spaces are trimmed, so an all-space display name falls back too. The chosen text
               // then goes through context.GetMessage.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Text = context.GetMessage( String.IsNullOrEmpty(StringUtil.RTrim( AV37ColumnsSelector_Column.gxTpr_Displayname)) ? AV37ColumnsSelector_Column.gxTpr_Columnname : AV37ColumnsSelector_Column.gxTpr_Displayname, "");
               // Bold is set as an integer flag on the same one-by-one cell range that received
               // the text.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Bold = 1;
               // Every header cell gets the same fixed colour value. The value is applied only in
               // this loop, not to other rows.
               AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV43VisibleColumnCount), 1, 1).Color = 11;
               // The counter goes up only after all three writes to the cell, so the text, bold
               // and colour all target the same column. Moving it earlier would split a header
               // across two cells.
               AV43VisibleColumnCount = (long)(AV43VisibleColumnCount+1);
            }
            // The index goes up on every pass, visible or not, so hidden columns are skipped
            // without ending the loop.
            AV241GXV1 = (int)(AV241GXV1+1);
         }
      }

   }

}
