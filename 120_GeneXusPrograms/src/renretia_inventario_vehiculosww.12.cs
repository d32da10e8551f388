/*
 * Assigns the fixed internal-name strings that identify every control of a vehicle-inventory list
 * page: the layout containers, the action buttons, the grid with its columns and pagination bar,
 * the dropdown option controls, and three numbered rows of dynamic filters. Each statement stores
 * a string literal into one member and none reads another, so the statements can run in any order
 * with the same result. Code that reads one of these members before this method runs gets the
 * member's default value, not the name. The strings, not the C# member names, are the identifiers
 * the page works with.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class renretia_inventario_vehiculosww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets one internal name per control, grouped by page area: header and actions first, then
      /// grid and dropdowns, then grid columns, then the three filter rows with their cells.
      /// Nothing is computed or branched on, so calling it again only writes the same literals.
      /// </summary>
      protected void init_default_properties( )
      {
         // Outer layout containers. The header panel control and the header div get distinct
         // names, DVPANEL_TABLEHEADER and TABLEHEADER.
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         divTablemain_Internalname = "TABLEMAIN";
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         divTableheader_Internalname = "TABLEHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableactions_Internalname = "TABLEACTIONS";
         // Action buttons for insert, export and column editing. The export button and the
         // DDO_AGEXPORT dropdown set below are separate controls with separate names.
         bttBtninsert_Internalname = "BTNINSERT";
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         // The filter-management dropdown sits in the right header area, apart from the filter
         // rows named further down.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         // The grid is named GRID, and its pagination bar gets its own name rather than one
         // derived from the grid's.
         subGrid_Internalname = "GRID";
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         // One range picker for each of the three date columns (purchase date, entry date, load
         // date) in each of the three filter rows. The statements are grouped by row: suffix 1 for
         // all three columns, then 2, then 3. The digit must match the row whose range text editor
         // the picker serves.
         Iv_fechacompra_rangepicker1_Internalname = "IV_FECHACOMPRA_RANGEPICKER1";
         Iv_fechaingreso_rangepicker1_Internalname = "IV_FECHAINGRESO_RANGEPICKER1";
         Iv_cargafecha_rangepicker1_Internalname = "IV_CARGAFECHA_RANGEPICKER1";
         Iv_fechacompra_rangepicker2_Internalname = "IV_FECHACOMPRA_RANGEPICKER2";
         Iv_fechaingreso_rangepicker2_Internalname = "IV_FECHAINGRESO_RANGEPICKER2";
         Iv_cargafecha_rangepicker2_Internalname = "IV_CARGAFECHA_RANGEPICKER2";
         Iv_fechacompra_rangepicker3_Internalname = "IV_FECHACOMPRA_RANGEPICKER3";
         Iv_fechaingreso_rangepicker3_Internalname = "IV_FECHAINGRESO_RANGEPICKER3";
         Iv_cargafecha_rangepicker3_Internalname = "IV_CARGAFECHA_RANGEPICKER3";
         // JSDYNAMICFILTERS is a label's name, set between the range pickers and the grid
         // dropdowns.
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         // Dropdown controls attached to the grid as a whole: column options, column selection and
         // GRID_EMPOWERER. They are separate from the per-row filter controls.
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // Each date column has exactly one set of auxiliary controls, shared rather than repeated
         // per row: a container, a text editor whose name starts with "v", and a TF range picker.
         // Only these three date columns get such a set.
         divDdo_iv_fechacompraauxdates_Internalname = "DDO_IV_FECHACOMPRAAUXDATES";
         edtavDdo_iv_fechacompraauxdatetext_Internalname = "vDDO_IV_FECHACOMPRAAUXDATETEXT";
         Tfiv_fechacompra_rangepicker_Internalname = "TFIV_FECHACOMPRA_RANGEPICKER";
         divDdo_iv_fechaingresoauxdates_Internalname = "DDO_IV_FECHAINGRESOAUXDATES";
         edtavDdo_iv_fechaingresoauxdatetext_Internalname = "vDDO_IV_FECHAINGRESOAUXDATETEXT";
         Tfiv_fechaingreso_rangepicker_Internalname = "TFIV_FECHAINGRESO_RANGEPICKER";
         divDdo_iv_cargafechaauxdates_Internalname = "DDO_IV_CARGAFECHAAUXDATES";
         edtavDdo_iv_cargafechaauxdatetext_Internalname = "vDDO_IV_CARGAFECHAAUXDATETEXT";
         Tfiv_cargafecha_rangepicker_Internalname = "TFIV_CARGAFECHA_RANGEPICKER";
         // Grid column names start here. Apart from vDISPLAY they carry no "v" prefix, unlike the
         // filter editors named later.
         edtavDisplay_Internalname = "vDISPLAY";
         edttbCountry_Internalname = "TBCOUNTRY";
         // This member's name and its string differ: it is set to CCSGRUPOID, the same stem used
         // by the filter editors vCCSGRUPOID1 to 3 and the FILTER_CCSGRUPOID cells. Lookups by
         // name must use CCSGRUPOID.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtIV_CodigoDealer_Internalname = "IV_CODIGODEALER";
         edtIV_CodigoMarca_Internalname = "IV_CODIGOMARCA";
         edtIV_CodigoModelo_Internalname = "IV_CODIGOMODELO";
         edtIV_CodigoUnidad_Internalname = "IV_CODIGOUNIDAD";
         edtIV_VIN_Internalname = "IV_VIN";
         // As with the group id column, the member name and the string differ. The column is named
         // IV_NOMBRECCS, matching the filter editors vIV_NOMBRECCS1 to 3.
         edtIV_NombreVELRANEX_Internalname = "IV_NOMBRECCS";
         edtIV_NombreEmpresa_Internalname = "IV_NOMBREEMPRESA";
         edtIV_DocumentoCompra_Internalname = "IV_DOCUMENTOCOMPRA";
         edtIV_Homologado_Internalname = "IV_HOMOLOGADO";
         // The three date columns. Each is filtered through a range text editor and range picker
         // per row rather than a single value editor.
         edtIV_FechaCompra_Internalname = "IV_FECHACOMPRA";
         edtIV_FechaIngreso_Internalname = "IV_FECHAINGRESO";
         edtIV_CargaFecha_Internalname = "IV_CARGAFECHA";
         // The load-hour column pairs with plain editors vIV_CARGAHORA1 to 3, not with range
         // controls like the date columns above it.
         edtIV_CargaHora_Internalname = "IV_CARGAHORA";
         // Ten grid columns, from condition through year, have no filter editor, cell or selector
         // among the names set here. Filters reach only the fifteen columns from country code
         // through load hour.
         edtIV_Condicion_Internalname = "IV_CONDICION";
         edtIV_Version_Internalname = "IV_VERSION";
         edtIV_Patente_Internalname = "IV_PATENTE";
         edtIV_NombreMarca_Internalname = "IV_NOMBREMARCA";
         edtIV_NombreModelo_Internalname = "IV_NOMBREMODELO";
         edtIV_NombreColor_Internalname = "IV_NOMBRECOLOR";
         edtIV_CostoCompra_Internalname = "IV_COSTOCOMPRA";
         edtIV_Gastos_Internalname = "IV_GASTOS";
         edtIV_Bonos_Internalname = "IV_BONOS";
         edtIV_ANO_Internalname = "IV_ANO";
         // Each filter row has one selector combo and one operator combo. The trailing digit 1, 2
         // or 3 ties each combo to its row.
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         // Value editors for filter row 1, one per filterable column, fifteen in all. Rows 2 and 3
         // repeat the same fifteen with the digit changed. The date columns use _RANGETEXT names,
         // the rest use the column stem.
         edtavTbcountry1_Internalname = "vTBCOUNTRY1";
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
         edtavIv_codigodealer1_Internalname = "vIV_CODIGODEALER1";
         edtavIv_codigomarca1_Internalname = "vIV_CODIGOMARCA1";
         edtavIv_codigomodelo1_Internalname = "vIV_CODIGOMODELO1";
         edtavIv_codigounidad1_Internalname = "vIV_CODIGOUNIDAD1";
         edtavIv_vin1_Internalname = "vIV_VIN1";
         edtavIv_nombreccs1_Internalname = "vIV_NOMBRECCS1";
         edtavIv_nombreempresa1_Internalname = "vIV_NOMBREEMPRESA1";
         edtavIv_documentocompra1_Internalname = "vIV_DOCUMENTOCOMPRA1";
         edtavIv_homologado1_Internalname = "vIV_HOMOLOGADO1";
         // The three date editors in each row are range text fields. Each pairs with the
         // same-numbered range picker, merged table and range cell.
         edtavIv_fechacompra_rangetext1_Internalname = "vIV_FECHACOMPRA_RANGETEXT1";
         edtavIv_fechaingreso_rangetext1_Internalname = "vIV_FECHAINGRESO_RANGETEXT1";
         edtavIv_cargafecha_rangetext1_Internalname = "vIV_CARGAFECHA_RANGETEXT1";
         edtavIv_cargahora1_Internalname = "vIV_CARGAHORA1";
         // Row 2 value editors use the same stems as row 1, suffixed 2.
         edtavTbcountry2_Internalname = "vTBCOUNTRY2";
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
         edtavIv_codigodealer2_Internalname = "vIV_CODIGODEALER2";
         edtavIv_codigomarca2_Internalname = "vIV_CODIGOMARCA2";
         edtavIv_codigomodelo2_Internalname = "vIV_CODIGOMODELO2";
         edtavIv_codigounidad2_Internalname = "vIV_CODIGOUNIDAD2";
         edtavIv_vin2_Internalname = "vIV_VIN2";
         edtavIv_nombreccs2_Internalname = "vIV_NOMBRECCS2";
         edtavIv_nombreempresa2_Internalname = "vIV_NOMBREEMPRESA2";
         edtavIv_documentocompra2_Internalname = "vIV_DOCUMENTOCOMPRA2";
         edtavIv_homologado2_Internalname = "vIV_HOMOLOGADO2";
         edtavIv_fechacompra_rangetext2_Internalname = "vIV_FECHACOMPRA_RANGETEXT2";
         edtavIv_fechaingreso_rangetext2_Internalname = "vIV_FECHAINGRESO_RANGETEXT2";
         edtavIv_cargafecha_rangetext2_Internalname = "vIV_CARGAFECHA_RANGETEXT2";
         edtavIv_cargahora2_Internalname = "vIV_CARGAHORA2";
         // Row 3 value editors use the same stems, suffixed 3.
         edtavTbcountry3_Internalname = "vTBCOUNTRY3";
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
         edtavIv_codigodealer3_Internalname = "vIV_CODIGODEALER3";
         edtavIv_codigomarca3_Internalname = "vIV_CODIGOMARCA3";
         edtavIv_codigomodelo3_Internalname = "vIV_CODIGOMODELO3";
         edtavIv_codigounidad3_Internalname = "vIV_CODIGOUNIDAD3";
         edtavIv_vin3_Internalname = "vIV_VIN3";
         edtavIv_nombreccs3_Internalname = "vIV_NOMBRECCS3";
         edtavIv_nombreempresa3_Internalname = "vIV_NOMBREEMPRESA3";
         edtavIv_documentocompra3_Internalname = "vIV_DOCUMENTOCOMPRA3";
         edtavIv_homologado3_Internalname = "vIV_HOMOLOGADO3";
         edtavIv_fechacompra_rangetext3_Internalname = "vIV_FECHACOMPRA_RANGETEXT3";
         edtavIv_fechaingreso_rangetext3_Internalname = "vIV_FECHAINGRESO_RANGETEXT3";
         edtavIv_cargafecha_rangetext3_Internalname = "vIV_CARGAFECHA_RANGETEXT3";
         edtavIv_cargahora3_Internalname = "vIV_CARGAHORA3";
         // Rows 1 and 2 get both an add image and a remove image. Row 3 gets only a remove image,
         // so no add-filter control is named beyond row 3.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         // For each row and each date column there is a merged table and a range cell. That makes
         // nine of each across the three rows.
         tblTablemergeddynamicfiltersiv_fechacompra1_Internalname = "TABLEMERGEDDYNAMICFILTERSIV_FECHACOMPRA1";
         tblTablemergeddynamicfiltersiv_fechaingreso1_Internalname = "TABLEMERGEDDYNAMICFILTERSIV_FECHAINGRESO1";
         tblTablemergeddynamicfiltersiv_cargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSIV_CARGAFECHA1";
         cellIv_fechacompra_range_cell1_Internalname = "IV_FECHACOMPRA_RANGE_CELL1";
         cellIv_fechaingreso_range_cell1_Internalname = "IV_FECHAINGRESO_RANGE_CELL1";
         cellIv_cargafecha_range_cell1_Internalname = "IV_CARGAFECHA_RANGE_CELL1";
         tblTablemergeddynamicfiltersiv_fechacompra2_Internalname = "TABLEMERGEDDYNAMICFILTERSIV_FECHACOMPRA2";
         tblTablemergeddynamicfiltersiv_fechaingreso2_Internalname = "TABLEMERGEDDYNAMICFILTERSIV_FECHAINGRESO2";
         tblTablemergeddynamicfiltersiv_cargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSIV_CARGAFECHA2";
         cellIv_fechacompra_range_cell2_Internalname = "IV_FECHACOMPRA_RANGE_CELL2";
         cellIv_fechaingreso_range_cell2_Internalname = "IV_FECHAINGRESO_RANGE_CELL2";
         cellIv_cargafecha_range_cell2_Internalname = "IV_CARGAFECHA_RANGE_CELL2";
         tblTablemergeddynamicfiltersiv_fechacompra3_Internalname = "TABLEMERGEDDYNAMICFILTERSIV_FECHACOMPRA3";
         tblTablemergeddynamicfiltersiv_fechaingreso3_Internalname = "TABLEMERGEDDYNAMICFILTERSIV_FECHAINGRESO3";
         tblTablemergeddynamicfiltersiv_cargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSIV_CARGAFECHA3";
         cellIv_fechacompra_range_cell3_Internalname = "IV_FECHACOMPRA_RANGE_CELL3";
         cellIv_fechaingreso_range_cell3_Internalname = "IV_FECHAINGRESO_RANGE_CELL3";
         cellIv_cargafecha_range_cell3_Internalname = "IV_CARGAFECHA_RANGE_CELL3";
         // Filter area container, then for each row a row div plus a prefix label and a middle
         // label, named with the row digit.
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         // Per-row merged tables and their cells are listed row 3 first, then 2, then 1. Since
         // every statement sets a different member, this order does not matter. Each row has
         // fifteen filter cells matching its value editors.
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
         cellFilter_iv_codigodealer3_cell_Internalname = "FILTER_IV_CODIGODEALER3_CELL";
         cellFilter_iv_codigomarca3_cell_Internalname = "FILTER_IV_CODIGOMARCA3_CELL";
         cellFilter_iv_codigomodelo3_cell_Internalname = "FILTER_IV_CODIGOMODELO3_CELL";
         cellFilter_iv_codigounidad3_cell_Internalname = "FILTER_IV_CODIGOUNIDAD3_CELL";
         cellFilter_iv_vin3_cell_Internalname = "FILTER_IV_VIN3_CELL";
         cellFilter_iv_nombreccs3_cell_Internalname = "FILTER_IV_NOMBRECCS3_CELL";
         cellFilter_iv_nombreempresa3_cell_Internalname = "FILTER_IV_NOMBREEMPRESA3_CELL";
         cellFilter_iv_documentocompra3_cell_Internalname = "FILTER_IV_DOCUMENTOCOMPRA3_CELL";
         cellFilter_iv_homologado3_cell_Internalname = "FILTER_IV_HOMOLOGADO3_CELL";
         cellFilter_iv_fechacompra3_cell_Internalname = "FILTER_IV_FECHACOMPRA3_CELL";
         cellFilter_iv_fechaingreso3_cell_Internalname = "FILTER_IV_FECHAINGRESO3_CELL";
         cellFilter_iv_cargafecha3_cell_Internalname = "FILTER_IV_CARGAFECHA3_CELL";
         cellFilter_iv_cargahora3_cell_Internalname = "FILTER_IV_CARGAHORA3_CELL";
         // Row 3 ends with a remove-filter cell only, matching the missing add image for that row.
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
         cellFilter_iv_codigodealer2_cell_Internalname = "FILTER_IV_CODIGODEALER2_CELL";
         cellFilter_iv_codigomarca2_cell_Internalname = "FILTER_IV_CODIGOMARCA2_CELL";
         cellFilter_iv_codigomodelo2_cell_Internalname = "FILTER_IV_CODIGOMODELO2_CELL";
         cellFilter_iv_codigounidad2_cell_Internalname = "FILTER_IV_CODIGOUNIDAD2_CELL";
         cellFilter_iv_vin2_cell_Internalname = "FILTER_IV_VIN2_CELL";
         cellFilter_iv_nombreccs2_cell_Internalname = "FILTER_IV_NOMBRECCS2_CELL";
         cellFilter_iv_nombreempresa2_cell_Internalname = "FILTER_IV_NOMBREEMPRESA2_CELL";
         cellFilter_iv_documentocompra2_cell_Internalname = "FILTER_IV_DOCUMENTOCOMPRA2_CELL";
         cellFilter_iv_homologado2_cell_Internalname = "FILTER_IV_HOMOLOGADO2_CELL";
         cellFilter_iv_fechacompra2_cell_Internalname = "FILTER_IV_FECHACOMPRA2_CELL";
         cellFilter_iv_fechaingreso2_cell_Internalname = "FILTER_IV_FECHAINGRESO2_CELL";
         cellFilter_iv_cargafecha2_cell_Internalname = "FILTER_IV_CARGAFECHA2_CELL";
         cellFilter_iv_cargahora2_cell_Internalname = "FILTER_IV_CARGAHORA2_CELL";
         // Row 2 has both add-filter and remove-filter cells.
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
         cellFilter_iv_codigodealer1_cell_Internalname = "FILTER_IV_CODIGODEALER1_CELL";
         cellFilter_iv_codigomarca1_cell_Internalname = "FILTER_IV_CODIGOMARCA1_CELL";
         cellFilter_iv_codigomodelo1_cell_Internalname = "FILTER_IV_CODIGOMODELO1_CELL";
         cellFilter_iv_codigounidad1_cell_Internalname = "FILTER_IV_CODIGOUNIDAD1_CELL";
         cellFilter_iv_vin1_cell_Internalname = "FILTER_IV_VIN1_CELL";
         cellFilter_iv_nombreccs1_cell_Internalname = "FILTER_IV_NOMBRECCS1_CELL";
         cellFilter_iv_nombreempresa1_cell_Internalname = "FILTER_IV_NOMBREEMPRESA1_CELL";
         cellFilter_iv_documentocompra1_cell_Internalname = "FILTER_IV_DOCUMENTOCOMPRA1_CELL";
         cellFilter_iv_homologado1_cell_Internalname = "FILTER_IV_HOMOLOGADO1_CELL";
         cellFilter_iv_fechacompra1_cell_Internalname = "FILTER_IV_FECHACOMPRA1_CELL";
         cellFilter_iv_fechaingreso1_cell_Internalname = "FILTER_IV_FECHAINGRESO1_CELL";
         cellFilter_iv_cargafecha1_cell_Internalname = "FILTER_IV_CARGAFECHA1_CELL";
         cellFilter_iv_cargahora1_cell_Internalname = "FILTER_IV_CARGAHORA1_CELL";
         // Row 1 likewise has both add-filter and remove-filter cells.
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         // The form's name is set through the Form member's Internalname property, unlike every
         // other statement, which assigns a field directly.
         Form.Internalname = "FORM";
      }
   }
}
