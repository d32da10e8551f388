  /*
   * Holds the saving, state-loading and cleanup routines of a procedure that writes vehicle sales
   * data to an Excel document. All the routines share the returnInSub flag: each clears it on
   * entry, and S121 sets it when the document reports an error, so a caller must test it right
   * after the call. S191 saves the document, lets S121 inspect the outcome, and closes the
   * document only if no error was found. S151 builds the list of exportable columns and overlays
   * any saved user choice. S201 restores ordering and filter values from the saved grid state into
   * instance fields.
   */
  using GeneXus.Utils;
  using System;
  using System.Xml.Serialization;
  using GeneXus.Application;
  using GeneXus.Data;
  using GeneXus.Procedure;
  using GeneXus.Security;
  using GeneXus.Data.NTier;
  using GeneXus.Reorg;
  using GeneXus.Storage;


namespace GeneXus.Programs {
  public partial class jsonvehiclesaleswwexport : GXProcedure
  {
    /// <summary>
    /// Saves and closes the Excel document. If S121 finds an error it has already closed the
    /// document and cleared the filename, so this routine returns at once instead of closing a
    /// second time.
    /// </summary>
    protected void S191( )
    {
      returnInSub = false;
      /* Save Excel document. */
      AV11ExcelDocument.Save() ;
      // The check has to follow Save, because ErrCode is read after the save so that a failed
      // write is caught.
      S121 ();
      if (returnInSub) return;
      AV11ExcelDocument.Close();
    }

    /// <summary>
    /// Checks the Excel document's error state. On failure the filename is blanked and the error
    /// description is kept, so callers get an empty name with a message rather than a path to a
    /// broken file.
    /// </summary>
    protected void S121( )
    {
      /* 'CHECK FILE' Routine */
      returnInSub = false;
      // Only zero means success; any other code, whatever its sign, takes the failure branch.
      if ( AV11ExcelDocument.ErrCode != 0 )
      {
        AV12Filename = "";
        AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
        AV11ExcelDocument.Close();
        // Tells the calling routine to stop; S191 checks this flag and skips its own Close.
        returnInSub = true;
      }
    }

    /// <summary>
    /// Builds the column selector with every column registered as visible (the true argument), then
    /// loads the stored selector state under the "JsonVehicleSalesWWColumnsSelector" key. When
    /// stored state exists it is parsed into the auxiliary selector and merged into the main one,
    /// so a user's saved choices override the defaults; with no stored state the defaults stand.
    /// </summary>
    protected void S151( )
    {
      /* 'LOADCOLUMNSTATE' Routine */
      returnInSub = false;
      AV35ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaSucursalId",  "",  "Sucursal ID",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaSucursal",  "",  "Sucursal",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSRecordId",  "",  "Record ID",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaEmpresaId",  "",  "Empresa ID",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaVendedorId",  "",  "Vendedor ID",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaMarcaId",  "",  "Marca ID",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaVin",  "",  "Vin",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaClienteRut",  "",  "Cliente RUT",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaClienteRazonSocial",  "",  "Razón Social",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaHomologado",  "",  "Homologado",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaFechaEntrega",  "",  "Fecha Entrega",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaFechaDocumento",  "",  "Fecha Documento",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaClienteFechaNacimiento",  "",  "Cliente Fecha Nacimiento",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaProcesoFechaEnvio",  "",  "Proceso Fecha Envio",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaReversaFechaDocumento",  "",  "Reversa Fecha Documento",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaCargaFecha",  "",  "Carga Fecha",  true,  "") ;
      new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VSvtaCargaHora",  "",  "Carga Hora",  true,  "") ;
      // The out argument needs a plain variable, so the value goes through the temporary GXt_char1
      // and is copied back afterwards.
      GXt_char1 = AV39UserCustomValue;
      new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "JsonVehicleSalesWWColumnsSelector", out  GXt_char1) ;
      AV39UserCustomValue = GXt_char1;
      // Trimming first means a value made only of trailing spaces counts as empty and keeps the
      // defaults instead of being parsed as XML.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
      {
        AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
        new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref AV36ColumnsSelectorAux, ref  AV35ColumnsSelector) ;
      }
    }

    /// <summary>
    /// Restores grid state, reading the session copy first and the persisted copy only when the
    /// session holds nothing. The session value therefore wins: for example, filters changed during
    /// the current session are used even when an older state was saved elsewhere.
    /// </summary>
    protected void S201( )
    {
      /* 'LOADGRIDSTATE' Routine */
      returnInSub = false;
      // An empty session entry, whether missing or blank, takes the fallback to the persisted grid
      // state.
      if ( StringUtil.StrCmp(AV31Session.Get("JsonVehicleSalesWWGridState"), "") == 0 )
      {
        AV33GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "JsonVehicleSalesWWGridState"), null, "", "");
      }
      else
      {
        AV33GridState.FromXml(AV31Session.Get("JsonVehicleSalesWWGridState"), null, "", "");
      }
      // Sort column and direction come straight from the restored state, before any filter is
      // read.
      AV17OrderedBy = AV33GridState.gxTpr_Orderedby;
      AV18OrderedDsc = AV33GridState.gxTpr_Ordereddsc;
      // The loop runs from 1 through Count inclusive, so the filter collection is addressed
      // 1-based here. An empty collection skips the loop and leaves every filter field as it was.
      AV374GXV3 = 1;
      while ( AV374GXV3 <= AV33GridState.gxTpr_Filtervalues.Count )
      {
        AV34GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV33GridState.gxTpr_Filtervalues.Item(AV374GXV3));
        // Names are matched exactly; a name that none of the branches lists is skipped. If the
        // same name appears twice, the later entry overwrites the earlier one.
        if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
        {
          AV46TFtbCountry = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
        {
          AV47TFtbCountry_Sel = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
        {
          AV48TFCCSGrupoID = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
        {
          AV49TFCCSGrupoID_Sel = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTASUCURSALID") == 0 )
        {
          // Numeric range filters parse both Value and Valueto with "." as the decimal separator,
          // then cast to long. The cast truncates, so "12.9" gives 12.
          AV50TFVSvtaSucursalId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
          AV51TFVSvtaSucursalId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTASUCURSAL") == 0 )
        {
          AV58TFVSvtaSucursal = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTASUCURSAL_SEL") == 0 )
        {
          AV59TFVSvtaSucursal_Sel = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSRECORDID") == 0 )
        {
          AV52TFVSRecordId = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSRECORDID_SEL") == 0 )
        {
          AV53TFVSRecordId_Sel = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAEMPRESAID") == 0 )
        {
          // Same range handling as the branch for the branch ID: From and To are stored in a
          // separate pair of fields.
          AV54TFVSvtaEmpresaId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
          AV55TFVSvtaEmpresaId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAVENDEDORID") == 0 )
        {
          AV62TFVSvtaVendedorId = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
          AV63TFVSvtaVendedorId_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAMARCAID") == 0 )
        {
          AV76TFVSvtaMarcaId = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAMARCAID_SEL") == 0 )
        {
          AV77TFVSvtaMarcaId_Sel = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAVIN") == 0 )
        {
          AV74TFVSvtaVin = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAVIN_SEL") == 0 )
        {
          AV75TFVSvtaVin_Sel = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTACLIENTERUT") == 0 )
        {
          // The client RUT is filtered as a numeric range, not as text, so both ends pass through
          // the same parse and truncation.
          AV112TFVSvtaClienteRut = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
          AV113TFVSvtaClienteRut_To = (long)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTACLIENTERAZONSOCIAL") == 0 )
        {
          AV118TFVSvtaClienteRazonSocial = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTACLIENTERAZONSOCIAL_SEL") == 0 )
        {
          AV119TFVSvtaClienteRazonSocial_Sel = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAHOMOLOGADO") == 0 )
        {
          // This range is cast to short instead of long, unlike the other numeric ranges.
          AV173TFVSvtaHomologado = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Value, "."));
          AV174TFVSvtaHomologado_To = (short)(NumberUtil.Val( AV34GridStateFilterValue.gxTpr_Valueto, "."));
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAFECHAENTREGA") == 0 )
        {
          // Date ranges convert both ends with CToD using the same format argument, so From and To
          // must be written in one format. Each date filter has its own pair of fields.
          AV92TFVSvtaFechaEntrega = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
          AV93TFVSvtaFechaEntrega_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAFECHADOCUMENTO") == 0 )
        {
          AV94TFVSvtaFechaDocumento = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
          AV95TFVSvtaFechaDocumento_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTACLIENTEFECHANACIMIENTO") == 0 )
        {
          AV132TFVSvtaClienteFechaNacimiento = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
          AV133TFVSvtaClienteFechaNacimiento_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAPROCESOFECHAENVIO") == 0 )
        {
          AV160TFVSvtaProcesoFechaEnvio = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
          AV161TFVSvtaProcesoFechaEnvio_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTAREVERSAFECHADOCUMENTO") == 0 )
        {
          AV166TFVSvtaReversaFechaDocumento = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
          AV167TFVSvtaReversaFechaDocumento_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTACARGAFECHA") == 0 )
        {
          AV169TFVSvtaCargaFecha = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Value, 2);
          AV170TFVSvtaCargaFecha_To = context.localUtil.CToD( AV34GridStateFilterValue.gxTpr_Valueto, 2);
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTACARGAHORA") == 0 )
        {
          // The load time is kept as text with a separate selection value, not parsed as a range
          // the way the date filters are.
          AV171TFVSvtaCargaHora = AV34GridStateFilterValue.gxTpr_Value;
        }
        else if ( StringUtil.StrCmp(AV34GridStateFilterValue.gxTpr_Name, "TFVSVTACARGAHORA_SEL") == 0 )
        {
          AV172TFVSvtaCargaHora_Sel = AV34GridStateFilterValue.gxTpr_Value;
        }
        // The index is advanced at the end of every pass, including passes whose name matched no
        // branch.
        AV374GXV3 = (int)(AV374GXV3+1);
      }
    }

    /// <summary>
    /// Only resets the shared flag. It builds no description and touches no other state.
    /// </summary>
    protected void S172( )
    {
      /* 'FILTERSTATEDESCRIPTION' Routine */
      returnInSub = false;
    }

    /// <summary>
    /// Like S172, this only clears returnInSub and has no other effect.
    /// </summary>
    protected void S182( )
    {
      /* 'FILTERSTATECONC' Routine */
      returnInSub = false;
    }

    /// <summary>
    /// Closes cursors first, then closes database connections only when this procedure is the main
    /// program. A procedure called from another program therefore leaves the caller's connections
    /// open. ExitApp runs in both cases.
    /// </summary>
    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

    /// <summary>
    /// Has an empty body, so cleanup closes no cursors through this call.
    /// </summary>
    protected void CloseOpenCursors( )
    {
    }
  }

}
