/*
 * Assigns a fixed name string to every control field of the cyrelorww web form. The fields are
 * grouped as action buttons, three numbered dynamic-filter rows, the header panel, the grid
 * columns, the pagination bar, and auxiliary pickers and helper containers. The method reads
 * nothing and keeps no other state; it only writes the *_Internalname fields and
 * Form.Internalname. Fields whose names contain "av" get names starting with v, while grid column
 * and container fields get bare upper-case names.
 */
using System.Data.SqlTypes;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Skins;
using GeneXus.Themes;

namespace GeneXus.Programs {
	public partial class cyrelorww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Takes no input and returns nothing; each call writes the same literals, so repeated
		/// calls leave every field with the same value.
		/// </summary>
		protected void init_default_properties( )
		{
			// Buttons of the actions table use the btt prefix, and their names drop that prefix
			// and carry no leading v.
			bttBtnagexport_Internalname = "BTNAGEXPORT";
			bttBtneditcolumns_Internalname = "BTNEDITCOLUMNS";
			bttBtnbtnhomologar_Internalname = "BTNBTNHOMOLOGAR";
			divTableactions_Internalname = "TABLEACTIONS";
			// Ddo_ fields start with an upper-case D, and their names are the upper-case suffix
			// with a DDO_ prefix, as here with DDO_MANAGEFILTERS.
			Ddo_managefilters_Internalname = "DDO_MANAGEFILTERS";
			lblDynamicfiltersprefix1_Internalname = "DYNAMICFILTERSPREFIX1";
			// The selector and operator combos of a filter row are cmbav fields, so their names
			// start with v, while the prefix and middle labels keep bare names such as
			// DYNAMICFILTERSPREFIX1.
			cmbavDynamicfiltersselector1_Internalname = "vDYNAMICFILTERSSELECTOR1";
			lblDynamicfiltersmiddle1_Internalname = "DYNAMICFILTERSMIDDLE1";
			cmbavDynamicfiltersoperator1_Internalname = "vDYNAMICFILTERSOPERATOR1";
			// Each plain filter value control is followed by the cell that holds it, named FILTER_
			// plus the control name without its v plus _CELL; for example vMI_RUT1 goes with
			// FILTER_MI_RUT1_CELL.
			edtavTbcountry1_Internalname = "vTBCOUNTRY1";
			cellFilter_tbcountry1_cell_Internalname = "FILTER_TBCOUNTRY1_CELL";
			edtavMi_type1_Internalname = "vMI_TYPE1";
			cellFilter_mi_type1_cell_Internalname = "FILTER_MI_TYPE1_CELL";
			edtavMi_number1_Internalname = "vMI_NUMBER1";
			cellFilter_mi_number1_cell_Internalname = "FILTER_MI_NUMBER1_CELL";
			edtavMi_siifolio1_Internalname = "vMI_SIIFOLIO1";
			cellFilter_mi_siifolio1_cell_Internalname = "FILTER_MI_SIIFOLIO1_CELL";
			edtavMi_hdl1_Internalname = "vMI_HDL1";
			cellFilter_mi_hdl1_cell_Internalname = "FILTER_MI_HDL1_CELL";
			edtavMi_rut1_Internalname = "vMI_RUT1";
			cellFilter_mi_rut1_cell_Internalname = "FILTER_MI_RUT1_CELL";
			edtavMi_nombres1_Internalname = "vMI_NOMBRES1";
			cellFilter_mi_nombres1_cell_Internalname = "FILTER_MI_NOMBRES1_CELL";
			edtavMi_apellidos1_Internalname = "vMI_APELLIDOS1";
			cellFilter_mi_apellidos1_cell_Internalname = "FILTER_MI_APELLIDOS1_CELL";
			edtavMi_correo1_Internalname = "vMI_CORREO1";
			cellFilter_mi_correo1_cell_Internalname = "FILTER_MI_CORREO1_CELL";
			edtavMi_vin1_Internalname = "vMI_VIN1";
			cellFilter_mi_vin1_cell_Internalname = "FILTER_MI_VIN1_CELL";
			edtavMi_aak1_Internalname = "vMI_AAK1";
			cellFilter_mi_aak1_cell_Internalname = "FILTER_MI_AAK1_CELL";
			// The checkbox filter is a chkav field, so it follows the same v rule as the text
			// boxes and has its cell named the same way.
			chkavMi_homologado1_Internalname = "vMI_HOMOLOGADO1";
			cellFilter_mi_homologado1_cell_Internalname = "FILTER_MI_HOMOLOGADO1_CELL";
			// Date filters break the plain pattern: the range text box has a range cell with the
			// row digit after CELL (MI_SIIFECHA_RANGE_CELL1), then a merged table, and only then a
			// FILTER_..._CELL name.
			edtavMi_siifecha_rangetext1_Internalname = "vMI_SIIFECHA_RANGETEXT1";
			cellMi_siifecha_range_cell1_Internalname = "MI_SIIFECHA_RANGE_CELL1";
			tblTablemergeddynamicfiltersmi_siifecha1_Internalname = "TABLEMERGEDDYNAMICFILTERSMI_SIIFECHA1";
			cellFilter_mi_siifecha1_cell_Internalname = "FILTER_MI_SIIFECHA1_CELL";
			// The fechacarga date filter repeats the siifecha layout name for name: text box,
			// range cell, merged table, outer filter cell.
			edtavMi_fechacarga_rangetext1_Internalname = "vMI_FECHACARGA_RANGETEXT1";
			cellMi_fechacarga_range_cell1_Internalname = "MI_FECHACARGA_RANGE_CELL1";
			tblTablemergeddynamicfiltersmi_fechacarga1_Internalname = "TABLEMERGEDDYNAMICFILTERSMI_FECHACARGA1";
			cellFilter_mi_fechacarga1_cell_Internalname = "FILTER_MI_FECHACARGA1_CELL";
			// The horacarga filter goes back to the plain value-plus-cell pattern, with no range
			// cell or merged table.
			edtavMi_horacarga1_Internalname = "vMI_HORACARGA1";
			cellFilter_mi_horacarga1_cell_Internalname = "FILTER_MI_HORACARGA1_CELL";
			// Row 1 gets both an add image and a remove image, each with its own cell name.
			imgAdddynamicfilters1_Internalname = "ADDDYNAMICFILTERS1";
			cellDynamicfilters_addfilter1_cell_Internalname = "DYNAMICFILTERS_ADDFILTER1_CELL";
			imgRemovedynamicfilters1_Internalname = "REMOVEDYNAMICFILTERS1";
			cellDynamicfilters_removefilter1_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER1_CELL";
			// The merged table and the row div close row 1, and their names end in the row digit.
			tblTablemergeddynamicfilters1_Internalname = "TABLEMERGEDDYNAMICFILTERS1";
			divTabledynamicfiltersrow1_Internalname = "TABLEDYNAMICFILTERSROW1";
			// Row 2 repeats the row 1 names one for one and in the same order, with the digit 2 in
			// place of 1.
			lblDynamicfiltersprefix2_Internalname = "DYNAMICFILTERSPREFIX2";
			cmbavDynamicfiltersselector2_Internalname = "vDYNAMICFILTERSSELECTOR2";
			lblDynamicfiltersmiddle2_Internalname = "DYNAMICFILTERSMIDDLE2";
			cmbavDynamicfiltersoperator2_Internalname = "vDYNAMICFILTERSOPERATOR2";
			edtavTbcountry2_Internalname = "vTBCOUNTRY2";
			cellFilter_tbcountry2_cell_Internalname = "FILTER_TBCOUNTRY2_CELL";
			edtavMi_type2_Internalname = "vMI_TYPE2";
			cellFilter_mi_type2_cell_Internalname = "FILTER_MI_TYPE2_CELL";
			edtavMi_number2_Internalname = "vMI_NUMBER2";
			cellFilter_mi_number2_cell_Internalname = "FILTER_MI_NUMBER2_CELL";
			edtavMi_siifolio2_Internalname = "vMI_SIIFOLIO2";
			cellFilter_mi_siifolio2_cell_Internalname = "FILTER_MI_SIIFOLIO2_CELL";
			edtavMi_hdl2_Internalname = "vMI_HDL2";
			cellFilter_mi_hdl2_cell_Internalname = "FILTER_MI_HDL2_CELL";
			edtavMi_rut2_Internalname = "vMI_RUT2";
			cellFilter_mi_rut2_cell_Internalname = "FILTER_MI_RUT2_CELL";
			edtavMi_nombres2_Internalname = "vMI_NOMBRES2";
			cellFilter_mi_nombres2_cell_Internalname = "FILTER_MI_NOMBRES2_CELL";
			edtavMi_apellidos2_Internalname = "vMI_APELLIDOS2";
			cellFilter_mi_apellidos2_cell_Internalname = "FILTER_MI_APELLIDOS2_CELL";
			edtavMi_correo2_Internalname = "vMI_CORREO2";
			cellFilter_mi_correo2_cell_Internalname = "FILTER_MI_CORREO2_CELL";
			edtavMi_vin2_Internalname = "vMI_VIN2";
			cellFilter_mi_vin2_cell_Internalname = "FILTER_MI_VIN2_CELL";
			edtavMi_aak2_Internalname = "vMI_AAK2";
			cellFilter_mi_aak2_cell_Internalname = "FILTER_MI_AAK2_CELL";
			chkavMi_homologado2_Internalname = "vMI_HOMOLOGADO2";
			cellFilter_mi_homologado2_cell_Internalname = "FILTER_MI_HOMOLOGADO2_CELL";
			edtavMi_siifecha_rangetext2_Internalname = "vMI_SIIFECHA_RANGETEXT2";
			cellMi_siifecha_range_cell2_Internalname = "MI_SIIFECHA_RANGE_CELL2";
			tblTablemergeddynamicfiltersmi_siifecha2_Internalname = "TABLEMERGEDDYNAMICFILTERSMI_SIIFECHA2";
			cellFilter_mi_siifecha2_cell_Internalname = "FILTER_MI_SIIFECHA2_CELL";
			edtavMi_fechacarga_rangetext2_Internalname = "vMI_FECHACARGA_RANGETEXT2";
			cellMi_fechacarga_range_cell2_Internalname = "MI_FECHACARGA_RANGE_CELL2";
			tblTablemergeddynamicfiltersmi_fechacarga2_Internalname = "TABLEMERGEDDYNAMICFILTERSMI_FECHACARGA2";
			cellFilter_mi_fechacarga2_cell_Internalname = "FILTER_MI_FECHACARGA2_CELL";
			edtavMi_horacarga2_Internalname = "vMI_HORACARGA2";
			cellFilter_mi_horacarga2_cell_Internalname = "FILTER_MI_HORACARGA2_CELL";
			imgAdddynamicfilters2_Internalname = "ADDDYNAMICFILTERS2";
			cellDynamicfilters_addfilter2_cell_Internalname = "DYNAMICFILTERS_ADDFILTER2_CELL";
			imgRemovedynamicfilters2_Internalname = "REMOVEDYNAMICFILTERS2";
			cellDynamicfilters_removefilter2_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER2_CELL";
			tblTablemergeddynamicfilters2_Internalname = "TABLEMERGEDDYNAMICFILTERS2";
			divTabledynamicfiltersrow2_Internalname = "TABLEDYNAMICFILTERSROW2";
			// Row 3 again repeats the same sequence, now with the digit 3.
			lblDynamicfiltersprefix3_Internalname = "DYNAMICFILTERSPREFIX3";
			cmbavDynamicfiltersselector3_Internalname = "vDYNAMICFILTERSSELECTOR3";
			lblDynamicfiltersmiddle3_Internalname = "DYNAMICFILTERSMIDDLE3";
			cmbavDynamicfiltersoperator3_Internalname = "vDYNAMICFILTERSOPERATOR3";
			edtavTbcountry3_Internalname = "vTBCOUNTRY3";
			cellFilter_tbcountry3_cell_Internalname = "FILTER_TBCOUNTRY3_CELL";
			edtavMi_type3_Internalname = "vMI_TYPE3";
			cellFilter_mi_type3_cell_Internalname = "FILTER_MI_TYPE3_CELL";
			edtavMi_number3_Internalname = "vMI_NUMBER3";
			cellFilter_mi_number3_cell_Internalname = "FILTER_MI_NUMBER3_CELL";
			edtavMi_siifolio3_Internalname = "vMI_SIIFOLIO3";
			cellFilter_mi_siifolio3_cell_Internalname = "FILTER_MI_SIIFOLIO3_CELL";
			edtavMi_hdl3_Internalname = "vMI_HDL3";
			cellFilter_mi_hdl3_cell_Internalname = "FILTER_MI_HDL3_CELL";
			edtavMi_rut3_Internalname = "vMI_RUT3";
			cellFilter_mi_rut3_cell_Internalname = "FILTER_MI_RUT3_CELL";
			edtavMi_nombres3_Internalname = "vMI_NOMBRES3";
			cellFilter_mi_nombres3_cell_Internalname = "FILTER_MI_NOMBRES3_CELL";
			edtavMi_apellidos3_Internalname = "vMI_APELLIDOS3";
			cellFilter_mi_apellidos3_cell_Internalname = "FILTER_MI_APELLIDOS3_CELL";
			edtavMi_correo3_Internalname = "vMI_CORREO3";
			cellFilter_mi_correo3_cell_Internalname = "FILTER_MI_CORREO3_CELL";
			edtavMi_vin3_Internalname = "vMI_VIN3";
			cellFilter_mi_vin3_cell_Internalname = "FILTER_MI_VIN3_CELL";
			edtavMi_aak3_Internalname = "vMI_AAK3";
			cellFilter_mi_aak3_cell_Internalname = "FILTER_MI_AAK3_CELL";
			chkavMi_homologado3_Internalname = "vMI_HOMOLOGADO3";
			cellFilter_mi_homologado3_cell_Internalname = "FILTER_MI_HOMOLOGADO3_CELL";
			edtavMi_siifecha_rangetext3_Internalname = "vMI_SIIFECHA_RANGETEXT3";
			cellMi_siifecha_range_cell3_Internalname = "MI_SIIFECHA_RANGE_CELL3";
			tblTablemergeddynamicfiltersmi_siifecha3_Internalname = "TABLEMERGEDDYNAMICFILTERSMI_SIIFECHA3";
			cellFilter_mi_siifecha3_cell_Internalname = "FILTER_MI_SIIFECHA3_CELL";
			edtavMi_fechacarga_rangetext3_Internalname = "vMI_FECHACARGA_RANGETEXT3";
			cellMi_fechacarga_range_cell3_Internalname = "MI_FECHACARGA_RANGE_CELL3";
			tblTablemergeddynamicfiltersmi_fechacarga3_Internalname = "TABLEMERGEDDYNAMICFILTERSMI_FECHACARGA3";
			cellFilter_mi_fechacarga3_cell_Internalname = "FILTER_MI_FECHACARGA3_CELL";
			edtavMi_horacarga3_Internalname = "vMI_HORACARGA3";
			cellFilter_mi_horacarga3_cell_Internalname = "FILTER_MI_HORACARGA3_CELL";
			// Row 3 gets only a remove image and its cell; no ADDDYNAMICFILTERS3 name is assigned,
			// unlike rows 1 and 2.
			imgRemovedynamicfilters3_Internalname = "REMOVEDYNAMICFILTERS3";
			cellDynamicfilters_removefilter3_cell_Internalname = "DYNAMICFILTERS_REMOVEFILTER3_CELL";
			tblTablemergeddynamicfilters3_Internalname = "TABLEMERGEDDYNAMICFILTERS3";
			divTabledynamicfiltersrow3_Internalname = "TABLEDYNAMICFILTERSROW3";
			// These containers hold the filter rows and the header; their names carry no row
			// digit.
			divTabledynamicfilters_Internalname = "TABLEDYNAMICFILTERS";
			tblTablefilters_Internalname = "TABLEFILTERS";
			divTablerightheader_Internalname = "TABLERIGHTHEADER";
			divTableheadercontent_Internalname = "TABLEHEADERCONTENT";
			divTableheader_Internalname = "TABLEHEADER";
			// The header panel is a Dvpanel_ field, named DVPANEL_ plus the upper-case suffix.
			Dvpanel_tableheader_Internalname = "DVPANEL_TABLEHEADER";
			// vDISPLAY is the only grid column name with a leading v, matching the edtav prefix of
			// its field.
			edtavDisplay_Internalname = "vDISPLAY";
			// Grid columns bound to non-av fields get bare upper-case names: edttbCountry gives
			// TBCOUNTRY and edtMi_SIIFolio gives MI_SIIFOLIO.
			edttbCountry_Internalname = "TBCOUNTRY";
			edtMi_Type_Internalname = "MI_TYPE";
			edtMi_Number_Internalname = "MI_NUMBER";
			edtMi_SIIFolio_Internalname = "MI_SIIFOLIO";
			edtMi_HDL_Internalname = "MI_HDL";
			edtMi_Rut_Internalname = "MI_RUT";
			edtMi_Nombres_Internalname = "MI_NOMBRES";
			edtMi_Apellidos_Internalname = "MI_APELLIDOS";
			edtMi_Correo_Internalname = "MI_CORREO";
			edtMi_Vin_Internalname = "MI_VIN";
			edtMi_Aak_Internalname = "MI_AAK";
			// This checkbox column is a chk field without av, so it is MI_HOMOLOGADO, distinct
			// from the vMI_HOMOLOGADO1 to 3 filter checkboxes.
			chkMi_Homologado_Internalname = "MI_HOMOLOGADO";
			edtMi_SIIFecha_Internalname = "MI_SIIFECHA";
			edtMi_FechaCarga_Internalname = "MI_FECHACARGA";
			edtMi_HoraCarga_Internalname = "MI_HORACARGA";
			// The columns from here down to MI_TIPOFACTURACION have no matching filter controls in
			// the rows above.
			edtMi_Empresa_Internalname = "MI_EMPRESA";
			edtMi_HDLNombre_Internalname = "MI_HDLNOMBRE";
			edtMi_Giro_Internalname = "MI_GIRO";
			edtMi_Fono_Internalname = "MI_FONO";
			edtMi_Celular_Internalname = "MI_CELULAR";
			edtMi_Direccion_Internalname = "MI_DIRECCION";
			edtMi_Tratamiento_Internalname = "MI_TRATAMIENTO";
			edtMi_Comuna_Internalname = "MI_COMUNA";
			edtMi_Ciudad_Internalname = "MI_CIUDAD";
			edtMi_SIICodigo_Internalname = "MI_SIICODIGO";
			edtMi_Descuento_Internalname = "MI_DESCUENTO";
			edtMi_Neto_Internalname = "MI_NETO";
			edtMi_Iva_Internalname = "MI_IVA";
			edtMi_Bruto_Internalname = "MI_BRUTO";
			edtMi_Contacto_Internalname = "MI_CONTACTO";
			edtMi_Asesor_Internalname = "MI_ASESOR";
			// The estado column is the only cmb field among the grid columns; its name follows the
			// same bare upper-case rule.
			cmbMi_Estado_Internalname = "MI_ESTADO";
			edtMi_CarAdvisor_Internalname = "MI_CARADVISOR";
			edtMi_Servicio_Internalname = "MI_SERVICIO";
			edtMi_Kilometraje_Internalname = "MI_KILOMETRAJE";
			edtMi_Patente_Internalname = "MI_PATENTE";
			edtMi_Marca_Internalname = "MI_MARCA";
			edtMi_Modelo_Internalname = "MI_MODELO";
			edtMi_Version_Internalname = "MI_VERSION";
			edtMi_SeccionBase_Internalname = "MI_SECCIONBASE";
			edtMi_TipoFacturacion_Internalname = "MI_TIPOFACTURACION";
			// The pagination bar and its wrapping div share the GRID text, but each name is
			// unique.
			Gridpaginationbar_Internalname = "GRIDPAGINATIONBAR";
			divGridtablewithpaginationbar_Internalname = "GRIDTABLEWITHPAGINATIONBAR";
			divTablemain_Internalname = "TABLEMAIN";
			// The export dropdown is named DDO_AGEXPORT, apart from the BTNAGEXPORT button set at
			// the top.
			Ddo_agexport_Internalname = "DDO_AGEXPORT";
			// Six range pickers are named here, one for each date filter in each row, with the row
			// digit at the end; MI_FECHACARGA_RANGEPICKER2 shares its date name and digit with
			// vMI_FECHACARGA_RANGETEXT2.
			Mi_siifecha_rangepicker1_Internalname = "MI_SIIFECHA_RANGEPICKER1";
			Mi_fechacarga_rangepicker1_Internalname = "MI_FECHACARGA_RANGEPICKER1";
			Mi_siifecha_rangepicker2_Internalname = "MI_SIIFECHA_RANGEPICKER2";
			Mi_fechacarga_rangepicker2_Internalname = "MI_FECHACARGA_RANGEPICKER2";
			Mi_siifecha_rangepicker3_Internalname = "MI_SIIFECHA_RANGEPICKER3";
			Mi_fechacarga_rangepicker3_Internalname = "MI_FECHACARGA_RANGEPICKER3";
			// The JSDYNAMICFILTERS label is named apart from the filter rows and carries no row
			// digit.
			lblJsdynamicfilters_Internalname = "JSDYNAMICFILTERS";
			// The grid dropdown, the column selector and Grid_empowerer use DDO_ or bare
			// upper-case names, and none of them repeats GRID exactly.
			Ddo_grid_Internalname = "DDO_GRID";
			Ddo_gridcolumnsselector_Internalname = "DDO_GRIDCOLUMNSSELECTOR";
			Grid_empowerer_Internalname = "GRID_EMPOWERER";
			// Each date column gets a trio of names: a v text box (vDDO_...AUXDATETEXT), a TF
			// range picker (TFMI_..._RANGEPICKER) and a div (DDO_...AUXDATES).
			edtavDdo_mi_siifechaauxdatetext_Internalname = "vDDO_MI_SIIFECHAAUXDATETEXT";
			Tfmi_siifecha_rangepicker_Internalname = "TFMI_SIIFECHA_RANGEPICKER";
			divDdo_mi_siifechaauxdates_Internalname = "DDO_MI_SIIFECHAAUXDATES";
			// The fechacarga trio repeats the siifecha trio name for name.
			edtavDdo_mi_fechacargaauxdatetext_Internalname = "vDDO_MI_FECHACARGAAUXDATETEXT";
			Tfmi_fechacarga_rangepicker_Internalname = "TFMI_FECHACARGA_RANGEPICKER";
			divDdo_mi_fechacargaauxdates_Internalname = "DDO_MI_FECHACARGAAUXDATES";
			// The bottom auxiliary div and the outer layout table are container names with no v
			// prefix.
			divHtml_bottomauxiliarcontrols_Internalname = "HTML_BOTTOMAUXILIARCONTROLS";
			divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
			// The form name is set through Form's own Internalname property rather than a separate
			// field.
			Form.Internalname = "FORM";
			// The grid is named GRID through subGrid_Internalname, distinct from DDO_GRID and
			// GRIDTABLEWITHPAGINATIONBAR above.
			subGrid_Internalname = "GRID";
		}
	}
}
