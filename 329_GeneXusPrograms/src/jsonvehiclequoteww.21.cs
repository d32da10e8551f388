/*
 * Assigns fixed string identifiers to the internal-name fields of the controls on a filterable
 * grid page. The page has action buttons, three numbered dynamic-filter rows, a header panel, the
 * grid's columns, a pagination bar, date range pickers and auxiliary date controls. The whole job
 * is a single method made of plain string assignments: it reads no input, holds no shared state
 * beyond the fields it writes, and has no branches. The strings follow a few fixed naming
 * patterns, such as a "v" prefix and a trailing row digit. Any edit has to keep those patterns
 * consistent across all three filter rows.
 */
using GeneXus.Programs.wwpbaseobjects;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class jsonvehiclequoteww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Gives every control field of this class its internal-name string. None of the assignments
      /// reads a field set earlier, so their order carries no meaning and one block can be moved
      /// without affecting another. The result depends only on the literals written here, never on
      /// request or session data.
      /// </summary>
      protected void init_default_properties( )
      {
         // Button names carry a "BTN" prefix and no "v" prefix. The AGEXPORT stem here appears
         // again in the DDO_AGEXPORT name assigned further down.
         bttBtninsert_Internalname = "BTNINSERT";
         bttBtnagexport_Internalname = "BTNAGEXPORT";
         bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
         divTableactions_Internalname = "TABLEACTIONS";
         // Like the other fields whose names begin with an upper-case word rather than a short
         // control prefix, this one gets a bare upper-case string with no "v" in front.
         Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
         // Filter row 1 begins here. Labels get the bare upper-case name. Combos and editors bound
         // to variables get a "v" prefix. The row digit comes last in both cases, so
         // cmbavDynamicfiltersselector1 becomes "vDYNAMICFILTERSSELECTOR1".
         lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
         cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
         lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
         cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
         // Each plain filter field comes as a pair of names. The editor is "v" plus the field name
         // plus the row digit, and its cell is "FILTER_" plus the field name plus the digit plus
         // "_CELL". For example, TBCOUNTRY in row 1 gives vTBCOUNTRY1 and FILTER_TBCOUNTRY1_CELL.
         edtavTbcountry1_Internalname = "vTBCOUNTRY1";
         cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
         // The string stem CCSGRUPOID also names a grid column further down, but that column's
         // field is called edtVELRANEXGrupoID. Match filter and column by the string, not by the
         // field name.
         edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
         cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
         edtavVqvtasucursalid1_Internalname = "vVQVTASUCURSALID1";
         cellFilter_vqvtasucursalid1_cell_Internalname = "FILTER_VQVTASUCURSALID1_CELL";
         edtavVqvtasucursal1_Internalname = "vVQVTASUCURSAL1";
         cellFilter_vqvtasucursal1_cell_Internalname = "FILTER_VQVTASUCURSAL1_CELL";
         edtavVqrecordid1_Internalname = "vVQRECORDID1";
         cellFilter_vqrecordid1_cell_Internalname = "FILTER_VQRECORDID1_CELL";
         edtavVqvtaempresaid1_Internalname = "vVQVTAEMPRESAID1";
         cellFilter_vqvtaempresaid1_cell_Internalname = "FILTER_VQVTAEMPRESAID1_CELL";
         edtavVqvtavendedorid1_Internalname = "vVQVTAVENDEDORID1";
         cellFilter_vqvtavendedorid1_cell_Internalname = "FILTER_VQVTAVENDEDORID1_CELL";
         edtavVqvtamarcaid1_Internalname = "vVQVTAMARCAID1";
         cellFilter_vqvtamarcaid1_cell_Internalname = "FILTER_VQVTAMARCAID1_CELL";
         edtavVqvtavin1_Internalname = "vVQVTAVIN1";
         cellFilter_vqvtavin1_cell_Internalname = "FILTER_VQVTAVIN1_CELL";
         edtavVqvtacodigounidad1_Internalname = "vVQVTACODIGOUNIDAD1";
         cellFilter_vqvtacodigounidad1_cell_Internalname = "FILTER_VQVTACODIGOUNIDAD1_CELL";
         edtavVqvtaclienterut1_Internalname = "vVQVTACLIENTERUT1";
         cellFilter_vqvtaclienterut1_cell_Internalname = "FILTER_VQVTACLIENTERUT1_CELL";
         edtavVqvtaclienterazonsocial1_Internalname = "vVQVTACLIENTERAZONSOCIAL1";
         cellFilter_vqvtaclienterazonsocial1_cell_Internalname = "FILTER_VQVTACLIENTERAZONSOCIAL1_CELL";
         edtavVqvtahomologado1_Internalname = "vVQVTAHOMOLOGADO1";
         cellFilter_vqvtahomologado1_cell_Internalname = "FILTER_VQVTAHOMOLOGADO1_CELL";
         // Date fields take four names instead of two: a range-text editor, a range cell with the
         // row digit after "CELL", a merged table, and the usual FILTER_..._CELL. FECHAENTREGA in
         // row 1 gives vVQVTAFECHAENTREGA_RANGETEXT1, VQVTAFECHAENTREGA_RANGE_CELL1,
         // TABLEMERGEDDYNAMICFILTERSVQVTAFECHAENTREGA1 and FILTER_VQVTAFECHAENTREGA1_CELL.
         edtavVqvtafechaentrega_rangetext1_Internalname = "vVQVTAFECHAENTREGA_RANGETEXT1";
         cellVqvtafechaentrega_range_cell1_Internalname = "VQVTAFECHAENTREGA_RANGE_CELL1";
         tblTablemergeddynamicfiltersvqvtafechaentrega1_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTAFECHAENTREGA1";
         cellFilter_vqvtafechaentrega1_cell_Internalname = "FILTER_VQVTAFECHAENTREGA1_CELL";
         // Same four-name date pattern, for FECHADOCUMENTO in row 1.
         edtavVqvtafechadocumento_rangetext1_Internalname = "vVQVTAFECHADOCUMENTO_RANGETEXT1";
         cellVqvtafechadocumento_range_cell1_Internalname = "VQVTAFECHADOCUMENTO_RANGE_CELL1";
         tblTablemergeddynamicfiltersvqvtafechadocumento1_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTAFECHADOCUMENTO1";
         cellFilter_vqvtafechadocumento1_cell_Internalname = "FILTER_VQVTAFECHADOCUMENTO1_CELL";
         // Same four-name date pattern, for CLIENTEFECHANACIMIENTO in row 1.
         edtavVqvtaclientefechanacimiento_rangetext1_Internalname = "vVQVTACLIENTEFECHANACIMIENTO_RANGETEXT1";
         cellVqvtaclientefechanacimiento_range_cell1_Internalname = "VQVTACLIENTEFECHANACIMIENTO_RANGE_CELL1";
         tblTablemergeddynamicfiltersvqvtaclientefechanacimiento1_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTACLIENTEFECHANACIMIENTO1";
         cellFilter_vqvtaclientefechanacimiento1_cell_Internalname = "FILTER_VQVTACLIENTEFECHANACIMIENTO1_CELL";
         // Same four-name date pattern, for PROCESOFECHAENVIO in row 1.
         edtavVqvtaprocesofechaenvio_rangetext1_Internalname = "vVQVTAPROCESOFECHAENVIO_RANGETEXT1";
         cellVqvtaprocesofechaenvio_range_cell1_Internalname = "VQVTAPROCESOFECHAENVIO_RANGE_CELL1";
         tblTablemergeddynamicfiltersvqvtaprocesofechaenvio1_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTAPROCESOFECHAENVIO1";
         cellFilter_vqvtaprocesofechaenvio1_cell_Internalname = "FILTER_VQVTAPROCESOFECHAENVIO1_CELL";
         // CARGAFECHA is the fifth and last field in row 1 that uses the range pattern.
         edtavVqvtacargafecha_rangetext1_Internalname = "vVQVTACARGAFECHA_RANGETEXT1";
         cellVqvtacargafecha_range_cell1_Internalname = "VQVTACARGAFECHA_RANGE_CELL1";
         tblTablemergeddynamicfiltersvqvtacargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTACARGAFECHA1";
         cellFilter_vqvtacargafecha1_cell_Internalname = "FILTER_VQVTACARGAFECHA1_CELL";
         // CARGAHORA gets only an editor and cell pair, with no range-text, range-cell or
         // merged-table names, even though it follows the five date fields.
         edtavVqvtacargahora1_Internalname = "vVQVTACARGAHORA1";
         cellFilter_vqvtacargahora1_cell_Internalname = "FILTER_VQVTACARGAHORA1_CELL";
         // Row 1 names both an add image and a remove image, each with its own cell. The cells use
         // the DYNAMICFILTERS_ prefix and the _CELL suffix, with the row digit placed before
         // "_CELL".
         imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
         cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
         imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
         cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
         // The merged table and the row container close row 1. Both end in the row digit, which is
         // how the three rows' containers are told apart.
         tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
         divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
         // Row 2 repeats row 1's field list in the same order, with the digit 2. A new filter
         // field has to be added to all three rows, and to the range-picker list if it is a date
         // field, or the rows fall out of step.
         lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
         cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
         lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
         cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
         edtavTbcountry2_Internalname = "vTBCOUNTRY2";
         cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
         edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
         cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
         edtavVqvtasucursalid2_Internalname = "vVQVTASUCURSALID2";
         cellFilter_vqvtasucursalid2_cell_Internalname = "FILTER_VQVTASUCURSALID2_CELL";
         edtavVqvtasucursal2_Internalname = "vVQVTASUCURSAL2";
         cellFilter_vqvtasucursal2_cell_Internalname = "FILTER_VQVTASUCURSAL2_CELL";
         edtavVqrecordid2_Internalname = "vVQRECORDID2";
         cellFilter_vqrecordid2_cell_Internalname = "FILTER_VQRECORDID2_CELL";
         edtavVqvtaempresaid2_Internalname = "vVQVTAEMPRESAID2";
         cellFilter_vqvtaempresaid2_cell_Internalname = "FILTER_VQVTAEMPRESAID2_CELL";
         edtavVqvtavendedorid2_Internalname = "vVQVTAVENDEDORID2";
         cellFilter_vqvtavendedorid2_cell_Internalname = "FILTER_VQVTAVENDEDORID2_CELL";
         edtavVqvtamarcaid2_Internalname = "vVQVTAMARCAID2";
         cellFilter_vqvtamarcaid2_cell_Internalname = "FILTER_VQVTAMARCAID2_CELL";
         edtavVqvtavin2_Internalname = "vVQVTAVIN2";
         cellFilter_vqvtavin2_cell_Internalname = "FILTER_VQVTAVIN2_CELL";
         edtavVqvtacodigounidad2_Internalname = "vVQVTACODIGOUNIDAD2";
         cellFilter_vqvtacodigounidad2_cell_Internalname = "FILTER_VQVTACODIGOUNIDAD2_CELL";
         edtavVqvtaclienterut2_Internalname = "vVQVTACLIENTERUT2";
         cellFilter_vqvtaclienterut2_cell_Internalname = "FILTER_VQVTACLIENTERUT2_CELL";
         edtavVqvtaclienterazonsocial2_Internalname = "vVQVTACLIENTERAZONSOCIAL2";
         cellFilter_vqvtaclienterazonsocial2_cell_Internalname = "FILTER_VQVTACLIENTERAZONSOCIAL2_CELL";
         edtavVqvtahomologado2_Internalname = "vVQVTAHOMOLOGADO2";
         cellFilter_vqvtahomologado2_cell_Internalname = "FILTER_VQVTAHOMOLOGADO2_CELL";
         // Row 2's date fields follow the same four-name range pattern as row 1, here ending in 2.
         edtavVqvtafechaentrega_rangetext2_Internalname = "vVQVTAFECHAENTREGA_RANGETEXT2";
         cellVqvtafechaentrega_range_cell2_Internalname = "VQVTAFECHAENTREGA_RANGE_CELL2";
         tblTablemergeddynamicfiltersvqvtafechaentrega2_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTAFECHAENTREGA2";
         cellFilter_vqvtafechaentrega2_cell_Internalname = "FILTER_VQVTAFECHAENTREGA2_CELL";
         edtavVqvtafechadocumento_rangetext2_Internalname = "vVQVTAFECHADOCUMENTO_RANGETEXT2";
         cellVqvtafechadocumento_range_cell2_Internalname = "VQVTAFECHADOCUMENTO_RANGE_CELL2";
         tblTablemergeddynamicfiltersvqvtafechadocumento2_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTAFECHADOCUMENTO2";
         cellFilter_vqvtafechadocumento2_cell_Internalname = "FILTER_VQVTAFECHADOCUMENTO2_CELL";
         edtavVqvtaclientefechanacimiento_rangetext2_Internalname = "vVQVTACLIENTEFECHANACIMIENTO_RANGETEXT2";
         cellVqvtaclientefechanacimiento_range_cell2_Internalname = "VQVTACLIENTEFECHANACIMIENTO_RANGE_CELL2";
         tblTablemergeddynamicfiltersvqvtaclientefechanacimiento2_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTACLIENTEFECHANACIMIENTO2";
         cellFilter_vqvtaclientefechanacimiento2_cell_Internalname = "FILTER_VQVTACLIENTEFECHANACIMIENTO2_CELL";
         edtavVqvtaprocesofechaenvio_rangetext2_Internalname = "vVQVTAPROCESOFECHAENVIO_RANGETEXT2";
         cellVqvtaprocesofechaenvio_range_cell2_Internalname = "VQVTAPROCESOFECHAENVIO_RANGE_CELL2";
         tblTablemergeddynamicfiltersvqvtaprocesofechaenvio2_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTAPROCESOFECHAENVIO2";
         cellFilter_vqvtaprocesofechaenvio2_cell_Internalname = "FILTER_VQVTAPROCESOFECHAENVIO2_CELL";
         edtavVqvtacargafecha_rangetext2_Internalname = "vVQVTACARGAFECHA_RANGETEXT2";
         cellVqvtacargafecha_range_cell2_Internalname = "VQVTACARGAFECHA_RANGE_CELL2";
         tblTablemergeddynamicfiltersvqvtacargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTACARGAFECHA2";
         cellFilter_vqvtacargafecha2_cell_Internalname = "FILTER_VQVTACARGAFECHA2_CELL";
         // As in row 1, CARGAHORA in row 2 is a plain editor and cell pair.
         edtavVqvtacargahora2_Internalname = "vVQVTACARGAHORA2";
         cellFilter_vqvtacargahora2_cell_Internalname = "FILTER_VQVTACARGAHORA2_CELL";
         // Row 2, like row 1, names both an add and a remove image with their cells.
         imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
         cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
         imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
         cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
         tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
         divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
         // Row 3 starts with the same prefix label, selector combo, middle label and operator
         // combo as the other rows, using the digit 3.
         lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
         cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
         lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
         cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
         edtavTbcountry3_Internalname = "vTBCOUNTRY3";
         cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
         edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
         cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
         edtavVqvtasucursalid3_Internalname = "vVQVTASUCURSALID3";
         cellFilter_vqvtasucursalid3_cell_Internalname = "FILTER_VQVTASUCURSALID3_CELL";
         edtavVqvtasucursal3_Internalname = "vVQVTASUCURSAL3";
         cellFilter_vqvtasucursal3_cell_Internalname = "FILTER_VQVTASUCURSAL3_CELL";
         edtavVqrecordid3_Internalname = "vVQRECORDID3";
         cellFilter_vqrecordid3_cell_Internalname = "FILTER_VQRECORDID3_CELL";
         edtavVqvtaempresaid3_Internalname = "vVQVTAEMPRESAID3";
         cellFilter_vqvtaempresaid3_cell_Internalname = "FILTER_VQVTAEMPRESAID3_CELL";
         edtavVqvtavendedorid3_Internalname = "vVQVTAVENDEDORID3";
         cellFilter_vqvtavendedorid3_cell_Internalname = "FILTER_VQVTAVENDEDORID3_CELL";
         edtavVqvtamarcaid3_Internalname = "vVQVTAMARCAID3";
         cellFilter_vqvtamarcaid3_cell_Internalname = "FILTER_VQVTAMARCAID3_CELL";
         edtavVqvtavin3_Internalname = "vVQVTAVIN3";
         cellFilter_vqvtavin3_cell_Internalname = "FILTER_VQVTAVIN3_CELL";
         edtavVqvtacodigounidad3_Internalname = "vVQVTACODIGOUNIDAD3";
         cellFilter_vqvtacodigounidad3_cell_Internalname = "FILTER_VQVTACODIGOUNIDAD3_CELL";
         edtavVqvtaclienterut3_Internalname = "vVQVTACLIENTERUT3";
         cellFilter_vqvtaclienterut3_cell_Internalname = "FILTER_VQVTACLIENTERUT3_CELL";
         edtavVqvtaclienterazonsocial3_Internalname = "vVQVTACLIENTERAZONSOCIAL3";
         cellFilter_vqvtaclienterazonsocial3_cell_Internalname = "FILTER_VQVTACLIENTERAZONSOCIAL3_CELL";
         edtavVqvtahomologado3_Internalname = "vVQVTAHOMOLOGADO3";
         cellFilter_vqvtahomologado3_cell_Internalname = "FILTER_VQVTAHOMOLOGADO3_CELL";
         // Row 3's date fields use the same range pattern, ending in 3.
         edtavVqvtafechaentrega_rangetext3_Internalname = "vVQVTAFECHAENTREGA_RANGETEXT3";
         cellVqvtafechaentrega_range_cell3_Internalname = "VQVTAFECHAENTREGA_RANGE_CELL3";
         tblTablemergeddynamicfiltersvqvtafechaentrega3_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTAFECHAENTREGA3";
         cellFilter_vqvtafechaentrega3_cell_Internalname = "FILTER_VQVTAFECHAENTREGA3_CELL";
         edtavVqvtafechadocumento_rangetext3_Internalname = "vVQVTAFECHADOCUMENTO_RANGETEXT3";
         cellVqvtafechadocumento_range_cell3_Internalname = "VQVTAFECHADOCUMENTO_RANGE_CELL3";
         tblTablemergeddynamicfiltersvqvtafechadocumento3_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTAFECHADOCUMENTO3";
         cellFilter_vqvtafechadocumento3_cell_Internalname = "FILTER_VQVTAFECHADOCUMENTO3_CELL";
         edtavVqvtaclientefechanacimiento_rangetext3_Internalname = "vVQVTACLIENTEFECHANACIMIENTO_RANGETEXT3";
         cellVqvtaclientefechanacimiento_range_cell3_Internalname = "VQVTACLIENTEFECHANACIMIENTO_RANGE_CELL3";
         tblTablemergeddynamicfiltersvqvtaclientefechanacimiento3_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTACLIENTEFECHANACIMIENTO3";
         cellFilter_vqvtaclientefechanacimiento3_cell_Internalname = "FILTER_VQVTACLIENTEFECHANACIMIENTO3_CELL";
         edtavVqvtaprocesofechaenvio_rangetext3_Internalname = "vVQVTAPROCESOFECHAENVIO_RANGETEXT3";
         cellVqvtaprocesofechaenvio_range_cell3_Internalname = "VQVTAPROCESOFECHAENVIO_RANGE_CELL3";
         tblTablemergeddynamicfiltersvqvtaprocesofechaenvio3_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTAPROCESOFECHAENVIO3";
         cellFilter_vqvtaprocesofechaenvio3_cell_Internalname = "FILTER_VQVTAPROCESOFECHAENVIO3_CELL";
         edtavVqvtacargafecha_rangetext3_Internalname = "vVQVTACARGAFECHA_RANGETEXT3";
         cellVqvtacargafecha_range_cell3_Internalname = "VQVTACARGAFECHA_RANGE_CELL3";
         tblTablemergeddynamicfiltersvqvtacargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSVQVTACARGAFECHA3";
         cellFilter_vqvtacargafecha3_cell_Internalname = "FILTER_VQVTACARGAFECHA3_CELL";
         edtavVqvtacargahora3_Internalname = "vVQVTACARGAHORA3";
         cellFilter_vqvtacargahora3_cell_Internalname = "FILTER_VQVTACARGAHORA3_CELL";
         // Row 3 names only a remove image and its cell. No add image or add cell is named for it,
         // and no fourth row is named anywhere.
         imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
         cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
         tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
         divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
         // These names cover the containers around the filter rows and the header. The strings
         // alone do not show how the containers nest.
         divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
         tblTablefilters_Internalname = "TABLEFILTERS";
         divTablerightheader_Internalname = "TABLERIGHTHEADER";
         divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
         divTableheader_Internalname = "TABLEHEADER";
         // The panel name takes the DVPANEL_ prefix in front of the TABLEHEADER stem already used
         // by the header container.
         Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
         // vDISPLAY is the only name in the column area that carries the "v" prefix. The column
         // names after it are bare.
         edtavDisplay_Internalname = "vDISPLAY";
         // Column names are the bare upper-case field stem, with no "v" prefix and no row digit.
         // TBCOUNTRY here is the same stem as vTBCOUNTRY1, vTBCOUNTRY2 and vTBCOUNTRY3 in the
         // filter rows.
         edttbCountry_Internalname = "TBCOUNTRY";
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtVQvtaSucursalId_Internalname = "VQVTASUCURSALID";
         edtVQvtaSucursal_Internalname = "VQVTASUCURSAL";
         edtVQRecordId_Internalname = "VQRECORDID";
         edtVQvtaEmpresaId_Internalname = "VQVTAEMPRESAID";
         edtVQvtaVendedorId_Internalname = "VQVTAVENDEDORID";
         edtVQvtaMarcaId_Internalname = "VQVTAMARCAID";
         edtVQvtaVin_Internalname = "VQVTAVIN";
         edtVQvtaCodigoUnidad_Internalname = "VQVTACODIGOUNIDAD";
         edtVQvtaClienteRut_Internalname = "VQVTACLIENTERUT";
         edtVQvtaClienteRazonSocial_Internalname = "VQVTACLIENTERAZONSOCIAL";
         edtVQvtaHomologado_Internalname = "VQVTAHOMOLOGADO";
         // These five date columns share their stems with the five range-filtered date fields in
         // the rows above, but they get plain names with no range parts.
         edtVQvtaFechaEntrega_Internalname = "VQVTAFECHAENTREGA";
         edtVQvtaFechaDocumento_Internalname = "VQVTAFECHADOCUMENTO";
         edtVQvtaClienteFechaNacimiento_Internalname = "VQVTACLIENTEFECHANACIMIENTO";
         edtVQvtaProcesoFechaEnvio_Internalname = "VQVTAPROCESOFECHAENVIO";
         edtVQvtaCargaFecha_Internalname = "VQVTACARGAFECHA";
         // The CARGAHORA column closes the run of columns whose stems also appear in the filter
         // rows.
         edtVQvtaCargaHora_Internalname = "VQVTACARGAHORA";
         // From here to the end of the column list, none of the stems appears among the
         // dynamic-filter names above. These columns get no filter editor in any row.
         edtVQvtaEmpresa_Internalname = "VQVTAEMPRESA";
         edtVQvtaSucursalComuna_Internalname = "VQVTASUCURSALCOMUNA";
         edtVQvtaVendedorPaterno_Internalname = "VQVTAVENDEDORPATERNO";
         edtVQvtaVendedorMaterno_Internalname = "VQVTAVENDEDORMATERNO";
         edtVQvtaVendedorNombres_Internalname = "VQVTAVENDEDORNOMBRES";
         edtVQvtaNuevoUsado_Internalname = "VQVTANUEVOUSADO";
         edtVQvtaPatente_Internalname = "VQVTAPATENTE";
         edtVQvtaMarca_Internalname = "VQVTAMARCA";
         edtVQvtaModelo_Internalname = "VQVTAMODELO";
         edtVQvtaVersion_Internalname = "VQVTAVERSION";
         edtVQvtaColor_Internalname = "VQVTACOLOR";
         edtVQvtaBonos_Internalname = "VQVTABONOS";
         edtVQvtaPrecioVenta_Internalname = "VQVTAPRECIOVENTA";
         edtVQvtaGastos_Internalname = "VQVTAGASTOS";
         edtVQvtaVentaCreditoSw_Internalname = "VQVTAVENTACREDITOSW";
         edtVQvtaSeguroSw_Internalname = "VQVTASEGUROSW";
         edtVQvtaPartePagoMarca_Internalname = "VQVTAPARTEPAGOMARCA";
         edtVQvtaPartePagoModelo_Internalname = "VQVTAPARTEPAGOMODELO";
         edtVQvtaPartePagoAgno_Internalname = "VQVTAPARTEPAGOAGNO";
         edtVQvtaPartePagoPatente_Internalname = "VQVTAPARTEPAGOPATENTE";
         edtVQvtaPartePagoValorToma_Internalname = "VQVTAPARTEPAGOVALORTOMA";
         // VQVTACLIENTERUTDIGVER is a separate column from VQVTACLIENTERUT. Only the latter has
         // filter editors in the rows.
         edtVQvtaClienteRutDigVer_Internalname = "VQVTACLIENTERUTDIGVER";
         // The underscore inside the field name carries over into the string unchanged:
         // VQVTACLIENTECODIGO_EXTRANJERO.
         edtVQvtaClienteCodigo_Extranjero_Internalname = "VQVTACLIENTECODIGO_EXTRANJERO";
         edtVQvtaClientePaterno_Internalname = "VQVTACLIENTEPATERNO";
         edtVQvtaClienteMaterno_Internalname = "VQVTACLIENTEMATERNO";
         edtVQvtaClienteNombres_Internalname = "VQVTACLIENTENOMBRES";
         edtVQvtaClienteSexo_Internalname = "VQVTACLIENTESEXO";
         edtVQvtaClienteGiro_Internalname = "VQVTACLIENTEGIRO";
         edtVQvtaClienteMail_Internalname = "VQVTACLIENTEMAIL";
         edtVQvtaClienteComunaId_Internalname = "VQVTACLIENTECOMUNAID";
         edtVQvtaClienteComuna_Internalname = "VQVTACLIENTECOMUNA";
         edtVQvtaClienteCiudadId_Internalname = "VQVTACLIENTECIUDADID";
         edtVQvtaClienteCiudad_Internalname = "VQVTACLIENTECIUDAD";
         edtVQvtaClienteDireccion_Internalname = "VQVTACLIENTEDIRECCION";
         edtVQvtaClienteFonoComercial_Internalname = "VQVTACLIENTEFONOCOMERCIAL";
         edtVQvtaClienteFonoParticular_Internalname = "VQVTACLIENTEFONOPARTICULAR";
         edtVQvtaClienteFonoCelular_Internalname = "VQVTACLIENTEFONOCELULAR";
         edtVQvtaContactoPaterno_Internalname = "VQVTACONTACTOPATERNO";
         edtVQvtaContactoMaterno_Internalname = "VQVTACONTACTOMATERNO";
         edtVQvtaContactoNombres_Internalname = "VQVTACONTACTONOMBRES";
         edtVQvtaContactoFono_Internalname = "VQVTACONTACTOFONO";
         edtVQvtaNotaVenta_Internalname = "VQVTANOTAVENTA";
         // The pagination bar and the container that holds the grid with its bar both start with
         // GRID, like the grid name assigned last.
         Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
         divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
         // TABLEMAIN is a different string from LAYOUTMAINTABLE, which is assigned further down.
         divTablemain_Internalname = "TABLEMAIN";
         // DDO_AGEXPORT shares the AGEXPORT stem with the BTNAGEXPORT button name at the top of
         // the method.
         Ddo_agexport_Internalname = "DDO_AGEXPORT";
         // There are fifteen range pickers, one per date field in each of the three rows. Each is
         // named with the field stem, then _RANGEPICKER, then the row digit. They are grouped here
         // by row rather than placed next to their row's range-text editors.
         Vqvtafechaentrega_rangepicker1_Internalname = "VQVTAFECHAENTREGA_RANGEPICKER1";
         Vqvtafechadocumento_rangepicker1_Internalname = "VQVTAFECHADOCUMENTO_RANGEPICKER1";
         Vqvtaclientefechanacimiento_rangepicker1_Internalname = "VQVTACLIENTEFECHANACIMIENTO_RANGEPICKER1";
         Vqvtaprocesofechaenvio_rangepicker1_Internalname = "VQVTAPROCESOFECHAENVIO_RANGEPICKER1";
         Vqvtacargafecha_rangepicker1_Internalname = "VQVTACARGAFECHA_RANGEPICKER1";
         // The row 2 pickers follow the same five-field order as row 1.
         Vqvtafechaentrega_rangepicker2_Internalname = "VQVTAFECHAENTREGA_RANGEPICKER2";
         Vqvtafechadocumento_rangepicker2_Internalname = "VQVTAFECHADOCUMENTO_RANGEPICKER2";
         Vqvtaclientefechanacimiento_rangepicker2_Internalname = "VQVTACLIENTEFECHANACIMIENTO_RANGEPICKER2";
         Vqvtaprocesofechaenvio_rangepicker2_Internalname = "VQVTAPROCESOFECHAENVIO_RANGEPICKER2";
         Vqvtacargafecha_rangepicker2_Internalname = "VQVTACARGAFECHA_RANGEPICKER2";
         // The row 3 pickers complete the set. Each date field in the rows above now has a picker
         // in all three rows.
         Vqvtafechaentrega_rangepicker3_Internalname = "VQVTAFECHAENTREGA_RANGEPICKER3";
         Vqvtafechadocumento_rangepicker3_Internalname = "VQVTAFECHADOCUMENTO_RANGEPICKER3";
         Vqvtaclientefechanacimiento_rangepicker3_Internalname = "VQVTACLIENTEFECHANACIMIENTO_RANGEPICKER3";
         Vqvtaprocesofechaenvio_rangepicker3_Internalname = "VQVTAPROCESOFECHAENVIO_RANGEPICKER3";
         Vqvtacargafecha_rangepicker3_Internalname = "VQVTACARGAFECHA_RANGEPICKER3";
         // JSDYNAMICFILTERS is assigned to a label field. Apart from a shared stem, it has no link
         // to any one filter row.
         lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
         // These three component names follow the upper-case-word field naming and take bare
         // strings with no "v" prefix.
         Ddo_grid_Internalname = "DDO_GRID";
         Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
         Grid_empowerer_Internalname = "GRID_EMPOWERER";
         // There is one set of three names per date field, with no row digit: a "v"-prefixed
         // DDO_...AUXDATETEXT editor, a TF..._RANGEPICKER and a DDO_...AUXDATES container. This
         // gives five sets, separate from the fifteen row pickers.
         edtavDdo_vqvtafechaentregaauxdatetext_Internalname = "vDDO_VQVTAFECHAENTREGAAUXDATETEXT";
         Tfvqvtafechaentrega_rangepicker_Internalname = "TFVQVTAFECHAENTREGA_RANGEPICKER";
         divDdo_vqvtafechaentregaauxdates_Internalname = "DDO_VQVTAFECHAENTREGAAUXDATES";
         // The same three-name set, for FECHADOCUMENTO.
         edtavDdo_vqvtafechadocumentoauxdatetext_Internalname = "vDDO_VQVTAFECHADOCUMENTOAUXDATETEXT";
         Tfvqvtafechadocumento_rangepicker_Internalname = "TFVQVTAFECHADOCUMENTO_RANGEPICKER";
         divDdo_vqvtafechadocumentoauxdates_Internalname = "DDO_VQVTAFECHADOCUMENTOAUXDATES";
         // The same three-name set, for CLIENTEFECHANACIMIENTO.
         edtavDdo_vqvtaclientefechanacimientoauxdatetext_Internalname = "vDDO_VQVTACLIENTEFECHANACIMIENTOAUXDATETEXT";
         Tfvqvtaclientefechanacimiento_rangepicker_Internalname = "TFVQVTACLIENTEFECHANACIMIENTO_RANGEPICKER";
         divDdo_vqvtaclientefechanacimientoauxdates_Internalname = "DDO_VQVTACLIENTEFECHANACIMIENTOAUXDATES";
         // The same three-name set, for PROCESOFECHAENVIO.
         edtavDdo_vqvtaprocesofechaenvioauxdatetext_Internalname = "vDDO_VQVTAPROCESOFECHAENVIOAUXDATETEXT";
         Tfvqvtaprocesofechaenvio_rangepicker_Internalname = "TFVQVTAPROCESOFECHAENVIO_RANGEPICKER";
         divDdo_vqvtaprocesofechaenvioauxdates_Internalname = "DDO_VQVTAPROCESOFECHAENVIOAUXDATES";
         // CARGAFECHA's set is the last. As in the filter rows, CARGAHORA has no auxiliary date
         // names.
         edtavDdo_vqvtacargafechaauxdatetext_Internalname = "vDDO_VQVTACARGAFECHAAUXDATETEXT";
         Tfvqvtacargafecha_rangepicker_Internalname = "TFVQVTACARGAFECHA_RANGEPICKER";
         divDdo_vqvtacargafechaauxdates_Internalname = "DDO_VQVTACARGAFECHAAUXDATES";
         // These are the two outermost container names assigned here.
         divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         // This sets a property through the Form object rather than assigning a field of this
         // class, so Form must already refer to an object when the method runs.
         Form.Internalname = "FORM";
         // The grid itself gets the plain name GRID, which is also the start of the pagination-bar
         // and GRID_EMPOWERER strings above.
         subGrid_Internalname = "GRID";
      }
   }
}
