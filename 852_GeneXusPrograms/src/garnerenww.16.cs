/*
 * Assigns a fixed identifier string to each control of garnerenww, using literals written to the
 * class's *_Internalname fields and to Form.Internalname. The assignments run in this sequence:
 * the action buttons, three rows of dynamic filters, the header wrappers, the grid columns, the
 * pagination bar and export menu, the row date pickers, and the column-filter helpers. Nothing is
 * read or computed, so each statement stands alone and their relative order does not change the
 * result. The one dependency is that Form must already refer to an object when the method runs.
 */
using System.Data.SqlTypes;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebControls.ServerEvents;
using GeneXus.WebControls.WebPanels;
using GeneXus.XML;
using GeneXus.XML.Cursors;
using Models;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI;

namespace GeneXus.Programs
{
	public partial class garnerenww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The body is straight-line assignment with no branches, so a second call just writes the
		/// same strings again. A field that gets no line here keeps whatever value it already had,
		/// so each new control needs its own assignment to receive a name.
		/// </summary>
		protected void init_default_properties( )
		{
			// Many identifiers are the field name with its lower-case control prefix (btt, div,
			// lbl, img, tbl, cell) dropped and the rest upper-cased. For example, bttBtnagexport
			// becomes BTNAGEXPORT and divTableactions becomes TABLEACTIONS.
			bttBtnagexport_Internalname = "BTNAGEXPORT";
			bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
			divTableactions_Internalname = "TABLEACTIONS";
			// Field names that begin with a capitalised part and an underscore keep that part in
			// the string. Ddo_managefilters gives DDO_MANAGEFILTERS, not MANAGEFILTERS, and
			// Dvpanel_tableheader gives DVPANEL_TABLEHEADER later on.
			Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
			// The first row of dynamic filters starts here and runs until
			// divTabledynamicfiltersrow1. The second and third rows below follow nearly the same
			// layout with the row digit changed.
			lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
			// Fields with an "edtav" or "cmbav" prefix get names that start with "v", while fields
			// bound to grid columns, such as edtVELRANEXGrupoID, do not. Keep that split when adding a
			// control, because the prefix is the only thing in the name that separates the two
			// kinds.
			cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
			lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
			cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
			// Each filter input in a row pairs with a cell whose name puts the row digit just
			// before _CELL, so vCCSGRUPOID1 goes with FILTER_CCSGRUPOID1_CELL. The digit is the
			// only thing that keeps the three copies of a filter apart. A line copied from another
			// row with the wrong digit would give two fields the same identifier.
			edtavCcsgrupoid1_Internalname = "vCCSGRUPOID1";
			cellFilter_ccsgrupoid1_cell_Internalname = "FILTER_CCSGRUPOID1_CELL";
			edtavCcscodigo1_Internalname = "vCCSCODIGO1";
			cellFilter_ccscodigo1_cell_Internalname = "FILTER_CCSCODIGO1_CELL";
			edtavInt_agente1_Internalname = "vINT_AGENTE1";
			cellFilter_int_agente1_cell_Internalname = "FILTER_INT_AGENTE1_CELL";
			edtavInt_tipodocto1_Internalname = "vINT_TIPODOCTO1";
			cellFilter_int_tipodocto1_cell_Internalname = "FILTER_INT_TIPODOCTO1_CELL";
			edtavInt_numero1_Internalname = "vINT_NUMERO1";
			cellFilter_int_numero1_cell_Internalname = "FILTER_INT_NUMERO1_CELL";
			edtavInt_rut1_Internalname = "vINT_RUT1";
			cellFilter_int_rut1_cell_Internalname = "FILTER_INT_RUT1_CELL";
			edtavInt_ccsnombre1_Internalname = "vINT_CCSNOMBRE1";
			cellFilter_int_ccsnombre1_cell_Internalname = "FILTER_INT_CCSNOMBRE1_CELL";
			edtavInt_ccsempresa1_Internalname = "vINT_CCSEMPRESA1";
			cellFilter_int_ccsempresa1_cell_Internalname = "FILTER_INT_CCSEMPRESA1_CELL";
			edtavInt_nombres1_Internalname = "vINT_NOMBRES1";
			cellFilter_int_nombres1_cell_Internalname = "FILTER_INT_NOMBRES1_CELL";
			edtavInt_apellidos1_Internalname = "vINT_APELLIDOS1";
			cellFilter_int_apellidos1_cell_Internalname = "FILTER_INT_APELLIDOS1_CELL";
			edtavInt_nombreempresa1_Internalname = "vINT_NOMBREEMPRESA1";
			cellFilter_int_nombreempresa1_cell_Internalname = "FILTER_INT_NOMBREEMPRESA1_CELL";
			edtavInt_correo1_Internalname = "vINT_CORREO1";
			cellFilter_int_correo1_cell_Internalname = "FILTER_INT_CORREO1_CELL";
			cmbavInt_postcaradvisor1_Internalname = "vINT_POSTCARADVISOR1";
			cellFilter_int_postcaradvisor1_cell_Internalname = "FILTER_INT_POSTCARADVISOR1_CELL";
			// Each date filter in a row takes four names: the range text input, its range cell, a
			// merged table, and the outer filter cell. The digit is placed differently in each.
			// INT_FECHACREACION_RANGE_CELL1 ends with it, while FILTER_INT_FECHACREACION1_CELL has
			// it before _CELL. When adding a line, copy the pattern of its neighbour rather than
			// applying one rule.
			edtavInt_fechacreacion_rangetext1_Internalname = "vINT_FECHACREACION_RANGETEXT1";
			cellInt_fechacreacion_range_cell1_Internalname = "INT_FECHACREACION_RANGE_CELL1";
			tblTablemergeddynamicfiltersint_fechacreacion1_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_FECHACREACION1";
			cellFilter_int_fechacreacion1_cell_Internalname = "FILTER_INT_FECHACREACION1_CELL";
			edtavInt_ot_fechacierre_rangetext1_Internalname = "vINT_OT_FECHACIERRE_RANGETEXT1";
			cellInt_ot_fechacierre_range_cell1_Internalname = "INT_OT_FECHACIERRE_RANGE_CELL1";
			tblTablemergeddynamicfiltersint_ot_fechacierre1_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_OT_FECHACIERRE1";
			cellFilter_int_ot_fechacierre1_cell_Internalname = "FILTER_INT_OT_FECHACIERRE1_CELL";
			edtavInt_uploadfecha_rangetext1_Internalname = "vINT_UPLOADFECHA_RANGETEXT1";
			cellInt_uploadfecha_range_cell1_Internalname = "INT_UPLOADFECHA_RANGE_CELL1";
			tblTablemergeddynamicfiltersint_uploadfecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_UPLOADFECHA1";
			cellFilter_int_uploadfecha1_cell_Internalname = "FILTER_INT_UPLOADFECHA1_CELL";
			// The upload hour filter gets only an input and a cell. Unlike the upload date just
			// above, it has no range text, range cell or merged table.
			edtavInt_uploadhora1_Internalname = "vINT_UPLOADHORA1";
			cellFilter_int_uploadhora1_cell_Internalname = "FILTER_INT_UPLOADHORA1_CELL";
			edtavInt_sfid1_Internalname = "vINT_SFID1";
			cellFilter_int_sfid1_cell_Internalname = "FILTER_INT_SFID1_CELL";
			edtavInt_vin1_Internalname = "vINT_VIN1";
			cellFilter_int_vin1_cell_Internalname = "FILTER_INT_VIN1_CELL";
			// The add and remove images each get their own cell name. The row then closes with
			// tblTablemergeddynamicfilters1 and divTabledynamicfiltersrow1.
			imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
			cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
			imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
			cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
			tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
			divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
			// The second row repeats the first one line for line, with every trailing 1 turned
			// into 2, including the add and remove images.
			lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
			cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
			lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
			cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
			edtavCcsgrupoid2_Internalname = "vCCSGRUPOID2";
			cellFilter_ccsgrupoid2_cell_Internalname = "FILTER_CCSGRUPOID2_CELL";
			edtavCcscodigo2_Internalname = "vCCSCODIGO2";
			cellFilter_ccscodigo2_cell_Internalname = "FILTER_CCSCODIGO2_CELL";
			edtavInt_agente2_Internalname = "vINT_AGENTE2";
			cellFilter_int_agente2_cell_Internalname = "FILTER_INT_AGENTE2_CELL";
			edtavInt_tipodocto2_Internalname = "vINT_TIPODOCTO2";
			cellFilter_int_tipodocto2_cell_Internalname = "FILTER_INT_TIPODOCTO2_CELL";
			edtavInt_numero2_Internalname = "vINT_NUMERO2";
			cellFilter_int_numero2_cell_Internalname = "FILTER_INT_NUMERO2_CELL";
			edtavInt_rut2_Internalname = "vINT_RUT2";
			cellFilter_int_rut2_cell_Internalname = "FILTER_INT_RUT2_CELL";
			edtavInt_ccsnombre2_Internalname = "vINT_CCSNOMBRE2";
			cellFilter_int_ccsnombre2_cell_Internalname = "FILTER_INT_CCSNOMBRE2_CELL";
			edtavInt_ccsempresa2_Internalname = "vINT_CCSEMPRESA2";
			cellFilter_int_ccsempresa2_cell_Internalname = "FILTER_INT_CCSEMPRESA2_CELL";
			edtavInt_nombres2_Internalname = "vINT_NOMBRES2";
			cellFilter_int_nombres2_cell_Internalname = "FILTER_INT_NOMBRES2_CELL";
			edtavInt_apellidos2_Internalname = "vINT_APELLIDOS2";
			cellFilter_int_apellidos2_cell_Internalname = "FILTER_INT_APELLIDOS2_CELL";
			edtavInt_nombreempresa2_Internalname = "vINT_NOMBREEMPRESA2";
			cellFilter_int_nombreempresa2_cell_Internalname = "FILTER_INT_NOMBREEMPRESA2_CELL";
			edtavInt_correo2_Internalname = "vINT_CORREO2";
			cellFilter_int_correo2_cell_Internalname = "FILTER_INT_CORREO2_CELL";
			cmbavInt_postcaradvisor2_Internalname = "vINT_POSTCARADVISOR2";
			cellFilter_int_postcaradvisor2_cell_Internalname = "FILTER_INT_POSTCARADVISOR2_CELL";
			edtavInt_fechacreacion_rangetext2_Internalname = "vINT_FECHACREACION_RANGETEXT2";
			cellInt_fechacreacion_range_cell2_Internalname = "INT_FECHACREACION_RANGE_CELL2";
			tblTablemergeddynamicfiltersint_fechacreacion2_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_FECHACREACION2";
			cellFilter_int_fechacreacion2_cell_Internalname = "FILTER_INT_FECHACREACION2_CELL";
			edtavInt_ot_fechacierre_rangetext2_Internalname = "vINT_OT_FECHACIERRE_RANGETEXT2";
			cellInt_ot_fechacierre_range_cell2_Internalname = "INT_OT_FECHACIERRE_RANGE_CELL2";
			tblTablemergeddynamicfiltersint_ot_fechacierre2_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_OT_FECHACIERRE2";
			cellFilter_int_ot_fechacierre2_cell_Internalname = "FILTER_INT_OT_FECHACIERRE2_CELL";
			edtavInt_uploadfecha_rangetext2_Internalname = "vINT_UPLOADFECHA_RANGETEXT2";
			cellInt_uploadfecha_range_cell2_Internalname = "INT_UPLOADFECHA_RANGE_CELL2";
			tblTablemergeddynamicfiltersint_uploadfecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_UPLOADFECHA2";
			cellFilter_int_uploadfecha2_cell_Internalname = "FILTER_INT_UPLOADFECHA2_CELL";
			edtavInt_uploadhora2_Internalname = "vINT_UPLOADHORA2";
			cellFilter_int_uploadhora2_cell_Internalname = "FILTER_INT_UPLOADHORA2_CELL";
			edtavInt_sfid2_Internalname = "vINT_SFID2";
			cellFilter_int_sfid2_cell_Internalname = "FILTER_INT_SFID2_CELL";
			edtavInt_vin2_Internalname = "vINT_VIN2";
			cellFilter_int_vin2_cell_Internalname = "FILTER_INT_VIN2_CELL";
			imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
			cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
			imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
			cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
			tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
			divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
			// The third row repeats the same filter inputs, cells and date groups with the digit
			// 3, up to the image part, where it differs.
			lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
			cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
			lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
			cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
			edtavCcsgrupoid3_Internalname = "vCCSGRUPOID3";
			cellFilter_ccsgrupoid3_cell_Internalname = "FILTER_CCSGRUPOID3_CELL";
			edtavCcscodigo3_Internalname = "vCCSCODIGO3";
			cellFilter_ccscodigo3_cell_Internalname = "FILTER_CCSCODIGO3_CELL";
			edtavInt_agente3_Internalname = "vINT_AGENTE3";
			cellFilter_int_agente3_cell_Internalname = "FILTER_INT_AGENTE3_CELL";
			edtavInt_tipodocto3_Internalname = "vINT_TIPODOCTO3";
			cellFilter_int_tipodocto3_cell_Internalname = "FILTER_INT_TIPODOCTO3_CELL";
			edtavInt_numero3_Internalname = "vINT_NUMERO3";
			cellFilter_int_numero3_cell_Internalname = "FILTER_INT_NUMERO3_CELL";
			edtavInt_rut3_Internalname = "vINT_RUT3";
			cellFilter_int_rut3_cell_Internalname = "FILTER_INT_RUT3_CELL";
			edtavInt_ccsnombre3_Internalname = "vINT_CCSNOMBRE3";
			cellFilter_int_ccsnombre3_cell_Internalname = "FILTER_INT_CCSNOMBRE3_CELL";
			edtavInt_ccsempresa3_Internalname = "vINT_CCSEMPRESA3";
			cellFilter_int_ccsempresa3_cell_Internalname = "FILTER_INT_CCSEMPRESA3_CELL";
			edtavInt_nombres3_Internalname = "vINT_NOMBRES3";
			cellFilter_int_nombres3_cell_Internalname = "FILTER_INT_NOMBRES3_CELL";
			edtavInt_apellidos3_Internalname = "vINT_APELLIDOS3";
			cellFilter_int_apellidos3_cell_Internalname = "FILTER_INT_APELLIDOS3_CELL";
			edtavInt_nombreempresa3_Internalname = "vINT_NOMBREEMPRESA3";
			cellFilter_int_nombreempresa3_cell_Internalname = "FILTER_INT_NOMBREEMPRESA3_CELL";
			edtavInt_correo3_Internalname = "vINT_CORREO3";
			cellFilter_int_correo3_cell_Internalname = "FILTER_INT_CORREO3_CELL";
			cmbavInt_postcaradvisor3_Internalname = "vINT_POSTCARADVISOR3";
			cellFilter_int_postcaradvisor3_cell_Internalname = "FILTER_INT_POSTCARADVISOR3_CELL";
			edtavInt_fechacreacion_rangetext3_Internalname = "vINT_FECHACREACION_RANGETEXT3";
			cellInt_fechacreacion_range_cell3_Internalname = "INT_FECHACREACION_RANGE_CELL3";
			tblTablemergeddynamicfiltersint_fechacreacion3_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_FECHACREACION3";
			cellFilter_int_fechacreacion3_cell_Internalname = "FILTER_INT_FECHACREACION3_CELL";
			edtavInt_ot_fechacierre_rangetext3_Internalname = "vINT_OT_FECHACIERRE_RANGETEXT3";
			cellInt_ot_fechacierre_range_cell3_Internalname = "INT_OT_FECHACIERRE_RANGE_CELL3";
			tblTablemergeddynamicfiltersint_ot_fechacierre3_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_OT_FECHACIERRE3";
			cellFilter_int_ot_fechacierre3_cell_Internalname = "FILTER_INT_OT_FECHACIERRE3_CELL";
			edtavInt_uploadfecha_rangetext3_Internalname = "vINT_UPLOADFECHA_RANGETEXT3";
			cellInt_uploadfecha_range_cell3_Internalname = "INT_UPLOADFECHA_RANGE_CELL3";
			tblTablemergeddynamicfiltersint_uploadfecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSINT_UPLOADFECHA3";
			cellFilter_int_uploadfecha3_cell_Internalname = "FILTER_INT_UPLOADFECHA3_CELL";
			edtavInt_uploadhora3_Internalname = "vINT_UPLOADHORA3";
			cellFilter_int_uploadhora3_cell_Internalname = "FILTER_INT_UPLOADHORA3_CELL";
			edtavInt_sfid3_Internalname = "vINT_SFID3";
			cellFilter_int_sfid3_cell_Internalname = "FILTER_INT_SFID3_CELL";
			edtavInt_vin3_Internalname = "vINT_VIN3";
			cellFilter_int_vin3_cell_Internalname = "FILTER_INT_VIN3_CELL";
			// For the third row only the remove image and its cell are named. No add-filter image
			// or cell field with a 3 is assigned anywhere in this method.
			imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
			cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
			tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
			divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
			// These wrapper names carry no digit, since each exists once rather than once per row.
			divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
			tblTablefilters_Internalname = "TABLEFILTERS";
			divTablerightheader_Internalname = "TABLERIGHTHEADER";
			divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
			divTableheader_Internalname = "TABLEHEADER";
			Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
			// The grid columns start here. vDISPLAY and, further down, vSFOT are the only two
			// names in this column list that carry the leading v, because they are edtav fields
			// placed among the attribute columns.
			edtavDisplay_Internalname = "vDISPLAY";
			// edttbCountry drops only edt, so its string keeps the tb and reads TBCOUNTRY.
			edttbCountry_Internalname = "TBCOUNTRY";
			// A column identifier is not always its field name upper-cased. edtVELRANEXGrupoID and
			// edtVELRANEXCodigo map to CCSGRUPOID and CCSCODIGO, and edtINT_VELRANEXNombre and
			// edtINT_VELRANEXEmpresa map to INT_CCSNOMBRE and INT_CCSEMPRESA. Go by the string
			// when matching a column to its filter: CCSGRUPOID lines up with the row inputs
			// vCCSGRUPOID1 to vCCSGRUPOID3, not with anything spelled VELRANEX.
			edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
			edtVELRANEXCodigo_Internalname = "CCSCODIGO";
			edtINT_Agente_Internalname = "INT_AGENTE";
			edtINT_TipoDocto_Internalname = "INT_TIPODOCTO";
			edtINT_Numero_Internalname = "INT_NUMERO";
			edtINT_Rut_Internalname = "INT_RUT";
			edtavSfot_Internalname = "vSFOT";
			edtINT_VELRANEXNombre_Internalname = "INT_CCSNOMBRE";
			edtINT_VELRANEXEmpresa_Internalname = "INT_CCSEMPRESA";
			edtINT_Nombres_Internalname = "INT_NOMBRES";
			edtINT_ClienteNORA_Internalname = "INT_CLIENTENORA";
			edtINT_Apellidos_Internalname = "INT_APELLIDOS";
			edtINT_NombreEmpresa_Internalname = "INT_NOMBREEMPRESA";
			edtINT_Giro_Internalname = "INT_GIRO";
			edtINT_Correo_Internalname = "INT_CORREO";
			// cmbINT_POSTCarAdvisor and, further down, cmbINT_OT_Tipo are the two combo columns in
			// this list. Their strings drop only the cmb prefix.
			cmbINT_POSTCarAdvisor_Internalname = "INT_POSTCARADVISOR";
			edtINT_FechaCreacion_Internalname = "INT_FECHACREACION";
			edtINT_OT_FechaCierre_Internalname = "INT_OT_FECHACIERRE";
			edtINT_UploadFecha_Internalname = "INT_UPLOADFECHA";
			edtINT_UploadHora_Internalname = "INT_UPLOADHORA";
			edtINT_TelefonoFijo_Internalname = "INT_TELEFONOFIJO";
			edtINT_TelefonoCelular_Internalname = "INT_TELEFONOCELULAR";
			edtINT_DireccionCompleta_Internalname = "INT_DIRECCIONCOMPLETA";
			edtINT_Tratamiento_Internalname = "INT_TRATAMIENTO";
			edtINT_Comuna_Internalname = "INT_COMUNA";
			edtINT_Ciudad_Internalname = "INT_CIUDAD";
			edtINT_VIN_Internalname = "INT_VIN";
			edtINT_Patente_Internalname = "INT_PATENTE";
			edtINT_Kilometraje_Internalname = "INT_KILOMETRAJE";
			edtINT_CodigoMarca_Internalname = "INT_CODIGOMARCA";
			edtINT_AnoAaK_Internalname = "INT_ANOAAK";
			edtINT_CodigoModelo_Internalname = "INT_CODIGOMODELO";
			edtINT_Version_Internalname = "INT_VERSION";
			// The money and total columns from here to INT_TOTALBRUTO are plain edit fields, each
			// named by its upper-cased field name after edt.
			edtINT_TotalInsumosPanol_Internalname = "INT_TOTALINSUMOSPANOL";
			edtINT_SIICodigo_Internalname = "INT_SIICODIGO";
			edtINT_SIIFolio_Internalname = "INT_SIIFOLIO";
			edtINT_SIIFecha_Internalname = "INT_SIIFECHA";
			cmbINT_OT_Tipo_Internalname = "INT_OT_TIPO";
			edtOTDestinosID_Internalname = "OTDESTINOSID";
			edtINT_OT_TipoHomologado_Internalname = "INT_OT_TIPOHOMOLOGADO";
			edtINT_OT_NombreAsesor_Internalname = "INT_OT_NOMBREASESOR";
			edtINT_OT_NombreTecnico_Internalname = "INT_OT_NOMBRETECNICO";
			edtINT_TotalMO_Internalname = "INT_TOTALMO";
			edtINT_TotalRepuesto_Internalname = "INT_TOTALREPUESTO";
			edtINT_TotalLubricante_Internalname = "INT_TOTALLUBRICANTE";
			edtINT_TotalAdicional_Internalname = "INT_TOTALADICIONAL";
			edtINT_TotalDescuento_Internalname = "INT_TOTALDESCUENTO";
			edtINT_TotalNeto_Internalname = "INT_TOTALNETO";
			edtINT_TotalBruto_Internalname = "INT_TOTALBRUTO";
			edtINT_SeccionBase_Internalname = "INT_SECCIONBASE";
			edtINT_TipoFacturacion_Internalname = "INT_TIPOFACTURACION";
			// The INT_TGT_ group keeps the underscores of the field names, so
			// edtINT_TGT_ModeloDesc becomes INT_TGT_MODELODESC.
			edtINT_TGT_Comision_Internalname = "INT_TGT_COMISION";
			edtINT_TGT_Marca_Internalname = "INT_TGT_MARCA";
			edtINT_TGT_VFABFAB_Internalname = "INT_TGT_VFABFAB";
			edtINT_TGT_ColorExt_Internalname = "INT_TGT_COLOREXT";
			edtINT_TGT_Color_Internalname = "INT_TGT_COLOR";
			edtINT_TGT_Grupo_Internalname = "INT_TGT_GRUPO";
			edtINT_TGT_Modelo_Internalname = "INT_TGT_MODELO";
			edtINT_TGT_ModeloDesc_Internalname = "INT_TGT_MODELODESC";
			edtINT_TGT_Motor_Internalname = "INT_TGT_MOTOR";
			edtINT_TGT_Version_Internalname = "INT_TGT_VERSION";
			edtINT_TGT_AaK_Internalname = "INT_TGT_AAK";
			edtINT_SFID_Internalname = "INT_SFID";
			edtINT_SFLOG_Internalname = "INT_SFLOG";
			// After the last grid column come the pagination bar, the wrapper around grid and bar,
			// the main table, and then the export menu DDO_AGEXPORT.
			Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
			divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
			divTablemain_Internalname = "TABLEMAIN";
			Ddo_agexport_Internalname = "DDO_AGEXPORT";
			// The nine date range pickers for the filter rows are named here, away from the rows
			// they belong to. Each string is the date stem followed by RANGEPICKER and the row
			// digit, so INT_FECHACREACION_RANGEPICKER2 pairs by name with
			// INT_FECHACREACION_RANGE_CELL2 in the second row.
			Int_fechacreacion_rangepicker1_Internalname = "INT_FECHACREACION_RANGEPICKER1";
			Int_ot_fechacierre_rangepicker1_Internalname = "INT_OT_FECHACIERRE_RANGEPICKER1";
			Int_uploadfecha_rangepicker1_Internalname = "INT_UPLOADFECHA_RANGEPICKER1";
			Int_fechacreacion_rangepicker2_Internalname = "INT_FECHACREACION_RANGEPICKER2";
			Int_ot_fechacierre_rangepicker2_Internalname = "INT_OT_FECHACIERRE_RANGEPICKER2";
			Int_uploadfecha_rangepicker2_Internalname = "INT_UPLOADFECHA_RANGEPICKER2";
			Int_fechacreacion_rangepicker3_Internalname = "INT_FECHACREACION_RANGEPICKER3";
			Int_ot_fechacierre_rangepicker3_Internalname = "INT_OT_FECHACIERRE_RANGEPICKER3";
			Int_uploadfecha_rangepicker3_Internalname = "INT_UPLOADFECHA_RANGEPICKER3";
			lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
			// DDO_GRID, DDO_GRIDCOLUMNSSELECTOR and GRID_EMPOWERER are the upper-cased field names
			// in full, following the rule for names with a capitalised part and an underscore.
			Ddo_grid_Internalname = "DDO_GRID";
			Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
			Grid_empowerer_Internalname = "GRID_EMPOWERER";
			// Each of the three date columns gets a trio of names for its column filter: a
			// v-prefixed aux date text, a TF-prefixed range picker, and a div ending in AUXDATES.
			// These are separate from the row pickers above, which have a row digit and no TF.
			edtavDdo_int_fechacreacionauxdatetext_Internalname = "vDDO_INT_FECHACREACIONAUXDATETEXT";
			Tfint_fechacreacion_rangepicker_Internalname = "TFINT_FECHACREACION_RANGEPICKER";
			divDdo_int_fechacreacionauxdates_Internalname = "DDO_INT_FECHACREACIONAUXDATES";
			edtavDdo_int_ot_fechacierreauxdatetext_Internalname = "vDDO_INT_OT_FECHACIERREAUXDATETEXT";
			Tfint_ot_fechacierre_rangepicker_Internalname = "TFINT_OT_FECHACIERRE_RANGEPICKER";
			divDdo_int_ot_fechacierreauxdates_Internalname = "DDO_INT_OT_FECHACIERREAUXDATES";
			edtavDdo_int_uploadfechaauxdatetext_Internalname = "vDDO_INT_UPLOADFECHAAUXDATETEXT";
			Tfint_uploadfecha_rangepicker_Internalname = "TFINT_UPLOADFECHA_RANGEPICKER";
			divDdo_int_uploadfechaauxdates_Internalname = "DDO_INT_UPLOADFECHAAUXDATES";
			// The bottom auxiliary controls div and the outer layout table close the list of
			// wrapper names.
			divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			// Form is dereferenced here rather than assigned. It must already hold an object when
			// this method runs, or this line throws a NullReferenceException.
			Form.Internalname = "FORM";
			// The grid itself takes the name GRID. Names set earlier, such as GRIDPAGINATIONBAR,
			// GRIDTABLEWITHPAGINATIONBAR, GRID_EMPOWERER and DDO_GRID, are separate literals, so
			// changing this string leaves all of them as they are.
			subGrid_Internalname = "GRID";
		}
	}
}
