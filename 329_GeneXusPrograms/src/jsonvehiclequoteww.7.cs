/*
 * Handles paging of a grid and sets up page start values. subgrid_gotopage copies each of the
 * three dynamic filter rows and the column filters into a second set of variables, named with the
 * Jsonvehiclequotewwds prefix and a running index from 1 to 118. It then computes the offset of
 * the first record for the requested page and writes that offset to a hidden field. In full Ajax
 * mode it refreshes the grid, passing the original variables rather than the copies, and it always
 * ends by sending integrity hashes. before_start_formulas sets today's date and the program name,
 * clears the error code, and disables the Display edit control.
 */
using GeneXus.Mail;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Net.Mail;
using System.Net.Security;
using System.Security;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.Services;
namespace GeneXus.Programs {
   public partial class jsonvehiclequoteww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected int subgrid_gotopage( int nPageNo )
      {
         // Copies dynamic filter row 1 one variable at a time: the selector, the operator, the
         // field values, and, for each date field, a from value and a _To value. The mapping
         // follows the variables, not how alike the names are. For example, the target named
         // ccsgrupoid1 takes AV192VELRANEXGrupoID1, and the copies are numbered in a different
         // order from the source AV numbers.
         AV281Jsonvehiclequotewwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1 ;
         AV282Jsonvehiclequotewwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1 ;
         AV283Jsonvehiclequotewwds_3_tbcountry1 = AV218tbCountry1 ;
         AV284Jsonvehiclequotewwds_4_ccsgrupoid1 = AV192VELRANEXGrupoID1 ;
         AV285Jsonvehiclequotewwds_5_vqvtasucursalid1 = AV193VQvtaSucursalId1 ;
         AV286Jsonvehiclequotewwds_6_vqvtasucursal1 = AV219VQvtaSucursal1 ;
         AV287Jsonvehiclequotewwds_7_vqrecordid1 = AV194VQRecordId1 ;
         AV288Jsonvehiclequotewwds_8_vqvtaempresaid1 = AV19VQvtaEmpresaId1 ;
         AV289Jsonvehiclequotewwds_9_vqvtavendedorid1 = AV220VQvtaVendedorId1 ;
         AV290Jsonvehiclequotewwds_10_vqvtamarcaid1 = AV221VQvtaMarcaId1 ;
         AV291Jsonvehiclequotewwds_11_vqvtavin1 = AV222VQvtaVin1 ;
         AV292Jsonvehiclequotewwds_12_vqvtacodigounidad1 = AV223VQvtaCodigoUnidad1 ;
         AV293Jsonvehiclequotewwds_13_vqvtaclienterut1 = AV224VQvtaClienteRut1 ;
         AV294Jsonvehiclequotewwds_14_vqvtaclienterazonsocial1 = AV225VQvtaClienteRazonSocial1 ;
         AV295Jsonvehiclequotewwds_15_vqvtahomologado1 = AV198VQvtaHomologado1 ;
         AV296Jsonvehiclequotewwds_16_vqvtafechaentrega1 = AV226VQvtaFechaEntrega1 ;
         AV297Jsonvehiclequotewwds_17_vqvtafechaentrega_to1 = AV227VQvtaFechaEntrega_To1 ;
         AV298Jsonvehiclequotewwds_18_vqvtafechadocumento1 = AV228VQvtaFechaDocumento1 ;
         AV299Jsonvehiclequotewwds_19_vqvtafechadocumento_to1 = AV229VQvtaFechaDocumento_To1 ;
         AV300Jsonvehiclequotewwds_20_vqvtaclientefechanacimiento1 = AV230VQvtaClienteFechaNacimiento1 ;
         AV301Jsonvehiclequotewwds_21_vqvtaclientefechanacimiento_to1 = AV231VQvtaClienteFechaNacimiento_To1 ;
         AV302Jsonvehiclequotewwds_22_vqvtaprocesofechaenvio1 = AV232VQvtaProcesoFechaEnvio1 ;
         AV303Jsonvehiclequotewwds_23_vqvtaprocesofechaenvio_to1 = AV233VQvtaProcesoFechaEnvio_To1 ;
         AV304Jsonvehiclequotewwds_24_vqvtacargafecha1 = AV195VQvtaCargaFecha1 ;
         AV305Jsonvehiclequotewwds_25_vqvtacargafecha_to1 = AV196VQvtaCargaFecha_To1 ;
         AV306Jsonvehiclequotewwds_26_vqvtacargahora1 = AV197VQvtaCargaHora1 ;
         // Row 2 starts with an enabled flag, AV20DynamicFiltersEnabled2, which row 1 does not
         // have. After the flag come the selector, the operator and the same field list in the
         // same order as row 1, so copy 27 corresponds to row 1's copies 1 to 26 shifted by one
         // position.
         AV307Jsonvehiclequotewwds_27_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2 ;
         AV308Jsonvehiclequotewwds_28_dynamicfiltersselector2 = AV21DynamicFiltersSelector2 ;
         AV309Jsonvehiclequotewwds_29_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2 ;
         AV310Jsonvehiclequotewwds_30_tbcountry2 = AV234tbCountry2 ;
         AV311Jsonvehiclequotewwds_31_ccsgrupoid2 = AV199VELRANEXGrupoID2 ;
         AV312Jsonvehiclequotewwds_32_vqvtasucursalid2 = AV200VQvtaSucursalId2 ;
         AV313Jsonvehiclequotewwds_33_vqvtasucursal2 = AV235VQvtaSucursal2 ;
         AV314Jsonvehiclequotewwds_34_vqrecordid2 = AV201VQRecordId2 ;
         AV315Jsonvehiclequotewwds_35_vqvtaempresaid2 = AV23VQvtaEmpresaId2 ;
         AV316Jsonvehiclequotewwds_36_vqvtavendedorid2 = AV236VQvtaVendedorId2 ;
         AV317Jsonvehiclequotewwds_37_vqvtamarcaid2 = AV237VQvtaMarcaId2 ;
         AV318Jsonvehiclequotewwds_38_vqvtavin2 = AV238VQvtaVin2 ;
         AV319Jsonvehiclequotewwds_39_vqvtacodigounidad2 = AV239VQvtaCodigoUnidad2 ;
         AV320Jsonvehiclequotewwds_40_vqvtaclienterut2 = AV240VQvtaClienteRut2 ;
         AV321Jsonvehiclequotewwds_41_vqvtaclienterazonsocial2 = AV241VQvtaClienteRazonSocial2 ;
         AV322Jsonvehiclequotewwds_42_vqvtahomologado2 = AV205VQvtaHomologado2 ;
         AV323Jsonvehiclequotewwds_43_vqvtafechaentrega2 = AV242VQvtaFechaEntrega2 ;
         AV324Jsonvehiclequotewwds_44_vqvtafechaentrega_to2 = AV243VQvtaFechaEntrega_To2 ;
         AV325Jsonvehiclequotewwds_45_vqvtafechadocumento2 = AV244VQvtaFechaDocumento2 ;
         AV326Jsonvehiclequotewwds_46_vqvtafechadocumento_to2 = AV245VQvtaFechaDocumento_To2 ;
         AV327Jsonvehiclequotewwds_47_vqvtaclientefechanacimiento2 = AV246VQvtaClienteFechaNacimiento2 ;
         AV328Jsonvehiclequotewwds_48_vqvtaclientefechanacimiento_to2 = AV247VQvtaClienteFechaNacimiento_To2 ;
         AV329Jsonvehiclequotewwds_49_vqvtaprocesofechaenvio2 = AV248VQvtaProcesoFechaEnvio2 ;
         AV330Jsonvehiclequotewwds_50_vqvtaprocesofechaenvio_to2 = AV249VQvtaProcesoFechaEnvio_To2 ;
         AV331Jsonvehiclequotewwds_51_vqvtacargafecha2 = AV202VQvtaCargaFecha2 ;
         AV332Jsonvehiclequotewwds_52_vqvtacargafecha_to2 = AV203VQvtaCargaFecha_To2 ;
         AV333Jsonvehiclequotewwds_53_vqvtacargahora2 = AV204VQvtaCargaHora2 ;
         // Row 3 repeats row 2's layout exactly: enabled flag, selector, operator, then the same
         // fields. Its copies run from 54 to 80, so each row-3 copy sits 27 places after its row-2
         // counterpart, for example tbcountry2 at 30 and tbcountry3 at 57.
         AV334Jsonvehiclequotewwds_54_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3 ;
         AV335Jsonvehiclequotewwds_55_dynamicfiltersselector3 = AV25DynamicFiltersSelector3 ;
         AV336Jsonvehiclequotewwds_56_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3 ;
         AV337Jsonvehiclequotewwds_57_tbcountry3 = AV250tbCountry3 ;
         AV338Jsonvehiclequotewwds_58_ccsgrupoid3 = AV206VELRANEXGrupoID3 ;
         AV339Jsonvehiclequotewwds_59_vqvtasucursalid3 = AV207VQvtaSucursalId3 ;
         AV340Jsonvehiclequotewwds_60_vqvtasucursal3 = AV251VQvtaSucursal3 ;
         AV341Jsonvehiclequotewwds_61_vqrecordid3 = AV208VQRecordId3 ;
         AV342Jsonvehiclequotewwds_62_vqvtaempresaid3 = AV27VQvtaEmpresaId3 ;
         AV343Jsonvehiclequotewwds_63_vqvtavendedorid3 = AV252VQvtaVendedorId3 ;
         AV344Jsonvehiclequotewwds_64_vqvtamarcaid3 = AV253VQvtaMarcaId3 ;
         AV345Jsonvehiclequotewwds_65_vqvtavin3 = AV254VQvtaVin3 ;
         AV346Jsonvehiclequotewwds_66_vqvtacodigounidad3 = AV255VQvtaCodigoUnidad3 ;
         AV347Jsonvehiclequotewwds_67_vqvtaclienterut3 = AV256VQvtaClienteRut3 ;
         AV348Jsonvehiclequotewwds_68_vqvtaclienterazonsocial3 = AV257VQvtaClienteRazonSocial3 ;
         AV349Jsonvehiclequotewwds_69_vqvtahomologado3 = AV212VQvtaHomologado3 ;
         AV350Jsonvehiclequotewwds_70_vqvtafechaentrega3 = AV258VQvtaFechaEntrega3 ;
         AV351Jsonvehiclequotewwds_71_vqvtafechaentrega_to3 = AV259VQvtaFechaEntrega_To3 ;
         AV352Jsonvehiclequotewwds_72_vqvtafechadocumento3 = AV260VQvtaFechaDocumento3 ;
         AV353Jsonvehiclequotewwds_73_vqvtafechadocumento_to3 = AV261VQvtaFechaDocumento_To3 ;
         AV354Jsonvehiclequotewwds_74_vqvtaclientefechanacimiento3 = AV262VQvtaClienteFechaNacimiento3 ;
         AV355Jsonvehiclequotewwds_75_vqvtaclientefechanacimiento_to3 = AV263VQvtaClienteFechaNacimiento_To3 ;
         AV356Jsonvehiclequotewwds_76_vqvtaprocesofechaenvio3 = AV264VQvtaProcesoFechaEnvio3 ;
         AV357Jsonvehiclequotewwds_77_vqvtaprocesofechaenvio_to3 = AV265VQvtaProcesoFechaEnvio_To3 ;
         AV358Jsonvehiclequotewwds_78_vqvtacargafecha3 = AV209VQvtaCargaFecha3 ;
         AV359Jsonvehiclequotewwds_79_vqvtacargafecha_to3 = AV210VQvtaCargaFecha_To3 ;
         AV360Jsonvehiclequotewwds_80_vqvtacargahora3 = AV211VQvtaCargaHora3 ;
         // Column filters come in pairs. Text-like columns pair a value with a _Sel value, as with
         // tbCountry, the VIN, the unit code and the company name. Numeric and date columns pair a
         // lower value with a _To upper value, as with the branch id, the seller id and the
         // delivery date. CargaHora is paired with _Sel even though the row filters list it beside
         // the date fields.
         AV361Jsonvehiclequotewwds_81_tftbcountry = AV40TFtbCountry ;
         AV362Jsonvehiclequotewwds_82_tftbcountry_sel = AV41TFtbCountry_Sel ;
         AV363Jsonvehiclequotewwds_83_tfccsgrupoid = AV42TFCCSGrupoID ;
         AV364Jsonvehiclequotewwds_84_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel ;
         AV365Jsonvehiclequotewwds_85_tfvqvtasucursalid = AV44TFVQvtaSucursalId ;
         AV366Jsonvehiclequotewwds_86_tfvqvtasucursalid_to = AV45TFVQvtaSucursalId_To ;
         AV367Jsonvehiclequotewwds_87_tfvqvtasucursal = AV52TFVQvtaSucursal ;
         AV368Jsonvehiclequotewwds_88_tfvqvtasucursal_sel = AV53TFVQvtaSucursal_Sel ;
         AV369Jsonvehiclequotewwds_89_tfvqrecordid = AV46TFVQRecordId ;
         AV370Jsonvehiclequotewwds_90_tfvqrecordid_sel = AV47TFVQRecordId_Sel ;
         AV371Jsonvehiclequotewwds_91_tfvqvtaempresaid = AV48TFVQvtaEmpresaId ;
         AV372Jsonvehiclequotewwds_92_tfvqvtaempresaid_to = AV49TFVQvtaEmpresaId_To ;
         AV373Jsonvehiclequotewwds_93_tfvqvtavendedorid = AV56TFVQvtaVendedorId ;
         AV374Jsonvehiclequotewwds_94_tfvqvtavendedorid_to = AV57TFVQvtaVendedorId_To ;
         AV375Jsonvehiclequotewwds_95_tfvqvtamarcaid = AV70TFVQvtaMarcaId ;
         AV376Jsonvehiclequotewwds_96_tfvqvtamarcaid_to = AV71TFVQvtaMarcaId_To ;
         AV377Jsonvehiclequotewwds_97_tfvqvtavin = AV68TFVQvtaVin ;
         AV378Jsonvehiclequotewwds_98_tfvqvtavin_sel = AV69TFVQvtaVin_Sel ;
         AV379Jsonvehiclequotewwds_99_tfvqvtacodigounidad = AV110TFVQvtaCodigoUnidad ;
         AV380Jsonvehiclequotewwds_100_tfvqvtacodigounidad_sel = AV111TFVQvtaCodigoUnidad_Sel ;
         AV381Jsonvehiclequotewwds_101_tfvqvtaclienterut = AV112TFVQvtaClienteRut ;
         AV382Jsonvehiclequotewwds_102_tfvqvtaclienterut_to = AV113TFVQvtaClienteRut_To ;
         AV383Jsonvehiclequotewwds_103_tfvqvtaclienterazonsocial = AV118TFVQvtaClienteRazonSocial ;
         AV384Jsonvehiclequotewwds_104_tfvqvtaclienterazonsocial_sel = AV119TFVQvtaClienteRazonSocial_Sel ;
         AV385Jsonvehiclequotewwds_105_tfvqvtahomologado = AV190TFVQvtaHomologado ;
         AV386Jsonvehiclequotewwds_106_tfvqvtahomologado_to = AV191TFVQvtaHomologado_To ;
         AV387Jsonvehiclequotewwds_107_tfvqvtafechaentrega = AV86TFVQvtaFechaEntrega ;
         AV388Jsonvehiclequotewwds_108_tfvqvtafechaentrega_to = AV87TFVQvtaFechaEntrega_To ;
         AV389Jsonvehiclequotewwds_109_tfvqvtafechadocumento = AV91TFVQvtaFechaDocumento ;
         AV390Jsonvehiclequotewwds_110_tfvqvtafechadocumento_to = AV92TFVQvtaFechaDocumento_To ;
         AV391Jsonvehiclequotewwds_111_tfvqvtaclientefechanacimiento = AV132TFVQvtaClienteFechaNacimiento ;
         AV392Jsonvehiclequotewwds_112_tfvqvtaclientefechanacimiento_to = AV133TFVQvtaClienteFechaNacimiento_To ;
         AV393Jsonvehiclequotewwds_113_tfvqvtaprocesofechaenvio = AV163TFVQvtaProcesoFechaEnvio ;
         AV394Jsonvehiclequotewwds_114_tfvqvtaprocesofechaenvio_to = AV164TFVQvtaProcesoFechaEnvio_To ;
         AV395Jsonvehiclequotewwds_115_tfvqvtacargafecha = AV183TFVQvtaCargaFecha ;
         AV396Jsonvehiclequotewwds_116_tfvqvtacargafecha_to = AV184TFVQvtaCargaFecha_To ;
         AV397Jsonvehiclequotewwds_117_tfvqvtacargahora = AV188TFVQvtaCargaHora ;
         AV398Jsonvehiclequotewwds_118_tfvqvtacargahora_sel = AV189TFVQvtaCargaHora_Sel ;
         // Turns a 1-based page number into a 0-based count of records to skip. For example, with
         // subGrid_fnc_Recordsperpage returning 10 and nPageNo 3, the offset is 10 × (3 − 1) = 20,
         // so the page begins after 20 records. Page 1 gives 0. Zero or a negative page number
         // also falls through to 0, the same as the first page.
         if ( nPageNo > 0 )
         {
            // The product is cast to long to match the type of GRID_nFirstRecordOnPage.
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // Writes the offset as text with up to 15 integer digits, no decimals and "." as the
         // separator, left-trimmed, so an offset of 20 becomes "20". This must run after the
         // offset is set so that the hidden field holds the new page start.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is reloaded here only in full Ajax mode. Otherwise this method just updates
         // the offset and the hidden field.
         if ( isFullAjaxMode( ) )
         {
            // Passes the original filter variables, not the Jsonvehiclequotewwds copies, in a
            // fixed order that the callee's signature must match. The order is: the rows' non-date
            // values (each row ending with its CargaHora), the rows' from dates, the tbCountry
            // column filter, the management step, the enabled flags, the columns selector and the
            // program name, the rows' _To dates, the remaining column filters, then ordering, grid
            // state, the dynamic-filter flags, the authorization flags and Gx_date. Reordering any
            // argument mismatches the values.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV218tbCountry1, AV192VELRANEXGrupoID1, AV193VQvtaSucursalId1, AV219VQvtaSucursal1, AV194VQRecordId1, AV19VQvtaEmpresaId1, AV220VQvtaVendedorId1, AV221VQvtaMarcaId1, AV222VQvtaVin1, AV223VQvtaCodigoUnidad1, AV224VQvtaClienteRut1, AV225VQvtaClienteRazonSocial1, AV198VQvtaHomologado1, AV197VQvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV234tbCountry2, AV199VELRANEXGrupoID2, AV200VQvtaSucursalId2, AV235VQvtaSucursal2, AV201VQRecordId2, AV23VQvtaEmpresaId2, AV236VQvtaVendedorId2, AV237VQvtaMarcaId2, AV238VQvtaVin2, AV239VQvtaCodigoUnidad2, AV240VQvtaClienteRut2, AV241VQvtaClienteRazonSocial2, AV205VQvtaHomologado2, AV204VQvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV250tbCountry3, AV206VELRANEXGrupoID3, AV207VQvtaSucursalId3, AV251VQvtaSucursal3, AV208VQRecordId3, AV27VQvtaEmpresaId3, AV252VQvtaVendedorId3, AV253VQvtaMarcaId3, AV254VQvtaVin3, AV255VQvtaCodigoUnidad3, AV256VQvtaClienteRut3, AV257VQvtaClienteRazonSocial3, AV212VQvtaHomologado3, AV211VQvtaCargaHora3, AV226VQvtaFechaEntrega1, AV228VQvtaFechaDocumento1, AV230VQvtaClienteFechaNacimiento1, AV232VQvtaProcesoFechaEnvio1, AV195VQvtaCargaFecha1, AV242VQvtaFechaEntrega2, AV244VQvtaFechaDocumento2, AV246VQvtaClienteFechaNacimiento2, AV248VQvtaProcesoFechaEnvio2, AV202VQvtaCargaFecha2, AV258VQvtaFechaEntrega3, AV260VQvtaFechaDocumento3, AV262VQvtaClienteFechaNacimiento3, AV264VQvtaProcesoFechaEnvio3, AV209VQvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV227VQvtaFechaEntrega_To1, AV229VQvtaFechaDocumento_To1, AV231VQvtaClienteFechaNacimiento_To1, AV233VQvtaProcesoFechaEnvio_To1, AV196VQvtaCargaFecha_To1, AV243VQvtaFechaEntrega_To2, AV245VQvtaFechaDocumento_To2, AV247VQvtaClienteFechaNacimiento_To2, AV249VQvtaProcesoFechaEnvio_To2, AV203VQvtaCargaFecha_To2, AV259VQvtaFechaEntrega_To3, AV261VQvtaFechaDocumento_To3, AV263VQvtaClienteFechaNacimiento_To3, AV265VQvtaProcesoFechaEnvio_To3, AV210VQvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVQvtaSucursalId, AV45TFVQvtaSucursalId_To, AV52TFVQvtaSucursal, AV53TFVQvtaSucursal_Sel, AV46TFVQRecordId, AV47TFVQRecordId_Sel, AV48TFVQvtaEmpresaId, AV49TFVQvtaEmpresaId_To, AV56TFVQvtaVendedorId, AV57TFVQvtaVendedorId_To, AV70TFVQvtaMarcaId, AV71TFVQvtaMarcaId_To, AV68TFVQvtaVin, AV69TFVQvtaVin_Sel, AV110TFVQvtaCodigoUnidad, AV111TFVQvtaCodigoUnidad_Sel, AV112TFVQvtaClienteRut, AV113TFVQvtaClienteRut_To, AV118TFVQvtaClienteRazonSocial, AV119TFVQvtaClienteRazonSocial_Sel, AV190TFVQvtaHomologado, AV191TFVQvtaHomologado_To, AV86TFVQvtaFechaEntrega, AV87TFVQvtaFechaEntrega_To, AV91TFVQvtaFechaDocumento, AV92TFVQvtaFechaDocumento_To, AV132TFVQvtaClienteFechaNacimiento, AV133TFVQvtaClienteFechaNacimiento_To, AV163TFVQvtaProcesoFechaEnvio, AV164TFVQvtaProcesoFechaEnvio_To, AV183TFVQvtaCargaFecha, AV184TFVQvtaCargaFecha_To, AV188TFVQvtaCargaHora, AV189TFVQvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV214IsAuthorized_Display, Gx_date, AV182IsAuthorized_Insert) ;
         }
         // Runs on both paths, whether or not the grid was refreshed, after the offset field is
         // written. The method then returns 0 for every page number.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      protected void before_start_formulas( )
      {
         // Takes the current date from DateTimeUtil.Today using the request context. Gx_date is
         // later passed to gxgrGrid_refresh as its last argument.
         Gx_date = DateTimeUtil.Today( context) ;
         // Fixes the program name as a literal. The refresh call passes AV280Pgmname along with
         // the filters.
         AV280Pgmname = "JsonVehicleQuoteWW";
         // Clears the context error code before any later steps can set it.
         context.Gx_err = 0;
         // Sets the Display edit control to 0, which disables it. The next line sends this value
         // to the page.
         edtavDisplay_Enabled = 0;
         // Pushes the Enabled property as text. LTrimStr of 0 with 5 digits yields "0". The last
         // argument is the negation of bGXsfl_312_Refreshing, so it changes with whether that grid
         // is refreshing.
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_312_Refreshing);
         // Called after the Display control is disabled, as the last step of the setup.
         fix_multi_value_controls( ) ;
      }
   }
}
