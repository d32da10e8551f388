 /*
  * Writes the header row of a semicolon-separated text export, naming the export's columns in
  * display order. S141 first restores a column selector from the session value stored under
  * "JsonServiceSalesWWColumnsSelector", or calls S151 when that value is empty. It then adds 58
  * fixed column definitions, each with a display name and an increasing Order. Finally it sorts
  * the list by Order and writes the display names of visible columns to AV11TextFile as one line.
  * The routine shares AV16ColumnsSelector, AV15TextFileLine and returnInSub with the rest of the
  * class, and it writes only one line, so it must run before any data rows.
  */
 using System;
 using GeneXus.Application;
 using GeneXus.Cache;
 using GeneXus.Data;
 using GeneXus.Procedure;
 using GeneXus.Http.Server;
 using GeneXus.Http.Client;
 using GeneXus.Programs;
 using GeneXus.Search;
 using GeneXus.Storage;
 using GeneXus.Utils;
 using System.Xml.Serialization;
 using System.Web.Services.Protocols;
 using System.Web.SessionState;
 using GeneXus.Programs.wwpbaseobjects;
 namespace GeneXus.Programs {
 public partial class jsonservicesaleswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
 {
    /// <summary>
    /// Builds the full column list in AV16ColumnsSelector and writes one header line, or nothing
    /// when no column is visible. The header is built in AV15TextFileLine and written through
    /// AV11TextFile. The only early exit is when S151 sets returnInSub. In that case no columns are
    /// added and no header is written.
    /// </summary>
    protected void S141( )
    {
       /* 'GETCOLUMNSSELECTOR' Routine */
       returnInSub = false;
       // The loop further down appends to this buffer, so it must start empty or a previous header
       // would be repeated at the front.
       AV15TextFileLine = "";
       // A non-empty session value is treated as saved selector state in XML form. An absent or
       // empty value falls through to S151.
       if ( StringUtil.StrCmp(AV20Session.Get("JsonServiceSalesWWColumnsSelector"), "") != 0 )
       {
          // The session is read a second time here, and that string is what gets deserialized. The
          // comparison above and this read both use the same key.
          AV19ColumnsSelectorXML = AV20Session.Get("JsonServiceSalesWWColumnsSelector");
          // Rebuilds the selector's columns, including their Isvisible flags and Order values,
          // from the saved XML. The header therefore shows only what that saved state marks
          // visible.
          AV16ColumnsSelector.FromXml(AV19ColumnsSelectorXML, null, "", "");
       }
       else
       {
          // Without saved state the selector is prepared by S151, and its result is used by
          // everything that follows in this routine.
          S151 ();
          // If S151 raised returnInSub, the routine stops here. The fixed columns are not added
          // and no header line reaches the file.
          if (returnInSub) return;
       }
       // Each of the following blocks repeats the same four steps: create a column object, mark it
       // visible, set its internal name and header text, and give it the next Order. Column 1 of
       // 58 starts here.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotEmpresa";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Empresa";
       // Order is the current column count plus one, so it follows the order in which columns are
       // added. With an empty list, Empresa gets 1 and Sucursal gets 2. If the selector already
       // held 5 columns from the session, Empresa would get 6.
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       // After this Add the count grows by one, which is what gives the next block's Order
       // computation its higher value.
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotSucursal";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Sucursal";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // Third block. With an empty starting list, "Sucursal Comuna" gets Order 3, and the same
       // count+1 rule continues for every block below.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotSucursalComuna";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Sucursal Comuna";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // Fourth column, Order 4 from an empty start. The internal name and the display text
       // differ, and only Displayname ends up in the header.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMarca";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Marca";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotModelo";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Modelo";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       // "Versión" keeps its accent in the output, because the header loop only rewrites
       // semicolons in display names.
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotVersion";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Versión";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotColor";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Color";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotAG3o";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "AG3o";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotRecepcionista";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Recepcionista";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotRecepcionistaPaterno";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Recepcionista Paterno";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotRecepcionistaMaterno";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Recepcionista Materno";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotRecepcionistaNombres";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Recepcionista Nombres";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // Here the display text "VIN" is much shorter than the internal name, which shows that the
       // header never uses Columnname.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotNumero_Vin";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "VIN";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotNumero_Motor";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Número Motor";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotVehiculoPatente";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Vehículo Patente";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotVehiculoKilometrajeActual";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Vehículo Kilometraje Actual";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotTipoCargo";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Tipo Cargo";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // The first of the amount columns starts here, as the 18th block, so it gets Order 18 from
       // an empty start.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoManoObra";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Mano Obra";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoManoObraDyp";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Mano Obra Dyp";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoRepuestos";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Repuestos";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoLubricantes";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Lubricantes";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoTrabajosTerceros";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Trabajos Terceros";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoMateriales";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Materiales";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoDescuentos";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Descuentos";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoOtros";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Otros";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // "Monto Total" is the 26th block and gets Order 26 from an empty start. Its place in the
       // header follows from where the block sits in this sequence.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoTotal";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Total";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotHorasVendidas";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Horas Vendidas";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // The client columns start here, at block 28. Moving a block up or down changes its Order
       // and so its position in the header.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteRut";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente RUT";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteRutDigVer";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente DV";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteRazonSocial";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Razón Social";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClientePaterno";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Paterno";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteMaterno";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Materno";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteNombres";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Nombres";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteCodigo_Extranjero";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Codigo Extranjero";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteSexo";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Sexo";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteGiro";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Giro";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteMail";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Mail";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteComunaId";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Comuna ID";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteComuna";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Comuna";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteCiudadId";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Ciudad ID";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteCiudad";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Ciudad";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteDireccion";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Dirección";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteFonoComercial";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Comercial";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteFonoParticular";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Particular";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotClienteFonoCelular";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Cliente Fono Celular";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // The contact columns follow the client columns, as blocks 46 to 49, so their header
       // positions follow directly after the client fields.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotContactoPaterno";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Contacto Paterno";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotContactoMaterno";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Contacto Materno";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotContactoNombres";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Contacto Nombres";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotContactoFono";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Contacto Fono";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // The document columns come next. "Reversa Número Documento" and "Número Documento" keep
       // their accented characters, because only ';' is rewritten later.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotReversaTipoDocumento";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Reversa Tipo Documento";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotReversaNumeroDocumento";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Reversa Número Documento";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotTipoDocumento";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Tipo Documento";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotNumeroDocumento";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Número Documento";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // This block and the next use the "SS" prefix instead of "SSot" in Columnname. That makes
       // no difference to the header, which reads only Displayname.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSSeccionBase";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Sección Base";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSTipoFacturacion";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Tipo Facturación";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoDeducible";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Deducible";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoInsumos";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Insumos";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // The 58th and last block, with Order 58 from an empty start. A new column added after it
       // gets the next Order and appears at the end of the header.
       AV18ColumnsSelector_Column = new SdtWWPColumnsSelector_Column(context);
       AV18ColumnsSelector_Column.gxTpr_Isvisible = true;
       AV18ColumnsSelector_Column.gxTpr_Columnname = "SSotMontoSeguro";
       AV18ColumnsSelector_Column.gxTpr_Displayname = "Monto Seguro";
       AV18ColumnsSelector_Column.gxTpr_Order = (short)(AV16ColumnsSelector.gxTpr_Columns.Count+1);
       AV16ColumnsSelector.gxTpr_Columns.Add(AV18ColumnsSelector_Column, 0);
       // Sorting by Order decides the header sequence. Columns restored from the session with low
       // Order values come before the fixed columns added above. The fixed columns keep their
       // relative order because their Order values strictly increase.
       AV16ColumnsSelector.gxTpr_Columns.Sort("Order");
       // The selector's collection is walked with a 1-based index running up to and including
       // Count.
       AV237GXV1 = 1;
       while ( AV237GXV1 <= AV16ColumnsSelector.gxTpr_Columns.Count )
       {
          // Item returns an untyped element, so it is cast back to the column type to reach
          // Isvisible and Displayname.
          AV18ColumnsSelector_Column = ((SdtWWPColumnsSelector_Column)AV16ColumnsSelector.gxTpr_Columns.Item(AV237GXV1));
          // Hidden columns are skipped, so the header holds only visible columns. With all 58
          // fixed columns visible and an empty starting list, the line gets 58 names.
          if ( AV18ColumnsSelector_Column.gxTpr_Isvisible )
          {
             // Every name is prefixed with ';', giving a leading separator that is removed before
             // writing. A ';' inside a display name becomes ',' so it cannot split the header into
             // extra fields. For example, "A;B" is written as "A,B".
             AV15TextFileLine = AV15TextFileLine + ";" + StringUtil.StringReplace( AV18ColumnsSelector_Column.gxTpr_Displayname, ";", ",");
          }
          // The index is advanced by one, so every column is visited once in sorted order.
          AV237GXV1 = (int)(AV237GXV1+1);
       }
       // The length is above zero exactly when at least one visible column was seen. Even a
       // visible column with an empty display name adds a ';'. When nothing is visible, no line is
       // written at all.
       if ( StringUtil.Len( AV15TextFileLine) > 0 )
       {
          // Taking the substring from position 2 drops the leading ';' added before the first
          // name. For example, ";Empresa;Sucursal" is written as "Empresa;Sucursal". The remaining
          // separators stay between the names, matching the semicolon layout of the rows.
          AV11TextFile.WriteLine(StringUtil.Substring( AV15TextFileLine, 2, -1));
       }
    }
 }
 }
