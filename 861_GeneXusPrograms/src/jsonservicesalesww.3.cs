/*
 * Two grid paging handlers, one moving the grid back one page and one jumping to its last page,
 * both working on the shared offset GRID_nFirstRecordOnPage. Each handler first copies the page's
 * filter variables into the parallel AV281–AV364 fields. These are three dynamic filter rows plus
 * the per-column filters with their _Sel and _To companions. Each then computes the new offset
 * from subGrid_fnc_Recordsperpage (and, for the last page, subGrid_fnc_Recordcount) and writes it
 * to a hidden form field. It asks for a grid refresh only in full Ajax mode and then sends the
 * integrity footer hashes. A return of 0 means the offset was moved and published; the
 * previous-page handler returns 2 when the grid cannot move back.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Localization;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Programs.jsonservicesalesww_services;
namespace GeneXus.Programs {
   public partial class jsonservicesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves the grid back by one page of rows. It returns 2 without touching any client-visible
      /// state when the current offset is smaller than one page, and returns 0 otherwise.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // Copies every filter variable into its AV281–AV364 counterpart before any paging
         // decision is made. The copy therefore happens even on the path that returns 2. It runs
         // in the same order and with the same source variables as the copy in subgrid_lastpage.
         // Adding or removing a filter means updating both blocks and both refresh calls together.
         AV281Jsonservicesaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV282Jsonservicesaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV283Jsonservicesaleswwds_3_tbcountry1 = AV245tbCountry1;
         AV284Jsonservicesaleswwds_4_ccsgrupoid1 = AV221VELRANEXGrupoID1;
         AV285Jsonservicesaleswwds_5_ssotempresaid1 = AV275SSotEmpresaId1;
         AV286Jsonservicesaleswwds_6_ssotsucursalid1 = AV222SSotSucursalId1;
         AV287Jsonservicesaleswwds_7_ssotrecordid1 = AV223SSotRecordId1;
         AV288Jsonservicesaleswwds_8_ssotnumero1 = AV19SSotNumero1;
         AV289Jsonservicesaleswwds_9_ssot_homologado1 = AV224SSot_Homologado1;
         AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1 = AV246SSotProcesoFechaEnvio1;
         AV291Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 = AV247SSotProcesoFechaEnvio_To1;
         AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1 = AV248SSotFechaIngresoTaller1;
         AV293Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 = AV249SSotFechaIngresoTaller_To1;
         AV294Jsonservicesaleswwds_14_ssotfechadocumento1 = AV250SSotFechaDocumento1;
         AV295Jsonservicesaleswwds_15_ssotfechadocumento_to1 = AV251SSotFechaDocumento_To1;
         AV296Jsonservicesaleswwds_16_ssotcargafecha1 = AV225SSotCargaFecha1;
         AV297Jsonservicesaleswwds_17_ssotcargafecha_to1 = AV226SSotCargaFecha_To1;
         AV298Jsonservicesaleswwds_18_ssotcargahora1 = AV227SSotCargaHora1;
         // From the second dynamic filter row on, the row's enabled flag is copied along with its
         // selector, operator and values. The first row has no enabled flag in this block.
         AV299Jsonservicesaleswwds_19_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV300Jsonservicesaleswwds_20_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV301Jsonservicesaleswwds_21_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV302Jsonservicesaleswwds_22_tbcountry2 = AV252tbCountry2;
         AV303Jsonservicesaleswwds_23_ccsgrupoid2 = AV228VELRANEXGrupoID2;
         AV304Jsonservicesaleswwds_24_ssotempresaid2 = AV276SSotEmpresaId2;
         AV305Jsonservicesaleswwds_25_ssotsucursalid2 = AV229SSotSucursalId2;
         AV306Jsonservicesaleswwds_26_ssotrecordid2 = AV230SSotRecordId2;
         AV307Jsonservicesaleswwds_27_ssotnumero2 = AV23SSotNumero2;
         AV308Jsonservicesaleswwds_28_ssot_homologado2 = AV231SSot_Homologado2;
         AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2 = AV253SSotProcesoFechaEnvio2;
         AV310Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 = AV254SSotProcesoFechaEnvio_To2;
         AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2 = AV255SSotFechaIngresoTaller2;
         AV312Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 = AV256SSotFechaIngresoTaller_To2;
         AV313Jsonservicesaleswwds_33_ssotfechadocumento2 = AV257SSotFechaDocumento2;
         AV314Jsonservicesaleswwds_34_ssotfechadocumento_to2 = AV258SSotFechaDocumento_To2;
         AV315Jsonservicesaleswwds_35_ssotcargafecha2 = AV232SSotCargaFecha2;
         AV316Jsonservicesaleswwds_36_ssotcargafecha_to2 = AV233SSotCargaFecha_To2;
         AV317Jsonservicesaleswwds_37_ssotcargahora2 = AV234SSotCargaHora2;
         // The third dynamic filter row follows the same layout as the second: enabled flag,
         // selector, operator, the single-value fields, and then the date fields, each paired with
         // its _To upper bound.
         AV318Jsonservicesaleswwds_38_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV319Jsonservicesaleswwds_39_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV320Jsonservicesaleswwds_40_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV321Jsonservicesaleswwds_41_tbcountry3 = AV259tbCountry3;
         AV322Jsonservicesaleswwds_42_ccsgrupoid3 = AV235VELRANEXGrupoID3;
         AV323Jsonservicesaleswwds_43_ssotempresaid3 = AV277SSotEmpresaId3;
         AV324Jsonservicesaleswwds_44_ssotsucursalid3 = AV236SSotSucursalId3;
         AV325Jsonservicesaleswwds_45_ssotrecordid3 = AV237SSotRecordId3;
         AV326Jsonservicesaleswwds_46_ssotnumero3 = AV27SSotNumero3;
         AV327Jsonservicesaleswwds_47_ssot_homologado3 = AV238SSot_Homologado3;
         AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3 = AV260SSotProcesoFechaEnvio3;
         AV329Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 = AV261SSotProcesoFechaEnvio_To3;
         AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3 = AV262SSotFechaIngresoTaller3;
         AV331Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 = AV263SSotFechaIngresoTaller_To3;
         AV332Jsonservicesaleswwds_52_ssotfechadocumento3 = AV264SSotFechaDocumento3;
         AV333Jsonservicesaleswwds_53_ssotfechadocumento_to3 = AV265SSotFechaDocumento_To3;
         AV334Jsonservicesaleswwds_54_ssotcargafecha3 = AV239SSotCargaFecha3;
         AV335Jsonservicesaleswwds_55_ssotcargafecha_to3 = AV240SSotCargaFecha_To3;
         AV336Jsonservicesaleswwds_56_ssotcargahora3 = AV241SSotCargaHora3;
         // The per-column filters start here. Text-like columns carry a typed value plus a _Sel
         // selection. Numeric and date columns carry a lower value plus a _To upper bound.
         AV337Jsonservicesaleswwds_57_tftbcountry = AV40TFtbCountry;
         AV338Jsonservicesaleswwds_58_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV339Jsonservicesaleswwds_59_tfccsgrupoid = AV42TFCCSGrupoID;
         AV340Jsonservicesaleswwds_60_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV341Jsonservicesaleswwds_61_tfssotempresaid = AV55TFSSotEmpresaId;
         AV342Jsonservicesaleswwds_62_tfssotempresaid_to = AV56TFSSotEmpresaId_To;
         AV343Jsonservicesaleswwds_63_tfssotsucursalid = AV44TFSSotSucursalId;
         AV344Jsonservicesaleswwds_64_tfssotsucursalid_to = AV45TFSSotSucursalId_To;
         AV345Jsonservicesaleswwds_65_tfssotrecordid = AV46TFSSotRecordId;
         AV346Jsonservicesaleswwds_66_tfssotrecordid_sel = AV47TFSSotRecordId_Sel;
         AV347Jsonservicesaleswwds_67_tfssotnumero = AV48TFSSotNumero;
         AV348Jsonservicesaleswwds_68_tfssotnumero_sel = AV49TFSSotNumero_Sel;
         AV349Jsonservicesaleswwds_69_tfssot_homologado = AV212TFSSot_Homologado;
         AV350Jsonservicesaleswwds_70_tfssot_homologado_to = AV213TFSSot_Homologado_To;
         AV351Jsonservicesaleswwds_71_tfssotprocesofechaenvio = AV50TFSSotProcesoFechaEnvio;
         AV352Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to = AV51TFSSotProcesoFechaEnvio_To;
         AV353Jsonservicesaleswwds_73_tfssotfechaingresotaller = AV73TFSSotFechaIngresoTaller;
         AV354Jsonservicesaleswwds_74_tfssotfechaingresotaller_to = AV74TFSSotFechaIngresoTaller_To;
         AV355Jsonservicesaleswwds_75_tfssotfechadocumento = AV178TFSSotFechaDocumento;
         AV356Jsonservicesaleswwds_76_tfssotfechadocumento_to = AV179TFSSotFechaDocumento_To;
         AV357Jsonservicesaleswwds_77_tfssotclientefechanacimiento = AV136TFSSotClienteFechaNacimiento;
         AV358Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to = AV137TFSSotClienteFechaNacimiento_To;
         AV359Jsonservicesaleswwds_79_tfssotreversafechadocumento = AV171TFSSotReversaFechaDocumento;
         AV360Jsonservicesaleswwds_80_tfssotreversafechadocumento_to = AV172TFSSotReversaFechaDocumento_To;
         AV361Jsonservicesaleswwds_81_tfssotcargafecha = AV214TFSSotCargaFecha;
         AV362Jsonservicesaleswwds_82_tfssotcargafecha_to = AV215TFSSotCargaFecha_To;
         AV363Jsonservicesaleswwds_83_tfssotcargahora = AV219TFSSotCargaHora;
         AV364Jsonservicesaleswwds_84_tfssotcargahora_sel = AV220TFSSotCargaHora_Sel;
         // The page moves back only when the offset is at least one full page. With 10 rows per
         // page, an offset of 25 becomes 15 and an offset of 10 becomes 0. An offset of 5 fails
         // the test and the method returns 2, leaving the offset at 5 rather than moving it to 0.
         if ( ! ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( ) ) )
         {
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // This early return skips the hidden field, the refresh and the integrity hashes, so
            // the client keeps whatever offset it already had.
            return (short)(2) ;
         }
         // Publishes the new offset to the client as a left-trimmed whole number of up to 15
         // digits with no decimals. A later request can then read back the page the grid is on.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The refresh is requested only in full Ajax mode; outside it this method does not
         // refresh the grid itself.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the original page variables, not the AV281–AV364 copies. Its
            // argument order differs from the copy order above: the carga hora value comes right
            // after homologado in each dynamic row, while the date fields and their _To bounds
            // come later. Ordering, grid state, filter-removal flags, the display authorization
            // flag and Gx_date come last. This list must match the one in subgrid_lastpage.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
         }
         // Integrity hashes are sent after the hidden offset field has been written, so they cover
         // the updated value.
         send_integrity_footer_hashes( ) ;
         // 0 tells the caller the offset moved back one page and was published.
         return (short)(0) ;
      }

      /// <summary>
      /// Jumps to the last page of the grid by deriving the offset from the total record count and
      /// the page size. It returns 0 on every path.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // Same filter copy as in subgrid_previouspage, done before the record count is taken, so
         // the AV281–AV364 fields already hold the current filter values when
         // subGrid_fnc_Recordcount runs.
         AV281Jsonservicesaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV282Jsonservicesaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV283Jsonservicesaleswwds_3_tbcountry1 = AV245tbCountry1;
         AV284Jsonservicesaleswwds_4_ccsgrupoid1 = AV221VELRANEXGrupoID1;
         AV285Jsonservicesaleswwds_5_ssotempresaid1 = AV275SSotEmpresaId1;
         AV286Jsonservicesaleswwds_6_ssotsucursalid1 = AV222SSotSucursalId1;
         AV287Jsonservicesaleswwds_7_ssotrecordid1 = AV223SSotRecordId1;
         AV288Jsonservicesaleswwds_8_ssotnumero1 = AV19SSotNumero1;
         AV289Jsonservicesaleswwds_9_ssot_homologado1 = AV224SSot_Homologado1;
         AV290Jsonservicesaleswwds_10_ssotprocesofechaenvio1 = AV246SSotProcesoFechaEnvio1;
         AV291Jsonservicesaleswwds_11_ssotprocesofechaenvio_to1 = AV247SSotProcesoFechaEnvio_To1;
         AV292Jsonservicesaleswwds_12_ssotfechaingresotaller1 = AV248SSotFechaIngresoTaller1;
         AV293Jsonservicesaleswwds_13_ssotfechaingresotaller_to1 = AV249SSotFechaIngresoTaller_To1;
         AV294Jsonservicesaleswwds_14_ssotfechadocumento1 = AV250SSotFechaDocumento1;
         AV295Jsonservicesaleswwds_15_ssotfechadocumento_to1 = AV251SSotFechaDocumento_To1;
         AV296Jsonservicesaleswwds_16_ssotcargafecha1 = AV225SSotCargaFecha1;
         AV297Jsonservicesaleswwds_17_ssotcargafecha_to1 = AV226SSotCargaFecha_To1;
         AV298Jsonservicesaleswwds_18_ssotcargahora1 = AV227SSotCargaHora1;
         AV299Jsonservicesaleswwds_19_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV300Jsonservicesaleswwds_20_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV301Jsonservicesaleswwds_21_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV302Jsonservicesaleswwds_22_tbcountry2 = AV252tbCountry2;
         AV303Jsonservicesaleswwds_23_ccsgrupoid2 = AV228VELRANEXGrupoID2;
         AV304Jsonservicesaleswwds_24_ssotempresaid2 = AV276SSotEmpresaId2;
         AV305Jsonservicesaleswwds_25_ssotsucursalid2 = AV229SSotSucursalId2;
         AV306Jsonservicesaleswwds_26_ssotrecordid2 = AV230SSotRecordId2;
         AV307Jsonservicesaleswwds_27_ssotnumero2 = AV23SSotNumero2;
         AV308Jsonservicesaleswwds_28_ssot_homologado2 = AV231SSot_Homologado2;
         AV309Jsonservicesaleswwds_29_ssotprocesofechaenvio2 = AV253SSotProcesoFechaEnvio2;
         AV310Jsonservicesaleswwds_30_ssotprocesofechaenvio_to2 = AV254SSotProcesoFechaEnvio_To2;
         AV311Jsonservicesaleswwds_31_ssotfechaingresotaller2 = AV255SSotFechaIngresoTaller2;
         AV312Jsonservicesaleswwds_32_ssotfechaingresotaller_to2 = AV256SSotFechaIngresoTaller_To2;
         AV313Jsonservicesaleswwds_33_ssotfechadocumento2 = AV257SSotFechaDocumento2;
         AV314Jsonservicesaleswwds_34_ssotfechadocumento_to2 = AV258SSotFechaDocumento_To2;
         AV315Jsonservicesaleswwds_35_ssotcargafecha2 = AV232SSotCargaFecha2;
         AV316Jsonservicesaleswwds_36_ssotcargafecha_to2 = AV233SSotCargaFecha_To2;
         AV317Jsonservicesaleswwds_37_ssotcargahora2 = AV234SSotCargaHora2;
         AV318Jsonservicesaleswwds_38_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV319Jsonservicesaleswwds_39_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV320Jsonservicesaleswwds_40_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV321Jsonservicesaleswwds_41_tbcountry3 = AV259tbCountry3;
         AV322Jsonservicesaleswwds_42_ccsgrupoid3 = AV235VELRANEXGrupoID3;
         AV323Jsonservicesaleswwds_43_ssotempresaid3 = AV277SSotEmpresaId3;
         AV324Jsonservicesaleswwds_44_ssotsucursalid3 = AV236SSotSucursalId3;
         AV325Jsonservicesaleswwds_45_ssotrecordid3 = AV237SSotRecordId3;
         AV326Jsonservicesaleswwds_46_ssotnumero3 = AV27SSotNumero3;
         AV327Jsonservicesaleswwds_47_ssot_homologado3 = AV238SSot_Homologado3;
         AV328Jsonservicesaleswwds_48_ssotprocesofechaenvio3 = AV260SSotProcesoFechaEnvio3;
         AV329Jsonservicesaleswwds_49_ssotprocesofechaenvio_to3 = AV261SSotProcesoFechaEnvio_To3;
         AV330Jsonservicesaleswwds_50_ssotfechaingresotaller3 = AV262SSotFechaIngresoTaller3;
         AV331Jsonservicesaleswwds_51_ssotfechaingresotaller_to3 = AV263SSotFechaIngresoTaller_To3;
         AV332Jsonservicesaleswwds_52_ssotfechadocumento3 = AV264SSotFechaDocumento3;
         AV333Jsonservicesaleswwds_53_ssotfechadocumento_to3 = AV265SSotFechaDocumento_To3;
         AV334Jsonservicesaleswwds_54_ssotcargafecha3 = AV239SSotCargaFecha3;
         AV335Jsonservicesaleswwds_55_ssotcargafecha_to3 = AV240SSotCargaFecha_To3;
         AV336Jsonservicesaleswwds_56_ssotcargahora3 = AV241SSotCargaHora3;
         // Column filters for the last-page handler, laid out exactly like the block in
         // subgrid_previouspage.
         AV337Jsonservicesaleswwds_57_tftbcountry = AV40TFtbCountry;
         AV338Jsonservicesaleswwds_58_tftbcountry_sel = AV41TFtbCountry_Sel;
         AV339Jsonservicesaleswwds_59_tfccsgrupoid = AV42TFCCSGrupoID;
         AV340Jsonservicesaleswwds_60_tfccsgrupoid_sel = AV43TFCCSGrupoID_Sel;
         AV341Jsonservicesaleswwds_61_tfssotempresaid = AV55TFSSotEmpresaId;
         AV342Jsonservicesaleswwds_62_tfssotempresaid_to = AV56TFSSotEmpresaId_To;
         AV343Jsonservicesaleswwds_63_tfssotsucursalid = AV44TFSSotSucursalId;
         AV344Jsonservicesaleswwds_64_tfssotsucursalid_to = AV45TFSSotSucursalId_To;
         AV345Jsonservicesaleswwds_65_tfssotrecordid = AV46TFSSotRecordId;
         AV346Jsonservicesaleswwds_66_tfssotrecordid_sel = AV47TFSSotRecordId_Sel;
         AV347Jsonservicesaleswwds_67_tfssotnumero = AV48TFSSotNumero;
         AV348Jsonservicesaleswwds_68_tfssotnumero_sel = AV49TFSSotNumero_Sel;
         AV349Jsonservicesaleswwds_69_tfssot_homologado = AV212TFSSot_Homologado;
         AV350Jsonservicesaleswwds_70_tfssot_homologado_to = AV213TFSSot_Homologado_To;
         AV351Jsonservicesaleswwds_71_tfssotprocesofechaenvio = AV50TFSSotProcesoFechaEnvio;
         AV352Jsonservicesaleswwds_72_tfssotprocesofechaenvio_to = AV51TFSSotProcesoFechaEnvio_To;
         AV353Jsonservicesaleswwds_73_tfssotfechaingresotaller = AV73TFSSotFechaIngresoTaller;
         AV354Jsonservicesaleswwds_74_tfssotfechaingresotaller_to = AV74TFSSotFechaIngresoTaller_To;
         AV355Jsonservicesaleswwds_75_tfssotfechadocumento = AV178TFSSotFechaDocumento;
         AV356Jsonservicesaleswwds_76_tfssotfechadocumento_to = AV179TFSSotFechaDocumento_To;
         AV357Jsonservicesaleswwds_77_tfssotclientefechanacimiento = AV136TFSSotClienteFechaNacimiento;
         AV358Jsonservicesaleswwds_78_tfssotclientefechanacimiento_to = AV137TFSSotClienteFechaNacimiento_To;
         AV359Jsonservicesaleswwds_79_tfssotreversafechadocumento = AV171TFSSotReversaFechaDocumento;
         AV360Jsonservicesaleswwds_80_tfssotreversafechadocumento_to = AV172TFSSotReversaFechaDocumento_To;
         AV361Jsonservicesaleswwds_81_tfssotcargafecha = AV214TFSSotCargaFecha;
         AV362Jsonservicesaleswwds_82_tfssotcargafecha_to = AV215TFSSotCargaFecha_To;
         AV363Jsonservicesaleswwds_83_tfssotcargahora = AV219TFSSotCargaHora;
         AV364Jsonservicesaleswwds_84_tfssotcargahora_sel = AV220TFSSotCargaHora_Sel;
         // The record count is stored in GRID_nRecordCount and is then used for both the
         // comparison and the remainder below.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // When everything fits on one page, the offset is 0. This covers a count of 0, and a
         // count exactly equal to the page size, such as 10 rows with 10 per page.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // When the count is an exact multiple of the page size, the last page is a full page.
            // For example, 30 rows with 10 per page gives an offset of 30 - 10 = 20, which shows
            // rows 21–30.
            if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
            {
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the last page holds only the remainder. For example, 27 rows with 10
               // per page gives a remainder of 7, so the offset is 27 - 7 = 20 and rows 21–27 are
               // shown. The remainder is cast to int before the subtraction.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-(int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )));
            }
         }
         else
         {
            // A single page or an empty result starts at the first row.
            GRID_nFirstRecordOnPage = 0;
         }
         // Publishes the computed offset in the same hidden field and format used by
         // subgrid_previouspage, so either handler leaves the client with a consistent value.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // As in subgrid_previouspage, a refresh is requested only in full Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            // Same argument list as the refresh in subgrid_previouspage. It passes the original
            // page variables in the refresh's own order rather than the AV281–AV364 copies.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV245tbCountry1, AV221VELRANEXGrupoID1, AV275SSotEmpresaId1, AV222SSotSucursalId1, AV223SSotRecordId1, AV19SSotNumero1, AV224SSot_Homologado1, AV227SSotCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV252tbCountry2, AV228VELRANEXGrupoID2, AV276SSotEmpresaId2, AV229SSotSucursalId2, AV230SSotRecordId2, AV23SSotNumero2, AV231SSot_Homologado2, AV234SSotCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV259tbCountry3, AV235VELRANEXGrupoID3, AV277SSotEmpresaId3, AV236SSotSucursalId3, AV237SSotRecordId3, AV27SSotNumero3, AV238SSot_Homologado3, AV241SSotCargaHora3, AV246SSotProcesoFechaEnvio1, AV248SSotFechaIngresoTaller1, AV250SSotFechaDocumento1, AV225SSotCargaFecha1, AV253SSotProcesoFechaEnvio2, AV255SSotFechaIngresoTaller2, AV257SSotFechaDocumento2, AV232SSotCargaFecha2, AV260SSotProcesoFechaEnvio3, AV262SSotFechaIngresoTaller3, AV264SSotFechaDocumento3, AV239SSotCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV212TFSSot_Homologado, AV213TFSSot_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV280Pgmname, AV247SSotProcesoFechaEnvio_To1, AV249SSotFechaIngresoTaller_To1, AV251SSotFechaDocumento_To1, AV226SSotCargaFecha_To1, AV254SSotProcesoFechaEnvio_To2, AV256SSotFechaIngresoTaller_To2, AV258SSotFechaDocumento_To2, AV233SSotCargaFecha_To2, AV261SSotProcesoFechaEnvio_To3, AV263SSotFechaIngresoTaller_To3, AV265SSotFechaDocumento_To3, AV240SSotCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV55TFSSotEmpresaId, AV56TFSSotEmpresaId_To, AV44TFSSotSucursalId, AV45TFSSotSucursalId_To, AV46TFSSotRecordId, AV47TFSSotRecordId_Sel, AV48TFSSotNumero, AV49TFSSotNumero_Sel, AV50TFSSotProcesoFechaEnvio, AV51TFSSotProcesoFechaEnvio_To, AV73TFSSotFechaIngresoTaller, AV74TFSSotFechaIngresoTaller_To, AV178TFSSotFechaDocumento, AV179TFSSotFechaDocumento_To, AV136TFSSotClienteFechaNacimiento, AV137TFSSotClienteFechaNacimiento_To, AV171TFSSotReversaFechaDocumento, AV172TFSSotReversaFechaDocumento_To, AV214TFSSotCargaFecha, AV215TFSSotCargaFecha_To, AV219TFSSotCargaHora, AV220TFSSotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV211IsAuthorized_Display, Gx_date) ;
         }
         // Integrity hashes go out last, after the new offset has been written.
         send_integrity_footer_hashes( ) ;
         // Unlike subgrid_previouspage, this handler has no failure result. Even an empty grid
         // ends with offset 0 and a return of 0.
         return (short)(0) ;
      }
   }
}
