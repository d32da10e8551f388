/*
 * Assigns the fixed upper-case identifier of every control on a GXDataArea page to the matching
 * name field of the partial class jsonservicesalesww. The one method shown,
 * init_default_properties, takes no input and only sets fields, so the same names result on every
 * call. The names cover an action bar, three numbered rows of dynamic filters, the grid's columns,
 * a pagination bar, date range pickers and auxiliary date controls. Implementing
 * IRequiresSessionState tells ASP.NET that requests to this page need read-write session state.
 */
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db.Metadata;
using GeneXus.Http;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.XMLSerialize;
namespace GeneXus.Programs
{
   public partial class jsonservicesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets every control-name field in one pass, one literal string per field, and has no
      /// branches. The order of the assignments does not matter except for the Form line at the
      /// end, which dereferences Form and throws NullReferenceException if Form is still null when
      /// this runs. Each name stands alone, so a control can be renamed by editing its single
      /// string. Any markup or script that refers to the old identifier then has to change with it.
      /// </summary>
      protected void init_default_properties( )
      {
         // The action bar holds two buttons and the div that contains them. "BTNAGEXPORT" belongs
         // to the button, while the dropdown control Ddo_agexport assigned further down uses the
         // separate name "DDO_AGEXPORT".
         bttBtnagexport_Internalname = "BTNAGEXPORT" ;
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS" ;
         divTableactions_Internalname = "TABLEACTIONS" ;
         // The manage-filters dropdown is named on its own, apart from the three dynamic filter
         // rows that follow.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS" ;
         // Dynamic filter row one starts here. Each name ends in the digit 1, and rows two and
         // three repeat the same sequence with 2 and 3. A row opens with a prefix label, a
         // selector combo, a middle label and an operator combo, in that order.
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1" ;
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1" ;
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1" ;
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1" ;
         // Each plain filter input comes with the cell that holds it. For example, "vTBCOUNTRY1"
         // is the input and "FILTER_TBCOUNTRY1_CELL" is its cell. Input names start with "v",
         // while the grid column names further down, such as "TBCOUNTRY", have no prefix and the
         // row digit is dropped. The two names are therefore distinct.
         edtavTbcountry1_Internalname = "vTBCOUNTRY1" ;
         cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL" ;
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1" ;
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL" ;
         edtavSsotempresaid1_Internalname = "vSSOTEMPRESAID1" ;
         cellFilter_ssotempresaid1_cell_Internalname = "FILTER_SSOTEMPRESAID1_CELL" ;
         edtavSsotsucursalid1_Internalname = "vSSOTSUCURSALID1" ;
         cellFilter_ssotsucursalid1_cell_Internalname = "FILTER_SSOTSUCURSALID1_CELL" ;
         edtavSsotrecordid1_Internalname = "vSSOTRECORDID1" ;
         cellFilter_ssotrecordid1_cell_Internalname = "FILTER_SSOTRECORDID1_CELL" ;
         edtavSsotnumero1_Internalname = "vSSOTNUMERO1" ;
         cellFilter_ssotnumero1_cell_Internalname = "FILTER_SSOTNUMERO1_CELL" ;
         edtavSsot_homologado1_Internalname = "vSSOT_HOMOLOGADO1" ;
         cellFilter_ssot_homologado1_cell_Internalname = "FILTER_SSOT_HOMOLOGADO1_CELL" ;
         // Each date filter uses four names instead of two: a range text input, its range cell, a
         // merged table that holds both, and the outer filter cell. Row one has four such date
         // fields: procesofechaenvio, fechaingresotaller, fechadocumento and cargafecha. At four
         // names each, that gives sixteen names per row.
         edtavSsotprocesofechaenvio_rangetext1_Internalname = "vSSOTPROCESOFECHAENVIO_RANGETEXT1" ;
         cellSsotprocesofechaenvio_range_cell1_Internalname = "SSOTPROCESOFECHAENVIO_RANGE_CELL1" ;
         tblTablemergeddynamicfiltersssotprocesofechaenvio1_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTPROCESOFECHAENVIO1" ;
         cellFilter_ssotprocesofechaenvio1_cell_Internalname = "FILTER_SSOTPROCESOFECHAENVIO1_CELL" ;
         edtavSsotfechaingresotaller_rangetext1_Internalname = "vSSOTFECHAINGRESOTALLER_RANGETEXT1" ;
         cellSsotfechaingresotaller_range_cell1_Internalname = "SSOTFECHAINGRESOTALLER_RANGE_CELL1" ;
         tblTablemergeddynamicfiltersssotfechaingresotaller1_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTFECHAINGRESOTALLER1" ;
         cellFilter_ssotfechaingresotaller1_cell_Internalname = "FILTER_SSOTFECHAINGRESOTALLER1_CELL" ;
         edtavSsotfechadocumento_rangetext1_Internalname = "vSSOTFECHADOCUMENTO_RANGETEXT1" ;
         cellSsotfechadocumento_range_cell1_Internalname = "SSOTFECHADOCUMENTO_RANGE_CELL1" ;
         tblTablemergeddynamicfiltersssotfechadocumento1_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTFECHADOCUMENTO1" ;
         cellFilter_ssotfechadocumento1_cell_Internalname = "FILTER_SSOTFECHADOCUMENTO1_CELL" ;
         edtavSsotcargafecha_rangetext1_Internalname = "vSSOTCARGAFECHA_RANGETEXT1" ;
         cellSsotcargafecha_range_cell1_Internalname = "SSOTCARGAFECHA_RANGE_CELL1" ;
         tblTablemergeddynamicfiltersssotcargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTCARGAFECHA1" ;
         cellFilter_ssotcargafecha1_cell_Internalname = "FILTER_SSOTCARGAFECHA1_CELL" ;
         // The cargahora filter is a plain input and cell pair with no range text or merged table,
         // unlike the cargafecha date filter just before it.
         edtavSsotcargahora1_Internalname = "vSSOTCARGAHORA1" ;
         cellFilter_ssotcargahora1_cell_Internalname = "FILTER_SSOTCARGAHORA1_CELL" ;
         // The add and remove images for row one each get their own cell. After them, the merged
         // table and the row div wrap the whole row.
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1" ;
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL" ;
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1" ;
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL" ;
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1" ;
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1" ;
         // Row two repeats row one's sequence name for name, with the suffix 2. It also ends with
         // both an add image and a remove image.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2" ;
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2" ;
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2" ;
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2" ;
         edtavTbcountry2_Internalname = "vTBCOUNTRY2" ;
         cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL" ;
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2" ;
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL" ;
         edtavSsotempresaid2_Internalname = "vSSOTEMPRESAID2" ;
         cellFilter_ssotempresaid2_cell_Internalname = "FILTER_SSOTEMPRESAID2_CELL" ;
         edtavSsotsucursalid2_Internalname = "vSSOTSUCURSALID2" ;
         cellFilter_ssotsucursalid2_cell_Internalname = "FILTER_SSOTSUCURSALID2_CELL" ;
         edtavSsotrecordid2_Internalname = "vSSOTRECORDID2" ;
         cellFilter_ssotrecordid2_cell_Internalname = "FILTER_SSOTRECORDID2_CELL" ;
         edtavSsotnumero2_Internalname = "vSSOTNUMERO2" ;
         cellFilter_ssotnumero2_cell_Internalname = "FILTER_SSOTNUMERO2_CELL" ;
         edtavSsot_homologado2_Internalname = "vSSOT_HOMOLOGADO2" ;
         cellFilter_ssot_homologado2_cell_Internalname = "FILTER_SSOT_HOMOLOGADO2_CELL" ;
         edtavSsotprocesofechaenvio_rangetext2_Internalname = "vSSOTPROCESOFECHAENVIO_RANGETEXT2" ;
         cellSsotprocesofechaenvio_range_cell2_Internalname = "SSOTPROCESOFECHAENVIO_RANGE_CELL2" ;
         tblTablemergeddynamicfiltersssotprocesofechaenvio2_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTPROCESOFECHAENVIO2" ;
         cellFilter_ssotprocesofechaenvio2_cell_Internalname = "FILTER_SSOTPROCESOFECHAENVIO2_CELL" ;
         edtavSsotfechaingresotaller_rangetext2_Internalname = "vSSOTFECHAINGRESOTALLER_RANGETEXT2" ;
         cellSsotfechaingresotaller_range_cell2_Internalname = "SSOTFECHAINGRESOTALLER_RANGE_CELL2" ;
         tblTablemergeddynamicfiltersssotfechaingresotaller2_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTFECHAINGRESOTALLER2" ;
         cellFilter_ssotfechaingresotaller2_cell_Internalname = "FILTER_SSOTFECHAINGRESOTALLER2_CELL" ;
         edtavSsotfechadocumento_rangetext2_Internalname = "vSSOTFECHADOCUMENTO_RANGETEXT2" ;
         cellSsotfechadocumento_range_cell2_Internalname = "SSOTFECHADOCUMENTO_RANGE_CELL2" ;
         tblTablemergeddynamicfiltersssotfechadocumento2_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTFECHADOCUMENTO2" ;
         cellFilter_ssotfechadocumento2_cell_Internalname = "FILTER_SSOTFECHADOCUMENTO2_CELL" ;
         edtavSsotcargafecha_rangetext2_Internalname = "vSSOTCARGAFECHA_RANGETEXT2" ;
         cellSsotcargafecha_range_cell2_Internalname = "SSOTCARGAFECHA_RANGE_CELL2" ;
         tblTablemergeddynamicfiltersssotcargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTCARGAFECHA2" ;
         cellFilter_ssotcargafecha2_cell_Internalname = "FILTER_SSOTCARGAFECHA2_CELL" ;
         edtavSsotcargahora2_Internalname = "vSSOTCARGAHORA2" ;
         cellFilter_ssotcargahora2_cell_Internalname = "FILTER_SSOTCARGAHORA2_CELL" ;
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2" ;
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL" ;
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2" ;
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL" ;
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2" ;
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2" ;
         // Row three repeats the same sequence with the suffix 3, up to the end of its filter
         // inputs.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3" ;
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3" ;
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3" ;
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3" ;
         edtavTbcountry3_Internalname = "vTBCOUNTRY3" ;
         cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL" ;
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3" ;
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL" ;
         edtavSsotempresaid3_Internalname = "vSSOTEMPRESAID3" ;
         cellFilter_ssotempresaid3_cell_Internalname = "FILTER_SSOTEMPRESAID3_CELL" ;
         edtavSsotsucursalid3_Internalname = "vSSOTSUCURSALID3" ;
         cellFilter_ssotsucursalid3_cell_Internalname = "FILTER_SSOTSUCURSALID3_CELL" ;
         edtavSsotrecordid3_Internalname = "vSSOTRECORDID3" ;
         cellFilter_ssotrecordid3_cell_Internalname = "FILTER_SSOTRECORDID3_CELL" ;
         edtavSsotnumero3_Internalname = "vSSOTNUMERO3" ;
         cellFilter_ssotnumero3_cell_Internalname = "FILTER_SSOTNUMERO3_CELL" ;
         edtavSsot_homologado3_Internalname = "vSSOT_HOMOLOGADO3" ;
         cellFilter_ssot_homologado3_cell_Internalname = "FILTER_SSOT_HOMOLOGADO3_CELL" ;
         edtavSsotprocesofechaenvio_rangetext3_Internalname = "vSSOTPROCESOFECHAENVIO_RANGETEXT3" ;
         cellSsotprocesofechaenvio_range_cell3_Internalname = "SSOTPROCESOFECHAENVIO_RANGE_CELL3" ;
         tblTablemergeddynamicfiltersssotprocesofechaenvio3_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTPROCESOFECHAENVIO3" ;
         cellFilter_ssotprocesofechaenvio3_cell_Internalname = "FILTER_SSOTPROCESOFECHAENVIO3_CELL" ;
         edtavSsotfechaingresotaller_rangetext3_Internalname = "vSSOTFECHAINGRESOTALLER_RANGETEXT3" ;
         cellSsotfechaingresotaller_range_cell3_Internalname = "SSOTFECHAINGRESOTALLER_RANGE_CELL3" ;
         tblTablemergeddynamicfiltersssotfechaingresotaller3_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTFECHAINGRESOTALLER3" ;
         cellFilter_ssotfechaingresotaller3_cell_Internalname = "FILTER_SSOTFECHAINGRESOTALLER3_CELL" ;
         edtavSsotfechadocumento_rangetext3_Internalname = "vSSOTFECHADOCUMENTO_RANGETEXT3" ;
         cellSsotfechadocumento_range_cell3_Internalname = "SSOTFECHADOCUMENTO_RANGE_CELL3" ;
         tblTablemergeddynamicfiltersssotfechadocumento3_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTFECHADOCUMENTO3" ;
         cellFilter_ssotfechadocumento3_cell_Internalname = "FILTER_SSOTFECHADOCUMENTO3_CELL" ;
         edtavSsotcargafecha_rangetext3_Internalname = "vSSOTCARGAFECHA_RANGETEXT3" ;
         cellSsotcargafecha_range_cell3_Internalname = "SSOTCARGAFECHA_RANGE_CELL3" ;
         tblTablemergeddynamicfiltersssotcargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSSSOTCARGAFECHA3" ;
         cellFilter_ssotcargafecha3_cell_Internalname = "FILTER_SSOTCARGAFECHA3_CELL" ;
         edtavSsotcargahora3_Internalname = "vSSOTCARGAHORA3" ;
         cellFilter_ssotcargahora3_cell_Internalname = "FILTER_SSOTCARGAHORA3_CELL" ;
         // Row three gets a remove image and its cell but no add image. Unlike rows one and two,
         // no ADDDYNAMICFILTERS3 or DYNAMICFILTERS_ADDFILTER3_CELL name is assigned.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3" ;
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL" ;
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3" ;
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3" ;
         // These containers wrap the three filter rows and the header area: the dynamic-filters
         // div, the filters table, the right header, the header content and the header div.
         // Dvpanel_tableheader on the next line names the panel around them.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS" ;
         tblTablefilters_Internalname = "TABLEFILTERS" ;
         divTablerightheader_Internalname = "TABLERIGHTHEADER" ;
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT" ;
         divTableheader_Internalname = "TABLEHEADER" ;
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER" ;
         // The grid's columns start here. "vDISPLAY" carries the "v" prefix used by the filter
         // inputs. Every following data column name is the upper-cased field name with no prefix.
         edtavDisplay_Internalname = "vDISPLAY" ;
         edttbCountry_Internalname = "TBCOUNTRY" ;
         // This field's own name does not match its value. It holds "CCSGRUPOID", the same base as
         // the filter inputs vCCSGRUPOID1 to vCCSGRUPOID3. A search for the identifier therefore
         // finds it under that string, not under the field name.
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID" ;
         edtSSotEmpresaId_Internalname = "SSOTEMPRESAID" ;
         edtSSotSucursalId_Internalname = "SSOTSUCURSALID" ;
         edtSSotRecordId_Internalname = "SSOTRECORDID" ;
         edtSSotNumero_Internalname = "SSOTNUMERO" ;
         edtSSot_Homologado_Internalname = "SSOT_HOMOLOGADO" ;
         // Six date columns follow. Four of them (procesofechaenvio, fechaingresotaller,
         // fechadocumento, cargafecha) also appear as dynamic filters. clientefechanacimiento and
         // reversafechadocumento have no dynamic filter row entry. Both of those still have their
         // own auxiliary date controls further down.
         edtSSotProcesoFechaEnvio_Internalname = "SSOTPROCESOFECHAENVIO" ;
         edtSSotFechaIngresoTaller_Internalname = "SSOTFECHAINGRESOTALLER" ;
         edtSSotFechaDocumento_Internalname = "SSOTFECHADOCUMENTO" ;
         edtSSotClienteFechaNacimiento_Internalname = "SSOTCLIENTEFECHANACIMIENTO" ;
         edtSSotReversaFechaDocumento_Internalname = "SSOTREVERSAFECHADOCUMENTO" ;
         edtSSotCargaFecha_Internalname = "SSOTCARGAFECHA" ;
         edtSSotCargaHora_Internalname = "SSOTCARGAHORA" ;
         edtSSotEmpresa_Internalname = "SSOTEMPRESA" ;
         edtSSotSucursal_Internalname = "SSOTSUCURSAL" ;
         edtSSotSucursalComuna_Internalname = "SSOTSUCURSALCOMUNA" ;
         edtSSotMarca_Internalname = "SSOTMARCA" ;
         edtSSotModelo_Internalname = "SSOTMODELO" ;
         edtSSotVersion_Internalname = "SSOTVERSION" ;
         edtSSotColor_Internalname = "SSOTCOLOR" ;
         edtSSotAG3o_Internalname = "SSOTAG3O" ;
         edtSSotRecepcionista_Internalname = "SSOTRECEPCIONISTA" ;
         edtSSotRecepcionistaPaterno_Internalname = "SSOTRECEPCIONISTAPATERNO" ;
         edtSSotRecepcionistaMaterno_Internalname = "SSOTRECEPCIONISTAMATERNO" ;
         edtSSotRecepcionistaNombres_Internalname = "SSOTRECEPCIONISTANOMBRES" ;
         edtSSotNumero_Vin_Internalname = "SSOTNUMERO_VIN" ;
         edtSSotNumero_Motor_Internalname = "SSOTNUMERO_MOTOR" ;
         edtSSotVehiculoPatente_Internalname = "SSOTVEHICULOPATENTE" ;
         // The vehicle mileage column comes just before a block of tipo cargo and monto amount
         // columns. In that block montototal is named after the nine other monto columns (manoobra
         // through otros). Three more monto columns, deducible, insumos and seguro, come last in
         // the list, after the document and billing columns.
         edtSSotVehiculoKilometrajeActual_Internalname = "SSOTVEHICULOKILOMETRAJEACTUAL" ;
         edtSSotTipoCargo_Internalname = "SSOTTIPOCARGO" ;
         edtSSotMontoManoObra_Internalname = "SSOTMONTOMANOOBRA" ;
         edtSSotMontoManoObraDyp_Internalname = "SSOTMONTOMANOOBRADYP" ;
         edtSSotMontoRepuestos_Internalname = "SSOTMONTOREPUESTOS" ;
         edtSSotMontoLubricantes_Internalname = "SSOTMONTOLUBRICANTES" ;
         edtSSotMontoTrabajosTerceros_Internalname = "SSOTMONTOTRABAJOSTERCEROS" ;
         edtSSotMontoMateriales_Internalname = "SSOTMONTOMATERIALES" ;
         edtSSotMontoDescuentos_Internalname = "SSOTMONTODESCUENTOS" ;
         edtSSotMontoOtros_Internalname = "SSOTMONTOOTROS" ;
         edtSSotMontoTotal_Internalname = "SSOTMONTOTOTAL" ;
         edtSSotHorasVendidas_Internalname = "SSOTHORASVENDIDAS" ;
         // The client columns come next, with rut and its digito verificador kept as two separate
         // columns. They run from naming and contact data through comuna and ciudad (each with an
         // id column) to three phone columns.
         edtSSotClienteRut_Internalname = "SSOTCLIENTERUT" ;
         edtSSotClienteRutDigVer_Internalname = "SSOTCLIENTERUTDIGVER" ;
         edtSSotClienteRazonSocial_Internalname = "SSOTCLIENTERAZONSOCIAL" ;
         edtSSotClientePaterno_Internalname = "SSOTCLIENTEPATERNO" ;
         edtSSotClienteMaterno_Internalname = "SSOTCLIENTEMATERNO" ;
         edtSSotClienteNombres_Internalname = "SSOTCLIENTENOMBRES" ;
         edtSSotClienteCodigo_Extranjero_Internalname = "SSOTCLIENTECODIGO_EXTRANJERO" ;
         edtSSotClienteSexo_Internalname = "SSOTCLIENTESEXO" ;
         edtSSotClienteGiro_Internalname = "SSOTCLIENTEGIRO" ;
         edtSSotClienteMail_Internalname = "SSOTCLIENTEMAIL" ;
         edtSSotClienteComunaId_Internalname = "SSOTCLIENTECOMUNAID" ;
         edtSSotClienteComuna_Internalname = "SSOTCLIENTECOMUNA" ;
         edtSSotClienteCiudadId_Internalname = "SSOTCLIENTECIUDADID" ;
         edtSSotClienteCiudad_Internalname = "SSOTCLIENTECIUDAD" ;
         edtSSotClienteDireccion_Internalname = "SSOTCLIENTEDIRECCION" ;
         edtSSotClienteFonoComercial_Internalname = "SSOTCLIENTEFONOCOMERCIAL" ;
         edtSSotClienteFonoParticular_Internalname = "SSOTCLIENTEFONOPARTICULAR" ;
         edtSSotClienteFonoCelular_Internalname = "SSOTCLIENTEFONOCELULAR" ;
         edtSSotContactoPaterno_Internalname = "SSOTCONTACTOPATERNO" ;
         edtSSotContactoMaterno_Internalname = "SSOTCONTACTOMATERNO" ;
         edtSSotContactoNombres_Internalname = "SSOTCONTACTONOMBRES" ;
         edtSSotContactoFono_Internalname = "SSOTCONTACTOFONO" ;
         // Reversa and document columns come before the seccion base and tipo facturacion columns.
         edtSSotReversaTipoDocumento_Internalname = "SSOTREVERSATIPODOCUMENTO" ;
         edtSSotReversaNumeroDocumento_Internalname = "SSOTREVERSANUMERODOCUMENTO" ;
         edtSSotTipoDocumento_Internalname = "SSOTTIPODOCUMENTO" ;
         edtSSotNumeroDocumento_Internalname = "SSOTNUMERODOCUMENTO" ;
         edtSSSeccionBase_Internalname = "SSSECCIONBASE" ;
         edtSSTipoFacturacion_Internalname = "SSTIPOFACTURACION" ;
         edtSSotMontoDeducible_Internalname = "SSOTMONTODEDUCIBLE" ;
         edtSSotMontoInsumos_Internalname = "SSOTMONTOINSUMOS" ;
         edtSSotMontoSeguro_Internalname = "SSOTMONTOSEGURO" ;
         // The pagination bar and its wrapping div sit under the grid. The main table div wraps
         // both the header area and this grid block.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR" ;
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR" ;
         divTablemain_Internalname = "TABLEMAIN" ;
         // This export dropdown name differs from the BTNAGEXPORT button name set at the top, so
         // the two controls do not share an identifier.
         Ddo_agexport_Internalname = "DDO_AGEXPORT" ;
         // There are twelve range pickers, one per date filter per row: four date fields times
         // three rows. Like the inputs, they are ordered row by row. Each picker's name matches
         // its range text input minus the "v" prefix and with RANGEPICKER in place of RANGETEXT.
         Ssotprocesofechaenvio_rangepicker1_Internalname = "SSOTPROCESOFECHAENVIO_RANGEPICKER1" ;
         Ssotfechaingresotaller_rangepicker1_Internalname = "SSOTFECHAINGRESOTALLER_RANGEPICKER1" ;
         Ssotfechadocumento_rangepicker1_Internalname = "SSOTFECHADOCUMENTO_RANGEPICKER1" ;
         Ssotcargafecha_rangepicker1_Internalname = "SSOTCARGAFECHA_RANGEPICKER1" ;
         Ssotprocesofechaenvio_rangepicker2_Internalname = "SSOTPROCESOFECHAENVIO_RANGEPICKER2" ;
         Ssotfechaingresotaller_rangepicker2_Internalname = "SSOTFECHAINGRESOTALLER_RANGEPICKER2" ;
         Ssotfechadocumento_rangepicker2_Internalname = "SSOTFECHADOCUMENTO_RANGEPICKER2" ;
         Ssotcargafecha_rangepicker2_Internalname = "SSOTCARGAFECHA_RANGEPICKER2" ;
         Ssotprocesofechaenvio_rangepicker3_Internalname = "SSOTPROCESOFECHAENVIO_RANGEPICKER3" ;
         Ssotfechaingresotaller_rangepicker3_Internalname = "SSOTFECHAINGRESOTALLER_RANGEPICKER3" ;
         Ssotfechadocumento_rangepicker3_Internalname = "SSOTFECHADOCUMENTO_RANGEPICKER3" ;
         Ssotcargafecha_rangepicker3_Internalname = "SSOTCARGAFECHA_RANGEPICKER3" ;
         // The JS dynamic filters label, the grid dropdown, the column selector and the grid
         // empowerer are named between the range pickers and the auxiliary date blocks.
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS" ;
         Ddo_grid_Internalname = "DDO_GRID" ;
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR" ;
         Grid_empowerer_Internalname = "GRID_EMPOWERER" ;
         // Each of the six grid date columns gets a set of three names: an auxiliary date text
         // input, a TF-prefixed range picker and the div that holds them. This gives eighteen
         // names, for procesofechaenvio, fechaingresotaller, fechadocumento,
         // clientefechanacimiento, reversafechadocumento and cargafecha.
         edtavDdo_ssotprocesofechaenvioauxdatetext_Internalname = "vDDO_SSOTPROCESOFECHAENVIOAUXDATETEXT" ;
         Tfssotprocesofechaenvio_rangepicker_Internalname = "TFSSOTPROCESOFECHAENVIO_RANGEPICKER" ;
         divDdo_ssotprocesofechaenvioauxdates_Internalname = "DDO_SSOTPROCESOFECHAENVIOAUXDATES" ;
         edtavDdo_ssotfechaingresotallerauxdatetext_Internalname = "vDDO_SSOTFECHAINGRESOTALLERAUXDATETEXT" ;
         Tfssotfechaingresotaller_rangepicker_Internalname = "TFSSOTFECHAINGRESOTALLER_RANGEPICKER" ;
         divDdo_ssotfechaingresotallerauxdates_Internalname = "DDO_SSOTFECHAINGRESOTALLERAUXDATES" ;
         edtavDdo_ssotfechadocumentoauxdatetext_Internalname = "vDDO_SSOTFECHADOCUMENTOAUXDATETEXT" ;
         Tfssotfechadocumento_rangepicker_Internalname = "TFSSOTFECHADOCUMENTO_RANGEPICKER" ;
         divDdo_ssotfechadocumentoauxdates_Internalname = "DDO_SSOTFECHADOCUMENTOAUXDATES" ;
         // Client birth date has an auxiliary set here even though it has no dynamic filter row
         // entry.
         edtavDdo_ssotclientefechanacimientoauxdatetext_Internalname = "vDDO_SSOTCLIENTEFECHANACIMIENTOAUXDATETEXT" ;
         Tfssotclientefechanacimiento_rangepicker_Internalname = "TFSSOTCLIENTEFECHANACIMIENTO_RANGEPICKER" ;
         divDdo_ssotclientefechanacimientoauxdates_Internalname = "DDO_SSOTCLIENTEFECHANACIMIENTOAUXDATES" ;
         // The reversal document date also has an auxiliary set without any matching dynamic
         // filter row entry.
         edtavDdo_ssotreversafechadocumentoauxdatetext_Internalname = "vDDO_SSOTREVERSAFECHADOCUMENTOAUXDATETEXT" ;
         Tfssotreversafechadocumento_rangepicker_Internalname = "TFSSOTREVERSAFECHADOCUMENTO_RANGEPICKER" ;
         divDdo_ssotreversafechadocumentoauxdates_Internalname = "DDO_SSOTREVERSAFECHADOCUMENTOAUXDATES" ;
         edtavDdo_ssotcargafechaauxdatetext_Internalname = "vDDO_SSOTCARGAFECHAAUXDATETEXT" ;
         Tfssotcargafecha_rangepicker_Internalname = "TFSSOTCARGAFECHA_RANGEPICKER" ;
         divDdo_ssotcargafechaauxdates_Internalname = "DDO_SSOTCARGAFECHAAUXDATES" ;
         // The bottom auxiliary div comes last among the containers. After it, the layout main
         // table div encloses the page content.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS" ;
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE" ;
         // This assigns through Form instead of a plain field, so Form must already reference an
         // object when this method runs.
         Form.Internalname = "FORM" ;
         // The grid itself is named "GRID". This is distinct from "DDO_GRID", "GRIDPAGINATIONBAR"
         // and "GRIDTABLEWITHPAGINATIONBAR", which only share the prefix.
         subGrid_Internalname = "GRID" ;
      }
   }
}
