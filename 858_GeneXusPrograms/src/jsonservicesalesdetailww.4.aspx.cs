/*
 * Assigns fixed identifier strings to the controls of a web page built on GeneXus's GXDataArea,
 * and implements ASP.NET's IRequiresSessionState so the page can read and write session state. The
 * page holds a header with action buttons, up to three rows of dynamic filters, a grid of 33 data
 * columns with a pagination bar, and auxiliary date-range controls. Each private string field
 * below holds one control's identifier, and init_default_properties writes every value as a
 * literal. Names of controls bound to variables start with "v"; grid column names and layout
 * containers do not. Code that looks up or emits a control by name depends on these exact strings.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Layout containers. LAYOUTMAINTABLE is the outermost, wrapping TABLEMAIN, which holds the
      /// header panel and the grid table with its pagination bar.
      /// </summary>
      private string divLayoutmaintable_Internalname ;
      private string divTablemain_Internalname ;
      private string Dvpanel_tableheader_Internalname ;
      private string divTableheader_Internalname ;
      private string divTableheadercontent_Internalname ;
      private string divTableactions_Internalname ;
      /// <summary>
      /// The two header action buttons, set to "BTNAGEXPORT" and "BTNEDITCOLUMNS". Both sit inside
      /// the container named "TABLEACTIONS".
      /// </summary>
      private string bttBtnagexport_Internalname ;
      private string bttBtneditcolumns_Internalname ;
      private string divTablerightheader_Internalname ;
      /// <summary>
      /// Ddo_managefilters, Ddo_agexport, Ddo_grid and Ddo_gridcolumnsselector are names only.
      /// Their values are the field names without the suffix, in upper case, such as
      /// "DDO_MANAGEFILTERS".
      /// </summary>
      private string Ddo_managefilters_Internalname ;
      private string divGridtablewithpaginationbar_Internalname ;
      /// <summary>
      /// Set last in init_default_properties, to "GRID". The pagination bar and its wrapping
      /// container are named "GRIDPAGINATIONBAR" and "GRIDTABLEWITHPAGINATIONBAR".
      /// </summary>
      private string subGrid_Internalname ;
      private string Gridpaginationbar_Internalname ;
      private string divHtml_bottomauxiliarcontrols_Internalname ;
      private string Ddo_agexport_Internalname ;
      /// <summary>
      /// Nine range pickers, one for each of three date columns in each of the three filter rows.
      /// The trailing digit is the row number, so Ssotcargafecha_rangepicker2_Internalname becomes
      /// "SSOTCARGAFECHA_RANGEPICKER2".
      /// </summary>
      private string Ssdotprocesofechaenvio_rangepicker1_Internalname ;
      private string Ssdotfechafacturacion_rangepicker1_Internalname ;
      private string Ssotcargafecha_rangepicker1_Internalname ;
      private string Ssdotprocesofechaenvio_rangepicker2_Internalname ;
      private string Ssdotfechafacturacion_rangepicker2_Internalname ;
      private string Ssotcargafecha_rangepicker2_Internalname ;
      private string Ssdotprocesofechaenvio_rangepicker3_Internalname ;
      private string Ssdotfechafacturacion_rangepicker3_Internalname ;
      private string Ssotcargafecha_rangepicker3_Internalname ;
      /// <summary>
      /// Label named "JSDYNAMICFILTERS". It is declared and named next to the grid helpers
      /// Ddo_grid, Ddo_gridcolumnsselector and Grid_empowerer.
      /// </summary>
      private string lblJsdynamicfilters_Internalname ;
      private string Ddo_grid_Internalname ;
      private string Ddo_gridcolumnsselector_Internalname ;
      private string Grid_empowerer_Internalname ;
      /// <summary>
      /// Three groups of three names, one group per date column of the grid. Each group has a
      /// container "DDO_…AUXDATES", a variable-bound text editor "vDDO_…AUXDATETEXT" and a range
      /// picker "TF…_RANGEPICKER".
      /// </summary>
      private string divDdo_ssdotprocesofechaenvioauxdates_Internalname ;
      private string edtavDdo_ssdotprocesofechaenvioauxdatetext_Internalname ;
      private string Tfssdotprocesofechaenvio_rangepicker_Internalname ;
      private string divDdo_ssdotfechafacturacionauxdates_Internalname ;
      private string edtavDdo_ssdotfechafacturacionauxdatetext_Internalname ;
      private string Tfssdotfechafacturacion_rangepicker_Internalname ;
      private string divDdo_ssdotcargafechaauxdates_Internalname ;
      private string edtavDdo_ssdotcargafechaauxdatetext_Internalname ;
      private string Tfssdotcargafecha_rangepicker_Internalname ;
      /// <summary>
      /// Grid editor bound to a variable, hence "vDISPLAY" with the prefix. The 33 fields after it
      /// are grid columns, and their values carry no prefix.
      /// </summary>
      private string edtavDisplay_Internalname ;
      private string edttbCountry_Internalname ;
      /// <summary>
      /// The field name and its value disagree. This field holds "CCSGRUPOID", so any lookup by
      /// name has to use that string.
      /// </summary>
      private string edtVELRANEXGrupoID_Internalname ;
      private string edtSSDotEmpresaId_Internalname ;
      private string edtSSotSucursalId_Internalname ;
      private string edtSSotRecordId_Internalname ;
      private string edtSSDotNumero_Internalname ;
      private string edtSSDvtaNumeroDocumento_Internalname ;
      private string edtSSDot_Homologado_Internalname ;
      private string edtSSDotProcesoFechaEnvio_Internalname ;
      private string edtSSDotFechaFacturacion_Internalname ;
      /// <summary>
      /// Holds "SSDOTCARGAFECHA", while the filter controls for the same date use
      /// "SSOTCARGAFECHA…". The two are different strings, so a search for one will not match the
      /// other.
      /// </summary>
      private string edtSSDotCargaFecha_Internalname ;
      private string edtSSDotCargaHora_Internalname ;
      private string edtSSDRecordParentId_Internalname ;
      private string edtSSDotEmpresa_Internalname ;
      private string edtSSDotSucursal_Internalname ;
      private string edtSSDvtaTipoDocumento_Internalname ;
      private string edtSSDMarca_Internalname ;
      private string edtSSDModelo_Internalname ;
      private string edtSSDVersion_Internalname ;
      private string edtSSDCodigo_Producto_Internalname ;
      private string edtSSDDescripcion_Producto_Internalname ;
      private string edtSSDCantidad_Internalname ;
      private string edtSSDTipo_de_producto_Internalname ;
      private string edtSSDPrecio_unitario_Internalname ;
      private string edtSSDDescuento_Internalname ;
      private string edtSSDProveedor_Internalname ;
      private string edtSSDVenta_Neta_Internalname ;
      private string edtSSDotMecanicoId_Internalname ;
      private string edtSSDotMecanicoPaterno_Internalname ;
      private string edtSSDotMecanicoMaterno_Internalname ;
      private string edtSSDotMecanicoNombres_Internalname ;
      private string edtSSDServicioReferencia_Internalname ;
      private string edtSSDTipoServicio_Internalname ;
      /// <summary>
      /// One selector combo and one operator combo per filter row. Their values are
      /// "vDYNAMICFILTERSSELECTOR" and "vDYNAMICFILTERSOPERATOR" followed by the row digit.
      /// </summary>
      private string cmbavDynamicfiltersselector1_Internalname ;
      private string cmbavDynamicfiltersoperator1_Internalname ;
      private string cmbavDynamicfiltersselector2_Internalname ;
      private string cmbavDynamicfiltersoperator2_Internalname ;
      private string cmbavDynamicfiltersselector3_Internalname ;
      private string cmbavDynamicfiltersoperator3_Internalname ;
      /// <summary>
      /// Row 1 value editors: eleven per row, in the same order in rows 2 and 3. Three of them are
      /// range text editors for the date columns; the rest edit single values.
      /// </summary>
      private string edtavTbcountry1_Internalname ;
      private string edtavCcsgrupoid1_Internalname ;
      private string edtavSsdotempresaid1_Internalname ;
      private string edtavSsotsucursalid1_Internalname ;
      private string edtavSsotrecordid1_Internalname ;
      private string edtavSsotnumero1_Internalname ;
      private string edtavSsot_homologado1_Internalname ;
      /// <summary>
      /// Date range text editors. Each pairs with a range picker and a range cell of the same row
      /// number, for example "vSSDOTPROCESOFECHAENVIO_RANGETEXT1" with
      /// "SSDOTPROCESOFECHAENVIO_RANGEPICKER1".
      /// </summary>
      private string edtavSsdotprocesofechaenvio_rangetext1_Internalname ;
      private string edtavSsdotfechafacturacion_rangetext1_Internalname ;
      private string edtavSsotcargafecha_rangetext1_Internalname ;
      private string edtavSsotcargahora1_Internalname ;
      /// <summary>
      /// Row 2 editors: the same eleven names as row 1, ending in 2 instead of 1.
      /// </summary>
      private string edtavTbcountry2_Internalname ;
      private string edtavCcsgrupoid2_Internalname ;
      private string edtavSsdotempresaid2_Internalname ;
      private string edtavSsotsucursalid2_Internalname ;
      private string edtavSsotrecordid2_Internalname ;
      private string edtavSsotnumero2_Internalname ;
      private string edtavSsot_homologado2_Internalname ;
      private string edtavSsdotprocesofechaenvio_rangetext2_Internalname ;
      private string edtavSsdotfechafacturacion_rangetext2_Internalname ;
      private string edtavSsotcargafecha_rangetext2_Internalname ;
      private string edtavSsotcargahora2_Internalname ;
      /// <summary>
      /// Row 3 editors: the same eleven names ending in 3.
      /// </summary>
      private string edtavTbcountry3_Internalname ;
      private string edtavCcsgrupoid3_Internalname ;
      private string edtavSsdotempresaid3_Internalname ;
      private string edtavSsotsucursalid3_Internalname ;
      private string edtavSsotrecordid3_Internalname ;
      private string edtavSsotnumero3_Internalname ;
      private string edtavSsot_homologado3_Internalname ;
      private string edtavSsdotprocesofechaenvio_rangetext3_Internalname ;
      private string edtavSsdotfechafacturacion_rangetext3_Internalname ;
      private string edtavSsotcargafecha_rangetext3_Internalname ;
      private string edtavSsotcargahora3_Internalname ;
      /// <summary>
      /// Container named "TABLEDYNAMICFILTERS". It holds the three row containers
      /// "TABLEDYNAMICFILTERSROW1" to "TABLEDYNAMICFILTERSROW3".
      /// </summary>
      private string divTabledynamicfilters_Internalname ;
      /// <summary>
      /// Rows 1 and 2 have both an add image and a remove image, while row 3 has only a remove
      /// image. No name exists for adding a fourth row.
      /// </summary>
      private string imgAdddynamicfilters1_Internalname ;
      private string imgRemovedynamicfilters1_Internalname ;
      private string imgAdddynamicfilters2_Internalname ;
      private string imgRemovedynamicfilters2_Internalname ;
      private string imgRemovedynamicfilters3_Internalname ;
      /// <summary>
      /// One merged table and one range cell per date column per row: nine of each. They are named
      /// "TABLEMERGEDDYNAMICFILTERS…" and "…_RANGE_CELL" plus the row digit.
      /// </summary>
      private string tblTablemergeddynamicfiltersssdotprocesofechaenvio1_Internalname ;
      private string tblTablemergeddynamicfiltersssdotfechafacturacion1_Internalname ;
      private string tblTablemergeddynamicfiltersssotcargafecha1_Internalname ;
      private string cellSsdotprocesofechaenvio_range_cell1_Internalname ;
      private string cellSsdotfechafacturacion_range_cell1_Internalname ;
      private string cellSsotcargafecha_range_cell1_Internalname ;
      private string tblTablemergeddynamicfiltersssdotprocesofechaenvio2_Internalname ;
      private string tblTablemergeddynamicfiltersssdotfechafacturacion2_Internalname ;
      private string tblTablemergeddynamicfiltersssotcargafecha2_Internalname ;
      private string cellSsdotprocesofechaenvio_range_cell2_Internalname ;
      private string cellSsdotfechafacturacion_range_cell2_Internalname ;
      private string cellSsotcargafecha_range_cell2_Internalname ;
      private string tblTablemergeddynamicfiltersssdotprocesofechaenvio3_Internalname ;
      private string tblTablemergeddynamicfiltersssdotfechafacturacion3_Internalname ;
      private string tblTablemergeddynamicfiltersssotcargafecha3_Internalname ;
      private string cellSsdotprocesofechaenvio_range_cell3_Internalname ;
      private string cellSsdotfechafacturacion_range_cell3_Internalname ;
      private string cellSsotcargafecha_range_cell3_Internalname ;
      /// <summary>
      /// Named "TABLEFILTERS", and declared next to the merged-table fields it is listed with.
      /// </summary>
      private string tblTablefilters_Internalname ;
      /// <summary>
      /// Each row container has a prefix label in front of the selector and a middle label between
      /// the selector and the operator. Their values are "DYNAMICFILTERSPREFIX" and
      /// "DYNAMICFILTERSMIDDLE" plus the row digit.
      /// </summary>
      private string divTabledynamicfiltersrow1_Internalname ;
      private string lblDynamicfiltersprefix1_Internalname ;
      private string lblDynamicfiltersmiddle1_Internalname ;
      private string divTabledynamicfiltersrow2_Internalname ;
      private string lblDynamicfiltersprefix2_Internalname ;
      private string lblDynamicfiltersmiddle2_Internalname ;
      private string divTabledynamicfiltersrow3_Internalname ;
      private string lblDynamicfiltersprefix3_Internalname ;
      private string lblDynamicfiltersmiddle3_Internalname ;
      /// <summary>
      /// Row 3 merged table and its cells. It has eleven value cells and a remove cell, but no add
      /// cell, matching the missing add image for row 3.
      /// </summary>
      private string tblTablemergeddynamicfilters3_Internalname ;
      private string cellFilter_tbcountry3_cell_Internalname ;
      private string cellFilter_ccsgrupoid3_cell_Internalname ;
      private string cellFilter_ssdotempresaid3_cell_Internalname ;
      private string cellFilter_ssotsucursalid3_cell_Internalname ;
      private string cellFilter_ssotrecordid3_cell_Internalname ;
      private string cellFilter_ssotnumero3_cell_Internalname ;
      private string cellFilter_ssot_homologado3_cell_Internalname ;
      private string cellFilter_ssdotprocesofechaenvio3_cell_Internalname ;
      private string cellFilter_ssdotfechafacturacion3_cell_Internalname ;
      private string cellFilter_ssotcargafecha3_cell_Internalname ;
      private string cellFilter_ssotcargahora3_cell_Internalname ;
      private string cellDynamicfilters_removefilter3_cell_Internalname ;
      /// <summary>
      /// Row 2 merged table. It has eleven value cells plus both an add cell and a remove cell.
      /// </summary>
      private string tblTablemergeddynamicfilters2_Internalname ;
      private string cellFilter_tbcountry2_cell_Internalname ;
      private string cellFilter_ccsgrupoid2_cell_Internalname ;
      private string cellFilter_ssdotempresaid2_cell_Internalname ;
      private string cellFilter_ssotsucursalid2_cell_Internalname ;
      private string cellFilter_ssotrecordid2_cell_Internalname ;
      private string cellFilter_ssotnumero2_cell_Internalname ;
      private string cellFilter_ssot_homologado2_cell_Internalname ;
      private string cellFilter_ssdotprocesofechaenvio2_cell_Internalname ;
      private string cellFilter_ssdotfechafacturacion2_cell_Internalname ;
      private string cellFilter_ssotcargafecha2_cell_Internalname ;
      private string cellFilter_ssotcargahora2_cell_Internalname ;
      private string cellDynamicfilters_addfilter2_cell_Internalname ;
      private string cellDynamicfilters_removefilter2_cell_Internalname ;
      /// <summary>
      /// Row 1 merged table, laid out the same way as row 2, with every value ending in 1.
      /// </summary>
      private string tblTablemergeddynamicfilters1_Internalname ;
      private string cellFilter_tbcountry1_cell_Internalname ;
      private string cellFilter_ccsgrupoid1_cell_Internalname ;
      private string cellFilter_ssdotempresaid1_cell_Internalname ;
      private string cellFilter_ssotsucursalid1_cell_Internalname ;
      private string cellFilter_ssotrecordid1_cell_Internalname ;
      private string cellFilter_ssotnumero1_cell_Internalname ;
      private string cellFilter_ssot_homologado1_cell_Internalname ;
      private string cellFilter_ssdotprocesofechaenvio1_cell_Internalname ;
      private string cellFilter_ssdotfechafacturacion1_cell_Internalname ;
      private string cellFilter_ssotcargafecha1_cell_Internalname ;
      private string cellFilter_ssotcargahora1_cell_Internalname ;
      private string cellDynamicfilters_addfilter1_cell_Internalname ;
      private string cellDynamicfilters_removefilter1_cell_Internalname ;
      /// <summary>
      /// Page form object. init_default_properties sets its Internalname, so it must refer to an
      /// instance before that method runs.
      /// </summary>
      private GeneXus.Http.GXWebForm Form ;
      /// <summary>
      /// Writes a literal name into each control-name field and into Form.Internalname. No value
      /// depends on input or on another field, so repeated calls store the same strings. The order
      /// only groups related names and does not change the result.
      /// </summary>
      protected void init_default_properties()
      {
         // Header actions come first: the two buttons, their container, then the manage-filters
         // control.
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         // Row 1 in on-screen order: prefix label, selector, middle label, operator, then each
         // value editor immediately followed by the cell that holds it.
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         // Pairing rule: editor "vTBCOUNTRY1" sits in cell "FILTER_TBCOUNTRY1_CELL". The cell name
         // is the editor name without the "v", with "FILTER_" in front and "_CELL" after it. The
         // same holds for the other single-value editors.
         edtavTbcountry1_Internalname = "vTBCOUNTRY1";
         cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
         edtavSsdotempresaid1_Internalname = "vSSDOTEMPRESAID1";
         cellFilter_ssdotempresaid1_cell_Internalname = "FILTER_SSDOTEMPRESAID1_CELL";
         edtavSsotsucursalid1_Internalname = "vSSOTSUCURSALID1";
         cellFilter_ssotsucursalid1_cell_Internalname = "FILTER_SSOTSUCURSALID1_CELL";
         edtavSsotrecordid1_Internalname = "vSSOTRECORDID1";
         cellFilter_ssotrecordid1_cell_Internalname = "FILTER_SSOTRECORDID1_CELL";
         edtavSsotnumero1_Internalname = "vSSOTNUMERO1";
         cellFilter_ssotnumero1_cell_Internalname = "FILTER_SSOTNUMERO1_CELL";
         edtavSsot_homologado1_Internalname = "vSSOT_HOMOLOGADO1";
         cellFilter_ssot_homologado1_cell_Internalname = "FILTER_SSOT_HOMOLOGADO1_CELL";
         // A date column takes four names per row: range text editor, range cell, merged table and
         // outer filter cell. For the process date in row 1 these are
         // "vSSDOTPROCESOFECHAENVIO_RANGETEXT1", "SSDOTPROCESOFECHAENVIO_RANGE_CELL1",
         // "TABLEMERGEDDYNAMICFILTERSSSDOTPROCESOFECHAENVIO1" and
         // "FILTER_SSDOTPROCESOFECHAENVIO1_CELL".
         edtavSsdotprocesofechaenvio_rangetext1_Internalname = "vSSDOTPROCESOFECHAENVIO_RANGETEXT1";
         cellSsdotprocesofechaenvio_range_cell1_Internalname = "SSDOTPROCESOFECHAENVIO_RANGE_CELL1";
         tblTablemergeddynamicfiltersssdotprocesofechaenvio1_Internalname = "TABLEMERGEDDYNAMICFILTERSSSDOTPROCESOFECHAENVIO1";
         cellFilter_ssdotprocesofechaenvio1_cell_Internalname = "FILTER_SSDOTPROCESOFECHAENVIO1_CELL";
         edtavSsdotfechafacturacion_rangetext1_Internalname = "vSSDOTFECHAFACTURACION_RANGETEXT1";
         cellSsdotfechafacturacion_range_cell1_Internalname = "SSDOTFECHAFACTURACION_RANGE_CELL1";
         tblTablemergeddynamicfiltersssdotfechafacturacion1_Internalname = "TABLEMERGEDDYNAMICFILTERSSSDOTFECHAFACTURACION1";
         cellFilter_ssdotfechafacturacion1_cell_Internalname = "FILTER_SSDOTFECHAFACTURACION1_CELL";
         edtavSsotcargafecha_rangetext1_Internalname = "vSSOTCARGAFECHA_RANGETEXT1";
         cellSsotcargafecha_range_cell1_Internalname = "SSOTCARGAFECHA_RANGE_CELL1";
         tblTablemergeddynamicfiltersssotcargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTCARGAFECHA1";
         cellFilter_ssotcargafecha1_cell_Internalname = "FILTER_SSOTCARGAFECHA1_CELL";
         // Load-hour editor and its cell. It is the last value editor of the row and has no range
         // pieces.
         edtavSsotcargahora1_Internalname = "vSSOTCARGAHORA1";
         cellFilter_ssotcargahora1_cell_Internalname = "FILTER_SSOTCARGAHORA1_CELL";
         // Add and remove controls for row 1, each followed by its cell. The merged table and the
         // row container are named after them.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         // Row 2 repeats the row 1 sequence, with every trailing 1 changed to 2.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavTbcountry2_Internalname = "vTBCOUNTRY2";
         cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
         edtavSsdotempresaid2_Internalname = "vSSDOTEMPRESAID2";
         cellFilter_ssdotempresaid2_cell_Internalname = "FILTER_SSDOTEMPRESAID2_CELL";
         edtavSsotsucursalid2_Internalname = "vSSOTSUCURSALID2";
         cellFilter_ssotsucursalid2_cell_Internalname = "FILTER_SSOTSUCURSALID2_CELL";
         edtavSsotrecordid2_Internalname = "vSSOTRECORDID2";
         cellFilter_ssotrecordid2_cell_Internalname = "FILTER_SSOTRECORDID2_CELL";
         edtavSsotnumero2_Internalname = "vSSOTNUMERO2";
         cellFilter_ssotnumero2_cell_Internalname = "FILTER_SSOTNUMERO2_CELL";
         edtavSsot_homologado2_Internalname = "vSSOT_HOMOLOGADO2";
         cellFilter_ssot_homologado2_cell_Internalname = "FILTER_SSOT_HOMOLOGADO2_CELL";
         edtavSsdotprocesofechaenvio_rangetext2_Internalname = "vSSDOTPROCESOFECHAENVIO_RANGETEXT2";
         cellSsdotprocesofechaenvio_range_cell2_Internalname = "SSDOTPROCESOFECHAENVIO_RANGE_CELL2";
         tblTablemergeddynamicfiltersssdotprocesofechaenvio2_Internalname = "TABLEMERGEDDYNAMICFILTERSSSDOTPROCESOFECHAENVIO2";
         cellFilter_ssdotprocesofechaenvio2_cell_Internalname = "FILTER_SSDOTPROCESOFECHAENVIO2_CELL";
         edtavSsdotfechafacturacion_rangetext2_Internalname = "vSSDOTFECHAFACTURACION_RANGETEXT2";
         cellSsdotfechafacturacion_range_cell2_Internalname = "SSDOTFECHAFACTURACION_RANGE_CELL2";
         tblTablemergeddynamicfiltersssdotfechafacturacion2_Internalname = "TABLEMERGEDDYNAMICFILTERSSSDOTFECHAFACTURACION2";
         cellFilter_ssdotfechafacturacion2_cell_Internalname = "FILTER_SSDOTFECHAFACTURACION2_CELL";
         edtavSsotcargafecha_rangetext2_Internalname = "vSSOTCARGAFECHA_RANGETEXT2";
         cellSsotcargafecha_range_cell2_Internalname = "SSOTCARGAFECHA_RANGE_CELL2";
         tblTablemergeddynamicfiltersssotcargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTCARGAFECHA2";
         cellFilter_ssotcargafecha2_cell_Internalname = "FILTER_SSOTCARGAFECHA2_CELL";
         edtavSsotcargahora2_Internalname = "vSSOTCARGAHORA2";
         cellFilter_ssotcargahora2_cell_Internalname = "FILTER_SSOTCARGAHORA2_CELL";
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         // Row 3 repeats the sequence with suffix 3, except for the add image and add cell.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavTbcountry3_Internalname = "vTBCOUNTRY3";
         cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
         edtavSsdotempresaid3_Internalname = "vSSDOTEMPRESAID3";
         cellFilter_ssdotempresaid3_cell_Internalname = "FILTER_SSDOTEMPRESAID3_CELL";
         edtavSsotsucursalid3_Internalname = "vSSOTSUCURSALID3";
         cellFilter_ssotsucursalid3_cell_Internalname = "FILTER_SSOTSUCURSALID3_CELL";
         edtavSsotrecordid3_Internalname = "vSSOTRECORDID3";
         cellFilter_ssotrecordid3_cell_Internalname = "FILTER_SSOTRECORDID3_CELL";
         edtavSsotnumero3_Internalname = "vSSOTNUMERO3";
         cellFilter_ssotnumero3_cell_Internalname = "FILTER_SSOTNUMERO3_CELL";
         edtavSsot_homologado3_Internalname = "vSSOT_HOMOLOGADO3";
         cellFilter_ssot_homologado3_cell_Internalname = "FILTER_SSOT_HOMOLOGADO3_CELL";
         edtavSsdotprocesofechaenvio_rangetext3_Internalname = "vSSDOTPROCESOFECHAENVIO_RANGETEXT3";
         cellSsdotprocesofechaenvio_range_cell3_Internalname = "SSDOTPROCESOFECHAENVIO_RANGE_CELL3";
         tblTablemergeddynamicfiltersssdotprocesofechaenvio3_Internalname = "TABLEMERGEDDYNAMICFILTERSSSDOTPROCESOFECHAENVIO3";
         cellFilter_ssdotprocesofechaenvio3_cell_Internalname = "FILTER_SSDOTPROCESOFECHAENVIO3_CELL";
         edtavSsdotfechafacturacion_rangetext3_Internalname = "vSSDOTFECHAFACTURACION_RANGETEXT3";
         cellSsdotfechafacturacion_range_cell3_Internalname = "SSDOTFECHAFACTURACION_RANGE_CELL3";
         tblTablemergeddynamicfiltersssdotfechafacturacion3_Internalname = "TABLEMERGEDDYNAMICFILTERSSSDOTFECHAFACTURACION3";
         cellFilter_ssdotfechafacturacion3_cell_Internalname = "FILTER_SSDOTFECHAFACTURACION3_CELL";
         edtavSsotcargafecha_rangetext3_Internalname = "vSSOTCARGAFECHA_RANGETEXT3";
         cellSsotcargafecha_range_cell3_Internalname = "SSOTCARGAFECHA_RANGE_CELL3";
         tblTablemergeddynamicfiltersssotcargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTCARGAFECHA3";
         cellFilter_ssotcargafecha3_cell_Internalname = "FILTER_SSOTCARGAFECHA3_CELL";
         edtavSsotcargahora3_Internalname = "vSSOTCARGAHORA3";
         cellFilter_ssotcargahora3_cell_Internalname = "FILTER_SSOTCARGAHORA3_CELL";
         // Only a remove control is named for row 3; there is no "ADDDYNAMICFILTERS3".
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         // Outer containers are named only after all three rows: the filters container, the filter
         // table, the right header, the header content, the header and the header panel.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableheader_Internalname = "TABLEHEADER";
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         // Grid editors in column order. "vDISPLAY" comes first, then 33 data columns named after
         // their fields in upper case, ending with "SSDTIPOSERVICIO".
         edtavDisplay_Internalname = "vDISPLAY";
         edttbCountry_Internalname = "TBCOUNTRY";
         // The value is "CCSGRUPOID", matching the filter editors "vCCSGRUPOID1" to "vCCSGRUPOID3"
         // rather than the field's own name.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtSSDotEmpresaId_Internalname = "SSDOTEMPRESAID";
         edtSSotSucursalId_Internalname = "SSOTSUCURSALID";
         edtSSotRecordId_Internalname = "SSOTRECORDID";
         edtSSDotNumero_Internalname = "SSDOTNUMERO";
         edtSSDvtaNumeroDocumento_Internalname = "SSDVTANUMERODOCUMENTO";
         edtSSDot_Homologado_Internalname = "SSDOT_HOMOLOGADO";
         edtSSDotProcesoFechaEnvio_Internalname = "SSDOTPROCESOFECHAENVIO";
         edtSSDotFechaFacturacion_Internalname = "SSDOTFECHAFACTURACION";
         // "SSDOTCARGAFECHA" here differs from "SSOTCARGAFECHA_RANGEPICKER1" and the other filter
         // names for the same date.
         edtSSDotCargaFecha_Internalname = "SSDOTCARGAFECHA";
         edtSSDotCargaHora_Internalname = "SSDOTCARGAHORA";
         edtSSDRecordParentId_Internalname = "SSDRECORDPARENTID";
         edtSSDotEmpresa_Internalname = "SSDOTEMPRESA";
         edtSSDotSucursal_Internalname = "SSDOTSUCURSAL";
         edtSSDvtaTipoDocumento_Internalname = "SSDVTATIPODOCUMENTO";
         edtSSDMarca_Internalname = "SSDMARCA";
         edtSSDModelo_Internalname = "SSDMODELO";
         edtSSDVersion_Internalname = "SSDVERSION";
         edtSSDCodigo_Producto_Internalname = "SSDCODIGO_PRODUCTO";
         edtSSDDescripcion_Producto_Internalname = "SSDDESCRIPCION_PRODUCTO";
         edtSSDCantidad_Internalname = "SSDCANTIDAD";
         edtSSDTipo_de_producto_Internalname = "SSDTIPO_DE_PRODUCTO";
         edtSSDPrecio_unitario_Internalname = "SSDPRECIO_UNITARIO";
         edtSSDDescuento_Internalname = "SSDDESCUENTO";
         edtSSDProveedor_Internalname = "SSDPROVEEDOR";
         edtSSDVenta_Neta_Internalname = "SSDVENTA_NETA";
         edtSSDotMecanicoId_Internalname = "SSDOTMECANICOID";
         edtSSDotMecanicoPaterno_Internalname = "SSDOTMECANICOPATERNO";
         edtSSDotMecanicoMaterno_Internalname = "SSDOTMECANICOMATERNO";
         edtSSDotMecanicoNombres_Internalname = "SSDOTMECANICONOMBRES";
         edtSSDServicioReferencia_Internalname = "SSDSERVICIOREFERENCIA";
         edtSSDTipoServicio_Internalname = "SSDTIPOSERVICIO";
         // Pagination bar, its grid container, then TABLEMAIN, which encloses everything assigned
         // above.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         divTablemain_Internalname = "TABLEMAIN";
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         // Range pickers are named after the grid columns, row by row in groups of three. Like the
         // row layout names, they carry no "v" prefix even though their paired text editors do.
         Ssdotprocesofechaenvio_rangepicker1_Internalname = "SSDOTPROCESOFECHAENVIO_RANGEPICKER1";
         Ssdotfechafacturacion_rangepicker1_Internalname = "SSDOTFECHAFACTURACION_RANGEPICKER1";
         Ssotcargafecha_rangepicker1_Internalname = "SSOTCARGAFECHA_RANGEPICKER1";
         Ssdotprocesofechaenvio_rangepicker2_Internalname = "SSDOTPROCESOFECHAENVIO_RANGEPICKER2";
         Ssdotfechafacturacion_rangepicker2_Internalname = "SSDOTFECHAFACTURACION_RANGEPICKER2";
         Ssotcargafecha_rangepicker2_Internalname = "SSOTCARGAFECHA_RANGEPICKER2";
         Ssdotprocesofechaenvio_rangepicker3_Internalname = "SSDOTPROCESOFECHAENVIO_RANGEPICKER3";
         Ssdotfechafacturacion_rangepicker3_Internalname = "SSDOTFECHAFACTURACION_RANGEPICKER3";
         Ssotcargafecha_rangepicker3_Internalname = "SSOTCARGAFECHA_RANGEPICKER3";
         // Label and grid helper controls named just before the auxiliary date groups.
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // Auxiliary date groups in the order text editor, range picker, container, one group each
         // for process date, billing date and load date.
         edtavDdo_ssdotprocesofechaenvioauxdatetext_Internalname = "vDDO_SSDOTPROCESOFECHAENVIOAUXDATETEXT";
         Tfssdotprocesofechaenvio_rangepicker_Internalname = "TFSSDOTPROCESOFECHAENVIO_RANGEPICKER";
         divDdo_ssdotprocesofechaenvioauxdates_Internalname = "DDO_SSDOTPROCESOFECHAENVIOAUXDATES";
         edtavDdo_ssdotfechafacturacionauxdatetext_Internalname = "vDDO_SSDOTFECHAFACTURACIONAUXDATETEXT";
         Tfssdotfechafacturacion_rangepicker_Internalname = "TFSSDOTFECHAFACTURACION_RANGEPICKER";
         divDdo_ssdotfechafacturacionauxdates_Internalname = "DDO_SSDOTFECHAFACTURACIONAUXDATES";
         edtavDdo_ssdotcargafechaauxdatetext_Internalname = "vDDO_SSDOTCARGAFECHAAUXDATETEXT";
         Tfssdotcargafecha_rangepicker_Internalname = "TFSSDOTCARGAFECHA_RANGEPICKER";
         divDdo_ssdotcargafechaauxdates_Internalname = "DDO_SSDOTCARGAFECHAAUXDATES";
         // Bottom auxiliary container, then LAYOUTMAINTABLE, the outermost layout name.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // Dereferences Form: if it is still null when this method runs, this line throws
         // NullReferenceException.
         Form.Internalname = "FORM";
         // The grid's own name is the final assignment. Nothing earlier in the method reads it, so
         // moving this line would not change any stored value.
         subGrid_Internalname = "GRID";
      }
   }
}
