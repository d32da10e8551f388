/*
 * Assigns a fixed upper-case internal name string to each control-name field of the partial page
 * class renretia_ordenes_reparacionww, which derives from GXDataArea and implements
 * IRequiresSessionState, the ASP.NET marker for handlers that need read/write session state. The
 * whole file is one method, init_default_properties, which takes no input, reads nothing and only
 * performs assignments, so the order of its statements does not affect the result. The names
 * follow repeated patterns: three numbered dynamic filter rows built from the same set of editors
 * and cells, a block of unsuffixed grid column names, and helper controls for date ranges, export,
 * filter management and column selection.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls.WebPanels;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Json;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Management;
using GeneXus.WebControls;
using GeneXus.WWP;
using GeneXus.Programs;

namespace GeneXus.Programs
{
   public partial class renretia_ordenes_reparacionww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Initialize control properties.
      /// </summary>
      protected void init_default_properties( )
      {
         // The action buttons and the table that groups them get names that are the field name's
         // suffix in upper case, a pattern most assignments below also follow.
         bttBtninsert_Internalname = "BTNINSERT";
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         // The manage-filters dropdown sits apart from the three filter rows and carries no row
         // number.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         // Dynamic filter row 1 starts here: a prefix label, a selector combo, a middle label and
         // an operator combo, each ending in 1; the two combos carry a leading "v" in their names
         // while the labels do not.
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         // Each filterable attribute in a row gets an editor and a cell. The editor is "v" plus
         // the attribute plus the row number, and the cell is "FILTER_" plus the attribute plus
         // the row number plus "_CELL". For example, OR_VIN in row 1 gives vOR_VIN1 and
         // FILTER_OR_VIN1_CELL.
         edtavTbcountry1_Internalname = "vTBCOUNTRY1";
         cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
         // The editor and cell for CCSGRUPOID follow the same pattern, so "vCCSGRUPOID1" lines up
         // with the grid column name "CCSGRUPOID" assigned further down.
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
         edtavOr_codigodealer1_Internalname = "vOR_CODIGODEALER1";
         cellFilter_or_codigodealer1_cell_Internalname = "FILTER_OR_CODIGODEALER1_CELL";
         edtavOr_codigotaller1_Internalname = "vOR_CODIGOTALLER1";
         cellFilter_or_codigotaller1_cell_Internalname = "FILTER_OR_CODIGOTALLER1_CELL";
         edtavOr_codigomarca1_Internalname = "vOR_CODIGOMARCA1";
         cellFilter_or_codigomarca1_cell_Internalname = "FILTER_OR_CODIGOMARCA1_CELL";
         edtavOr_codigomodelo1_Internalname = "vOR_CODIGOMODELO1";
         cellFilter_or_codigomodelo1_cell_Internalname = "FILTER_OR_CODIGOMODELO1_CELL";
         edtavOr_codigoversion1_Internalname = "vOR_CODIGOVERSION1";
         cellFilter_or_codigoversion1_cell_Internalname = "FILTER_OR_CODIGOVERSION1_CELL";
         edtavOr_norden1_Internalname = "vOR_NORDEN1";
         cellFilter_or_norden1_cell_Internalname = "FILTER_OR_NORDEN1_CELL";
         edtavOr_ndocumentoventa1_Internalname = "vOR_NDOCUMENTOVENTA1";
         cellFilter_or_ndocumentoventa1_cell_Internalname = "FILTER_OR_NDOCUMENTOVENTA1_CELL";
         edtavOr_vin1_Internalname = "vOR_VIN1";
         cellFilter_or_vin1_cell_Internalname = "FILTER_OR_VIN1_CELL";
         edtavOr_tipoot1_Internalname = "vOR_TIPOOT1";
         cellFilter_or_tipoot1_cell_Internalname = "FILTER_OR_TIPOOT1_CELL";
         edtavOr_tipodocumento1_Internalname = "vOR_TIPODOCUMENTO1";
         cellFilter_or_tipodocumento1_cell_Internalname = "FILTER_OR_TIPODOCUMENTO1_CELL";
         edtavOr_rutcliente1_Internalname = "vOR_RUTCLIENTE1";
         cellFilter_or_rutcliente1_cell_Internalname = "FILTER_OR_RUTCLIENTE1_CELL";
         edtavOr_autorizaciontdp1_Internalname = "vOR_AUTORIZACIONTDP1";
         cellFilter_or_autorizaciontdp1_cell_Internalname = "FILTER_OR_AUTORIZACIONTDP1_CELL";
         edtavOr_homologado1_Internalname = "vOR_HOMOLOGADO1";
         cellFilter_or_homologado1_cell_Internalname = "FILTER_OR_HOMOLOGADO1_CELL";
         // Date attributes get four names instead of two: a range text editor ending in _RANGETEXT
         // plus the row, a range cell ending in _RANGE_CELL plus the row, a merged table, and the
         // usual filter cell. OR_FECHAINGRESO in row 1 therefore gives
         // vOR_FECHAINGRESO_RANGETEXT1, OR_FECHAINGRESO_RANGE_CELL1,
         // TABLEMERGEDDYNAMICFILTERSOR_FECHAINGRESO1 and FILTER_OR_FECHAINGRESO1_CELL.
         edtavOr_fechaingreso_rangetext1_Internalname = "vOR_FECHAINGRESO_RANGETEXT1";
         cellOr_fechaingreso_range_cell1_Internalname = "OR_FECHAINGRESO_RANGE_CELL1";
         tblTablemergeddynamicfiltersor_fechaingreso1_Internalname = "TABLEMERGEDDYNAMICFILTERSOR_FECHAINGRESO1";
         cellFilter_or_fechaingreso1_cell_Internalname = "FILTER_OR_FECHAINGRESO1_CELL";
         // OR_FECHADOCUMENTOVENTA repeats the four-name date layout for row 1, so a change to one
         // date attribute's naming should be mirrored for the other two date attributes.
         edtavOr_fechadocumentoventa_rangetext1_Internalname = "vOR_FECHADOCUMENTOVENTA_RANGETEXT1";
         cellOr_fechadocumentoventa_range_cell1_Internalname = "OR_FECHADOCUMENTOVENTA_RANGE_CELL1";
         tblTablemergeddynamicfiltersor_fechadocumentoventa1_Internalname = "TABLEMERGEDDYNAMICFILTERSOR_FECHADOCUMENTOVENTA1";
         cellFilter_or_fechadocumentoventa1_cell_Internalname = "FILTER_OR_FECHADOCUMENTOVENTA1_CELL";
         // OR_CARGAFECHA is the third and last date attribute in the row with the four-name
         // layout.
         edtavOr_cargafecha_rangetext1_Internalname = "vOR_CARGAFECHA_RANGETEXT1";
         cellOr_cargafecha_range_cell1_Internalname = "OR_CARGAFECHA_RANGE_CELL1";
         tblTablemergeddynamicfiltersor_cargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSOR_CARGAFECHA1";
         cellFilter_or_cargafecha1_cell_Internalname = "FILTER_OR_CARGAFECHA1_CELL";
         // OR_CARGAHORA uses the plain two-name editor and cell pattern, not the date-range layout
         // given to OR_CARGAFECHA.
         edtavOr_cargahora1_Internalname = "vOR_CARGAHORA1";
         cellFilter_or_cargahora1_cell_Internalname = "FILTER_OR_CARGAHORA1_CELL";
         // Row 1 has both an add-filter image and a remove-filter image, each with its own cell;
         // the image names carry no "v" prefix.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         // The merged table and the row div close row 1. The row div name,
         // TABLEDYNAMICFILTERSROW1, is the per-row container name that rows 2 and 3 repeat with
         // their own numbers.
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         // Row 2 repeats row 1 control for control, with every numeric suffix changed from 1 to 2.
         // Renaming an attribute's filter means editing its name in all three rows to keep them
         // aligned.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavTbcountry2_Internalname = "vTBCOUNTRY2";
         cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
         // The row 2 editor for CCSGRUPOID keeps the "v" prefix and adds suffix 2, giving
         // vCCSGRUPOID2.
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
         edtavOr_codigodealer2_Internalname = "vOR_CODIGODEALER2";
         cellFilter_or_codigodealer2_cell_Internalname = "FILTER_OR_CODIGODEALER2_CELL";
         edtavOr_codigotaller2_Internalname = "vOR_CODIGOTALLER2";
         cellFilter_or_codigotaller2_cell_Internalname = "FILTER_OR_CODIGOTALLER2_CELL";
         edtavOr_codigomarca2_Internalname = "vOR_CODIGOMARCA2";
         cellFilter_or_codigomarca2_cell_Internalname = "FILTER_OR_CODIGOMARCA2_CELL";
         edtavOr_codigomodelo2_Internalname = "vOR_CODIGOMODELO2";
         cellFilter_or_codigomodelo2_cell_Internalname = "FILTER_OR_CODIGOMODELO2_CELL";
         edtavOr_codigoversion2_Internalname = "vOR_CODIGOVERSION2";
         cellFilter_or_codigoversion2_cell_Internalname = "FILTER_OR_CODIGOVERSION2_CELL";
         edtavOr_norden2_Internalname = "vOR_NORDEN2";
         cellFilter_or_norden2_cell_Internalname = "FILTER_OR_NORDEN2_CELL";
         edtavOr_ndocumentoventa2_Internalname = "vOR_NDOCUMENTOVENTA2";
         cellFilter_or_ndocumentoventa2_cell_Internalname = "FILTER_OR_NDOCUMENTOVENTA2_CELL";
         edtavOr_vin2_Internalname = "vOR_VIN2";
         cellFilter_or_vin2_cell_Internalname = "FILTER_OR_VIN2_CELL";
         edtavOr_tipoot2_Internalname = "vOR_TIPOOT2";
         cellFilter_or_tipoot2_cell_Internalname = "FILTER_OR_TIPOOT2_CELL";
         edtavOr_tipodocumento2_Internalname = "vOR_TIPODOCUMENTO2";
         cellFilter_or_tipodocumento2_cell_Internalname = "FILTER_OR_TIPODOCUMENTO2_CELL";
         edtavOr_rutcliente2_Internalname = "vOR_RUTCLIENTE2";
         cellFilter_or_rutcliente2_cell_Internalname = "FILTER_OR_RUTCLIENTE2_CELL";
         edtavOr_autorizaciontdp2_Internalname = "vOR_AUTORIZACIONTDP2";
         cellFilter_or_autorizaciontdp2_cell_Internalname = "FILTER_OR_AUTORIZACIONTDP2_CELL";
         edtavOr_homologado2_Internalname = "vOR_HOMOLOGADO2";
         cellFilter_or_homologado2_cell_Internalname = "FILTER_OR_HOMOLOGADO2_CELL";
         // Row 2 date attributes keep the four-name layout. For example, OR_FECHAINGRESO gives
         // vOR_FECHAINGRESO_RANGETEXT2 and OR_FECHAINGRESO_RANGE_CELL2.
         edtavOr_fechaingreso_rangetext2_Internalname = "vOR_FECHAINGRESO_RANGETEXT2";
         cellOr_fechaingreso_range_cell2_Internalname = "OR_FECHAINGRESO_RANGE_CELL2";
         tblTablemergeddynamicfiltersor_fechaingreso2_Internalname = "TABLEMERGEDDYNAMICFILTERSOR_FECHAINGRESO2";
         cellFilter_or_fechaingreso2_cell_Internalname = "FILTER_OR_FECHAINGRESO2_CELL";
         edtavOr_fechadocumentoventa_rangetext2_Internalname = "vOR_FECHADOCUMENTOVENTA_RANGETEXT2";
         cellOr_fechadocumentoventa_range_cell2_Internalname = "OR_FECHADOCUMENTOVENTA_RANGE_CELL2";
         tblTablemergeddynamicfiltersor_fechadocumentoventa2_Internalname = "TABLEMERGEDDYNAMICFILTERSOR_FECHADOCUMENTOVENTA2";
         cellFilter_or_fechadocumentoventa2_cell_Internalname = "FILTER_OR_FECHADOCUMENTOVENTA2_CELL";
         edtavOr_cargafecha_rangetext2_Internalname = "vOR_CARGAFECHA_RANGETEXT2";
         cellOr_cargafecha_range_cell2_Internalname = "OR_CARGAFECHA_RANGE_CELL2";
         tblTablemergeddynamicfiltersor_cargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSOR_CARGAFECHA2";
         cellFilter_or_cargafecha2_cell_Internalname = "FILTER_OR_CARGAFECHA2_CELL";
         // OR_CARGAHORA in row 2 is again a plain editor and cell pair.
         edtavOr_cargahora2_Internalname = "vOR_CARGAHORA2";
         cellFilter_or_cargahora2_cell_Internalname = "FILTER_OR_CARGAHORA2_CELL";
         // Row 2, like row 1, assigns both an add-filter image and a remove-filter image with
         // their cells.
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         // Row 3 uses the same selector, operator and attribute editors as rows 1 and 2, with
         // suffix 3.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavTbcountry3_Internalname = "vTBCOUNTRY3";
         cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
         edtavOr_codigodealer3_Internalname = "vOR_CODIGODEALER3";
         cellFilter_or_codigodealer3_cell_Internalname = "FILTER_OR_CODIGODEALER3_CELL";
         edtavOr_codigotaller3_Internalname = "vOR_CODIGOTALLER3";
         cellFilter_or_codigotaller3_cell_Internalname = "FILTER_OR_CODIGOTALLER3_CELL";
         edtavOr_codigomarca3_Internalname = "vOR_CODIGOMARCA3";
         cellFilter_or_codigomarca3_cell_Internalname = "FILTER_OR_CODIGOMARCA3_CELL";
         edtavOr_codigomodelo3_Internalname = "vOR_CODIGOMODELO3";
         cellFilter_or_codigomodelo3_cell_Internalname = "FILTER_OR_CODIGOMODELO3_CELL";
         edtavOr_codigoversion3_Internalname = "vOR_CODIGOVERSION3";
         cellFilter_or_codigoversion3_cell_Internalname = "FILTER_OR_CODIGOVERSION3_CELL";
         edtavOr_norden3_Internalname = "vOR_NORDEN3";
         cellFilter_or_norden3_cell_Internalname = "FILTER_OR_NORDEN3_CELL";
         edtavOr_ndocumentoventa3_Internalname = "vOR_NDOCUMENTOVENTA3";
         cellFilter_or_ndocumentoventa3_cell_Internalname = "FILTER_OR_NDOCUMENTOVENTA3_CELL";
         edtavOr_vin3_Internalname = "vOR_VIN3";
         cellFilter_or_vin3_cell_Internalname = "FILTER_OR_VIN3_CELL";
         edtavOr_tipoot3_Internalname = "vOR_TIPOOT3";
         cellFilter_or_tipoot3_cell_Internalname = "FILTER_OR_TIPOOT3_CELL";
         edtavOr_tipodocumento3_Internalname = "vOR_TIPODOCUMENTO3";
         cellFilter_or_tipodocumento3_cell_Internalname = "FILTER_OR_TIPODOCUMENTO3_CELL";
         edtavOr_rutcliente3_Internalname = "vOR_RUTCLIENTE3";
         cellFilter_or_rutcliente3_cell_Internalname = "FILTER_OR_RUTCLIENTE3_CELL";
         edtavOr_autorizaciontdp3_Internalname = "vOR_AUTORIZACIONTDP3";
         cellFilter_or_autorizaciontdp3_cell_Internalname = "FILTER_OR_AUTORIZACIONTDP3_CELL";
         edtavOr_homologado3_Internalname = "vOR_HOMOLOGADO3";
         cellFilter_or_homologado3_cell_Internalname = "FILTER_OR_HOMOLOGADO3_CELL";
         // Row 3 date attributes follow the same four-name layout with suffix 3.
         edtavOr_fechaingreso_rangetext3_Internalname = "vOR_FECHAINGRESO_RANGETEXT3";
         cellOr_fechaingreso_range_cell3_Internalname = "OR_FECHAINGRESO_RANGE_CELL3";
         tblTablemergeddynamicfiltersor_fechaingreso3_Internalname = "TABLEMERGEDDYNAMICFILTERSOR_FECHAINGRESO3";
         cellFilter_or_fechaingreso3_cell_Internalname = "FILTER_OR_FECHAINGRESO3_CELL";
         edtavOr_fechadocumentoventa_rangetext3_Internalname = "vOR_FECHADOCUMENTOVENTA_RANGETEXT3";
         cellOr_fechadocumentoventa_range_cell3_Internalname = "OR_FECHADOCUMENTOVENTA_RANGE_CELL3";
         tblTablemergeddynamicfiltersor_fechadocumentoventa3_Internalname = "TABLEMERGEDDYNAMICFILTERSOR_FECHADOCUMENTOVENTA3";
         cellFilter_or_fechadocumentoventa3_cell_Internalname = "FILTER_OR_FECHADOCUMENTOVENTA3_CELL";
         edtavOr_cargafecha_rangetext3_Internalname = "vOR_CARGAFECHA_RANGETEXT3";
         cellOr_cargafecha_range_cell3_Internalname = "OR_CARGAFECHA_RANGE_CELL3";
         tblTablemergeddynamicfiltersor_cargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSOR_CARGAFECHA3";
         cellFilter_or_cargafecha3_cell_Internalname = "FILTER_OR_CARGAFECHA3_CELL";
         edtavOr_cargahora3_Internalname = "vOR_CARGAHORA3";
         cellFilter_or_cargahora3_cell_Internalname = "FILTER_OR_CARGAHORA3_CELL";
         // Row 3 assigns only a remove-filter image and its cell, one image fewer than rows 1 and
         // 2, so the last row has no add-filter control name.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         // The container names listed next, from the dynamic filters div out to the header div,
         // carry no row number.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableheader_Internalname = "TABLEHEADER";
         // The header panel control keeps the mixed-case field prefix Dvpanel_ while its value is
         // all upper case, like every other value in the method.
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         // vDISPLAY is the first grid-related name and the only one among the grid column names
         // that starts with "v"; the attribute columns that follow do not.
         edtavDisplay_Internalname = "vDISPLAY";
         // Grid column names are the bare attribute names with no "v" prefix and no row number.
         // For example, the row 1 filter editor for the same attribute is vTBCOUNTRY1, and its
         // grid column is TBCOUNTRY.
         edttbCountry_Internalname = "TBCOUNTRY";
         // The field name here ends in VELRANEXGrupoID but its value is "CCSGRUPOID", matching the
         // CCSGRUPOID filter editors above. Anything that looks up this control does so by the
         // value, not by the field name.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtOR_CodigoDealer_Internalname = "OR_CODIGODEALER";
         edtOR_CodigoTaller_Internalname = "OR_CODIGOTALLER";
         edtOR_CodigoMarca_Internalname = "OR_CODIGOMARCA";
         edtOR_CodigoModelo_Internalname = "OR_CODIGOMODELO";
         edtOR_CodigoVersion_Internalname = "OR_CODIGOVERSION";
         // OR_CODIGOPOS has a grid column name but no filter editor in any of the three rows.
         edtOR_CodigoPos_Internalname = "OR_CODIGOPOS";
         edtOR_NOrden_Internalname = "OR_NORDEN";
         edtOR_NDocumentoVenta_Internalname = "OR_NDOCUMENTOVENTA";
         edtOR_VIN_Internalname = "OR_VIN";
         edtOR_TipoOT_Internalname = "OR_TIPOOT";
         edtOR_TipoDocumento_Internalname = "OR_TIPODOCUMENTO";
         edtOR_RutCliente_Internalname = "OR_RUTCLIENTE";
         edtOR_AutorizacionTDP_Internalname = "OR_AUTORIZACIONTDP";
         edtOR_Homologado_Internalname = "OR_HOMOLOGADO";
         edtOR_FechaIngreso_Internalname = "OR_FECHAINGRESO";
         edtOR_FechaDocumentoVenta_Internalname = "OR_FECHADOCUMENTOVENTA";
         edtOR_CargaFecha_Internalname = "OR_CARGAFECHA";
         edtOR_CargaHora_Internalname = "OR_CARGAHORA";
         // From OR_REPUESTOSUTILIZADOS onward, the grid column names have no matching dynamic
         // filter editor in any row. Only the attributes assigned both a filter editor above and a
         // column here appear in both places.
         edtOR_RepuestosUtilizados_Internalname = "OR_REPUESTOSUTILIZADOS";
         edtOR_CantidadRepuestosUtilizados_Internalname = "OR_CANTIDADREPUESTOSUTILIZADOS";
         edtOR_ValorUnitarioRepuestos_Internalname = "OR_VALORUNITARIOREPUESTOS";
         edtOR_TotalInsumosPanol_Internalname = "OR_TOTALINSUMOSPANOL";
         edtOR_NombreAsesor_Internalname = "OR_NOMBREASESOR";
         edtOR_NombreTecnico_Internalname = "OR_NOMBRETECNICO";
         edtOR_NombreCliente_Internalname = "OR_NOMBRECLIENTE";
         edtOR_PrimerApellido_Internalname = "OR_PRIMERAPELLIDO";
         edtOR_SegundoApellido_Internalname = "OR_SEGUNDOAPELLIDO";
         edtOR_NombreEmpresa_Internalname = "OR_NOMBREEMPRESA";
         edtOR_DireccionCompleta_Internalname = "OR_DIRECCIONCOMPLETA";
         edtOR_CodigoPostal_Internalname = "OR_CODIGOPOSTAL";
         edtOR_Comuna_Internalname = "OR_COMUNA";
         edtOR_Localidad_Internalname = "OR_LOCALIDAD";
         edtOR_Ciudad_Internalname = "OR_CIUDAD";
         edtOR_Provincia_Internalname = "OR_PROVINCIA";
         edtOR_Pais_Internalname = "OR_PAIS";
         edtOR_TelefonoFijoCliente_Internalname = "OR_TELEFONOFIJOCLIENTE";
         edtOR_TelefonoMovilCliente_Internalname = "OR_TELEFONOMOVILCLIENTE";
         edtOR_EmailCliente_Internalname = "OR_EMAILCLIENTE";
         edtOR_Descripcion_Internalname = "OR_DESCRIPCION";
         edtOR_CantidadPos_Internalname = "OR_CANTIDADPOS";
         edtOR_ValorUnitPos_Internalname = "OR_VALORUNITPOS";
         edtOR_MontoTotal_MODyP_Internalname = "OR_MONTOTOTAL_MODYP";
         edtOR_MontoRepServ_Internalname = "OR_MONTOREPSERV";
         edtOR_MontoTotal_Lubricante_Internalname = "OR_MONTOTOTAL_LUBRICANTE";
         edtOR_CodigoLubricante_Internalname = "OR_CODIGOLUBRICANTE";
         edtOR_CantidadLubricante_Internalname = "OR_CANTIDADLUBRICANTE";
         edtOR_ValorLubricante_Internalname = "OR_VALORLUBRICANTE";
         edtOR_MontoTotalExternos_Internalname = "OR_MONTOTOTALEXTERNOS";
         edtOR_MontoTotalDescuentos_Internalname = "OR_MONTOTOTALDESCUENTOS";
         edtOR_TotalHorasVendidas_Internalname = "OR_TOTALHORASVENDIDAS";
         edtOR_NombreTaller_Internalname = "OR_NOMBRETALLER";
         edtOR_NombreMarca_Internalname = "OR_NOMBREMARCA";
         edtOR_NombreModelo_Internalname = "OR_NOMBREMODELO";
         edtOR_Version_Internalname = "OR_VERSION";
         edtOR_NombreColor_Internalname = "OR_NOMBRECOLOR";
         edtOR_Patente_Internalname = "OR_PATENTE";
         edtOR_Kilometraje_Internalname = "OR_KILOMETRAJE";
         edtOR_MontoTotal_MOM_Internalname = "OR_MONTOTOTAL_MOM";
         // The pagination bar and the div that wraps the grid with it come after the last grid
         // column, followed by the outer main table.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         divTablemain_Internalname = "TABLEMAIN";
         // The export dropdown's name, DDO_AGEXPORT, shares the AGEXPORT part with the export
         // button, BTNAGEXPORT, assigned at the top.
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         // Nine range-picker names are assigned here, one for each of the three date attributes in
         // each of the three rows, grouped by row. For example, OR_CARGAFECHA_RANGEPICKER2 is the
         // picker for OR_CARGAFECHA in row 2, alongside that row's vOR_CARGAFECHA_RANGETEXT2
         // editor.
         Or_fechaingreso_rangepicker1_Internalname = "OR_FECHAINGRESO_RANGEPICKER1";
         Or_fechadocumentoventa_rangepicker1_Internalname = "OR_FECHADOCUMENTOVENTA_RANGEPICKER1";
         Or_cargafecha_rangepicker1_Internalname = "OR_CARGAFECHA_RANGEPICKER1";
         Or_fechaingreso_rangepicker2_Internalname = "OR_FECHAINGRESO_RANGEPICKER2";
         Or_fechadocumentoventa_rangepicker2_Internalname = "OR_FECHADOCUMENTOVENTA_RANGEPICKER2";
         Or_cargafecha_rangepicker2_Internalname = "OR_CARGAFECHA_RANGEPICKER2";
         Or_fechaingreso_rangepicker3_Internalname = "OR_FECHAINGRESO_RANGEPICKER3";
         Or_fechadocumentoventa_rangepicker3_Internalname = "OR_FECHADOCUMENTOVENTA_RANGEPICKER3";
         Or_cargafecha_rangepicker3_Internalname = "OR_CARGAFECHA_RANGEPICKER3";
         // The JSDYNAMICFILTERS label stands apart from the three numbered filter rows and carries
         // no row number.
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         // The grid dropdown, the column selector dropdown and GRID_EMPOWERER are single controls
         // for the whole grid and carry no row number.
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // Each date attribute gets a set of three names without a row number: an auxiliary date
         // text editor with a "v" prefix, a range picker whose name starts with TF, and a div
         // ending in AUXDATES. OR_FECHAINGRESO, for example, gives
         // vDDO_OR_FECHAINGRESOAUXDATETEXT, TFOR_FECHAINGRESO_RANGEPICKER and
         // DDO_OR_FECHAINGRESOAUXDATES.
         edtavDdo_or_fechaingresoauxdatetext_Internalname = "vDDO_OR_FECHAINGRESOAUXDATETEXT";
         Tfor_fechaingreso_rangepicker_Internalname = "TFOR_FECHAINGRESO_RANGEPICKER";
         divDdo_or_fechaingresoauxdates_Internalname = "DDO_OR_FECHAINGRESOAUXDATES";
         edtavDdo_or_fechadocumentoventaauxdatetext_Internalname = "vDDO_OR_FECHADOCUMENTOVENTAAUXDATETEXT";
         Tfor_fechadocumentoventa_rangepicker_Internalname = "TFOR_FECHADOCUMENTOVENTA_RANGEPICKER";
         divDdo_or_fechadocumentoventaauxdates_Internalname = "DDO_OR_FECHADOCUMENTOVENTAAUXDATES";
         // OR_CARGAFECHA completes the third auxiliary set, so all three date attributes have one
         // set each.
         edtavDdo_or_cargafechaauxdatetext_Internalname = "vDDO_OR_CARGAFECHAAUXDATETEXT";
         Tfor_cargafecha_rangepicker_Internalname = "TFOR_CARGAFECHA_RANGEPICKER";
         divDdo_or_cargafechaauxdates_Internalname = "DDO_OR_CARGAFECHAAUXDATES";
         // The bottom auxiliary container and the layout main table are the last two div names
         // assigned.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // Here the Internalname property of the inherited Form object is set, not a field of this
         // class. It is the only assignment in the method that goes through a member access.
         Form.Internalname = "FORM";
         // The grid itself is named GRID. The dropdown DDO_GRID and the wrapper
         // GRIDTABLEWITHPAGINATIONBAR are separate names, so this value is not shared with them.
         subGrid_Internalname = "GRID";
      }
   }
}
