/*
 * Paging helpers for a web grid that lists vehicle quote records, plus the handler that moves the
 * grid back to its first page. subGrid_fnc_Recordsperpage turns the configured row count in
 * subGrid_Rows into a page size, and subGrid_fnc_Currentpage divides the shared offset
 * GRID_nFirstRecordOnPage by that size to get a 1-based page number. subgrid_firstpage first
 * copies every filter value from the screen fields into the AV281 to AV398 fields: three dynamic
 * filter groups, then the column filters. It then sets the offset to zero and writes it to a
 * hidden field. In full Ajax mode it also refreshes the grid with the current filters, ordering
 * and grid state, and in every case it finishes by sending the integrity footer hashes.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Web;
namespace GeneXus.Programs
{
	public partial class jsonvehiclequoteww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{

		/// <summary>
		/// Returns the page size from subGrid_Rows, or -1 when there is no positive row count. For
		/// example, subGrid_Rows = 10 gives 10, while 0 or -5 both give -1. The result is never 0.
		/// </summary>
		protected int subGrid_fnc_Recordsperpage( )
		{
			if ( subGrid_Rows > 0 )
			{
				// Multiplying by 1 leaves the value unchanged, so the page size equals
				// subGrid_Rows.
				return subGrid_Rows*1 ;
			}
			else
			{
				// Zero and negative row counts both map to this single value instead of being
				// returned as they are.
				return -1 ;
			}
		}

		/// <summary>
		/// Computes the 1-based number of the page that starts at GRID_nFirstRecordOnPage. The
		/// result is only meaningful when the offset has been kept consistent with the current page
		/// size.
		/// </summary>
		protected int subGrid_fnc_Currentpage( )
		{
			// The offset is divided as a decimal by the page size. The cast to long truncates
			// toward zero, and 1 is added. For example, offset 20 with 10 rows gives 2 + 1 = 3,
			// and offset 25 gives 2.5, truncated to 2, giving page 3. With an offset of 0 the
			// result is 1 whatever the page size, including -1. Because the page-size helper never
			// returns 0, this division never divides by zero.
			return (int)(NumberUtil.Int( (long)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
		}

		/// <summary>
		/// Resets the grid to its first page. It stores the filters, clears the offset and, in full
		/// Ajax mode, reloads the grid. It always returns 0.
		/// </summary>
		protected short subgrid_firstpage( )
		{
			// The assignments copy each filter value from its screen field into a numbered AV
			// field, in the order shown by the numbers in the target names (1 to 118). Group 1
			// starts with its selector and operator, then has one value per filterable column.
			// Date filters come as a from/to pair.
			AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
			AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
			AV283Jsonvehiclequotewwds_3_tbcountry1 = AV218tbCountry1;
			AV284Jsonvehiclequotewwds_4_ccsgrupoid1 = AV192VELRANEXGrupoID1;
			AV285Jsonvehiclequotewwds_5_vqvtasucursalid1 = AV193VQvtaSucursalId1;
			AV286Jsonvehiclequotewwds_6_vqvtasucursal1 = AV219VQvtaSucursal1;
			AV287Jsonvehiclequotewwds_7_vqrecordid1 = AV194VQRecordId1;
			AV288Jsonvehiclequotewwds_8_vqvtaempresaid1 = AV19VQvtaEmpresaId1;
			AV289Jsonvehiclequotewwds_9_vqvtavendedorid1 = AV220VQvtaVendedorId1;
			AV290Jsonvehiclequotewwds_10_vqvtamarcaid1 = AV221VQvtaMarcaId1;
			AV291Jsonvehiclequotewwds_11_vqvtavin1 = AV222VQvtaVin1;
			AV292Jsonvehiclequotewwds_12_vqvtacodigounidad1 = AV223VQvtaCodigoUnidad1;
			AV293Jsonvehiclequotewwds_13_vqvtaclienterut1 = AV224VQvtaClienteRut1;
			AV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 = AV225VQvtaClienteRazonSocial1;
			AV295Jsonvehiclequotewwds_15_vqvtahomologado1 = AV198VQvtaHomologado1;
			AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1 = AV226VQvtaFechaEntrega1;
			AV297Jsonvehiclequotewwds_17_vqvtafechaentrega_to1 = AV227VQvtaFechaEntrega_To1;
			AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1 = AV228VQvtaFechaDocumento1;
			AV299Jsonvehiclequotewwds_19_vqvtafechadocumento_to1 = AV229VQvtaFechaDocumento_To1;
			AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1 = AV230VQvtaClienteFechaNacimiento1;
			AV301Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1 = AV231VQvtaClienteFechaNacimiento_To1;
			AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1 = AV232VQvtaProcesoFechaEnvio1;
			AV303Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1 = AV233VQvtaProcesoFechaEnvio_To1;
			AV304Jsonvehiclequotewwds_24_vqvtacargafecha1 = AV195VQvtaCargaFecha1;
			AV305Jsonvehiclequotewwds_25_vqvtacargafecha_to1 = AV196VQvtaCargaFecha_To1;
			AV306Jsonvehiclequotewwds_26_vqvtacargahora1 = AV197VQvtaCargaHora1;
			// Groups 2 and 3 also copy their enabled flags (here and at 88). Group 1 has no
			// enabled flag among these assignments.
			AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
			AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
			AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
			AV310Jsonvehiclequotewwds_30_tbcountry2 = AV234tbCountry2;
			AV311Jsonvehiclequotewwds_31_ccsgrupoid2 = AV199VELRANEXGrupoID2;
			AV312Jsonvehiclequotewwds_32_vqvtasucursalid2 = AV200VQvtaSucursalId2;
			AV313Jsonvehiclequotewwds_33_vqvtasucursal2 = AV235VQvtaSucursal2;
			AV314Jsonvehiclequotewwds_34_vqrecordid2 = AV201VQRecordId2;
			AV315Jsonvehiclequotewwds_35_vqvtaempresaid2 = AV23VQvtaEmpresaId2;
			AV316Jsonvehiclequotewwds_36_vqvtavendedorid2 = AV236VQvtaVendedorId2;
			AV317Jsonvehiclequotewwds_37_vqvtamarcaid2 = AV237VQvtaMarcaId2;
			AV318Jsonvehiclequotewwds_38_vqvtavin2 = AV238VQvtaVin2;
			AV319Jsonvehiclequotewwds_39_vqvtacodigounidad2 = AV239VQvtaCodigoUnidad2;
			AV320Jsonvehiclequotewwds_40_vqvtaclienterut2 = AV240VQvtaClienteRut2;
			AV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 = AV241VQvtaClienteRazonSocial2;
			AV322Jsonvehiclequotewwds_42_vqvtahomologado2 = AV205VQvtaHomologado2;
			AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2 = AV242VQvtaFechaEntrega2;
			AV324Jsonvehiclequotewwds_44_vqvtafechaentrega_to2 = AV243VQvtaFechaEntrega_To2;
			AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2 = AV244VQvtaFechaDocumento2;
			AV326Jsonvehiclequotewwds_46_vqvtafechadocumento_to2 = AV245VQvtaFechaDocumento_To2;
			AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2 = AV246VQvtaClienteFechaNacimiento2;
			AV328Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2 = AV247VQvtaClienteFechaNacimiento_To2;
			AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2 = AV248VQvtaProcesoFechaEnvio2;
			AV330Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2 = AV249VQvtaProcesoFechaEnvio_To2;
			AV331Jsonvehiclequotewwds_51_vqvtacargafecha2 = AV202VQvtaCargaFecha2;
			AV332Jsonvehiclequotewwds_52_vqvtacargafecha_to2 = AV203VQvtaCargaFecha_To2;
			AV333Jsonvehiclequotewwds_53_vqvtacargahora2 = AV204VQvtaCargaHora2;
			// Group 3 repeats the same layout as groups 1 and 2, and adds its own enabled flag.
			AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
			AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
			AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
			AV337Jsonvehiclequotewwds_57_tbcountry3 = AV250tbCountry3;
			AV338Jsonvehiclequotewwds_58_ccsgrupoid3 = AV206VELRANEXGrupoID3;
			AV339Jsonvehiclequotewwds_59_vqvtasucursalid3 = AV207VQvtaSucursalId3;
			AV340Jsonvehiclequotewwds_60_vqvtasucursal3 = AV251VQvtaSucursal3;
			AV341Jsonvehiclequotewwds_61_vqrecordid3 = AV208VQRecordId3;
			AV342Jsonvehiclequotewwds_62_vqvtaempresaid3 = AV27VQvtaEmpresaId3;
			AV343Jsonvehiclequotewwds_63_vqvtavendedorid3 = AV252VQvtaVendedorId3;
			AV344Jsonvehiclequotewwds_64_vqvtamarcaid3 = AV253VQvtaMarcaId3;
			AV345Jsonvehiclequotewwds_65_vqvtavin3 = AV254VQvtaVin3;
			AV346Jsonvehiclequotewwds_66_vqvtacodigounidad3 = AV255VQvtaCodigoUnidad3;
			AV347Jsonvehiclequotewwds_67_vqvtaclienterut3 = AV256VQvtaClienteRut3;
			AV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 = AV257VQvtaClienteRazonSocial3;
			AV349Jsonvehiclequotewwds_69_vqvtahomologado3 = AV212VQvtaHomologado3;
			AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3 = AV258VQvtaFechaEntrega3;
			AV351Jsonvehiclequotewwds_71_vqvtafechaentrega_to3 = AV259VQvtaFechaEntrega_To3;
			AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3 = AV260VQvtaFechaDocumento3;
			AV353Jsonvehiclequotewwds_73_vqvtafechadocumento_to3 = AV261VQvtaFechaDocumento_To3;
			AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3 = AV262VQvtaClienteFechaNacimiento3;
			AV355Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3 = AV263VQvtaClienteFechaNacimiento_To3;
			AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3 = AV264VQvtaProcesoFechaEnvio3;
			AV357Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3 = AV265VQvtaProcesoFechaEnvio_To3;
			AV358Jsonvehiclequotewwds_78_vqvtacargafecha3 = AV209VQvtaCargaFecha3;
			AV359Jsonvehiclequotewwds_79_vqvtacargafecha_to3 = AV210VQvtaCargaFecha_To3;
			AV360Jsonvehiclequotewwds_80_vqvtacargahora3 = AV211VQvtaCargaHora3;
			// From here the column filters are copied. Text columns come with a _Sel field next to
			// the typed value, and numeric and date columns come with a _To bound. The copies end
			// with the upload hour filter and its _Sel field at 118.
			AV361Jsonvehiclequotewwds_81_tftbcountry = AV40TFtbCountry;
			AV362Jsonvehiclequotewwds_82_tftbcountry_sel = AV41TFtbCountry_Sel;
			AV363Jsonvehiclequotewwds_83_tfccsgrupoid = AV42TFCCSGrupoID;
			AV364Jsonvehiclequotewwds_84_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
			AV365Jsonvehiclequotewwds_85_tfvqvtasucursalid = AV44TFVQvtaSucursalId;
			AV366Jsonvehiclequotewwds_86_tfvqvtasucursalid_to = AV45TFVQvtaSucursalId_To;
			AV367Jsonvehiclequotewwds_87_tfvqvtasucursal = AV52TFVQvtaSucursal;
			AV368Jsonvehiclequotewwds_88_tfvqvtasucursal_sel = AV53TFVQvtaSucursal_Sel;
			AV369Jsonvehiclequotewwds_89_tfvqrecordid = AV46TFVQRecordId;
			AV370Jsonvehiclequotewwds_90_tfvqrecordid_sel = AV47TFVQRecordId_Sel;
			AV371Jsonvehiclequotewwds_91_tfvqvtaempresaid = AV48TFVQvtaEmpresaId;
			AV372Jsonvehiclequotewwds_92_tfvqvtaempresaid_to = AV49TFVQvtaEmpresaId_To;
			AV373Jsonvehiclequotewwds_93_tfvqvtavendedorid = AV56TFVQvtaVendedorId;
			AV374Jsonvehiclequotewwds_94_tfvqvtavendedorid_to = AV57TFVQvtaVendedorId_To;
			AV375Jsonvehiclequotewwds_95_tfvqvtamarcaid = AV70TFVQvtaMarcaId;
			AV376Jsonvehiclequotewwds_96_tfvqvtamarcaid_to = AV71TFVQvtaMarcaId_To;
			AV377Jsonvehiclequotewwds_97_tfvqvtavin = AV68TFVQvtaVin;
			AV378Jsonvehiclequotewwds_98_tfvqvtavin_sel = AV69TFVQvtaVin_Sel;
			AV379Jsonvehiclequotewwds_99_tfvqvtacodigounidad = AV110TFVQvtaCodigoUnidad;
			AV380Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel = AV111TFVQvtaCodigoUnidad_Sel;
			AV381Jsonvehiclequotewwds_101_tfvqvtaclienterut = AV112TFVQvtaClienteRut;
			AV382Jsonvehiclequotewwds_102_tfvqvtaclienterut_to = AV113TFVQvtaClienteRut_To;
			AV383Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial = AV118TFVQvtaClienteRazonSocial;
			AV384Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel = AV119TFVQvtaClienteRazonSocial_Sel;
			AV385Jsonvehiclequotewwds_105_tfvqvtahomologado = AV190TFVQvtaHomologado;
			AV386Jsonvehiclequotewwds_106_tfvqvtahomologado_to = AV191TFVQvtaHomologado_To;
			AV387Jsonvehiclequotewwds_107_tfvqvtafechaentrega = AV86TFVQvtaFechaEntrega;
			AV388Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to = AV87TFVQvtaFechaEntrega_To;
			AV389Jsonvehiclequotewwds_109_tfvqvtafechadocumento = AV91TFVQvtaFechaDocumento;
			AV390Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to = AV92TFVQvtaFechaDocumento_To;
			AV391Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento = AV132TFVQvtaClienteFechaNacimiento;
			AV392Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to = AV133TFVQvtaClienteFechaNacimiento_To;
			AV393Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio = AV163TFVQvtaProcesoFechaEnvio;
			AV394Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to = AV164TFVQvtaProcesoFechaEnvio_To;
			AV395Jsonvehiclequotewwds_115_tfvqvtacargafecha = AV183TFVQvtaCargaFecha;
			AV396Jsonvehiclequotewwds_116_tfvqvtacargafecha_to = AV184TFVQvtaCargaFecha_To;
			AV397Jsonvehiclequotewwds_117_tfvqvtacargahora = AV188TFVQvtaCargaHora;
			AV398Jsonvehiclequotewwds_118_tfvqvtacargahora_sel = AV189TFVQvtaCargaHora_Sel;
			// Setting the offset to zero makes subGrid_fnc_Currentpage return 1 for any page size.
			GRID_nFirstRecordOnPage = 0;
			// The offset is formatted with 15 digits, no decimals and "." as the decimal
			// separator, then left-trimmed so the hidden field holds "0" and not a padded value.
			GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
			// The grid is refreshed only in full Ajax mode. On other paths this method does not
			// reload the grid; it only resets the offset and writes the hidden field.
			if ( isFullAjaxMode( ) )
			{
				// The refresh receives the screen fields themselves, not the AV281 to AV398
				// copies, together with the page size, the manage-filters step, the columns
				// selector, the program name, the ordering fields, the grid state, the
				// dynamic-filter flags, the authorization flags and Gx_date. The arguments are
				// positional, so adding or reordering a filter means changing this call to match
				// the parameter order of gxgrGrid_refresh exactly.
				gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
			}
			// Runs whether or not the refresh happened, and always after the new offset has been
			// written to the hidden field.
			send_integrity_footer_hashes( ) ;
			// The return value is always 0; the method reports no outcome through it.
			return 0 ;
		}

	}
}
