/*
 * Assigns a fixed identifier string to each of the page's control fields whose names end in
 * _Internalname, and sets the Form object's Internalname. Its single method has no logic beyond
 * these assignments. The fields it sets cover an action bar, three similar dynamic filter rows, a
 * header panel, a grid with action and data columns, a pagination bar, several Ddo_ components and
 * four date range pickers. The class also implements IRequiresSessionState, which in ASP.NET marks
 * a handler as needing read-write session state.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class otcerradasww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Only plain literal assignments happen here, so calling it again rewrites the same values.
      /// It reads no input, and the one step that can throw is the Form dereference near its end.
      /// </summary>
      protected void init_default_properties( )
      {
         // Action bar: four button identifiers, then the TABLEACTIONS div identifier. None of
         // these strings carries a v prefix.
         bttBtninsert_Internalname = "BTNINSERT";
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtnagimport_Internalname = "BTNAGIMPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         // Dynamic filter row 1. Each row follows one pattern: a prefix label, a selector combo, a
         // middle label, an operator combo, then value editors each paired with a FILTER_..._CELL
         // identifier, all ending in the row digit. For example, the row 1 selector gets
         // vDYNAMICFILTERSSELECTOR1. Combo and editor strings start with v, while label and cell
         // strings do not.
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         // Six value editors follow in the same order in every row: CCSGRUPOID, OTC_RUTCLIENTE,
         // OTC_CCSCODIGO, OTC_AGENTE, OTC_CCSNOMBRE and OTC_NUMEROBOLETA, each with v in front and
         // the row digit appended.
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
         edtavOtc_rutcliente1_Internalname = "vOTC_RUTCLIENTE1";
         cellFilter_otc_rutcliente1_cell_Internalname = "FILTER_OTC_RUTCLIENTE1_CELL";
         edtavOtc_ccscodigo1_Internalname = "vOTC_CCSCODIGO1";
         cellFilter_otc_ccscodigo1_cell_Internalname = "FILTER_OTC_CCSCODIGO1_CELL";
         edtavOtc_agente1_Internalname = "vOTC_AGENTE1";
         cellFilter_otc_agente1_cell_Internalname = "FILTER_OTC_AGENTE1_CELL";
         edtavOtc_ccsnombre1_Internalname = "vOTC_CCSNOMBRE1";
         cellFilter_otc_ccsnombre1_cell_Internalname = "FILTER_OTC_CCSNOMBRE1_CELL";
         edtavOtc_numeroboleta1_Internalname = "vOTC_NUMEROBOLETA1";
         cellFilter_otc_numeroboleta1_cell_Internalname = "FILTER_OTC_NUMEROBOLETA1_CELL";
         // Rows 1 and 2 each end with an add image, a remove image and their cells, then the row's
         // merged table and row div.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         // Row 2 repeats row 1 with suffix 2. For example, the operator combo becomes
         // vDYNAMICFILTERSOPERATOR2.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
         edtavOtc_rutcliente2_Internalname = "vOTC_RUTCLIENTE2";
         cellFilter_otc_rutcliente2_cell_Internalname = "FILTER_OTC_RUTCLIENTE2_CELL";
         edtavOtc_ccscodigo2_Internalname = "vOTC_CCSCODIGO2";
         cellFilter_otc_ccscodigo2_cell_Internalname = "FILTER_OTC_CCSCODIGO2_CELL";
         edtavOtc_agente2_Internalname = "vOTC_AGENTE2";
         cellFilter_otc_agente2_cell_Internalname = "FILTER_OTC_AGENTE2_CELL";
         edtavOtc_ccsnombre2_Internalname = "vOTC_CCSNOMBRE2";
         cellFilter_otc_ccsnombre2_cell_Internalname = "FILTER_OTC_CCSNOMBRE2_CELL";
         edtavOtc_numeroboleta2_Internalname = "vOTC_NUMEROBOLETA2";
         cellFilter_otc_numeroboleta2_cell_Internalname = "FILTER_OTC_NUMEROBOLETA2_CELL";
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         // Row 3 repeats the pattern with suffix 3.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
         edtavOtc_rutcliente3_Internalname = "vOTC_RUTCLIENTE3";
         cellFilter_otc_rutcliente3_cell_Internalname = "FILTER_OTC_RUTCLIENTE3_CELL";
         edtavOtc_ccscodigo3_Internalname = "vOTC_CCSCODIGO3";
         cellFilter_otc_ccscodigo3_cell_Internalname = "FILTER_OTC_CCSCODIGO3_CELL";
         edtavOtc_agente3_Internalname = "vOTC_AGENTE3";
         cellFilter_otc_agente3_cell_Internalname = "FILTER_OTC_AGENTE3_CELL";
         edtavOtc_ccsnombre3_Internalname = "vOTC_CCSNOMBRE3";
         cellFilter_otc_ccsnombre3_cell_Internalname = "FILTER_OTC_CCSNOMBRE3_CELL";
         edtavOtc_numeroboleta3_Internalname = "vOTC_NUMEROBOLETA3";
         cellFilter_otc_numeroboleta3_cell_Internalname = "FILTER_OTC_NUMEROBOLETA3_CELL";
         // Row 3 gets only the remove image and its cell. No ADDDYNAMICFILTERS3 identifier is
         // assigned, so three rows is the most these names cover.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         // Containers around the filter rows and the header come next, then the
         // DVPANEL_TABLEHEADER panel.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableheader_Internalname = "TABLEHEADER";
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         // Three action columns of the grid, each with a v prefix, unlike the data column strings
         // that follow.
         edtavDisplay_Internalname = "vDISPLAY";
         edtavUpdate_Internalname = "vUPDATE";
         edtavDelete_Internalname = "vDELETE";
         // Data column strings do not always match their field names. For example,
         // edtVELRANEXGrupoID_Internalname gets CCSGRUPOID, so a search by field name will not
         // find the string. CCSGRUPOID is the filter editor string without its v and row digit
         // (vCCSGRUPOID1 becomes CCSGRUPOID).
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtOTC_VELRANEXCodigo_Internalname = "OTC_CCSCODIGO";
         edtOTC_Agente_Internalname = "OTC_AGENTE";
         edtOTC_TipoDocto_Internalname = "OTC_TIPODOCTO";
         edtOTC_NumeroBoleta_Internalname = "OTC_NUMEROBOLETA";
         edtOTC_RutCliente_Internalname = "OTC_RUTCLIENTE";
         // Same mismatch as above: the field name says VELRANEX while the string says CCS.
         edtOTC_VELRANEXNombre_Internalname = "OTC_CCSNOMBRE";
         edtOTC_VELRANEXEmpresa_Internalname = "OTC_CCSEMPRESA";
         edtOTC_Nombres_Internalname = "OTC_NOMBRES";
         edtOTC_ClienteNORA_Internalname = "OTC_CLIENTENORA";
         edtOTC_Apellidos_Internalname = "OTC_APELLIDOS";
         edtOTC_NombreEmpresa_Internalname = "OTC_NOMBREEMPRESA";
         edtOTC_GiroEmpresa_Internalname = "OTC_GIROEMPRESA";
         edtOTC_CorreoCliente_Internalname = "OTC_CORREOCLIENTE";
         edtOTC_TelefonoFijoCliente_Internalname = "OTC_TELEFONOFIJOCLIENTE";
         edtOTC_TelefonoCelularCliente_Internalname = "OTC_TELEFONOCELULARCLIENTE";
         edtOTC_DireccionCompletaCliente_Internalname = "OTC_DIRECCIONCOMPLETACLIENTE";
         edtOTC_TratamientoCliente_Internalname = "OTC_TRATAMIENTOCLIENTE";
         edtOTC_ComunaCliente_Internalname = "OTC_COMUNACLIENTE";
         edtOTC_CiudadCliente_Internalname = "OTC_CIUDADCLIENTE";
         edtOTC_VIN_Internalname = "OTC_VIN";
         edtOTC_Patente_Internalname = "OTC_PATENTE";
         edtOTC_Kilometraje_Internalname = "OTC_KILOMETRAJE";
         edtOTC_CodigoMarca_Internalname = "OTC_CODIGOMARCA";
         edtOTC_AnoAaK_Internalname = "OTC_ANOAAK";
         edtOTC_CodigoModelo_Internalname = "OTC_CODIGOMODELO";
         edtOTC_Version_Internalname = "OTC_VERSION";
         // OTC_FECHACREACION is one of four date columns that also get range picker identifiers
         // further down. The other three are OTC_SIIFECHA, OTC_OT_FECHACIERRE and OTC_UPLOADFECHA.
         edtOTC_FechaCreacion_Internalname = "OTC_FECHACREACION";
         edtOTC_TotalInsumosPanol_Internalname = "OTC_TOTALINSUMOSPANOL";
         edtOTC_SIICodigo_Internalname = "OTC_SIICODIGO";
         edtOTC_SIIFolio_Internalname = "OTC_SIIFOLIO";
         edtOTC_SIIFecha_Internalname = "OTC_SIIFECHA";
         edtOTC_OT_Tipo_Internalname = "OTC_OT_TIPO";
         edtOTC_OTDestinosID_Internalname = "OTC_OTDESTINOSID";
         edtOTC_OT_NombreAsesor_Internalname = "OTC_OT_NOMBREASESOR";
         edtOTC_OT_NombreTecnico_Internalname = "OTC_OT_NOMBRETECNICO";
         edtOTC_OT_FechaCierre_Internalname = "OTC_OT_FECHACIERRE";
         edtOTC_TotalManoObra_Internalname = "OTC_TOTALMANOOBRA";
         edtOTC_TotalRepuesto_Internalname = "OTC_TOTALREPUESTO";
         edtOTC_TotalLubricante_Internalname = "OTC_TOTALLUBRICANTE";
         edtOTC_TotalAdicional_Internalname = "OTC_TOTALADICIONAL";
         edtOTC_TotalDescuento_Internalname = "OTC_TOTALDESCUENTO";
         edtOTC_TotalNeto_Internalname = "OTC_TOTALNETO";
         edtOTC_TotalBruto_Internalname = "OTC_TOTALBRUTO";
         edtOTC_UploadFecha_Internalname = "OTC_UPLOADFECHA";
         edtOTC_UploadHora_Internalname = "OTC_UPLOADHORA";
         edtOTC_SeccionBase_Internalname = "OTC_SECCIONBASE";
         edtOTC_TipoFacturacion_Internalname = "OTC_TIPOFACTURACION";
         edtOTC_Homologado_Internalname = "OTC_HOMOLOGADO";
         // The pagination bar and its wrapping div come next, then the TABLEMAIN div.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         divTablemain_Internalname = "TABLEMAIN";
         // These are Ddo_ components for export, import, the grid and the column selector, with
         // the JSDYNAMICFILTERS label between them. GRID_EMPOWERER follows.
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         Ddo_agimport_Internalname = "DDO_AGIMPORT";
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // Each of the four date columns gets three identifiers in the same order: a v-prefixed
         // aux date text editor, a TF-prefixed range picker and a DDO_...AUXDATES div. For
         // OTC_SIIFECHA these are vDDO_OTC_SIIFECHAAUXDATETEXT, TFOTC_SIIFECHA_RANGEPICKER and
         // DDO_OTC_SIIFECHAAUXDATES.
         edtavDdo_otc_fechacreacionauxdatetext_Internalname = "vDDO_OTC_FECHACREACIONAUXDATETEXT";
         Tfotc_fechacreacion_rangepicker_Internalname = "TFOTC_FECHACREACION_RANGEPICKER";
         divDdo_otc_fechacreacionauxdates_Internalname = "DDO_OTC_FECHACREACIONAUXDATES";
         edtavDdo_otc_siifechaauxdatetext_Internalname = "vDDO_OTC_SIIFECHAAUXDATETEXT";
         Tfotc_siifecha_rangepicker_Internalname = "TFOTC_SIIFECHA_RANGEPICKER";
         divDdo_otc_siifechaauxdates_Internalname = "DDO_OTC_SIIFECHAAUXDATES";
         edtavDdo_otc_ot_fechacierreauxdatetext_Internalname = "vDDO_OTC_OT_FECHACIERREAUXDATETEXT";
         Tfotc_ot_fechacierre_rangepicker_Internalname = "TFOTC_OT_FECHACIERRE_RANGEPICKER";
         divDdo_otc_ot_fechacierreauxdates_Internalname = "DDO_OTC_OT_FECHACIERREAUXDATES";
         edtavDdo_otc_uploadfechaauxdatetext_Internalname = "vDDO_OTC_UPLOADFECHAAUXDATETEXT";
         Tfotc_uploadfecha_rangepicker_Internalname = "TFOTC_UPLOADFECHA_RANGEPICKER";
         divDdo_otc_uploadfechaauxdates_Internalname = "DDO_OTC_UPLOADFECHAAUXDATES";
         // Outer divs for the bottom auxiliary controls and for the layout main table.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // This line sets a property on the Form object rather than a field of the class. Form
         // must already be non-null here, or a NullReferenceException is thrown.
         Form.Internalname = "FORM";
         // subGrid_Internalname holds the bare GRID string. The DDO_GRID, GRIDPAGINATIONBAR and
         // GRID_EMPOWERER identifiers above are separate literals and are not built from it.
         subGrid_Internalname = "GRID";
      }
   }
}
