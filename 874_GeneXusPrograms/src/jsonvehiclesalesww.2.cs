/*
 * Moves a paged grid of vehicle sales rows forward by one page. subgrid_nextpage first copies
 * every dynamic-filter and column-filter value into a parallel set of fields. It then asks for the
 * record count and compares it with the page size. If a full page is present and the end has not
 * been reached, it advances the first-record offset and publishes the new offset to the client. In
 * full-Ajax mode it also re-runs the grid refresh with the live filter values, then sends the
 * integrity hashes and returns a status code.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace GeneXus.Programs
{
	public partial class jsonvehiclesalesww : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Returns 2 when the page cannot advance: the record count is below one page, or GRID_nEOF
      /// is already nonzero. Otherwise it moves GRID_nFirstRecordOnPage forward by one page and
      /// returns 0 or 2, depending on whether GRID_nEOF is still zero after the optional refresh.
      /// For example, with 10 rows per page, a count of 25, GRID_nEOF 0 and an offset of 0, the
      /// offset becomes 10 and the method returns 0 if the refresh leaves GRID_nEOF at 0.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // Snapshot of the first dynamic filter row: its selector, its operator, and one value
         // field for each filterable attribute. Each range attribute has a lower-bound field and a
         // "_To" upper-bound field. The numeric part of every target name runs from 1 to 121 in
         // the same order as these assignments. All of these copies are taken before
         // subGrid_fnc_Recordcount is called, so at that point they hold the current filter
         // values.
         AV296Jsonvehiclesaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1 ;
         AV297Jsonvehiclesaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1 ;
         AV298Jsonvehiclesaleswwds_3_tbcountry1 = AV227tbCountry1 ;
         AV299Jsonvehiclesaleswwds_4_ccsgrupoid1 = AV201VELRANEXGrupoID1 ;
         AV300Jsonvehiclesaleswwds_5_vsvtasucursalid1 = AV202VSvtaSucursalId1 ;
         AV301Jsonvehiclesaleswwds_6_vsvtasucursal1 = AV228VSvtaSucursal1 ;
         AV302Jsonvehiclesaleswwds_7_vsrecordid1 = AV203VSRecordId1 ;
         AV303Jsonvehiclesaleswwds_8_vsvtaempresaid1 = AV19VSvtaEmpresaId1 ;
         AV304Jsonvehiclesaleswwds_9_vsvtavendedorid1 = AV229VSvtaVendedorId1 ;
         AV305Jsonvehiclesaleswwds_10_vsvtamarcaid1 = AV230VSvtaMarcaId1 ;
         AV306Jsonvehiclesaleswwds_11_vsvtavin1 = AV231VSvtaVin1 ;
         AV307Jsonvehiclesaleswwds_12_vsvtaclienterut1 = AV232VSvtaClienteRut1 ;
         AV308Jsonvehiclesaleswwds_13_vsvtaclienterazonsocial1 = AV233VSvtaClienteRazonSocial1 ;
         AV309Jsonvehiclesaleswwds_14_vsvtahomologado1 = AV207VSvtaHomologado1 ;
         // The date attributes are copied as from/to pairs. Both bounds of each pair must be
         // copied together, or the snapshot would hold a range mixing old and new values.
         AV310Jsonvehiclesaleswwds_15_vsvtafechaentrega1 = AV234VSvtaFechaEntrega1 ;
         AV311Jsonvehiclesaleswwds_16_vsvtafechaentrega_to1 = AV235VSvtaFechaEntrega_To1 ;
         AV312Jsonvehiclesaleswwds_17_vsvtafechadocumento1 = AV236VSvtaFechaDocumento1 ;
         AV313Jsonvehiclesaleswwds_18_vsvtafechadocumento_to1 = AV237VSvtaFechaDocumento_To1 ;
         AV314Jsonvehiclesaleswwds_19_vsvtaclientefechanacimiento1 = AV238VSvtaClienteFechaNacimiento1 ;
         AV315Jsonvehiclesaleswwds_20_vsvtaclientefechanacimiento_to1 = AV239VSvtaClienteFechaNacimiento_To1 ;
         AV316Jsonvehiclesaleswwds_21_vsvtaprocesofechaenvio1 = AV240VSvtaProcesoFechaEnvio1 ;
         AV317Jsonvehiclesaleswwds_22_vsvtaprocesofechaenvio_to1 = AV241VSvtaProcesoFechaEnvio_To1 ;
         AV318Jsonvehiclesaleswwds_23_vsvtareversafechadocumento1 = AV242VSvtaReversaFechaDocumento1 ;
         AV319Jsonvehiclesaleswwds_24_vsvtareversafechadocumento_to1 = AV243VSvtaReversaFechaDocumento_To1 ;
         AV320Jsonvehiclesaleswwds_25_vsvtacargafecha1 = AV204VSvtaCargaFecha1 ;
         AV321Jsonvehiclesaleswwds_26_vsvtacargafecha_to1 = AV205VSvtaCargaFecha_To1 ;
         AV322Jsonvehiclesaleswwds_27_vsvtacargahora1 = AV206VSvtaCargaHora1 ;
         // The second and third filter rows begin with an "enabled" flag, but the first row does
         // not. Row 1 is therefore copied without any enabled value, while rows 2 and 3 carry one.
         AV323Jsonvehiclesaleswwds_28_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2 ;
         AV324Jsonvehiclesaleswwds_29_dynamicfiltersselector2 = AV21DynamicFiltersSelector2 ;
         AV325Jsonvehiclesaleswwds_30_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2 ;
         AV326Jsonvehiclesaleswwds_31_tbcountry2 = AV244tbCountry2 ;
         AV327Jsonvehiclesaleswwds_32_ccsgrupoid2 = AV208VELRANEXGrupoID2 ;
         AV328Jsonvehiclesaleswwds_33_vsvtasucursalid2 = AV209VSvtaSucursalId2 ;
         AV329Jsonvehiclesaleswwds_34_vsvtasucursal2 = AV245VSvtaSucursal2 ;
         AV330Jsonvehiclesaleswwds_35_vsrecordid2 = AV210VSRecordId2 ;
         AV331Jsonvehiclesaleswwds_36_vsvtaempresaid2 = AV23VSvtaEmpresaId2 ;
         AV332Jsonvehiclesaleswwds_37_vsvtavendedorid2 = AV246VSvtaVendedorId2 ;
         AV333Jsonvehiclesaleswwds_38_vsvtamarcaid2 = AV247VSvtaMarcaId2 ;
         AV334Jsonvehiclesaleswwds_39_vsvtavin2 = AV248VSvtaVin2 ;
         AV335Jsonvehiclesaleswwds_40_vsvtaclienterut2 = AV249VSvtaClienteRut2 ;
         AV336Jsonvehiclesaleswwds_41_vsvtaclienterazonsocial2 = AV250VSvtaClienteRazonSocial2 ;
         AV337Jsonvehiclesaleswwds_42_vsvtahomologado2 = AV214VSvtaHomologado2 ;
         AV338Jsonvehiclesaleswwds_43_vsvtafechaentrega2 = AV251VSvtaFechaEntrega2 ;
         AV339Jsonvehiclesaleswwds_44_vsvtafechaentrega_to2 = AV252VSvtaFechaEntrega_To2 ;
         AV340Jsonvehiclesaleswwds_45_vsvtafechadocumento2 = AV253VSvtaFechaDocumento2 ;
         AV341Jsonvehiclesaleswwds_46_vsvtafechadocumento_to2 = AV254VSvtaFechaDocumento_To2 ;
         AV342Jsonvehiclesaleswwds_47_vsvtaclientefechanacimiento2 = AV255VSvtaClienteFechaNacimiento2 ;
         AV343Jsonvehiclesaleswwds_48_vsvtaclientefechanacimiento_to2 = AV256VSvtaClienteFechaNacimiento_To2 ;
         AV344Jsonvehiclesaleswwds_49_vsvtaprocesofechaenvio2 = AV257VSvtaProcesoFechaEnvio2 ;
         AV345Jsonvehiclesaleswwds_50_vsvtaprocesofechaenvio_to2 = AV258VSvtaProcesoFechaEnvio_To2 ;
         AV346Jsonvehiclesaleswwds_51_vsvtareversafechadocumento2 = AV259VSvtaReversaFechaDocumento2 ;
         AV347Jsonvehiclesaleswwds_52_vsvtareversafechadocumento_to2 = AV260VSvtaReversaFechaDocumento_To2 ;
         AV348Jsonvehiclesaleswwds_53_vsvtacargafecha2 = AV211VSvtaCargaFecha2 ;
         AV349Jsonvehiclesaleswwds_54_vsvtacargafecha_to2 = AV212VSvtaCargaFecha_To2 ;
         AV350Jsonvehiclesaleswwds_55_vsvtacargahora2 = AV213VSvtaCargaHora2 ;
         // The third dynamic filter row follows the same layout as the second: enabled flag,
         // selector, operator, then the same attributes in the same order.
         AV351Jsonvehiclesaleswwds_56_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3 ;
         AV352Jsonvehiclesaleswwds_57_dynamicfiltersselector3 = AV25DynamicFiltersSelector3 ;
         AV353Jsonvehiclesaleswwds_58_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3 ;
         AV354Jsonvehiclesaleswwds_59_tbcountry3 = AV261tbCountry3 ;
         AV355Jsonvehiclesaleswwds_60_ccsgrupoid3 = AV215VELRANEXGrupoID3 ;
         AV356Jsonvehiclesaleswwds_61_vsvtasucursalid3 = AV216VSvtaSucursalId3 ;
         AV357Jsonvehiclesaleswwds_62_vsvtasucursal3 = AV262VSvtaSucursal3 ;
         AV358Jsonvehiclesaleswwds_63_vsrecordid3 = AV217VSRecordId3 ;
         AV359Jsonvehiclesaleswwds_64_vsvtaempresaid3 = AV27VSvtaEmpresaId3 ;
         AV360Jsonvehiclesaleswwds_65_vsvtavendedorid3 = AV263VSvtaVendedorId3 ;
         AV361Jsonvehiclesaleswwds_66_vsvtamarcaid3 = AV264VSvtaMarcaId3 ;
         AV362Jsonvehiclesaleswwds_67_vsvtavin3 = AV265VSvtaVin3 ;
         AV363Jsonvehiclesaleswwds_68_vsvtaclienterut3 = AV266VSvtaClienteRut3 ;
         AV364Jsonvehiclesaleswwds_69_vsvtaclienterazonsocial3 = AV267VSvtaClienteRazonSocial3 ;
         AV365Jsonvehiclesaleswwds_70_vsvtahomologado3 = AV221VSvtaHomologado3 ;
         AV366Jsonvehiclesaleswwds_71_vsvtafechaentrega3 = AV268VSvtaFechaEntrega3 ;
         AV367Jsonvehiclesaleswwds_72_vsvtafechaentrega_to3 = AV269VSvtaFechaEntrega_To3 ;
         AV368Jsonvehiclesaleswwds_73_vsvtafechadocumento3 = AV270VSvtaFechaDocumento3 ;
         AV369Jsonvehiclesaleswwds_74_vsvtafechadocumento_to3 = AV271VSvtaFechaDocumento_To3 ;
         AV370Jsonvehiclesaleswwds_75_vsvtaclientefechanacimiento3 = AV272VSvtaClienteFechaNacimiento3 ;
         AV371Jsonvehiclesaleswwds_76_vsvtaclientefechanacimiento_to3 = AV273VSvtaClienteFechaNacimiento_To3 ;
         AV372Jsonvehiclesaleswwds_77_vsvtaprocesofechaenvio3 = AV274VSvtaProcesoFechaEnvio3 ;
         AV373Jsonvehiclesaleswwds_78_vsvtaprocesofechaenvio_to3 = AV275VSvtaProcesoFechaEnvio_To3 ;
         AV374Jsonvehiclesaleswwds_79_vsvtareversafechadocumento3 = AV276VSvtaReversaFechaDocumento3 ;
         AV375Jsonvehiclesaleswwds_80_vsvtareversafechadocumento_to3 = AV277VSvtaReversaFechaDocumento_To3 ;
         AV376Jsonvehiclesaleswwds_81_vsvtacargafecha3 = AV218VSvtaCargaFecha3 ;
         AV377Jsonvehiclesaleswwds_82_vsvtacargafecha_to3 = AV219VSvtaCargaFecha_To3 ;
         AV378Jsonvehiclesaleswwds_83_vsvtacargahora3 = AV220VSvtaCargaHora3 ;
         // Column ("TF") filters come next. Text-like columns pair a typed value with a "_Sel"
         // selected value, and numeric or date columns pair a lower bound with a "_To" upper
         // bound. The tbCountry and CCSGrupoID column filters are copied from AV40 to AV43 into
         // AV379 to AV382.
         AV379Jsonvehiclesaleswwds_84_tftbcountry = AV40TFtbCountry ;
         AV380Jsonvehiclesaleswwds_85_tftbcountry_sel = AV41TFtbCountry_Sel ;
         AV381Jsonvehiclesaleswwds_86_tfccsgrupoid = AV42TFCCSGrupoID ;
         AV382Jsonvehiclesaleswwds_87_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel ;
         AV383Jsonvehiclesaleswwds_88_tfvsvtasucursalid = AV44TFVSvtaSucursalId ;
         AV384Jsonvehiclesaleswwds_89_tfvsvtasucursalid_to = AV45TFVSvtaSucursalId_To ;
         AV385Jsonvehiclesaleswwds_90_tfvsvtasucursal = AV52TFVSvtaSucursal ;
         AV386Jsonvehiclesaleswwds_91_tfvsvtasucursal_sel = AV53TFVSvtaSucursal_Sel ;
         AV387Jsonvehiclesaleswwds_92_tfvsrecordid = AV46TFVSRecordId ;
         AV388Jsonvehiclesaleswwds_93_tfvsrecordid_sel = AV47TFVSRecordId_Sel ;
         AV389Jsonvehiclesaleswwds_94_tfvsvtaempresaid = AV48TFVSvtaEmpresaId ;
         AV390Jsonvehiclesaleswwds_95_tfvsvtaempresaid_to = AV49TFVSvtaEmpresaId_To ;
         AV391Jsonvehiclesaleswwds_96_tfvsvtavendedorid = AV56TFVSvtaVendedorId ;
         AV392Jsonvehiclesaleswwds_97_tfvsvtavendedorid_to = AV57TFVSvtaVendedorId_To ;
         AV393Jsonvehiclesaleswwds_98_tfvsvtamarcaid = AV70TFVSvtaMarcaId ;
         AV394Jsonvehiclesaleswwds_99_tfvsvtamarcaid_sel = AV71TFVSvtaMarcaId_Sel ;
         AV395Jsonvehiclesaleswwds_100_tfvsvtavin = AV68TFVSvtaVin ;
         AV396Jsonvehiclesaleswwds_101_tfvsvtavin_sel = AV69TFVSvtaVin_Sel ;
         AV397Jsonvehiclesaleswwds_102_tfvsvtaclienterut = AV112TFVSvtaClienteRut ;
         AV398Jsonvehiclesaleswwds_103_tfvsvtaclienterut_to = AV113TFVSvtaClienteRut_To ;
         AV399Jsonvehiclesaleswwds_104_tfvsvtaclienterazonsocial = AV118TFVSvtaClienteRazonSocial ;
         AV400Jsonvehiclesaleswwds_105_tfvsvtaclienterazonsocial_sel = AV119TFVSvtaClienteRazonSocial_Sel ;
         AV401Jsonvehiclesaleswwds_106_tfvsvtahomologado = AV199TFVSvtaHomologado ;
         AV402Jsonvehiclesaleswwds_107_tfvsvtahomologado_to = AV200TFVSvtaHomologado_To ;
         AV403Jsonvehiclesaleswwds_108_tfvsvtafechaentrega = AV86TFVSvtaFechaEntrega ;
         AV404Jsonvehiclesaleswwds_109_tfvsvtafechaentrega_to = AV87TFVSvtaFechaEntrega_To ;
         AV405Jsonvehiclesaleswwds_110_tfvsvtafechadocumento = AV91TFVSvtaFechaDocumento ;
         AV406Jsonvehiclesaleswwds_111_tfvsvtafechadocumento_to = AV92TFVSvtaFechaDocumento_To ;
         AV407Jsonvehiclesaleswwds_112_tfvsvtaclientefechanacimiento = AV132TFVSvtaClienteFechaNacimiento ;
         AV408Jsonvehiclesaleswwds_113_tfvsvtaclientefechanacimiento_to = AV133TFVSvtaClienteFechaNacimiento_To ;
         AV409Jsonvehiclesaleswwds_114_tfvsvtaprocesofechaenvio = AV163TFVSvtaProcesoFechaEnvio ;
         AV410Jsonvehiclesaleswwds_115_tfvsvtaprocesofechaenvio_to = AV164TFVSvtaProcesoFechaEnvio_To ;
         AV411Jsonvehiclesaleswwds_116_tfvsvtareversafechadocumento = AV172TFVSvtaReversaFechaDocumento ;
         AV412Jsonvehiclesaleswwds_117_tfvsvtareversafechadocumento_to = AV173TFVSvtaReversaFechaDocumento_To ;
         AV413Jsonvehiclesaleswwds_118_tfvsvtacargafecha = AV192TFVSvtaCargaFecha ;
         AV414Jsonvehiclesaleswwds_119_tfvsvtacargafecha_to = AV193TFVSvtaCargaFecha_To ;
         // The load-hour column filter is the only time-of-day column here, and it is copied as a
         // value plus a "_Sel" entry rather than as a range.
         AV415Jsonvehiclesaleswwds_120_tfvsvtacargahora = AV197TFVSvtaCargaHora ;
         AV416Jsonvehiclesaleswwds_121_tfvsvtacargahora_sel = AV198TFVSvtaCargaHora_Sel ;
         // The count is stored in GRID_nRecordCount, and the paging decision right after it uses
         // that stored value.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Paging forward needs both conditions. The count must reach at least one full page, and
         // GRID_nEOF must be zero, meaning the end has not been flagged. For example, with 10 rows
         // per page, a count of 7 fails the first test, and a count of 10 with GRID_nEOF set to 1
         // fails the second. Both cases go to the early return.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // The offset grows by exactly one page size. The sum is cast back to long because
            // subGrid_fnc_Recordsperpage is added to it in the same expression.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // Early exit before any hidden field, grid property or refresh is touched, so the
            // client-side offset stays as it was.
            return 2 ;
         }
         // The new offset is written as a left-trimmed integer of up to 15 digits with no
         // decimals. For example, an offset of 10 is sent as "10". Keeping this hidden field in
         // step with the server value matters, because a stale value would make the next request
         // page from the wrong row.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The same offset is also stored on the grid container, so both the hidden field and the
         // container carry the updated value.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // The refresh runs only in full-Ajax mode. In other modes the method just updates the
         // offset and hashes and returns, leaving any reload to the rest of the request cycle.
         if ( isFullAjaxMode( ) )
         {
            // The arguments are positional and are the live AV fields, not the snapshot copies
            // taken above. Their order differs from the copy block: the row values come first,
            // then the "from" dates of all three rows, then flags and state, then the "to" dates,
            // then the column filters, ordering and authorization values. Reordering any argument
            // would pass a value into the wrong parameter without a compile error wherever the
            // types match.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3, AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1, AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2, AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname, AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1, AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2, AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel, AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel, AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To, AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To, AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To, AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
         }
         // Integrity hashes are sent after the hidden offset field has been written, so they are
         // computed over the updated values.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read again here rather than reusing the earlier check, because the refresh
         // above may have changed it. The method yields 0 while more rows may follow and 2 once
         // the end is flagged.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

   }
}
