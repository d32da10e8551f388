/*
 * Assigns a fixed string name to every control field of the jsonvehiclesalesww page class. The
 * class derives from GXDataArea and implements IRequiresSessionState, so ASP.NET gives its
 * requests read/write session access. The only method, init_default_properties, writes string
 * literals and nothing else: it reads no input and has no branches, so calling it again gives the
 * same values. The names follow fixed patterns. Fields starting edtav or cmbav get a lowercase v
 * before the upper-cased name, three numbered filter rows repeat one block with suffixes 1 to 3,
 * and grid column fields use the bare name. Code that reads one of these fields before this method
 * runs sees whatever value the field held before.
 */
using GeneXus.Core;
using GeneXus.Http;
using System.Web;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Security.UserManager;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Security.Cryptography;
namespace GeneXus.Programs {
	public partial class jsonvehiclesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Sets each control's name as a plain assignment, in the order toolbar, dynamic filter
		/// rows 1 to 3, header containers, grid columns, pagination, range pickers, then the
		/// grid-column filter helpers. The order is not significant, because no assignment reads
		/// another field. Renaming a string here changes the name for that field only, so every
		/// other place that uses the same literal has to be changed with it.
		/// </summary>
		protected void init_default_properties( )
		{
			// The three btt fields get names with no v prefix, which is the same rule used for the
			// other non-variable fields; for example bttBtnagexport becomes BTNAGEXPORT.
			bttBtninsert_Internalname = "BTNINSERT";
			bttBtnagexport_Internalname = "BTNAGEXPORT";
			bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
			// TABLEACTIONS is assigned after the three btt names and before the filter rows; the
			// string alone does not tie the buttons to this container.
			divTableactions_Internalname = "TABLEACTIONS";
			// DDO_MANAGEFILTERS carries no row suffix, so there is one such name for the page
			// rather than one per filter row.
			Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
			// Start of filter row 1: a prefix label, a selector combo, a middle label and an
			// operator combo, each ending in the row number 1.
			lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
			// cmbav fields follow the same prefix rule as edtav fields: vDYNAMICFILTERSSELECTOR1
			// is the lowercase v plus the upper-cased name DYNAMICFILTERSSELECTOR plus the row
			// number.
			cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
			lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
			cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
			// Each plain filter in the row gets two names, the v-prefixed edit name and a
			// FILTER_..._CELL name built from the same stem. For example, the stem TBCOUNTRY with
			// row 1 gives vTBCOUNTRY1 and FILTER_TBCOUNTRY1_CELL.
			edtavTbcountry1_Internalname = "vTBCOUNTRY1";
			cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
			// The filter name uses the stem CCSGRUPOID, which is also the string that the grid
			// column field edtVELRANEXGrupoID receives further down. Anything looking these up by
			// name must use CCSGRUPOID.
			edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
			cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
			edtavVsvtasucursalid1_Internalname = "vVSVTASUCURSALID1";
			cellFilter_vsvtasucursalid1_cell_Internalname = "FILTER_VSVTASUCURSALID1_CELL";
			edtavVsvtasucursal1_Internalname = "vVSVTASUCURSAL1";
			cellFilter_vsvtasucursal1_cell_Internalname = "FILTER_VSVTASUCURSAL1_CELL";
			edtavVsrecordid1_Internalname = "vVSRECORDID1";
			cellFilter_vsrecordid1_cell_Internalname = "FILTER_VSRECORDID1_CELL";
			edtavVsvtaempresaid1_Internalname = "vVSVTAEMPRESAID1";
			cellFilter_vsvtaempresaid1_cell_Internalname = "FILTER_VSVTAEMPRESAID1_CELL";
			edtavVsvtavendedorid1_Internalname = "vVSVTAVENDEDORID1";
			cellFilter_vsvtavendedorid1_cell_Internalname = "FILTER_VSVTAVENDEDORID1_CELL";
			edtavVsvtamarcaid1_Internalname = "vVSVTAMARCAID1";
			cellFilter_vsvtamarcaid1_cell_Internalname = "FILTER_VSVTAMARCAID1_CELL";
			edtavVsvtavin1_Internalname = "vVSVTAVIN1";
			cellFilter_vsvtavin1_cell_Internalname = "FILTER_VSVTAVIN1_CELL";
			edtavVsvtaclienterut1_Internalname = "vVSVTACLIENTERUT1";
			cellFilter_vsvtaclienterut1_cell_Internalname = "FILTER_VSVTACLIENTERUT1_CELL";
			edtavVsvtaclienterazonsocial1_Internalname = "vVSVTACLIENTERAZONSOCIAL1";
			cellFilter_vsvtaclienterazonsocial1_cell_Internalname = "FILTER_VSVTACLIENTERAZONSOCIAL1_CELL";
			edtavVsvtahomologado1_Internalname = "vVSVTAHOMOLOGADO1";
			cellFilter_vsvtahomologado1_cell_Internalname = "FILTER_VSVTAHOMOLOGADO1_CELL";
			// Each date filter gets four names instead of two: a v-prefixed _RANGETEXT edit, a
			// _RANGE_CELL, a TABLEMERGEDDYNAMICFILTERS table and a FILTER_..._CELL. In these names
			// the row number sits after RANGETEXT or RANGE_CELL, so for row 1 the edit is
			// vVSVTAFECHAENTREGA_RANGETEXT1, not vVSVTAFECHAENTREGA1.
			edtavVsvtafechaentrega_rangetext1_Internalname = "vVSVTAFECHAENTREGA_RANGETEXT1";
			cellVsvtafechaentrega_range_cell1_Internalname = "VSVTAFECHAENTREGA_RANGE_CELL1";
			tblTablemergeddynamicfiltersvsvtafechaentrega1_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAFECHAENTREGA1";
			cellFilter_vsvtafechaentrega1_cell_Internalname = "FILTER_VSVTAFECHAENTREGA1_CELL";
			edtavVsvtafechadocumento_rangetext1_Internalname = "vVSVTAFECHADOCUMENTO_RANGETEXT1";
			cellVsvtafechadocumento_range_cell1_Internalname = "VSVTAFECHADOCUMENTO_RANGE_CELL1";
			tblTablemergeddynamicfiltersvsvtafechadocumento1_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAFECHADOCUMENTO1";
			cellFilter_vsvtafechadocumento1_cell_Internalname = "FILTER_VSVTAFECHADOCUMENTO1_CELL";
			// The same four-name pattern is used for each of the six date stems in the row:
			// FECHAENTREGA, FECHADOCUMENTO, CLIENTEFECHANACIMIENTO, PROCESOFECHAENVIO,
			// REVERSAFECHADOCUMENTO and CARGAFECHA.
			edtavVsvtaclientefechanacimiento_rangetext1_Internalname = "vVSVTACLIENTEFECHANACIMIENTO_RANGETEXT1";
			cellVsvtaclientefechanacimiento_range_cell1_Internalname = "VSVTACLIENTEFECHANACIMIENTO_RANGE_CELL1";
			tblTablemergeddynamicfiltersvsvtaclientefechanacimiento1_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTACLIENTEFECHANACIMIENTO1";
			cellFilter_vsvtaclientefechanacimiento1_cell_Internalname = "FILTER_VSVTACLIENTEFECHANACIMIENTO1_CELL";
			edtavVsvtaprocesofechaenvio_rangetext1_Internalname = "vVSVTAPROCESOFECHAENVIO_RANGETEXT1";
			cellVsvtaprocesofechaenvio_range_cell1_Internalname = "VSVTAPROCESOFECHAENVIO_RANGE_CELL1";
			tblTablemergeddynamicfiltersvsvtaprocesofechaenvio1_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAPROCESOFECHAENVIO1";
			cellFilter_vsvtaprocesofechaenvio1_cell_Internalname = "FILTER_VSVTAPROCESOFECHAENVIO1_CELL";
			edtavVsvtareversafechadocumento_rangetext1_Internalname = "vVSVTAREVERSAFECHADOCUMENTO_RANGETEXT1";
			cellVsvtareversafechadocumento_range_cell1_Internalname = "VSVTAREVERSAFECHADOCUMENTO_RANGE_CELL1";
			tblTablemergeddynamicfiltersvsvtareversafechadocumento1_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAREVERSAFECHADOCUMENTO1";
			cellFilter_vsvtareversafechadocumento1_cell_Internalname = "FILTER_VSVTAREVERSAFECHADOCUMENTO1_CELL";
			edtavVsvtacargafecha_rangetext1_Internalname = "vVSVTACARGAFECHA_RANGETEXT1";
			cellVsvtacargafecha_range_cell1_Internalname = "VSVTACARGAFECHA_RANGE_CELL1";
			tblTablemergeddynamicfiltersvsvtacargafecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTACARGAFECHA1";
			cellFilter_vsvtacargafecha1_cell_Internalname = "FILTER_VSVTACARGAFECHA1_CELL";
			// VSVTACARGAHORA follows the two-name pattern of the plain filters, not the four-name
			// date pattern, even though it sits next to the CARGAFECHA range.
			edtavVsvtacargahora1_Internalname = "vVSVTACARGAHORA1";
			cellFilter_vsvtacargahora1_cell_Internalname = "FILTER_VSVTACARGAHORA1_CELL";
			// The add and remove images of row 1 each get an image name and a matching
			// DYNAMICFILTERS_..._CELL name with the row number in the middle.
			imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
			cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
			imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
			cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
			// The row's merged table and its outer TABLEDYNAMICFILTERSROW1 div close the row-1
			// block, so names for one row always end with the row number.
			tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
			divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
			// Row 2 repeats the row-1 block in the same order with suffix 2. Adding, removing or
			// renaming a filter means editing all three row blocks, or the rows stop matching.
			lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
			cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
			lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
			cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
			edtavTbcountry2_Internalname = "vTBCOUNTRY2";
			cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
			edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
			cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
			// The row-2 filter names differ from row 1 only in the digit, for example
			// vVSVTASUCURSALID2 and FILTER_VSVTASUCURSALID2_CELL.
			edtavVsvtasucursalid2_Internalname = "vVSVTASUCURSALID2";
			cellFilter_vsvtasucursalid2_cell_Internalname = "FILTER_VSVTASUCURSALID2_CELL";
			edtavVsvtasucursal2_Internalname = "vVSVTASUCURSAL2";
			cellFilter_vsvtasucursal2_cell_Internalname = "FILTER_VSVTASUCURSAL2_CELL";
			edtavVsrecordid2_Internalname = "vVSRECORDID2";
			cellFilter_vsrecordid2_cell_Internalname = "FILTER_VSRECORDID2_CELL";
			edtavVsvtaempresaid2_Internalname = "vVSVTAEMPRESAID2";
			cellFilter_vsvtaempresaid2_cell_Internalname = "FILTER_VSVTAEMPRESAID2_CELL";
			edtavVsvtavendedorid2_Internalname = "vVSVTAVENDEDORID2";
			cellFilter_vsvtavendedorid2_cell_Internalname = "FILTER_VSVTAVENDEDORID2_CELL";
			edtavVsvtamarcaid2_Internalname = "vVSVTAMARCAID2";
			cellFilter_vsvtamarcaid2_cell_Internalname = "FILTER_VSVTAMARCAID2_CELL";
			edtavVsvtavin2_Internalname = "vVSVTAVIN2";
			cellFilter_vsvtavin2_cell_Internalname = "FILTER_VSVTAVIN2_CELL";
			edtavVsvtaclienterut2_Internalname = "vVSVTACLIENTERUT2";
			cellFilter_vsvtaclienterut2_cell_Internalname = "FILTER_VSVTACLIENTERUT2_CELL";
			edtavVsvtaclienterazonsocial2_Internalname = "vVSVTACLIENTERAZONSOCIAL2";
			cellFilter_vsvtaclienterazonsocial2_cell_Internalname = "FILTER_VSVTACLIENTERAZONSOCIAL2_CELL";
			edtavVsvtahomologado2_Internalname = "vVSVTAHOMOLOGADO2";
			cellFilter_vsvtahomologado2_cell_Internalname = "FILTER_VSVTAHOMOLOGADO2_CELL";
			// The row-2 date names keep the digit after RANGETEXT, RANGE_CELL and the merged table
			// name, as in row 1.
			edtavVsvtafechaentrega_rangetext2_Internalname = "vVSVTAFECHAENTREGA_RANGETEXT2";
			cellVsvtafechaentrega_range_cell2_Internalname = "VSVTAFECHAENTREGA_RANGE_CELL2";
			tblTablemergeddynamicfiltersvsvtafechaentrega2_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAFECHAENTREGA2";
			cellFilter_vsvtafechaentrega2_cell_Internalname = "FILTER_VSVTAFECHAENTREGA2_CELL";
			edtavVsvtafechadocumento_rangetext2_Internalname = "vVSVTAFECHADOCUMENTO_RANGETEXT2";
			cellVsvtafechadocumento_range_cell2_Internalname = "VSVTAFECHADOCUMENTO_RANGE_CELL2";
			tblTablemergeddynamicfiltersvsvtafechadocumento2_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAFECHADOCUMENTO2";
			cellFilter_vsvtafechadocumento2_cell_Internalname = "FILTER_VSVTAFECHADOCUMENTO2_CELL";
			edtavVsvtaclientefechanacimiento_rangetext2_Internalname = "vVSVTACLIENTEFECHANACIMIENTO_RANGETEXT2";
			cellVsvtaclientefechanacimiento_range_cell2_Internalname = "VSVTACLIENTEFECHANACIMIENTO_RANGE_CELL2";
			tblTablemergeddynamicfiltersvsvtaclientefechanacimiento2_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTACLIENTEFECHANACIMIENTO2";
			cellFilter_vsvtaclientefechanacimiento2_cell_Internalname = "FILTER_VSVTACLIENTEFECHANACIMIENTO2_CELL";
			edtavVsvtaprocesofechaenvio_rangetext2_Internalname = "vVSVTAPROCESOFECHAENVIO_RANGETEXT2";
			cellVsvtaprocesofechaenvio_range_cell2_Internalname = "VSVTAPROCESOFECHAENVIO_RANGE_CELL2";
			tblTablemergeddynamicfiltersvsvtaprocesofechaenvio2_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAPROCESOFECHAENVIO2";
			cellFilter_vsvtaprocesofechaenvio2_cell_Internalname = "FILTER_VSVTAPROCESOFECHAENVIO2_CELL";
			edtavVsvtareversafechadocumento_rangetext2_Internalname = "vVSVTAREVERSAFECHADOCUMENTO_RANGETEXT2";
			cellVsvtareversafechadocumento_range_cell2_Internalname = "VSVTAREVERSAFECHADOCUMENTO_RANGE_CELL2";
			tblTablemergeddynamicfiltersvsvtareversafechadocumento2_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAREVERSAFECHADOCUMENTO2";
			cellFilter_vsvtareversafechadocumento2_cell_Internalname = "FILTER_VSVTAREVERSAFECHADOCUMENTO2_CELL";
			edtavVsvtacargafecha_rangetext2_Internalname = "vVSVTACARGAFECHA_RANGETEXT2";
			cellVsvtacargafecha_range_cell2_Internalname = "VSVTACARGAFECHA_RANGE_CELL2";
			tblTablemergeddynamicfiltersvsvtacargafecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTACARGAFECHA2";
			cellFilter_vsvtacargafecha2_cell_Internalname = "FILTER_VSVTACARGAFECHA2_CELL";
			edtavVsvtacargahora2_Internalname = "vVSVTACARGAHORA2";
			cellFilter_vsvtacargahora2_cell_Internalname = "FILTER_VSVTACARGAHORA2_CELL";
			// Row 2 gets both an add image and a remove image, like row 1.
			imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
			cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
			imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
			cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
			tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
			divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
			// Row 3 repeats the same block with suffix 3, down to the remove image.
			lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
			cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
			lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
			cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
			edtavTbcountry3_Internalname = "vTBCOUNTRY3";
			cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
			edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
			cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
			edtavVsvtasucursalid3_Internalname = "vVSVTASUCURSALID3";
			cellFilter_vsvtasucursalid3_cell_Internalname = "FILTER_VSVTASUCURSALID3_CELL";
			edtavVsvtasucursal3_Internalname = "vVSVTASUCURSAL3";
			cellFilter_vsvtasucursal3_cell_Internalname = "FILTER_VSVTASUCURSAL3_CELL";
			edtavVsrecordid3_Internalname = "vVSRECORDID3";
			cellFilter_vsrecordid3_cell_Internalname = "FILTER_VSRECORDID3_CELL";
			edtavVsvtaempresaid3_Internalname = "vVSVTAEMPRESAID3";
			cellFilter_vsvtaempresaid3_cell_Internalname = "FILTER_VSVTAEMPRESAID3_CELL";
			edtavVsvtavendedorid3_Internalname = "vVSVTAVENDEDORID3";
			cellFilter_vsvtavendedorid3_cell_Internalname = "FILTER_VSVTAVENDEDORID3_CELL";
			edtavVsvtamarcaid3_Internalname = "vVSVTAMARCAID3";
			cellFilter_vsvtamarcaid3_cell_Internalname = "FILTER_VSVTAMARCAID3_CELL";
			edtavVsvtavin3_Internalname = "vVSVTAVIN3";
			cellFilter_vsvtavin3_cell_Internalname = "FILTER_VSVTAVIN3_CELL";
			edtavVsvtaclienterut3_Internalname = "vVSVTACLIENTERUT3";
			cellFilter_vsvtaclienterut3_cell_Internalname = "FILTER_VSVTACLIENTERUT3_CELL";
			edtavVsvtaclienterazonsocial3_Internalname = "vVSVTACLIENTERAZONSOCIAL3";
			cellFilter_vsvtaclienterazonsocial3_cell_Internalname = "FILTER_VSVTACLIENTERAZONSOCIAL3_CELL";
			edtavVsvtahomologado3_Internalname = "vVSVTAHOMOLOGADO3";
			cellFilter_vsvtahomologado3_cell_Internalname = "FILTER_VSVTAHOMOLOGADO3_CELL";
			// The date filters in row 3 use the same four-name pattern with suffix 3, for example
			// vVSVTAFECHAENTREGA_RANGETEXT3.
			edtavVsvtafechaentrega_rangetext3_Internalname = "vVSVTAFECHAENTREGA_RANGETEXT3";
			cellVsvtafechaentrega_range_cell3_Internalname = "VSVTAFECHAENTREGA_RANGE_CELL3";
			tblTablemergeddynamicfiltersvsvtafechaentrega3_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAFECHAENTREGA3";
			cellFilter_vsvtafechaentrega3_cell_Internalname = "FILTER_VSVTAFECHAENTREGA3_CELL";
			edtavVsvtafechadocumento_rangetext3_Internalname = "vVSVTAFECHADOCUMENTO_RANGETEXT3";
			cellVsvtafechadocumento_range_cell3_Internalname = "VSVTAFECHADOCUMENTO_RANGE_CELL3";
			tblTablemergeddynamicfiltersvsvtafechadocumento3_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAFECHADOCUMENTO3";
			cellFilter_vsvtafechadocumento3_cell_Internalname = "FILTER_VSVTAFECHADOCUMENTO3_CELL";
			edtavVsvtaclientefechanacimiento_rangetext3_Internalname = "vVSVTACLIENTEFECHANACIMIENTO_RANGETEXT3";
			cellVsvtaclientefechanacimiento_range_cell3_Internalname = "VSVTACLIENTEFECHANACIMIENTO_RANGE_CELL3";
			tblTablemergeddynamicfiltersvsvtaclientefechanacimiento3_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTACLIENTEFECHANACIMIENTO3";
			cellFilter_vsvtaclientefechanacimiento3_cell_Internalname = "FILTER_VSVTACLIENTEFECHANACIMIENTO3_CELL";
			edtavVsvtaprocesofechaenvio_rangetext3_Internalname = "vVSVTAPROCESOFECHAENVIO_RANGETEXT3";
			cellVsvtaprocesofechaenvio_range_cell3_Internalname = "VSVTAPROCESOFECHAENVIO_RANGE_CELL3";
			tblTablemergeddynamicfiltersvsvtaprocesofechaenvio3_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAPROCESOFECHAENVIO3";
			cellFilter_vsvtaprocesofechaenvio3_cell_Internalname = "FILTER_VSVTAPROCESOFECHAENVIO3_CELL";
			edtavVsvtareversafechadocumento_rangetext3_Internalname = "vVSVTAREVERSAFECHADOCUMENTO_RANGETEXT3";
			cellVsvtareversafechadocumento_range_cell3_Internalname = "VSVTAREVERSAFECHADOCUMENTO_RANGE_CELL3";
			tblTablemergeddynamicfiltersvsvtareversafechadocumento3_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTAREVERSAFECHADOCUMENTO3";
			cellFilter_vsvtareversafechadocumento3_cell_Internalname = "FILTER_VSVTAREVERSAFECHADOCUMENTO3_CELL";
			edtavVsvtacargafecha_rangetext3_Internalname = "vVSVTACARGAFECHA_RANGETEXT3";
			cellVsvtacargafecha_range_cell3_Internalname = "VSVTACARGAFECHA_RANGE_CELL3";
			tblTablemergeddynamicfiltersvsvtacargafecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSVSVTACARGAFECHA3";
			cellFilter_vsvtacargafecha3_cell_Internalname = "FILTER_VSVTACARGAFECHA3_CELL";
			edtavVsvtacargahora3_Internalname = "vVSVTACARGAHORA3";
			cellFilter_vsvtacargahora3_cell_Internalname = "FILTER_VSVTACARGAHORA3_CELL";
			// Row 3 gets only the remove image and its cell. No imgAdddynamicfilters3 name is
			// assigned, so of the three rows only rows 1 and 2 have an add-filter name.
			imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
			cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
			tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
			divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
			// The containers around all three rows carry no row suffix: TABLEDYNAMICFILTERS, then
			// TABLEFILTERS, TABLERIGHTHEADER, TABLEHEADERCONTENT and TABLEHEADER.
			divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
			tblTablefilters_Internalname = "TABLEFILTERS";
			divTablerightheader_Internalname = "TABLERIGHTHEADER";
			divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
			divTableheader_Internalname = "TABLEHEADER";
			// DVPANEL_TABLEHEADER is a separate name from the TABLEHEADER div, so the two can be
			// told apart by name.
			Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
			// Grid column names start here. vDISPLAY is the only name in the column group with the
			// v prefix, because edtavDisplay is the only edtav field among them.
			edtavDisplay_Internalname = "vDISPLAY";
			// Grid columns use the bare stem with no row digit and no v, so the TBCOUNTRY column
			// name differs from the filter names vTBCOUNTRY1 to vTBCOUNTRY3 only by the prefix and
			// the suffix.
			edttbCountry_Internalname = "TBCOUNTRY";
			// The column field is named edtVELRANEXGrupoID, but its string is CCSGRUPOID, the same
			// stem as the filter edits vCCSGRUPOID1 to vCCSGRUPOID3.
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
			edtVSvtaSucursalId_Internalname = "VSVTASUCURSALID";
			edtVSvtaSucursal_Internalname = "VSVTASUCURSAL";
			edtVSRecordId_Internalname = "VSRECORDID";
			edtVSvtaEmpresaId_Internalname = "VSVTAEMPRESAID";
			edtVSvtaVendedorId_Internalname = "VSVTAVENDEDORID";
			edtVSvtaMarcaId_Internalname = "VSVTAMARCAID";
			edtVSvtaVin_Internalname = "VSVTAVIN";
			edtVSvtaClienteRut_Internalname = "VSVTACLIENTERUT";
			edtVSvtaClienteRazonSocial_Internalname = "VSVTACLIENTERAZONSOCIAL";
			edtVSvtaHomologado_Internalname = "VSVTAHOMOLOGADO";
			// The date columns take the bare stems, for example VSVTAFECHAENTREGA, with none of
			// the _RANGETEXT or _RANGE_CELL parts used in the filter rows.
			edtVSvtaFechaEntrega_Internalname = "VSVTAFECHAENTREGA";
			edtVSvtaFechaDocumento_Internalname = "VSVTAFECHADOCUMENTO";
			edtVSvtaClienteFechaNacimiento_Internalname = "VSVTACLIENTEFECHANACIMIENTO";
			edtVSvtaProcesoFechaEnvio_Internalname = "VSVTAPROCESOFECHAENVIO";
			edtVSvtaReversaFechaDocumento_Internalname = "VSVTAREVERSAFECHADOCUMENTO";
			edtVSvtaCargaFecha_Internalname = "VSVTACARGAFECHA";
			// VSVTACARGAHORA is the last column whose stem also appears in the dynamic filter
			// rows.
			edtVSvtaCargaHora_Internalname = "VSVTACARGAHORA";
			// The columns from VSVTAEMPRESA onward have no filter counterpart among the names
			// assigned in the three rows.
			edtVSvtaEmpresa_Internalname = "VSVTAEMPRESA";
			edtVSvtaSucursalComuna_Internalname = "VSVTASUCURSALCOMUNA";
			edtVSvtaVendedorPaterno_Internalname = "VSVTAVENDEDORPATERNO";
			edtVSvtaVendedorMaterno_Internalname = "VSVTAVENDEDORMATERNO";
			edtVSvtaVendedorNombres_Internalname = "VSVTAVENDEDORNOMBRES";
			edtVSvtaNuevoUsado_Internalname = "VSVTANUEVOUSADO";
			edtVSvtaPatente_Internalname = "VSVTAPATENTE";
			edtVSvtaMarca_Internalname = "VSVTAMARCA";
			edtVSvtaModelo_Internalname = "VSVTAMODELO";
			edtVSvtaVersion_Internalname = "VSVTAVERSION";
			edtVSvtaColor_Internalname = "VSVTACOLOR";
			edtVSvtaBonos_Internalname = "VSVTABONOS";
			edtVSvtaPrecioVenta_Internalname = "VSVTAPRECIOVENTA";
			edtVSvtaGastos_Internalname = "VSVTAGASTOS";
			edtVSvtaVentaCreditoSw_Internalname = "VSVTAVENTACREDITOSW";
			edtVSvtaSeguroSw_Internalname = "VSVTASEGUROSW";
			edtVSvtaPartePagoMarca_Internalname = "VSVTAPARTEPAGOMARCA";
			edtVSvtaPartePagoModelo_Internalname = "VSVTAPARTEPAGOMODELO";
			edtVSvtaPartePagoAgno_Internalname = "VSVTAPARTEPAGOAGNO";
			edtVSvtaPartePagoPatente_Internalname = "VSVTAPARTEPAGOPATENTE";
			edtVSvtaPartePagoValorToma_Internalname = "VSVTAPARTEPAGOVALORTOMA";
			edtVSvtaCodigoUnidad_Internalname = "VSVTACODIGOUNIDAD";
			// These customer columns follow the same rule, with the field name upper-cased to give
			// the string, for example edtVSvtaClienteRutDigVer becomes VSVTACLIENTERUTDIGVER.
			edtVSvtaClienteRutDigVer_Internalname = "VSVTACLIENTERUTDIGVER";
			edtVSvtaClienteCodigo_Extranjero_Internalname = "VSVTACLIENTECODIGO_EXTRANJERO";
			edtVSvtaClientePaterno_Internalname = "VSVTACLIENTEPATERNO";
			edtVSvtaClienteMaterno_Internalname = "VSVTACLIENTEMATERNO";
			edtVSvtaClienteNombres_Internalname = "VSVTACLIENTENOMBRES";
			edtVSvtaClienteSexo_Internalname = "VSVTACLIENTESEXO";
			edtVSvtaClienteGiro_Internalname = "VSVTACLIENTEGIRO";
			edtVSvtaClienteMail_Internalname = "VSVTACLIENTEMAIL";
			edtVSvtaClienteComunaId_Internalname = "VSVTACLIENTECOMUNAID";
			edtVSvtaClienteComuna_Internalname = "VSVTACLIENTECOMUNA";
			edtVSvtaClienteCiudadId_Internalname = "VSVTACLIENTECIUDADID";
			edtVSvtaClienteCiudad_Internalname = "VSVTACLIENTECIUDAD";
			edtVSvtaClienteDireccion_Internalname = "VSVTACLIENTEDIRECCION";
			edtVSvtaClienteFonoComercial_Internalname = "VSVTACLIENTEFONOCOMERCIAL";
			edtVSvtaClienteFonoParticular_Internalname = "VSVTACLIENTEFONOPARTICULAR";
			edtVSvtaClienteFonoCelular_Internalname = "VSVTACLIENTEFONOCELULAR";
			edtVSvtaContactoPaterno_Internalname = "VSVTACONTACTOPATERNO";
			edtVSvtaContactoMaterno_Internalname = "VSVTACONTACTOMATERNO";
			edtVSvtaContactoNombres_Internalname = "VSVTACONTACTONOMBRES";
			edtVSvtaContactoFono_Internalname = "VSVTACONTACTOFONO";
			// The last three columns close the grid column group before the pagination names.
			edtVSvtaNotaVenta_Internalname = "VSVTANOTAVENTA";
			edtVSvtaReservaTipoDocumento_Internalname = "VSVTARESERVATIPODOCUMENTO";
			edtVSvtaReservaNumeroDocumento_Internalname = "VSVTARESERVANUMERODOCUMENTO";
			// The pagination bar name and the GRIDTABLEWITHPAGINATIONBAR div name are assigned
			// next to each other, and the main table follows them.
			Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
			divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
			divTablemain_Internalname = "TABLEMAIN";
			// DDO_AGEXPORT shares the AGEXPORT stem with the BTNAGEXPORT name assigned at the top.
			Ddo_agexport_Internalname = "DDO_AGEXPORT";
			// Eighteen range-picker names follow: the six date stems for each of the three rows.
			// Each ends in _RANGEPICKER plus the row digit, with no v prefix, because these fields
			// do not start with edtav.
			Vsvtafechaentrega_rangepicker1_Internalname = "VSVTAFECHAENTREGA_RANGEPICKER1";
			Vsvtafechadocumento_rangepicker1_Internalname = "VSVTAFECHADOCUMENTO_RANGEPICKER1";
			Vsvtaclientefechanacimiento_rangepicker1_Internalname = "VSVTACLIENTEFECHANACIMIENTO_RANGEPICKER1";
			Vsvtaprocesofechaenvio_rangepicker1_Internalname = "VSVTAPROCESOFECHAENVIO_RANGEPICKER1";
			Vsvtareversafechadocumento_rangepicker1_Internalname = "VSVTAREVERSAFECHADOCUMENTO_RANGEPICKER1";
			Vsvtacargafecha_rangepicker1_Internalname = "VSVTACARGAFECHA_RANGEPICKER1";
			// The row-2 pickers repeat the six stems in the same order as row 1.
			Vsvtafechaentrega_rangepicker2_Internalname = "VSVTAFECHAENTREGA_RANGEPICKER2";
			Vsvtafechadocumento_rangepicker2_Internalname = "VSVTAFECHADOCUMENTO_RANGEPICKER2";
			Vsvtaclientefechanacimiento_rangepicker2_Internalname = "VSVTACLIENTEFECHANACIMIENTO_RANGEPICKER2";
			Vsvtaprocesofechaenvio_rangepicker2_Internalname = "VSVTAPROCESOFECHAENVIO_RANGEPICKER2";
			Vsvtareversafechadocumento_rangepicker2_Internalname = "VSVTAREVERSAFECHADOCUMENTO_RANGEPICKER2";
			Vsvtacargafecha_rangepicker2_Internalname = "VSVTACARGAFECHA_RANGEPICKER2";
			// The row-3 pickers use the same order again, so the three groups line up stem for
			// stem.
			Vsvtafechaentrega_rangepicker3_Internalname = "VSVTAFECHAENTREGA_RANGEPICKER3";
			Vsvtafechadocumento_rangepicker3_Internalname = "VSVTAFECHADOCUMENTO_RANGEPICKER3";
			Vsvtaclientefechanacimiento_rangepicker3_Internalname = "VSVTACLIENTEFECHANACIMIENTO_RANGEPICKER3";
			Vsvtaprocesofechaenvio_rangepicker3_Internalname = "VSVTAPROCESOFECHAENVIO_RANGEPICKER3";
			Vsvtareversafechadocumento_rangepicker3_Internalname = "VSVTAREVERSAFECHADOCUMENTO_RANGEPICKER3";
			Vsvtacargafecha_rangepicker3_Internalname = "VSVTACARGAFECHA_RANGEPICKER3";
			// JSDYNAMICFILTERS has no row digit and sits after all the per-row names.
			lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
			// The grid dropdown, the column selector and GRID_EMPOWERER each share the GRID stem
			// with the subGrid name set at the end.
			Ddo_grid_Internalname = "DDO_GRID";
			Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
			Grid_empowerer_Internalname = "GRID_EMPOWERER";
			// Each of the six date stems gets three more names here: a v-prefixed AUXDATETEXT
			// edit, a TF..._RANGEPICKER and a DDO_..._AUXDATES div. None of them carries a row
			// digit, so they belong to the grid columns rather than to the filter rows.
			edtavDdo_vsvtafechaentregaauxdatetext_Internalname = "vDDO_VSVTAFECHAENTREGAAUXDATETEXT";
			Tfvsvtafechaentrega_rangepicker_Internalname = "TFVSVTAFECHAENTREGA_RANGEPICKER";
			divDdo_vsvtafechaentregaauxdates_Internalname = "DDO_VSVTAFECHAENTREGAAUXDATES";
			// The FECHADOCUMENTO triplet repeats the same three-name shape with its own stem.
			edtavDdo_vsvtafechadocumentoauxdatetext_Internalname = "vDDO_VSVTAFECHADOCUMENTOAUXDATETEXT";
			Tfvsvtafechadocumento_rangepicker_Internalname = "TFVSVTAFECHADOCUMENTO_RANGEPICKER";
			divDdo_vsvtafechadocumentoauxdates_Internalname = "DDO_VSVTAFECHADOCUMENTOAUXDATES";
			edtavDdo_vsvtaclientefechanacimientoauxdatetext_Internalname = "vDDO_VSVTACLIENTEFECHANACIMIENTOAUXDATETEXT";
			Tfvsvtaclientefechanacimiento_rangepicker_Internalname = "TFVSVTACLIENTEFECHANACIMIENTO_RANGEPICKER";
			divDdo_vsvtaclientefechanacimientoauxdates_Internalname = "DDO_VSVTACLIENTEFECHANACIMIENTOAUXDATES";
			edtavDdo_vsvtaprocesofechaenvioauxdatetext_Internalname = "vDDO_VSVTAPROCESOFECHAENVIOAUXDATETEXT";
			Tfvsvtaprocesofechaenvio_rangepicker_Internalname = "TFVSVTAPROCESOFECHAENVIO_RANGEPICKER";
			divDdo_vsvtaprocesofechaenvioauxdates_Internalname = "DDO_VSVTAPROCESOFECHAENVIOAUXDATES";
			// The REVERSAFECHADOCUMENTO and CARGAFECHA triplets complete the six stems in the same
			// order as the filter rows and pickers.
			edtavDdo_vsvtareversafechadocumentoauxdatetext_Internalname = "vDDO_VSVTAREVERSAFECHADOCUMENTOAUXDATETEXT";
			Tfvsvtareversafechadocumento_rangepicker_Internalname = "TFVSVTAREVERSAFECHADOCUMENTO_RANGEPICKER";
			divDdo_vsvtareversafechadocumentoauxdates_Internalname = "DDO_VSVTAREVERSAFECHADOCUMENTOAUXDATES";
			edtavDdo_vsvtacargafechaauxdatetext_Internalname = "vDDO_VSVTACARGAFECHAAUXDATETEXT";
			Tfvsvtacargafecha_rangepicker_Internalname = "TFVSVTACARGAFECHA_RANGEPICKER";
			divDdo_vsvtacargafechaauxdates_Internalname = "DDO_VSVTACARGAFECHAAUXDATES";
			// The bottom auxiliary container and LAYOUTMAINTABLE are the last plain field
			// assignments.
			divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			// This line sets a property on the Form object instead of assigning a field of this
			// class, so it needs Form to be set when the method runs.
			Form.Internalname = "FORM";
			// The grid itself is named GRID, the stem shared by GRIDPAGINATIONBAR, DDO_GRID and
			// GRID_EMPOWERER.
			subGrid_Internalname = "GRID";
		}
	}
}
