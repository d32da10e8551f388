/*
 * Sets the starting state of every control on a list page: a result grid of nineteen data columns,
 * three rows of dynamic filters, a column selector, an export menu, a pagination bar, a
 * collapsible header panel and the form itself. The property override works only through fields of
 * the partial class. It first calls the inherited defaults and then overwrites a long run of them,
 * so anything it assigns wins over init_default_properties. On single-page requests the work is
 * bracketed by switching JavaScript output off and back on. A second override reports that the
 * page handles Ajax events.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class jsonvehiclequoteww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Framework hook that primes control properties before rendering. Order matters: the theme
      /// and SPA check come first, init_default_properties runs before the explicit assignments so
      /// they replace its values, and JavaScript output is re-enabled only at the very end. Nothing
      /// here reads request data or storage; it is plain field assignment.
      /// </summary>
      public override void initialize_properties( )
      {
         // The theme name is a literal, so changing the page's theme means editing this string.
         context.SetDefaultTheme("WorkWithPlusTheme");
         // For SPA requests JavaScript output is suspended while properties are set and restored
         // by the matching check at the bottom; an early return added between the two would leave
         // output switched off.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Runs before every explicit assignment below, so each value set after this call replaces
         // whatever the inherited defaults put in place.
         init_default_properties( ) ;
         // Grid collapsing and selection flags start at 0 and the grid header text starts empty.
         subGrid_Allowcollapsing = 0;
         subGrid_Allowselection = 0;
         subGrid_Header = "";
         // Every data column of the grid gets an empty Jsonclick string. This includes columns
         // such as the contact, client and sale fields that have no entry in Ddo_grid_Columnids
         // further down.
         edtVQvtaNotaVenta_Jsonclick = "";
         edtVQvtaContactoFono_Jsonclick = "";
         edtVQvtaContactoNombres_Jsonclick = "";
         edtVQvtaContactoMaterno_Jsonclick = "";
         edtVQvtaContactoPaterno_Jsonclick = "";
         edtVQvtaClienteFonoCelular_Jsonclick = "";
         edtVQvtaClienteFonoParticular_Jsonclick = "";
         edtVQvtaClienteFonoComercial_Jsonclick = "";
         edtVQvtaClienteDireccion_Jsonclick = "";
         edtVQvtaClienteCiudad_Jsonclick = "";
         edtVQvtaClienteCiudadId_Jsonclick = "";
         edtVQvtaClienteComuna_Jsonclick = "";
         edtVQvtaClienteComunaId_Jsonclick = "";
         edtVQvtaClienteMail_Jsonclick = "";
         edtVQvtaClienteGiro_Jsonclick = "";
         edtVQvtaClienteSexo_Jsonclick = "";
         edtVQvtaClienteNombres_Jsonclick = "";
         edtVQvtaClienteMaterno_Jsonclick = "";
         edtVQvtaClientePaterno_Jsonclick = "";
         edtVQvtaClienteCodigo_Extranjero_Jsonclick = "";
         edtVQvtaClienteRutDigVer_Jsonclick = "";
         edtVQvtaPartePagoValorToma_Jsonclick = "";
         edtVQvtaPartePagoPatente_Jsonclick = "";
         edtVQvtaPartePagoAgno_Jsonclick = "";
         edtVQvtaPartePagoModelo_Jsonclick = "";
         edtVQvtaPartePagoMarca_Jsonclick = "";
         edtVQvtaSeguroSw_Jsonclick = "";
         edtVQvtaVentaCreditoSw_Jsonclick = "";
         edtVQvtaGastos_Jsonclick = "";
         edtVQvtaPrecioVenta_Jsonclick = "";
         edtVQvtaBonos_Jsonclick = "";
         edtVQvtaColor_Jsonclick = "";
         edtVQvtaVersion_Jsonclick = "";
         edtVQvtaModelo_Jsonclick = "";
         edtVQvtaMarca_Jsonclick = "";
         edtVQvtaPatente_Jsonclick = "";
         edtVQvtaNuevoUsado_Jsonclick = "";
         edtVQvtaVendedorNombres_Jsonclick = "";
         edtVQvtaVendedorMaterno_Jsonclick = "";
         edtVQvtaVendedorPaterno_Jsonclick = "";
         edtVQvtaSucursalComuna_Jsonclick = "";
         edtVQvtaEmpresa_Jsonclick = "";
         edtVQvtaCargaHora_Jsonclick = "";
         edtVQvtaCargaFecha_Jsonclick = "";
         edtVQvtaProcesoFechaEnvio_Jsonclick = "";
         edtVQvtaClienteFechaNacimiento_Jsonclick = "";
         edtVQvtaFechaDocumento_Jsonclick = "";
         edtVQvtaFechaEntrega_Jsonclick = "";
         edtVQvtaHomologado_Jsonclick = "";
         edtVQvtaClienteRazonSocial_Jsonclick = "";
         edtVQvtaClienteRut_Jsonclick = "";
         edtVQvtaCodigoUnidad_Jsonclick = "";
         edtVQvtaVin_Jsonclick = "";
         edtVQvtaMarcaId_Jsonclick = "";
         edtVQvtaVendedorId_Jsonclick = "";
         edtVQvtaEmpresaId_Jsonclick = "";
         edtVQRecordId_Jsonclick = "";
         edtVQvtaSucursal_Jsonclick = "";
         edtVQvtaSucursalId_Jsonclick = "";
         edtVELRANEXGrupoID_Jsonclick = "";
         edttbCountry_Jsonclick = "";
         // The display column is the only control in this method given Enabled = 0, and it starts
         // with an empty link, while every filter input and combo below is enabled with 1.
         edtavDisplay_Jsonclick = "";
         edtavDisplay_Link = "";
         edtavDisplay_Enabled = 0;
         // Space-separated CSS classes that are all applied to the grid together.
         subGrid_Class = "GridWithPaginationBar GridNoBorder WorkWith";
         subGrid_Backcolorstyle = 0;
         // Filter row 1 begins with the five *_rangetext1 date-range boxes, each given an empty
         // Jsonclick and Enabled = 1.
         edtavVqvtafechaentrega_rangetext1_Jsonclick = "";
         edtavVqvtafechaentrega_rangetext1_Enabled = 1;
         edtavVqvtafechadocumento_rangetext1_Jsonclick = "";
         edtavVqvtafechadocumento_rangetext1_Enabled = 1;
         edtavVqvtaclientefechanacimiento_rangetext1_Jsonclick = "";
         edtavVqvtaclientefechanacimiento_rangetext1_Enabled = 1;
         edtavVqvtaprocesofechaenvio_rangetext1_Jsonclick = "";
         edtavVqvtaprocesofechaenvio_rangetext1_Enabled = 1;
         edtavVqvtacargafecha_rangetext1_Jsonclick = "";
         edtavVqvtacargafecha_rangetext1_Enabled = 1;
         // Rows 1 and 2 each get add and remove images set visible; row 3 gets neither anywhere in
         // this method.
         imgRemovedynamicfilters1_Visible = 1;
         imgAdddynamicfilters1_Visible = 1;
         // One input per filterable field for row 1, each with an empty Jsonclick and Enabled = 1.
         // The same field list repeats for rows 2 and 3, so adding a filter field means adding it
         // to all three rows and to the three visibility blocks further down.
         edtavVqvtacargahora1_Jsonclick = "";
         edtavVqvtacargahora1_Enabled = 1;
         edtavVqvtahomologado1_Jsonclick = "";
         edtavVqvtahomologado1_Enabled = 1;
         edtavVqvtaclienterazonsocial1_Jsonclick = "";
         edtavVqvtaclienterazonsocial1_Enabled = 1;
         edtavVqvtaclienterut1_Jsonclick = "";
         edtavVqvtaclienterut1_Enabled = 1;
         edtavVqvtacodigounidad1_Jsonclick = "";
         edtavVqvtacodigounidad1_Enabled = 1;
         edtavVqvtavin1_Jsonclick = "";
         edtavVqvtavin1_Enabled = 1;
         edtavVqvtamarcaid1_Jsonclick = "";
         edtavVqvtamarcaid1_Enabled = 1;
         edtavVqvtavendedorid1_Jsonclick = "";
         edtavVqvtavendedorid1_Enabled = 1;
         edtavVqvtaempresaid1_Jsonclick = "";
         edtavVqvtaempresaid1_Enabled = 1;
         edtavVqrecordid1_Jsonclick = "";
         edtavVqrecordid1_Enabled = 1;
         edtavVqvtasucursal1_Jsonclick = "";
         edtavVqvtasucursal1_Enabled = 1;
         edtavVqvtasucursalid1_Jsonclick = "";
         edtavVqvtasucursalid1_Enabled = 1;
         edtavCcsgrupoid1_Jsonclick = "";
         edtavCcsgrupoid1_Enabled = 1;
         edtavTbcountry1_Jsonclick = "";
         edtavTbcountry1_Enabled = 1;
         // The operator combo is a control object, so its Enabled flag is set through a property
         // instead of a flat field as with the text inputs.
         cmbavDynamicfiltersoperator1_Jsonclick = "";
         cmbavDynamicfiltersoperator1.Enabled = 1;
         // Row 2 repeats the row 1 sequence field for field, with suffix 2.
         edtavVqvtafechaentrega_rangetext2_Jsonclick = "";
         edtavVqvtafechaentrega_rangetext2_Enabled = 1;
         edtavVqvtafechadocumento_rangetext2_Jsonclick = "";
         edtavVqvtafechadocumento_rangetext2_Enabled = 1;
         edtavVqvtaclientefechanacimiento_rangetext2_Jsonclick = "";
         edtavVqvtaclientefechanacimiento_rangetext2_Enabled = 1;
         edtavVqvtaprocesofechaenvio_rangetext2_Jsonclick = "";
         edtavVqvtaprocesofechaenvio_rangetext2_Enabled = 1;
         edtavVqvtacargafecha_rangetext2_Jsonclick = "";
         edtavVqvtacargafecha_rangetext2_Enabled = 1;
         imgRemovedynamicfilters2_Visible = 1;
         imgAdddynamicfilters2_Visible = 1;
         edtavVqvtacargahora2_Jsonclick = "";
         edtavVqvtacargahora2_Enabled = 1;
         edtavVqvtahomologado2_Jsonclick = "";
         edtavVqvtahomologado2_Enabled = 1;
         edtavVqvtaclienterazonsocial2_Jsonclick = "";
         edtavVqvtaclienterazonsocial2_Enabled = 1;
         edtavVqvtaclienterut2_Jsonclick = "";
         edtavVqvtaclienterut2_Enabled = 1;
         edtavVqvtacodigounidad2_Jsonclick = "";
         edtavVqvtacodigounidad2_Enabled = 1;
         edtavVqvtavin2_Jsonclick = "";
         edtavVqvtavin2_Enabled = 1;
         edtavVqvtamarcaid2_Jsonclick = "";
         edtavVqvtamarcaid2_Enabled = 1;
         edtavVqvtavendedorid2_Jsonclick = "";
         edtavVqvtavendedorid2_Enabled = 1;
         edtavVqvtaempresaid2_Jsonclick = "";
         edtavVqvtaempresaid2_Enabled = 1;
         edtavVqrecordid2_Jsonclick = "";
         edtavVqrecordid2_Enabled = 1;
         edtavVqvtasucursal2_Jsonclick = "";
         edtavVqvtasucursal2_Enabled = 1;
         edtavVqvtasucursalid2_Jsonclick = "";
         edtavVqvtasucursalid2_Enabled = 1;
         edtavCcsgrupoid2_Jsonclick = "";
         edtavCcsgrupoid2_Enabled = 1;
         edtavTbcountry2_Jsonclick = "";
         edtavTbcountry2_Enabled = 1;
         cmbavDynamicfiltersoperator2_Jsonclick = "";
         cmbavDynamicfiltersoperator2.Enabled = 1;
         // Row 3 has the same field set as rows 1 and 2 but no add or remove images.
         edtavVqvtafechaentrega_rangetext3_Jsonclick = "";
         edtavVqvtafechaentrega_rangetext3_Enabled = 1;
         edtavVqvtafechadocumento_rangetext3_Jsonclick = "";
         edtavVqvtafechadocumento_rangetext3_Enabled = 1;
         edtavVqvtaclientefechanacimiento_rangetext3_Jsonclick = "";
         edtavVqvtaclientefechanacimiento_rangetext3_Enabled = 1;
         edtavVqvtaprocesofechaenvio_rangetext3_Jsonclick = "";
         edtavVqvtaprocesofechaenvio_rangetext3_Enabled = 1;
         edtavVqvtacargafecha_rangetext3_Jsonclick = "";
         edtavVqvtacargafecha_rangetext3_Enabled = 1;
         edtavVqvtacargahora3_Jsonclick = "";
         edtavVqvtacargahora3_Enabled = 1;
         edtavVqvtahomologado3_Jsonclick = "";
         edtavVqvtahomologado3_Enabled = 1;
         edtavVqvtaclienterazonsocial3_Jsonclick = "";
         edtavVqvtaclienterazonsocial3_Enabled = 1;
         edtavVqvtaclienterut3_Jsonclick = "";
         edtavVqvtaclienterut3_Enabled = 1;
         edtavVqvtacodigounidad3_Jsonclick = "";
         edtavVqvtacodigounidad3_Enabled = 1;
         edtavVqvtavin3_Jsonclick = "";
         edtavVqvtavin3_Enabled = 1;
         edtavVqvtamarcaid3_Jsonclick = "";
         edtavVqvtamarcaid3_Enabled = 1;
         edtavVqvtavendedorid3_Jsonclick = "";
         edtavVqvtavendedorid3_Enabled = 1;
         edtavVqvtaempresaid3_Jsonclick = "";
         edtavVqvtaempresaid3_Enabled = 1;
         edtavVqrecordid3_Jsonclick = "";
         edtavVqrecordid3_Enabled = 1;
         edtavVqvtasucursal3_Jsonclick = "";
         edtavVqvtasucursal3_Enabled = 1;
         edtavVqvtasucursalid3_Jsonclick = "";
         edtavVqvtasucursalid3_Enabled = 1;
         edtavCcsgrupoid3_Jsonclick = "";
         edtavCcsgrupoid3_Enabled = 1;
         edtavTbcountry3_Jsonclick = "";
         edtavTbcountry3_Enabled = 1;
         cmbavDynamicfiltersoperator3_Jsonclick = "";
         cmbavDynamicfiltersoperator3.Enabled = 1;
         // Selector combos for the three rows are enabled in reverse row order; each assignment
         // stands alone, so the order has no effect.
         cmbavDynamicfiltersselector3_Jsonclick = "";
         cmbavDynamicfiltersselector3.Enabled = 1;
         cmbavDynamicfiltersselector2_Jsonclick = "";
         cmbavDynamicfiltersselector2.Enabled = 1;
         cmbavDynamicfiltersselector1_Jsonclick = "";
         cmbavDynamicfiltersselector1.Enabled = 1;
         // Visibility block for row 3, repeated below for rows 2 and 1. The five date-range cells
         // get class MergeDataCell, and the operator combo, every input and every merged
         // date-range table is set visible with 1, so all filter controls start shown.
         cellVqvtacargafecha_range_cell3_Class = "MergeDataCell";
         cellVqvtaprocesofechaenvio_range_cell3_Class = "MergeDataCell";
         cellVqvtaclientefechanacimiento_range_cell3_Class = "MergeDataCell";
         cellVqvtafechadocumento_range_cell3_Class = "MergeDataCell";
         cellVqvtafechaentrega_range_cell3_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator3.Visible = 1;
         edtavVqvtacargahora3_Visible = 1;
         tblTablemergeddynamicfiltersvqvtacargafecha3_Visible = 1;
         tblTablemergeddynamicfiltersvqvtaprocesofechaenvio3_Visible = 1;
         tblTablemergeddynamicfiltersvqvtaclientefechanacimiento3_Visible = 1;
         tblTablemergeddynamicfiltersvqvtafechadocumento3_Visible = 1;
         tblTablemergeddynamicfiltersvqvtafechaentrega3_Visible = 1;
         edtavVqvtahomologado3_Visible = 1;
         edtavVqvtaclienterazonsocial3_Visible = 1;
         edtavVqvtaclienterut3_Visible = 1;
         edtavVqvtacodigounidad3_Visible = 1;
         edtavVqvtavin3_Visible = 1;
         edtavVqvtamarcaid3_Visible = 1;
         edtavVqvtavendedorid3_Visible = 1;
         edtavVqvtaempresaid3_Visible = 1;
         edtavVqrecordid3_Visible = 1;
         edtavVqvtasucursal3_Visible = 1;
         edtavVqvtasucursalid3_Visible = 1;
         edtavCcsgrupoid3_Visible = 1;
         edtavTbcountry3_Visible = 1;
         cellVqvtacargafecha_range_cell2_Class = "MergeDataCell";
         cellVqvtaprocesofechaenvio_range_cell2_Class = "MergeDataCell";
         cellVqvtaclientefechanacimiento_range_cell2_Class = "MergeDataCell";
         cellVqvtafechadocumento_range_cell2_Class = "MergeDataCell";
         cellVqvtafechaentrega_range_cell2_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator2.Visible = 1;
         edtavVqvtacargahora2_Visible = 1;
         tblTablemergeddynamicfiltersvqvtacargafecha2_Visible = 1;
         tblTablemergeddynamicfiltersvqvtaprocesofechaenvio2_Visible = 1;
         tblTablemergeddynamicfiltersvqvtaclientefechanacimiento2_Visible = 1;
         tblTablemergeddynamicfiltersvqvtafechadocumento2_Visible = 1;
         tblTablemergeddynamicfiltersvqvtafechaentrega2_Visible = 1;
         edtavVqvtahomologado2_Visible = 1;
         edtavVqvtaclienterazonsocial2_Visible = 1;
         edtavVqvtaclienterut2_Visible = 1;
         edtavVqvtacodigounidad2_Visible = 1;
         edtavVqvtavin2_Visible = 1;
         edtavVqvtamarcaid2_Visible = 1;
         edtavVqvtavendedorid2_Visible = 1;
         edtavVqvtaempresaid2_Visible = 1;
         edtavVqrecordid2_Visible = 1;
         edtavVqvtasucursal2_Visible = 1;
         edtavVqvtasucursalid2_Visible = 1;
         edtavCcsgrupoid2_Visible = 1;
         edtavTbcountry2_Visible = 1;
         cellVqvtacargafecha_range_cell1_Class = "MergeDataCell";
         cellVqvtaprocesofechaenvio_range_cell1_Class = "MergeDataCell";
         cellVqvtaclientefechanacimiento_range_cell1_Class = "MergeDataCell";
         cellVqvtafechadocumento_range_cell1_Class = "MergeDataCell";
         cellVqvtafechaentrega_range_cell1_Class = "MergeDataCell";
         cmbavDynamicfiltersoperator1.Visible = 1;
         edtavVqvtacargahora1_Visible = 1;
         tblTablemergeddynamicfiltersvqvtacargafecha1_Visible = 1;
         tblTablemergeddynamicfiltersvqvtaprocesofechaenvio1_Visible = 1;
         tblTablemergeddynamicfiltersvqvtaclientefechanacimiento1_Visible = 1;
         tblTablemergeddynamicfiltersvqvtafechadocumento1_Visible = 1;
         tblTablemergeddynamicfiltersvqvtafechaentrega1_Visible = 1;
         edtavVqvtahomologado1_Visible = 1;
         edtavVqvtaclienterazonsocial1_Visible = 1;
         edtavVqvtaclienterut1_Visible = 1;
         edtavVqvtacodigounidad1_Visible = 1;
         edtavVqvtavin1_Visible = 1;
         edtavVqvtamarcaid1_Visible = 1;
         edtavVqvtavendedorid1_Visible = 1;
         edtavVqvtaempresaid1_Visible = 1;
         edtavVqrecordid1_Visible = 1;
         edtavVqvtasucursal1_Visible = 1;
         edtavVqvtasucursalid1_Visible = 1;
         edtavCcsgrupoid1_Visible = 1;
         edtavTbcountry1_Visible = 1;
         // The display column and the nineteen data columns that follow get -1 for Visible, unlike
         // the 1 used for filter controls. Those nineteen columns are exactly the nineteen names
         // in Ddo_grid_Columnids.
         edtavDisplay_Visible = -1;
         edtVQvtaCargaHora_Visible = -1;
         edtVQvtaCargaFecha_Visible = -1;
         edtVQvtaProcesoFechaEnvio_Visible = -1;
         edtVQvtaClienteFechaNacimiento_Visible = -1;
         edtVQvtaFechaDocumento_Visible = -1;
         edtVQvtaFechaEntrega_Visible = -1;
         edtVQvtaHomologado_Visible = -1;
         edtVQvtaClienteRazonSocial_Visible = -1;
         edtVQvtaClienteRut_Visible = -1;
         edtVQvtaCodigoUnidad_Visible = -1;
         edtVQvtaVin_Visible = -1;
         edtVQvtaMarcaId_Visible = -1;
         edtVQvtaVendedorId_Visible = -1;
         edtVQvtaEmpresaId_Visible = -1;
         edtVQRecordId_Visible = -1;
         edtVQvtaSucursal_Visible = -1;
         edtVQvtaSucursalId_Visible = -1;
         edtVELRANEXGrupoID_Visible = -1;
         edttbCountry_Visible = -1;
         // Grid sorting flag starts at 0 even though the column dropdown below enables ascending
         // sort.
         subGrid_Sortable = 0;
         // Auxiliary date text boxes for the five date columns; they line up with the five Date
         // slots of Ddo_grid_Filtertype.
         edtavDdo_vqvtacargafechaauxdatetext_Jsonclick = "";
         edtavDdo_vqvtaprocesofechaenvioauxdatetext_Jsonclick = "";
         edtavDdo_vqvtaclientefechanacimientoauxdatetext_Jsonclick = "";
         edtavDdo_vqvtafechadocumentoauxdatetext_Jsonclick = "";
         edtavDdo_vqvtafechaentregaauxdatetext_Jsonclick = "";
         // The caption is a fixed literal.
         lblJsdynamicfilters_Caption = "JSDynamicFilters";
         bttBtninsert_Visible = 1;
         // Booleans here and in the pagination and panel settings are passed through
         // StringUtil.BoolToStr and back through StrToBool before assignment instead of being
         // assigned directly.
         Grid_empowerer_Hascolumnsselector = StringUtil.StrToBool( StringUtil.BoolToStr( true));
         Grid_empowerer_Hastitlesettings = StringUtil.StrToBool( StringUtil.BoolToStr( true));
         // Column selector dropdown: type GridColumnsSelector, with the hidden-xs class added to
         // ColumnsSelector.
         Ddo_gridcolumnsselector_Titlecontrolidtoreplace = "";
         Ddo_gridcolumnsselector_Dropdownoptionstype = "GridColumnsSelector";
         Ddo_gridcolumnsselector_Cls = "ColumnsSelector hidden-xs";
         Ddo_gridcolumnsselector_Tooltip = "WWP_EditColumnsTooltip";
         Ddo_gridcolumnsselector_Caption = "Selecciona columnas";
         // Each Ddo_grid_* list is pipe-delimited with one slot per column, in Ddo_grid_Columnids
         // order. All must keep 19 slots (18 pipes) and be edited together. Format gives 10.0 to
         // the Numeric slots 3, 6, 7, 8 and 11 and 1.0 to slot 13 (VQvtaHomologado); the other
         // slots are empty.
         Ddo_grid_Format = "||10.0|||10.0|10.0|10.0|||10.0||1.0||||||";
         // The procedure named here is the data-list source for the slots marked Dynamic in the
         // next line.
         Ddo_grid_Datalistproc = "JsonVehicleQuoteWWGetFilterData";
         // Dynamic data lists, and T in Includedatalist, fall on slots 1, 2, 4, 5, 9, 10, 12 and
         // 19, which are exactly the Character slots of Ddo_grid_Filtertype.
         Ddo_grid_Datalisttype = "Dynamic|Dynamic||Dynamic|Dynamic||||Dynamic|Dynamic||Dynamic|||||||Dynamic";
         Ddo_grid_Includedatalist = "T|T||T|T||||T|T||T|||||||T";
         // Range filtering is T on the Numeric slots 3, 6, 7, 8, 11 and 13 and P on the Date slots
         // 14 to 18; Character slots stay empty. For example, slot 14 is VQvtaFechaEntrega, whose
         // type is Date and whose range flag is P.
         Ddo_grid_Filterisrange = "||T|||T|T|T|||T||T|P|P|P|P|P|";
         Ddo_grid_Filtertype = "Character|Character|Numeric|Character|Character|Numeric|Numeric|Numeric|Character|Character|Numeric|Character|Numeric|Date|Date|Date|Date|Date|Character";
         // Unlike the per-slot lists, these three settings hold a single T with no pipes.
         Ddo_grid_Includefilter = "T";
         Ddo_grid_Fixable = "T";
         Ddo_grid_Includesortasc = "T";
         // Slot 6 (VQvtaEmpresaId) gets sort value 1, slots 1 to 5 get 2 to 6, and slots 7 to 19
         // keep their own position number. Reordering columns therefore means recomputing this
         // list as well.
         Ddo_grid_Columnssortvalues = "2|3|4|5|6|1|7|8|9|10|11|12|13|14|15|16|17|18|19";
         // Each entry is position:name, with positions 1 to 19. These positions fix what every
         // slot in the Ddo_grid_* lists above refers to.
         Ddo_grid_Columnids = "1:tbCountry|2:VELRANEXGrupoID|3:VQvtaSucursalId|4:VQvtaSucursal|5:VQRecordId|6:VQvtaEmpresaId|7:VQvtaVendedorId|8:VQvtaMarcaId|9:VQvtaVin|10:VQvtaCodigoUnidad|11:VQvtaClienteRut|12:VQvtaClienteRazonSocial|13:VQvtaHomologado|14:VQvtaFechaEntrega|15:VQvtaFechaDocumento|16:VQvtaClienteFechaNacimiento|17:VQvtaProcesoFechaEnvio|18:VQvtaCargaFecha|19:VQvtaCargaHora";
         Ddo_grid_Gridinternalname = "";
         // Export dropdown shown with a font icon and the ColumnsSelector class.
         Ddo_agexport_Titlecontrolidtoreplace = "";
         Ddo_agexport_Cls = "ColumnsSelector";
         Ddo_agexport_Icon = "fas fa-download";
         Ddo_agexport_Icontype = "FontIcon";
         // Pagination bar settings. Texts starting WWP_ are kept as literal strings here.
         Gridpaginationbar_Rowsperpagecaption = "WWP_PagingRowsPerPage";
         Gridpaginationbar_Emptygridcaption = "WWP_PagingEmptyGridCaption";
         // The <CURRENT_PAGE> and <TOTAL_PAGES> tokens sit inside the literal caption, so the
         // surrounding wording can change as long as both tokens stay.
         Gridpaginationbar_Caption = "Página <CURRENT_PAGE> de <TOTAL_PAGES>";
         Gridpaginationbar_Next = "WWP_PagingNextCaption";
         Gridpaginationbar_Previous = "WWP_PagingPreviousCaption";
         // Options are comma-separated value:caption pairs giving page sizes 5, 10, 20 and 50; the
         // selected value 10 is one of them.
         Gridpaginationbar_Rowsperpageoptions = "5:WWP_Rows5,10:WWP_Rows10,20:WWP_Rows20,50:WWP_Rows50";
         Gridpaginationbar_Rowsperpageselectedvalue = 10;
         Gridpaginationbar_Rowsperpageselector = StringUtil.StrToBool( StringUtil.BoolToStr( true));
         Gridpaginationbar_Emptygridclass = "PaginationBarEmptyGrid";
         Gridpaginationbar_Pagingcaptionposition = "Left";
         Gridpaginationbar_Pagingbuttonsposition = "Right";
         // Up to 5 page buttons; the first and last buttons are off and previous and next are on.
         Gridpaginationbar_Pagestoshow = 5;
         Gridpaginationbar_Showlast = StringUtil.StrToBool( StringUtil.BoolToStr( false));
         Gridpaginationbar_Shownext = StringUtil.StrToBool( StringUtil.BoolToStr( true));
         Gridpaginationbar_Showprevious = StringUtil.StrToBool( StringUtil.BoolToStr( true));
         Gridpaginationbar_Showfirst = StringUtil.StrToBool( StringUtil.BoolToStr( false));
         Gridpaginationbar_Class = "PaginationBar";
         // Header panel titled Opciones: collapsible but without a collapse icon, starts expanded,
         // grows in height automatically, and uses a fixed 100% width instead of auto width.
         Dvpanel_tableheader_Autoscroll = StringUtil.StrToBool( StringUtil.BoolToStr( false));
         Dvpanel_tableheader_Iconposition = "Right";
         Dvpanel_tableheader_Showcollapseicon = StringUtil.StrToBool( StringUtil.BoolToStr( false));
         Dvpanel_tableheader_Collapsed = StringUtil.StrToBool( StringUtil.BoolToStr( false));
         Dvpanel_tableheader_Collapsible = StringUtil.StrToBool( StringUtil.BoolToStr( true));
         Dvpanel_tableheader_Title = "Opciones";
         Dvpanel_tableheader_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableheader_Autoheight = StringUtil.StrToBool( StringUtil.BoolToStr( true));
         Dvpanel_tableheader_Autowidth = StringUtil.StrToBool( StringUtil.BoolToStr( false));
         Dvpanel_tableheader_Width = "100%";
         // Manage-filters dropdown with its own CSS class, tooltip text and font icon.
         Ddo_managefilters_Cls = "ManageFilters";
         Ddo_managefilters_Tooltip = "WWP_ManageFiltersTooltip";
         Ddo_managefilters_Icon = "fas fa-filter";
         Ddo_managefilters_Icontype = "FontIcon";
         // The form starts with empty raw header HTML and background, text color 0, back color
         // 0xFFFFFF cast to int, and a caption literal that begins with a space.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = " Json Vehicle Quote";
         // subGrid_Rows is assigned on its own and does not read the page-size selector value of
         // 10 set above.
         subGrid_Rows = 0;
         // Message list display mode is set to 1 for this page.
         context.GX_msglist.DisplayMode = 1;
         // Paired with the check at the top; it restores JavaScript output for SPA requests, so
         // the two checks must change together.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true on every call, so Ajax event support has no per-request condition.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }
   }
}
