/*
 * Gives every control on a list page its internal name, a fixed upper-case string identifier. The
 * page has an action toolbar, three rows of dynamic filters, a header panel, a data grid with a
 * pagination bar, and a set of auxiliary dropdown, date-picker and grid helper controls. The
 * assignments follow a regular pattern. Editable variable controls get a "v" prefix. Filter
 * controls carry the row number 1, 2 or 3 as a suffix. Grid columns use the bare upper-case
 * attribute name. The only state is the class's own name fields, which this method writes and does
 * not read.
 */
namespace GeneXus.Programs {
public partial class renretia_cotizacion_vehiculoww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Only assigns string literals, with no branching and no input, so repeated calls always leave
   /// the same values. Each value is the identifier for one control, so two controls sharing a
   /// string would no longer be told apart by name. When a control is added, renamed or removed,
   /// its field and its string here need to change together.
   /// </summary>
   protected void init_default_properties( )
   {
      // The insert, export and edit-columns buttons share the TABLEACTIONS container named just
      // below.
      bttBtninsert_Internalname = "BTNINSERT" ;
      bttBtnagexport_Internalname = "BTNAGEXPORT" ;
      bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS" ;
      divTableactions_Internalname = "TABLEACTIONS" ;
      // The manage-filters dropdown is named apart from the three filter rows that follow.
      Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS" ;
      // Start of dynamic filter row 1. A prefix label, a selector combo, a middle label and an
      // operator combo are followed by one editable filter field per filterable column, each
      // inside its own FILTER_..._CELL cell.
      lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1" ;
      // Selector and operator combos are variables, so their names carry the "v" prefix, for
      // example vDYNAMICFILTERSSELECTOR1, while the labels around them do not.
      cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1" ;
      lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1" ;
      cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1" ;
      // Every filter value field in a row follows the same shape. For example, the VIN filter in
      // row 2 is named "v" + "OV_VIN" + "2", giving vOV_VIN2, and its cell is FILTER_OV_VIN2_CELL.
      edtavTbcountry1_Internalname = "vTBCOUNTRY1" ;
      cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL" ;
      edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1" ;
      cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL" ;
      edtavOv_codigodealer1_Internalname = "vOV_CODIGODEALER1" ;
      cellFilter_ov_codigodealer1_cell_Internalname = "FILTER_OV_CODIGODEALER1_CELL" ;
      edtavOv_codigocotizacion1_Internalname = "vOV_CODIGOCOTIZACION1" ;
      cellFilter_ov_codigocotizacion1_cell_Internalname = "FILTER_OV_CODIGOCOTIZACION1_CELL" ;
      edtavOv_codigomarca1_Internalname = "vOV_CODIGOMARCA1" ;
      cellFilter_ov_codigomarca1_cell_Internalname = "FILTER_OV_CODIGOMARCA1_CELL" ;
      edtavOv_codigomodelo1_Internalname = "vOV_CODIGOMODELO1" ;
      cellFilter_ov_codigomodelo1_cell_Internalname = "FILTER_OV_CODIGOMODELO1_CELL" ;
      edtavOv_codigocolor1_Internalname = "vOV_CODIGOCOLOR1" ;
      cellFilter_ov_codigocolor1_cell_Internalname = "FILTER_OV_CODIGOCOLOR1_CELL" ;
      edtavOv_version1_Internalname = "vOV_VERSION1" ;
      cellFilter_ov_version1_cell_Internalname = "FILTER_OV_VERSION1_CELL" ;
      edtavOv_nombreempresa1_Internalname = "vOV_NOMBREEMPRESA1" ;
      cellFilter_ov_nombreempresa1_cell_Internalname = "FILTER_OV_NOMBREEMPRESA1_CELL" ;
      edtavOv_nombreccs1_Internalname = "vOV_NOMBRECCS1" ;
      cellFilter_ov_nombreccs1_cell_Internalname = "FILTER_OV_NOMBRECCS1_CELL" ;
      edtavOv_vin1_Internalname = "vOV_VIN1" ;
      cellFilter_ov_vin1_cell_Internalname = "FILTER_OV_VIN1_CELL" ;
      edtavOv_rutcliente1_Internalname = "vOV_RUTCLIENTE1" ;
      cellFilter_ov_rutcliente1_cell_Internalname = "FILTER_OV_RUTCLIENTE1_CELL" ;
      edtavOv_autorizaciontdp1_Internalname = "vOV_AUTORIZACIONTDP1" ;
      cellFilter_ov_autorizaciontdp1_cell_Internalname = "FILTER_OV_AUTORIZACIONTDP1_CELL" ;
      edtavOv_homologado1_Internalname = "vOV_HOMOLOGADO1" ;
      cellFilter_ov_homologado1_cell_Internalname = "FILTER_OV_HOMOLOGADO1_CELL" ;
      // Date filters are built from more parts than text filters. Each one has a range-text edit,
      // a range cell, a merged table and an outer filter cell, with a matching
      // OV_FECHAVENTA_RANGEPICKER<n> control named further down.
      edtavOv_fechaventa_rangetext1_Internalname = "vOV_FECHAVENTA_RANGETEXT1" ;
      cellOv_fechaventa_range_cell1_Internalname = "OV_FECHAVENTA_RANGE_CELL1" ;
      tblTablemergeddynamicfiltersov_fechaventa1_Internalname = "TABLEMERGEDDYNAMICFILTERSOV_FECHAVENTA1" ;
      cellFilter_ov_fechaventa1_cell_Internalname = "FILTER_OV_FECHAVENTA1_CELL" ;
      edtavOv_cargafecha_rangetext1_Internalname = "vOV_CARGAFECHA_RANGETEXT1" ;
      cellOv_cargafecha_range_cell1_Internalname = "OV_CARGAFECHA_RANGE_CELL1" ;
      tblTablemergeddynamicfiltersov_cargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSOV_CARGAFECHA1" ;
      cellFilter_ov_cargafecha1_cell_Internalname = "FILTER_OV_CARGAFECHA1_CELL" ;
      // The load-hour filter is a plain edit field like the text filters, not a range. Only the
      // sale date and load date columns get the range structure.
      edtavOv_cargahora1_Internalname = "vOV_CARGAHORA1" ;
      cellFilter_ov_cargahora1_cell_Internalname = "FILTER_OV_CARGAHORA1_CELL" ;
      // Row 1 has both an add image and a remove image, each in its own cell, so a further row can
      // be opened from here.
      imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1" ;
      cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL" ;
      imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1" ;
      cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL" ;
      // The merged table holds the row's controls, and TABLEDYNAMICFILTERSROW1 wraps the whole
      // row.
      tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1" ;
      divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1" ;
      // Row 2 repeats row 1's full set of controls and names, with suffix 2 instead of 1.
      lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2" ;
      cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2" ;
      lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2" ;
      cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2" ;
      edtavTbcountry2_Internalname = "vTBCOUNTRY2" ;
      cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL" ;
      edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2" ;
      cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL" ;
      edtavOv_codigodealer2_Internalname = "vOV_CODIGODEALER2" ;
      cellFilter_ov_codigodealer2_cell_Internalname = "FILTER_OV_CODIGODEALER2_CELL" ;
      edtavOv_codigocotizacion2_Internalname = "vOV_CODIGOCOTIZACION2" ;
      cellFilter_ov_codigocotizacion2_cell_Internalname = "FILTER_OV_CODIGOCOTIZACION2_CELL" ;
      edtavOv_codigomarca2_Internalname = "vOV_CODIGOMARCA2" ;
      cellFilter_ov_codigomarca2_cell_Internalname = "FILTER_OV_CODIGOMARCA2_CELL" ;
      edtavOv_codigomodelo2_Internalname = "vOV_CODIGOMODELO2" ;
      cellFilter_ov_codigomodelo2_cell_Internalname = "FILTER_OV_CODIGOMODELO2_CELL" ;
      edtavOv_codigocolor2_Internalname = "vOV_CODIGOCOLOR2" ;
      cellFilter_ov_codigocolor2_cell_Internalname = "FILTER_OV_CODIGOCOLOR2_CELL" ;
      edtavOv_version2_Internalname = "vOV_VERSION2" ;
      cellFilter_ov_version2_cell_Internalname = "FILTER_OV_VERSION2_CELL" ;
      edtavOv_nombreempresa2_Internalname = "vOV_NOMBREEMPRESA2" ;
      cellFilter_ov_nombreempresa2_cell_Internalname = "FILTER_OV_NOMBREEMPRESA2_CELL" ;
      edtavOv_nombreccs2_Internalname = "vOV_NOMBRECCS2" ;
      cellFilter_ov_nombreccs2_cell_Internalname = "FILTER_OV_NOMBRECCS2_CELL" ;
      edtavOv_vin2_Internalname = "vOV_VIN2" ;
      cellFilter_ov_vin2_cell_Internalname = "FILTER_OV_VIN2_CELL" ;
      edtavOv_rutcliente2_Internalname = "vOV_RUTCLIENTE2" ;
      cellFilter_ov_rutcliente2_cell_Internalname = "FILTER_OV_RUTCLIENTE2_CELL" ;
      edtavOv_autorizaciontdp2_Internalname = "vOV_AUTORIZACIONTDP2" ;
      cellFilter_ov_autorizaciontdp2_cell_Internalname = "FILTER_OV_AUTORIZACIONTDP2_CELL" ;
      edtavOv_homologado2_Internalname = "vOV_HOMOLOGADO2" ;
      cellFilter_ov_homologado2_cell_Internalname = "FILTER_OV_HOMOLOGADO2_CELL" ;
      edtavOv_fechaventa_rangetext2_Internalname = "vOV_FECHAVENTA_RANGETEXT2" ;
      cellOv_fechaventa_range_cell2_Internalname = "OV_FECHAVENTA_RANGE_CELL2" ;
      tblTablemergeddynamicfiltersov_fechaventa2_Internalname = "TABLEMERGEDDYNAMICFILTERSOV_FECHAVENTA2" ;
      cellFilter_ov_fechaventa2_cell_Internalname = "FILTER_OV_FECHAVENTA2_CELL" ;
      edtavOv_cargafecha_rangetext2_Internalname = "vOV_CARGAFECHA_RANGETEXT2" ;
      cellOv_cargafecha_range_cell2_Internalname = "OV_CARGAFECHA_RANGE_CELL2" ;
      tblTablemergeddynamicfiltersov_cargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSOV_CARGAFECHA2" ;
      cellFilter_ov_cargafecha2_cell_Internalname = "FILTER_OV_CARGAFECHA2_CELL" ;
      edtavOv_cargahora2_Internalname = "vOV_CARGAHORA2" ;
      cellFilter_ov_cargahora2_cell_Internalname = "FILTER_OV_CARGAHORA2_CELL" ;
      imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2" ;
      cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL" ;
      imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2" ;
      cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL" ;
      tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2" ;
      divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2" ;
      // Row 3 repeats the same controls with suffix 3.
      lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3" ;
      cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3" ;
      lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3" ;
      cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3" ;
      edtavTbcountry3_Internalname = "vTBCOUNTRY3" ;
      cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL" ;
      edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3" ;
      cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL" ;
      edtavOv_codigodealer3_Internalname = "vOV_CODIGODEALER3" ;
      cellFilter_ov_codigodealer3_cell_Internalname = "FILTER_OV_CODIGODEALER3_CELL" ;
      edtavOv_codigocotizacion3_Internalname = "vOV_CODIGOCOTIZACION3" ;
      cellFilter_ov_codigocotizacion3_cell_Internalname = "FILTER_OV_CODIGOCOTIZACION3_CELL" ;
      edtavOv_codigomarca3_Internalname = "vOV_CODIGOMARCA3" ;
      cellFilter_ov_codigomarca3_cell_Internalname = "FILTER_OV_CODIGOMARCA3_CELL" ;
      edtavOv_codigomodelo3_Internalname = "vOV_CODIGOMODELO3" ;
      cellFilter_ov_codigomodelo3_cell_Internalname = "FILTER_OV_CODIGOMODELO3_CELL" ;
      edtavOv_codigocolor3_Internalname = "vOV_CODIGOCOLOR3" ;
      cellFilter_ov_codigocolor3_cell_Internalname = "FILTER_OV_CODIGOCOLOR3_CELL" ;
      edtavOv_version3_Internalname = "vOV_VERSION3" ;
      cellFilter_ov_version3_cell_Internalname = "FILTER_OV_VERSION3_CELL" ;
      edtavOv_nombreempresa3_Internalname = "vOV_NOMBREEMPRESA3" ;
      cellFilter_ov_nombreempresa3_cell_Internalname = "FILTER_OV_NOMBREEMPRESA3_CELL" ;
      edtavOv_nombreccs3_Internalname = "vOV_NOMBRECCS3" ;
      cellFilter_ov_nombreccs3_cell_Internalname = "FILTER_OV_NOMBRECCS3_CELL" ;
      edtavOv_vin3_Internalname = "vOV_VIN3" ;
      cellFilter_ov_vin3_cell_Internalname = "FILTER_OV_VIN3_CELL" ;
      edtavOv_rutcliente3_Internalname = "vOV_RUTCLIENTE3" ;
      cellFilter_ov_rutcliente3_cell_Internalname = "FILTER_OV_RUTCLIENTE3_CELL" ;
      edtavOv_autorizaciontdp3_Internalname = "vOV_AUTORIZACIONTDP3" ;
      cellFilter_ov_autorizaciontdp3_cell_Internalname = "FILTER_OV_AUTORIZACIONTDP3_CELL" ;
      edtavOv_homologado3_Internalname = "vOV_HOMOLOGADO3" ;
      cellFilter_ov_homologado3_cell_Internalname = "FILTER_OV_HOMOLOGADO3_CELL" ;
      edtavOv_fechaventa_rangetext3_Internalname = "vOV_FECHAVENTA_RANGETEXT3" ;
      cellOv_fechaventa_range_cell3_Internalname = "OV_FECHAVENTA_RANGE_CELL3" ;
      tblTablemergeddynamicfiltersov_fechaventa3_Internalname = "TABLEMERGEDDYNAMICFILTERSOV_FECHAVENTA3" ;
      cellFilter_ov_fechaventa3_cell_Internalname = "FILTER_OV_FECHAVENTA3_CELL" ;
      edtavOv_cargafecha_rangetext3_Internalname = "vOV_CARGAFECHA_RANGETEXT3" ;
      cellOv_cargafecha_range_cell3_Internalname = "OV_CARGAFECHA_RANGE_CELL3" ;
      tblTablemergeddynamicfiltersov_cargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSOV_CARGAFECHA3" ;
      cellFilter_ov_cargafecha3_cell_Internalname = "FILTER_OV_CARGAFECHA3_CELL" ;
      edtavOv_cargahora3_Internalname = "vOV_CARGAHORA3" ;
      cellFilter_ov_cargahora3_cell_Internalname = "FILTER_OV_CARGAHORA3_CELL" ;
      // Unlike rows 1 and 2, row 3 names only a remove image and cell and has no add image, so the
      // filter rows stop at three.
      imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3" ;
      cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL" ;
      tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3" ;
      divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3" ;
      // The containers around the filter rows run outward from the dynamic filters table through
      // the filters table to the right header, header content and header divs.
      divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS" ;
      tblTablefilters_Internalname = "TABLEFILTERS" ;
      divTablerightheader_Internalname = "TABLERIGHTHEADER" ;
      divTableheadercontent_Internalname = "TABLEHEADERCONTENT" ;
      divTableheader_Internalname = "TABLEHEADER" ;
      // The header is wrapped in a panel control whose name starts with DVPANEL_.
      Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER" ;
      // vDISPLAY is a per-row variable column, so it carries the "v" prefix, unlike the attribute
      // columns that follow.
      edtavDisplay_Internalname = "vDISPLAY" ;
      // Grid columns use the attribute name alone, with no "v" prefix and no row suffix. For
      // example, the VIN column is OV_VIN, against the filter fields vOV_VIN1 to vOV_VIN3.
      edttbCountry_Internalname = "TBCOUNTRY" ;
      // This column's field name differs from its string. The control is named CCSGRUPOID,
      // matching the vCCSGRUPOID<n> filter fields.
      edtVELRANEXGrupoID_Internalname = "CCSGRUPOID" ;
      edtOV_CodigoDealer_Internalname = "OV_CODIGODEALER" ;
      edtOV_CodigoCotizacion_Internalname = "OV_CODIGOCOTIZACION" ;
      edtOV_CodigoMarca_Internalname = "OV_CODIGOMARCA" ;
      edtOV_CodigoModelo_Internalname = "OV_CODIGOMODELO" ;
      edtOV_CodigoColor_Internalname = "OV_CODIGOCOLOR" ;
      edtOV_Version_Internalname = "OV_VERSION" ;
      edtOV_NombreEmpresa_Internalname = "OV_NOMBREEMPRESA" ;
      // As with the group column, the field name and the string differ. The column is named
      // OV_NOMBRECCS, matching the vOV_NOMBRECCS<n> filters.
      edtOV_NombreVELRANEX_Internalname = "OV_NOMBRECCS" ;
      edtOV_VIN_Internalname = "OV_VIN" ;
      edtOV_RutCliente_Internalname = "OV_RUTCLIENTE" ;
      edtOV_AutorizacionTDP_Internalname = "OV_AUTORIZACIONTDP" ;
      edtOV_Homologado_Internalname = "OV_HOMOLOGADO" ;
      edtOV_FechaVenta_Internalname = "OV_FECHAVENTA" ;
      edtOV_CargaFecha_Internalname = "OV_CARGAFECHA" ;
      edtOV_CargaHora_Internalname = "OV_CARGAHORA" ;
      // From here on the columns have no counterpart among the filter fields named above, so they
      // are shown in the grid but have no dynamic filter of their own.
      edtOV_Condicion_Internalname = "OV_CONDICION" ;
      edtOV_Patente_Internalname = "OV_PATENTE" ;
      edtOV_NombreMarca_Internalname = "OV_NOMBREMARCA" ;
      edtOV_NombreModelo_Internalname = "OV_NOMBREMODELO" ;
      edtOV_NombreColor_Internalname = "OV_NOMBRECOLOR" ;
      edtOV_ValorVenta_Internalname = "OV_VALORVENTA" ;
      edtOV_NombreCliente_Internalname = "OV_NOMBRECLIENTE" ;
      edtOV_PrimerApellido_Internalname = "OV_PRIMERAPELLIDO" ;
      edtOV_SegundoApellido_Internalname = "OV_SEGUNDOAPELLIDO" ;
      edtOV_NombreCompleto_Internalname = "OV_NOMBRECOMPLETO" ;
      edtOV_DireccionCompleta_Internalname = "OV_DIRECCIONCOMPLETA" ;
      edtOV_CodigoPostal_Internalname = "OV_CODIGOPOSTAL" ;
      edtOV_Comuna_Internalname = "OV_COMUNA" ;
      edtOV_Localidad_Internalname = "OV_LOCALIDAD" ;
      edtOV_Provincia_Internalname = "OV_PROVINCIA" ;
      edtOV_Pais_Internalname = "OV_PAIS" ;
      edtOV_TelefonoFijoCliente_Internalname = "OV_TELEFONOFIJOCLIENTE" ;
      edtOV_TelefonoMovilCliente_Internalname = "OV_TELEFONOMOVILCLIENTE" ;
      edtOV_EmailCliente_Internalname = "OV_EMAILCLIENTE" ;
      // The pagination bar and its container GRIDTABLEWITHPAGINATIONBAR sit inside TABLEMAIN, the
      // outermost named table of the page body.
      Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR" ;
      divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR" ;
      divTablemain_Internalname = "TABLEMAIN" ;
      // The export dropdown is a separate control from the export button BTNAGEXPORT named at the
      // top.
      Ddo_agexport_Internalname = "DDO_AGEXPORT" ;
      // There are six range pickers, one for the sale date and one for the load date in each of
      // the three rows. Their suffixes line up with the range-text fields of the same row.
      Ov_fechaventa_rangepicker1_Internalname = "OV_FECHAVENTA_RANGEPICKER1" ;
      Ov_cargafecha_rangepicker1_Internalname = "OV_CARGAFECHA_RANGEPICKER1" ;
      Ov_fechaventa_rangepicker2_Internalname = "OV_FECHAVENTA_RANGEPICKER2" ;
      Ov_cargafecha_rangepicker2_Internalname = "OV_CARGAFECHA_RANGEPICKER2" ;
      Ov_fechaventa_rangepicker3_Internalname = "OV_FECHAVENTA_RANGEPICKER3" ;
      Ov_cargafecha_rangepicker3_Internalname = "OV_CARGAFECHA_RANGEPICKER3" ;
      // JSDYNAMICFILTERS is a label control named alongside the grid helpers, apart from the
      // filter rows.
      lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS" ;
      // The column dropdown, the columns selector and the grid empowerer are all named here, apart
      // from the grid itself, which is named last.
      Ddo_grid_Internalname = "DDO_GRID" ;
      Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR" ;
      Grid_empowerer_Internalname = "GRID_EMPOWERER" ;
      // Each column date filter gets three names: a "v"-prefixed auxiliary date text, a
      // TFOV_..._RANGEPICKER and a DDO_..._AUXDATES container. One set covers the sale date and
      // one covers the load date. These are separate from the per-row filter pickers above.
      edtavDdo_ov_fechaventaauxdatetext_Internalname = "vDDO_OV_FECHAVENTAAUXDATETEXT" ;
      Tfov_fechaventa_rangepicker_Internalname = "TFOV_FECHAVENTA_RANGEPICKER" ;
      divDdo_ov_fechaventaauxdates_Internalname = "DDO_OV_FECHAVENTAAUXDATES" ;
      edtavDdo_ov_cargafechaauxdatetext_Internalname = "vDDO_OV_CARGAFECHAAUXDATETEXT" ;
      Tfov_cargafecha_rangepicker_Internalname = "TFOV_CARGAFECHA_RANGEPICKER" ;
      divDdo_ov_cargafechaauxdates_Internalname = "DDO_OV_CARGAFECHAAUXDATES" ;
      // The auxiliary controls above are named together with the HTML_BOTTOMAUXILIARCONTROLS
      // container and the outer LAYOUTMAINTABLE.
      divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS" ;
      divLayoutmaintable_Internalname = "LAYOUTMAINTABLE" ;
      // The form is reached through the Form object's Internalname property, not through a field
      // of its own.
      Form.Internalname = "FORM" ;
      // The grid gets the plain name GRID. The cell-level column names above are separate
      // identifiers, not derived from this one.
      subGrid_Internalname = "GRID" ;
   }

}
}
