/*
 * Sets the starting property values for a paged grid page over vehicle sales records, as one part
 * of the partial class jsonvehiclesalesww, which derives from GXDataArea. initialize_properties
 * picks the theme and calls init_default_properties first. It then assigns fixed values to the
 * grid columns, three numbered rows of dynamic filter controls, the column dropdown options, an
 * export menu, a pagination bar, a collapsible header panel and the form. The per-column dropdown
 * settings are pipe-separated strings, and their positions line up with the 19 entries of
 * Ddo_grid_Columnids. SupportAjaxEvent reports that the page accepts AJAX events.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Xml;
using GeneXus.Security.API;

namespace GeneXus.Programs
{
	/// <summary>
	/// JsonVehicleSalesWW
	/// </summary>
	public partial class jsonvehiclesalesww : GXDataArea
	{
		/// <summary>
		/// Only assigns constants, so calling it twice yields the same state. The only branches
		/// depend on context.isSpaRequest(), which is checked once at the start and once at the
		/// end.
		/// </summary>
		public override void initialize_properties( )
		{
			context.SetDefaultTheme("WorkWithPlusTheme");
			// On SPA requests JavaScript output is turned off before any property is written, and
			// it is turned back on only by the matching check at the end. Both checks must stay
			// paired, or output would stay disabled for the rest of the request.
			if ( context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// Runs before the explicit assignments below, so any field that
			// init_default_properties also sets ends up with the value given here.
			init_default_properties( ) ;
			// Collapsing and row selection both start off (0) for the grid.
			subGrid_Allowcollapsing = 0;
			subGrid_Allowselection = 0;
			subGrid_Header = "";
			// Every column's Jsonclick handler string starts empty. None of the grid columns gets
			// a click script from this method.
			edtVSvtaReservaNumeroDocumento_Jsonclick = "";
			edtVSvtaReservaTipoDocumento_Jsonclick = "";
			edtVSvtaNotaVenta_Jsonclick = "";
			edtVSvtaContactoFono_Jsonclick = "";
			edtVSvtaContactoNombres_Jsonclick = "";
			edtVSvtaContactoMaterno_Jsonclick = "";
			edtVSvtaContactoPaterno_Jsonclick = "";
			edtVSvtaClienteFonoCelular_Jsonclick = "";
			edtVSvtaClienteFonoParticular_Jsonclick = "";
			edtVSvtaClienteFonoComercial_Jsonclick = "";
			edtVSvtaClienteDireccion_Jsonclick = "";
			edtVSvtaClienteCiudad_Jsonclick = "";
			edtVSvtaClienteCiudadId_Jsonclick = "";
			edtVSvtaClienteComuna_Jsonclick = "";
			edtVSvtaClienteComunaId_Jsonclick = "";
			edtVSvtaClienteMail_Jsonclick = "";
			edtVSvtaClienteGiro_Jsonclick = "";
			edtVSvtaClienteSexo_Jsonclick = "";
			edtVSvtaClienteNombres_Jsonclick = "";
			edtVSvtaClienteMaterno_Jsonclick = "";
			edtVSvtaClientePaterno_Jsonclick = "";
			edtVSvtaClienteCodigo_Extranjero_Jsonclick = "";
			edtVSvtaClienteRutDigVer_Jsonclick = "";
			edtVSvtaCodigoUnidad_Jsonclick = "";
			edtVSvtaPartePagoValorToma_Jsonclick = "";
			edtVSvtaPartePagoPatente_Jsonclick = "";
			edtVSvtaPartePagoAgno_Jsonclick = "";
			edtVSvtaPartePagoModelo_Jsonclick = "";
			edtVSvtaPartePagoMarca_Jsonclick = "";
			edtVSvtaSeguroSw_Jsonclick = "";
			edtVSvtaVentaCreditoSw_Jsonclick = "";
			edtVSvtaGastos_Jsonclick = "";
			edtVSvtaPrecioVenta_Jsonclick = "";
			edtVSvtaBonos_Jsonclick = "";
			edtVSvtaColor_Jsonclick = "";
			edtVSvtaVersion_Jsonclick = "";
			edtVSvtaModelo_Jsonclick = "";
			edtVSvtaMarca_Jsonclick = "";
			edtVSvtaPatente_Jsonclick = "";
			edtVSvtaNuevoUsado_Jsonclick = "";
			edtVSvtaVendedorNombres_Jsonclick = "";
			edtVSvtaVendedorMaterno_Jsonclick = "";
			edtVSvtaVendedorPaterno_Jsonclick = "";
			edtVSvtaSucursalComuna_Jsonclick = "";
			edtVSvtaEmpresa_Jsonclick = "";
			edtVSvtaCargaHora_Jsonclick = "";
			edtVSvtaCargaFecha_Jsonclick = "";
			edtVSvtaReversaFechaDocumento_Jsonclick = "";
			edtVSvtaProcesoFechaEnvio_Jsonclick = "";
			edtVSvtaClienteFechaNacimiento_Jsonclick = "";
			edtVSvtaFechaDocumento_Jsonclick = "";
			edtVSvtaFechaEntrega_Jsonclick = "";
			edtVSvtaHomologado_Jsonclick = "";
			edtVSvtaClienteRazonSocial_Jsonclick = "";
			edtVSvtaClienteRut_Jsonclick = "";
			edtVSvtaVin_Jsonclick = "";
			edtVSvtaMarcaId_Jsonclick = "";
			edtVSvtaVendedorId_Jsonclick = "";
			edtVSvtaEmpresaId_Jsonclick = "";
			edtVSRecordId_Jsonclick = "";
			edtVSvtaSucursal_Jsonclick = "";
			edtVSvtaSucursalId_Jsonclick = "";
			edtVELRANEXGrupoID_Jsonclick = "";
			edttbCountry_Jsonclick = "";
			// The Display column is the only grid column here that also gets a link (empty) and an
			// enabled flag. It starts disabled (0).
			edtavDisplay_Jsonclick = "";
			edtavDisplay_Link = "";
			edtavDisplay_Enabled = 0;
			// Several CSS class names are given in one space-separated string, and they are
			// applied together to the grid.
			subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
			subGrid_Backcolorstyle = 0;
			// Filter row 1 begins here. Each row repeats the same control set: six date range
			// texts, add/remove images (rows 1 and 2 only), one text field per filterable column,
			// and an operator combo. Each field starts enabled with an empty Jsonclick.
			edtavVsvtafechaentrega_rangetext1_Jsonclick = "";
			edtavVsvtafechaentrega_rangetext1_Enabled = 1;
			edtavVsvtafechadocumento_rangetext1_Jsonclick = "";
			edtavVsvtafechadocumento_rangetext1_Enabled = 1;
			edtavVsvtaclientefechanacimiento_rangetext1_Jsonclick = "";
			edtavVsvtaclientefechanacimiento_rangetext1_Enabled = 1;
			edtavVsvtaprocesofechaenvio_rangetext1_Jsonclick = "";
			edtavVsvtaprocesofechaenvio_rangetext1_Enabled = 1;
			edtavVsvtareversafechadocumento_rangetext1_Jsonclick = "";
			edtavVsvtareversafechadocumento_rangetext1_Enabled = 1;
			edtavVsvtacargafecha_rangetext1_Jsonclick = "";
			edtavVsvtacargafecha_rangetext1_Enabled = 1;
			imgRemovedynamicfilters1_Visible = 1;
			imgAdddynamicfilters1_Visible = 1;
			edtavVsvtacargahora1_Jsonclick = "";
			edtavVsvtacargahora1_Enabled = 1;
			edtavVsvtahomologado1_Jsonclick = "";
			edtavVsvtahomologado1_Enabled = 1;
			edtavVsvtaclienterazonsocial1_Jsonclick = "";
			edtavVsvtaclienterazonsocial1_Enabled = 1;
			edtavVsvtaclienterut1_Jsonclick = "";
			edtavVsvtaclienterut1_Enabled = 1;
			edtavVsvtavin1_Jsonclick = "";
			edtavVsvtavin1_Enabled = 1;
			edtavVsvtamarcaid1_Jsonclick = "";
			edtavVsvtamarcaid1_Enabled = 1;
			edtavVsvtavendedorid1_Jsonclick = "";
			edtavVsvtavendedorid1_Enabled = 1;
			edtavVsvtaempresaid1_Jsonclick = "";
			edtavVsvtaempresaid1_Enabled = 1;
			edtavVsrecordid1_Jsonclick = "";
			edtavVsrecordid1_Enabled = 1;
			edtavVsvtasucursal1_Jsonclick = "";
			edtavVsvtasucursal1_Enabled = 1;
			edtavVsvtasucursalid1_Jsonclick = "";
			edtavVsvtasucursalid1_Enabled = 1;
			edtavCcsgrupoid1_Jsonclick = "";
			edtavCcsgrupoid1_Enabled = 1;
			edtavTbcountry1_Jsonclick = "";
			edtavTbcountry1_Enabled = 1;
			// Combo boxes are objects, so their enabled flag is set through the Enabled property
			// rather than through a separate field as for the text edits.
			cmbavDynamicfiltersoperator1_Jsonclick = "";
			cmbavDynamicfiltersoperator1.Enabled = 1;
			// Filter row 2 mirrors row 1 with the suffix 2.
			edtavVsvtafechaentrega_rangetext2_Jsonclick = "";
			edtavVsvtafechaentrega_rangetext2_Enabled = 1;
			edtavVsvtafechadocumento_rangetext2_Jsonclick = "";
			edtavVsvtafechadocumento_rangetext2_Enabled = 1;
			edtavVsvtaclientefechanacimiento_rangetext2_Jsonclick = "";
			edtavVsvtaclientefechanacimiento_rangetext2_Enabled = 1;
			edtavVsvtaprocesofechaenvio_rangetext2_Jsonclick = "";
			edtavVsvtaprocesofechaenvio_rangetext2_Enabled = 1;
			edtavVsvtareversafechadocumento_rangetext2_Jsonclick = "";
			edtavVsvtareversafechadocumento_rangetext2_Enabled = 1;
			edtavVsvtacargafecha_rangetext2_Jsonclick = "";
			edtavVsvtacargafecha_rangetext2_Enabled = 1;
			imgRemovedynamicfilters2_Visible = 1;
			imgAdddynamicfilters2_Visible = 1;
			edtavVsvtacargahora2_Jsonclick = "";
			edtavVsvtacargahora2_Enabled = 1;
			edtavVsvtahomologado2_Jsonclick = "";
			edtavVsvtahomologado2_Enabled = 1;
			edtavVsvtaclienterazonsocial2_Jsonclick = "";
			edtavVsvtaclienterazonsocial2_Enabled = 1;
			edtavVsvtaclienterut2_Jsonclick = "";
			edtavVsvtaclienterut2_Enabled = 1;
			edtavVsvtavin2_Jsonclick = "";
			edtavVsvtavin2_Enabled = 1;
			edtavVsvtamarcaid2_Jsonclick = "";
			edtavVsvtamarcaid2_Enabled = 1;
			edtavVsvtavendedorid2_Jsonclick = "";
			edtavVsvtavendedorid2_Enabled = 1;
			edtavVsvtaempresaid2_Jsonclick = "";
			edtavVsvtaempresaid2_Enabled = 1;
			edtavVsrecordid2_Jsonclick = "";
			edtavVsrecordid2_Enabled = 1;
			edtavVsvtasucursal2_Jsonclick = "";
			edtavVsvtasucursal2_Enabled = 1;
			edtavVsvtasucursalid2_Jsonclick = "";
			edtavVsvtasucursalid2_Enabled = 1;
			edtavCcsgrupoid2_Jsonclick = "";
			edtavCcsgrupoid2_Enabled = 1;
			edtavTbcountry2_Jsonclick = "";
			edtavTbcountry2_Enabled = 1;
			cmbavDynamicfiltersoperator2_Jsonclick = "";
			cmbavDynamicfiltersoperator2.Enabled = 1;
			// Filter row 3 mirrors the earlier rows with the suffix 3. It has no add/remove image
			// assignments in this method.
			edtavVsvtafechaentrega_rangetext3_Jsonclick = "";
			edtavVsvtafechaentrega_rangetext3_Enabled = 1;
			edtavVsvtafechadocumento_rangetext3_Jsonclick = "";
			edtavVsvtafechadocumento_rangetext3_Enabled = 1;
			edtavVsvtaclientefechanacimiento_rangetext3_Jsonclick = "";
			edtavVsvtaclientefechanacimiento_rangetext3_Enabled = 1;
			edtavVsvtaprocesofechaenvio_rangetext3_Jsonclick = "";
			edtavVsvtaprocesofechaenvio_rangetext3_Enabled = 1;
			edtavVsvtareversafechadocumento_rangetext3_Jsonclick = "";
			edtavVsvtareversafechadocumento_rangetext3_Enabled = 1;
			edtavVsvtacargafecha_rangetext3_Jsonclick = "";
			edtavVsvtacargafecha_rangetext3_Enabled = 1;
			edtavVsvtacargahora3_Jsonclick = "";
			edtavVsvtacargahora3_Enabled = 1;
			edtavVsvtahomologado3_Jsonclick = "";
			edtavVsvtahomologado3_Enabled = 1;
			edtavVsvtaclienterazonsocial3_Jsonclick = "";
			edtavVsvtaclienterazonsocial3_Enabled = 1;
			edtavVsvtaclienterut3_Jsonclick = "";
			edtavVsvtaclienterut3_Enabled = 1;
			edtavVsvtavin3_Jsonclick = "";
			edtavVsvtavin3_Enabled = 1;
			edtavVsvtamarcaid3_Jsonclick = "";
			edtavVsvtamarcaid3_Enabled = 1;
			edtavVsvtavendedorid3_Jsonclick = "";
			edtavVsvtavendedorid3_Enabled = 1;
			edtavVsvtaempresaid3_Jsonclick = "";
			edtavVsvtaempresaid3_Enabled = 1;
			edtavVsrecordid3_Jsonclick = "";
			edtavVsrecordid3_Enabled = 1;
			edtavVsvtasucursal3_Jsonclick = "";
			edtavVsvtasucursal3_Enabled = 1;
			edtavVsvtasucursalid3_Jsonclick = "";
			edtavVsvtasucursalid3_Enabled = 1;
			edtavCcsgrupoid3_Jsonclick = "";
			edtavCcsgrupoid3_Enabled = 1;
			edtavTbcountry3_Jsonclick = "";
			edtavTbcountry3_Enabled = 1;
			cmbavDynamicfiltersoperator3_Jsonclick = "";
			cmbavDynamicfiltersoperator3.Enabled = 1;
			// The three filter selectors are enabled in the order 3, 2, 1. Order does not matter,
			// since each line writes a separate control.
			cmbavDynamicfiltersselector3_Jsonclick = "";
			cmbavDynamicfiltersselector3.Enabled = 1;
			cmbavDynamicfiltersselector2_Jsonclick = "";
			cmbavDynamicfiltersselector2.Enabled = 1;
			cmbavDynamicfiltersselector1_Jsonclick = "";
			cmbavDynamicfiltersselector1.Enabled = 1;
			// For row 3, the six date range cells get the MergeDataCell class, and every filter
			// control and merged date table in the row starts visible (1). Rows 2 and 1 repeat
			// this below.
			cellVsvtacargafecha_range_cell3_Class = "MergeDataCell";
			cellVsvtareversafechadocumento_range_cell3_Class = "MergeDataCell";
			cellVsvtaprocesofechaenvio_range_cell3_Class = "MergeDataCell";
			cellVsvtaclientefechanacimiento_range_cell3_Class = "MergeDataCell";
			cellVsvtafechadocumento_range_cell3_Class = "MergeDataCell";
			cellVsvtafechaentrega_range_cell3_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator3.Visible = 1;
			edtavVsvtacargahora3_Visible = 1;
			tblTablemergeddynamicfiltersvsvtacargafecha3_Visible = 1;
			tblTablemergeddynamicfiltersvsvtareversafechadocumento3_Visible = 1;
			tblTablemergeddynamicfiltersvsvtaprocesofechaenvio3_Visible = 1;
			tblTablemergeddynamicfiltersvsvtaclientefechanacimiento3_Visible = 1;
			tblTablemergeddynamicfiltersvsvtafechadocumento3_Visible = 1;
			tblTablemergeddynamicfiltersvsvtafechaentrega3_Visible = 1;
			edtavVsvtahomologado3_Visible = 1;
			edtavVsvtaclienterazonsocial3_Visible = 1;
			edtavVsvtaclienterut3_Visible = 1;
			edtavVsvtavin3_Visible = 1;
			edtavVsvtamarcaid3_Visible = 1;
			edtavVsvtavendedorid3_Visible = 1;
			edtavVsvtaempresaid3_Visible = 1;
			edtavVsrecordid3_Visible = 1;
			edtavVsvtasucursal3_Visible = 1;
			edtavVsvtasucursalid3_Visible = 1;
			edtavCcsgrupoid3_Visible = 1;
			edtavTbcountry3_Visible = 1;
			cellVsvtacargafecha_range_cell2_Class = "MergeDataCell";
			cellVsvtareversafechadocumento_range_cell2_Class = "MergeDataCell";
			cellVsvtaprocesofechaenvio_range_cell2_Class = "MergeDataCell";
			cellVsvtaclientefechanacimiento_range_cell2_Class = "MergeDataCell";
			cellVsvtafechadocumento_range_cell2_Class = "MergeDataCell";
			cellVsvtafechaentrega_range_cell2_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator2.Visible = 1;
			edtavVsvtacargahora2_Visible = 1;
			tblTablemergeddynamicfiltersvsvtacargafecha2_Visible = 1;
			tblTablemergeddynamicfiltersvsvtareversafechadocumento2_Visible = 1;
			tblTablemergeddynamicfiltersvsvtaprocesofechaenvio2_Visible = 1;
			tblTablemergeddynamicfiltersvsvtaclientefechanacimiento2_Visible = 1;
			tblTablemergeddynamicfiltersvsvtafechadocumento2_Visible = 1;
			tblTablemergeddynamicfiltersvsvtafechaentrega2_Visible = 1;
			edtavVsvtahomologado2_Visible = 1;
			edtavVsvtaclienterazonsocial2_Visible = 1;
			edtavVsvtaclienterut2_Visible = 1;
			edtavVsvtavin2_Visible = 1;
			edtavVsvtamarcaid2_Visible = 1;
			edtavVsvtavendedorid2_Visible = 1;
			edtavVsvtaempresaid2_Visible = 1;
			edtavVsrecordid2_Visible = 1;
			edtavVsvtasucursal2_Visible = 1;
			edtavVsvtasucursalid2_Visible = 1;
			edtavCcsgrupoid2_Visible = 1;
			edtavTbcountry2_Visible = 1;
			cellVsvtacargafecha_range_cell1_Class = "MergeDataCell";
			cellVsvtareversafechadocumento_range_cell1_Class = "MergeDataCell";
			cellVsvtaprocesofechaenvio_range_cell1_Class = "MergeDataCell";
			cellVsvtaclientefechanacimiento_range_cell1_Class = "MergeDataCell";
			cellVsvtafechadocumento_range_cell1_Class = "MergeDataCell";
			cellVsvtafechaentrega_range_cell1_Class = "MergeDataCell";
			cmbavDynamicfiltersoperator1.Visible = 1;
			edtavVsvtacargahora1_Visible = 1;
			tblTablemergeddynamicfiltersvsvtacargafecha1_Visible = 1;
			tblTablemergeddynamicfiltersvsvtareversafechadocumento1_Visible = 1;
			tblTablemergeddynamicfiltersvsvtaprocesofechaenvio1_Visible = 1;
			tblTablemergeddynamicfiltersvsvtaclientefechanacimiento1_Visible = 1;
			tblTablemergeddynamicfiltersvsvtafechadocumento1_Visible = 1;
			tblTablemergeddynamicfiltersvsvtafechaentrega1_Visible = 1;
			edtavVsvtahomologado1_Visible = 1;
			edtavVsvtaclienterazonsocial1_Visible = 1;
			edtavVsvtaclienterut1_Visible = 1;
			edtavVsvtavin1_Visible = 1;
			edtavVsvtamarcaid1_Visible = 1;
			edtavVsvtavendedorid1_Visible = 1;
			edtavVsvtaempresaid1_Visible = 1;
			edtavVsrecordid1_Visible = 1;
			edtavVsvtasucursal1_Visible = 1;
			edtavVsvtasucursalid1_Visible = 1;
			edtavCcsgrupoid1_Visible = 1;
			edtavTbcountry1_Visible = 1;
			// Grid columns use -1 for visible while the filter controls use 1. Both are nonzero,
			// so both are truthy to any consumer that tests for nonzero.
			edtavDisplay_Visible = -1;
			edtVSvtaCargaHora_Visible = -1;
			edtVSvtaCargaFecha_Visible = -1;
			edtVSvtaReversaFechaDocumento_Visible = -1;
			edtVSvtaProcesoFechaEnvio_Visible = -1;
			edtVSvtaClienteFechaNacimiento_Visible = -1;
			edtVSvtaFechaDocumento_Visible = -1;
			edtVSvtaFechaEntrega_Visible = -1;
			edtVSvtaHomologado_Visible = -1;
			edtVSvtaClienteRazonSocial_Visible = -1;
			edtVSvtaClienteRut_Visible = -1;
			edtVSvtaVin_Visible = -1;
			edtVSvtaMarcaId_Visible = -1;
			edtVSvtaVendedorId_Visible = -1;
			edtVSvtaEmpresaId_Visible = -1;
			edtVSRecordId_Visible = -1;
			edtVSvtaSucursal_Visible = -1;
			edtVSvtaSucursalId_Visible = -1;
			edtVELRANEXGrupoID_Visible = -1;
			edttbCountry_Visible = -1;
			// Grid-level sorting is off (0), while Ddo_grid_Includesortasc below still turns on
			// ascending sort per column through the dropdowns.
			subGrid_Sortable = 0;
			// Each of the six date columns has an auxiliary date text for its dropdown, matching
			// the six Date entries in Ddo_grid_Filtertype.
			edtavDdo_vsvtacargafechaauxdatetext_Jsonclick = "";
			edtavDdo_vsvtareversafechadocumentoauxdatetext_Jsonclick = "";
			edtavDdo_vsvtaprocesofechaenvioauxdatetext_Jsonclick = "";
			edtavDdo_vsvtaclientefechanacimientoauxdatetext_Jsonclick = "";
			edtavDdo_vsvtafechadocumentoauxdatetext_Jsonclick = "";
			edtavDdo_vsvtafechaentregaauxdatetext_Jsonclick = "";
			lblJsdynamicfilters_Caption = "JSDynamicFilters" ;
			bttBtninsert_Visible = 1;
			// Convert.ToBoolean(-1) gives true and Convert.ToBoolean(0) gives false. The same
			// idiom is used for every boolean option below.
			Grid_empowerer_Hascolumnsselector = Convert.ToBoolean(-1);
			Grid_empowerer_Hastitlesettings = Convert.ToBoolean(-1);
			Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
			Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
			Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
			Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
			Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
			// Positions follow Ddo_grid_Columnids. Numeric columns 3, 6, 7 and 10 get 10.0, column
			// 12 gets 1.0, and every other slot is empty. All 19 slots must stay present when a
			// column is added or removed.
			Ddo_grid_Format = "||10.0|||10.0|10.0|||10.0||1.0|||||||";
			Ddo_grid_Datalistproc = "JsonVehicleSalesWWGetFilterData";
			// Dynamic marks exactly the Character columns (1, 2, 4, 5, 8, 9, 11, 19).
			// Ddo_grid_Includedatalist puts T in the same slots, so the two strings must change
			// together.
			Ddo_grid_Datalisttype = "Dynamic|Dynamic||Dynamic|Dynamic|||Dynamic|Dynamic||Dynamic||||||||Dynamic";
			Ddo_grid_Includedatalist = "T|T||T|T|||T|T||T||||||||T";
			// T is set on every Numeric column (3, 6, 7, 10, 12) and P on the six Date columns (13
			// to 18). The Character columns stay empty, for 19 slots in total.
			Ddo_grid_Filterisrange = "||T|||T|T|||T||T|P|P|P|P|P|P|";
			// Nineteen types, one per column id. Each type should agree with the Format,
			// Filterisrange and data-list slots at the same position.
			Ddo_grid_Filtertype = "Character|Character|Numeric|Character|Character|Numeric|Numeric|Character|Character|Numeric|Character|Numeric|Date|Date|Date|Date|Date|Date|Character";
			// These three options are given as a single T rather than a per-column list.
			Ddo_grid_Includefilter = "T";
			Ddo_grid_Fixable = "T";
			Ddo_grid_Includesortasc = "T";
			// Slot N gives the sort value for column N, so the mapping is not the identity.
			// tbCountry (column 1) sorts as 2, VELRANEXGrupoID (column 2) as 3, and VSvtaEmpresaId
			// (column 6) takes sort value 1. Every value 1 to 19 appears exactly once. Keep it a
			// one-to-one mapping when columns change.
			Ddo_grid_Columnssortvalues = "2|3|4|5|6|1|7|8|9|10|11|12|13|14|15|16|17|18|19";
			// Each entry is number:name, and the number is the position used by every
			// pipe-separated dropdown string above.
			Ddo_grid_Columnids = "1:tbCountry|2:VELRANEXGrupoID|3:VSvtaSucursalId|4:VSvtaSucursal|5:VSRecordId|6:VSvtaEmpresaId|7:VSvtaVendedorId|8:VSvtaMarcaId|9:VSvtaVin|10:VSvtaClienteRut|11:VSvtaClienteRazonSocial|12:VSvtaHomologado|13:VSvtaFechaEntrega|14:VSvtaFechaDocumento|15:VSvtaClienteFechaNacimiento|16:VSvtaProcesoFechaEnvio|17:VSvtaReversaFechaDocumento|18:VSvtaCargaFecha|19:VSvtaCargaHora";
			Ddo_grid_Gridinternalname = "";
			Ddo_agexport_Titlecontrolidtoreplace = "";
			Ddo_agexport_Cls = "ColumnsSelector";
			Ddo_agexport_Icon = "fas fa-download";
			Ddo_agexport_Icontype = "FontIcon";
			Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
			Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
			// <CURRENT_PAGE> and <TOTAL_PAGES> are placeholders inside the caption text.
			Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
			Gridpaginationbar_Next = "WWP_PagingNextCaption";
			Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
			// Each option is value:caption separated by commas. The selected value 10 below must
			// be one of these values (5, 10, 20, 50).
			Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
			Gridpaginationbar_Rowsperpageselectedvalue = 10;
			Gridpaginationbar_Rowsperpageselector = Convert.ToBoolean(-1);
			Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
			Gridpaginationbar_Pagingcaptionposition = "Left";
			Gridpaginationbar_Pagingbuttonsposition = "Right";
			// Up to five page buttons are shown. Next and previous are enabled, while first and
			// last are disabled.
			Gridpaginationbar_Pagestoshow = 5;
			Gridpaginationbar_Showlast = Convert.ToBoolean(0);
			Gridpaginationbar_Shownext = Convert.ToBoolean(-1);
			Gridpaginationbar_Showprevious = Convert.ToBoolean(-1);
			Gridpaginationbar_Showfirst = Convert.ToBoolean(0);
			Gridpaginationbar_Class = "PaginationBar";
			// The header panel can be collapsed but starts expanded, with no collapse icon, auto
			// height and a fixed width of 100%.
			Dvpanel_tableheader_Autoscroll = Convert.ToBoolean(0);
			Dvpanel_tableheader_Iconposition = "Right";
			Dvpanel_tableheader_Showcollapseicon = Convert.ToBoolean(0);
			Dvpanel_tableheader_Collapsed = Convert.ToBoolean(0);
			Dvpanel_tableheader_Collapsible = Convert.ToBoolean(-1);
			Dvpanel_tableheader_Title = "Opciones";
			Dvpanel_tableheader_Cls = "PanelWithBorder Panel_BaseColor";
			Dvpanel_tableheader_Autoheight = Convert.ToBoolean(-1);
			Dvpanel_tableheader_Autowidth = Convert.ToBoolean(0);
			Dvpanel_tableheader_Width = "100%";
			Ddo_managefilters_Cls = "ManageFilters";
			Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
			Ddo_managefilters_Icon = "fas fa-filter";
			Ddo_managefilters_Icontype = "FontIcon";
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// 0xFFFFFF read as RGB is white; the text color is 0.
			Form.Backcolor = 0xFFFFFF;
			Form.Caption = " Json Vehicle Sales";
			// The grid row count starts at 0, separately from the pagination bar's selected
			// rows-per-page value of 10.
			subGrid_Rows = 0;
			context.GX_msglist.DisplayMode = 1;
			// Re-enables the JavaScript output that was turned off at the start for SPA requests.
			// It must stay the last step.
			if ( context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}
		/// <summary>
		/// Returns true unconditionally, with no dependence on request or state.
		/// </summary>
		public override bool SupportAjaxEvent()
		{
			return true ;
		}
	}
}
