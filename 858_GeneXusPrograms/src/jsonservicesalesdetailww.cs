/*
 * Moves a paged grid of sales-detail rows back one page or to its last page by changing the
 * zero-based offset GRID_nFirstRecordOnPage. Each of the two methods first copies the live filter
 * state into the AV189–AV262 fields: three dynamic filter rows of selector, operator and values,
 * then the per-column TF filters with their _Sel and _To bounds. It then works out the new offset
 * from subGrid_fnc_Recordsperpage and, for the last page, subGrid_fnc_Recordcount. The offset is
 * written to a hidden field, the grid is redrawn in full Ajax mode, and integrity footer hashes
 * are sent. A return of 0 means the offset was applied; 2 means the previous page was refused.
 */
using System.Drawing.Imaging;
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Steps the grid back by one page of rows and returns 0, or returns 2 without changing
      /// anything when the current offset is less than one full page, which includes the first
      /// page. The filter copy comes first, so the copy is refreshed even when the move is then
      /// refused.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // First dynamic filter row: selector, operator and each value, with date ranges copied as
         // start and _To pairs. Row one has no enabled flag in this copy, while rows two and three
         // do.
         AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV191Jsonservicesalesdetailwwds_3_tbcountry1 = AV171tbCountry1;
         AV192Jsonservicesalesdetailwwds_4_ccsgrupoid1 = AV144VELRANEXGrupoID1;
         AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1 = AV183SSDotEmpresaId1;
         AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1 = AV145SSotSucursalId1;
         AV195Jsonservicesalesdetailwwds_7_ssotrecordid1 = AV146SSotRecordId1;
         AV196Jsonservicesalesdetailwwds_8_ssotnumero1 = AV147SSotNumero1;
         AV197Jsonservicesalesdetailwwds_9_ssot_homologado1 = AV151SSot_Homologado1;
         AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1 = AV19SSDotProcesoFechaEnvio1;
         AV199Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1 = AV20SSDotProcesoFechaEnvio_To1;
         AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1 = AV172SSDotFechaFacturacion1;
         AV201Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1 = AV173SSDotFechaFacturacion_To1;
         AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1 = AV148SSotCargaFecha1;
         AV203Jsonservicesalesdetailwwds_15_ssotcargafecha_to1 = AV149SSotCargaFecha_To1;
         AV204Jsonservicesalesdetailwwds_16_ssotcargahora1 = AV150SSotCargaHora1;
         // Second dynamic filter row starts with its enabled flag, then repeats row one's layout
         // of selector, operator, values and date range pairs.
         AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 = AV21DynamicFiltersEnabled2;
         AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2 = AV22DynamicFiltersSelector2;
         AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 = AV23DynamicFiltersOperator2;
         AV208Jsonservicesalesdetailwwds_20_tbcountry2 = AV174tbCountry2;
         AV209Jsonservicesalesdetailwwds_21_ccsgrupoid2 = AV152VELRANEXGrupoID2;
         AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2 = AV184SSDotEmpresaId2;
         AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2 = AV153SSotSucursalId2;
         AV212Jsonservicesalesdetailwwds_24_ssotrecordid2 = AV154SSotRecordId2;
         AV213Jsonservicesalesdetailwwds_25_ssotnumero2 = AV155SSotNumero2;
         AV214Jsonservicesalesdetailwwds_26_ssot_homologado2 = AV159SSot_Homologado2;
         AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2 = AV24SSDotProcesoFechaEnvio2;
         AV216Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2 = AV25SSDotProcesoFechaEnvio_To2;
         AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2 = AV175SSDotFechaFacturacion2;
         AV218Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2 = AV176SSDotFechaFacturacion_To2;
         AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2 = AV156SSotCargaFecha2;
         AV220Jsonservicesalesdetailwwds_32_ssotcargafecha_to2 = AV157SSotCargaFecha_To2;
         AV221Jsonservicesalesdetailwwds_33_ssotcargahora2 = AV158SSotCargaHora2;
         // Third dynamic filter row, copied the same way as the second, starting with its enabled
         // flag.
         AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV225Jsonservicesalesdetailwwds_37_tbcountry3 = AV177tbCountry3;
         AV226Jsonservicesalesdetailwwds_38_ccsgrupoid3 = AV160VELRANEXGrupoID3;
         AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3 = AV185SSDotEmpresaId3;
         AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3 = AV161SSotSucursalId3;
         AV229Jsonservicesalesdetailwwds_41_ssotrecordid3 = AV162SSotRecordId3;
         AV230Jsonservicesalesdetailwwds_42_ssotnumero3 = AV163SSotNumero3;
         AV231Jsonservicesalesdetailwwds_43_ssot_homologado3 = AV167SSot_Homologado3;
         AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3 = AV29SSDotProcesoFechaEnvio3;
         AV233Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3 = AV30SSDotProcesoFechaEnvio_To3;
         AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3 = AV178SSDotFechaFacturacion3;
         AV235Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3 = AV179SSDotFechaFacturacion_To3;
         AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3 = AV164SSotCargaFecha3;
         AV237Jsonservicesalesdetailwwds_49_ssotcargafecha_to3 = AV165SSotCargaFecha_To3;
         AV238Jsonservicesalesdetailwwds_50_ssotcargahora3 = AV166SSotCargaHora3;
         // Per-column TF filters: text columns carry a value and a _Sel selection, and numeric,
         // date and hour columns carry start and _To bounds, except the hour filter, which uses
         // _Sel.
         AV239Jsonservicesalesdetailwwds_51_tftbcountry = AV43TFtbCountry;
         AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel = AV44TFtbCountry_Sel;
         AV241Jsonservicesalesdetailwwds_53_tfccsgrupoid = AV45TFCCSGrupoID;
         AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel = AV46TFCCSGrupoID_Sel;
         AV243Jsonservicesalesdetailwwds_55_tfssdotempresaid = AV58TFSSDotEmpresaId;
         AV244Jsonservicesalesdetailwwds_56_tfssdotempresaid_to = AV59TFSSDotEmpresaId_To;
         AV245Jsonservicesalesdetailwwds_57_tfssotsucursalid = AV47TFSSotSucursalId;
         AV246Jsonservicesalesdetailwwds_58_tfssotsucursalid_to = AV48TFSSotSucursalId_To;
         AV247Jsonservicesalesdetailwwds_59_tfssotrecordid = AV49TFSSotRecordId;
         AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel = AV50TFSSotRecordId_Sel;
         AV249Jsonservicesalesdetailwwds_61_tfssdotnumero = AV51TFSSDotNumero;
         AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel = AV52TFSSDotNumero_Sel;
         AV251Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento = AV66TFSSDvtaNumeroDocumento;
         AV252Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to = AV67TFSSDvtaNumeroDocumento_To;
         AV253Jsonservicesalesdetailwwds_65_tfssdot_homologado = AV129TFSSDot_Homologado;
         AV254Jsonservicesalesdetailwwds_66_tfssdot_homologado_to = AV130TFSSDot_Homologado_To;
         AV255Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio = AV53TFSSDotProcesoFechaEnvio;
         AV256Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to = AV54TFSSDotProcesoFechaEnvio_To;
         AV257Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion = AV68TFSSDotFechaFacturacion;
         AV258Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to = AV69TFSSDotFechaFacturacion_To;
         AV259Jsonservicesalesdetailwwds_71_tfssdotcargafecha = AV136TFSSDotCargaFecha;
         AV260Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to = AV137TFSSDotCargaFecha_To;
         AV261Jsonservicesalesdetailwwds_73_tfssdotcargahora = AV141TFSSDotCargaHora;
         AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel = AV142TFSSDotCargaHora_Sel;
         // The offset may move back only if at least one full page lies before it. With 10 rows
         // per page, an offset of 20 becomes 10 and an offset of 10 becomes 0. An offset of 5 or 0
         // fails the test, because going back would make it negative.
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // Returns at once with code 2, so the hidden field, the grid refresh and the footer
            // hashes are all skipped and the offset stays as it was.
            return (short)(2) ;
         }
         // Stores the new offset as a whole-number string of up to 15 digits with no decimals and
         // leading spaces trimmed, so that the next request reads back the page that is now shown.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is redrawn here only in full Ajax mode. In other modes the method just sets
         // the offset and hidden field and leaves the redraw to whatever runs next.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the original filter variables (AV17, AV171 and so on) and not
            // the AV189–AV262 copies. It also receives page size, ordering, grid state, the
            // filter-removal flags, the display authorization flag and the current date.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         // Reached on every successful move, whether or not the Ajax refresh ran, so the hashes
         // match the offset just written.
         send_integrity_footer_hashes( ) ;
         // Code 0 tells the caller the previous page was applied.
         return (short)(0) ;
      }

      /// <summary>
      /// Places the offset at the start of the final page and always returns 0. Unlike the
      /// previous-page move, nothing here is refused. The filter copy is done before the record
      /// count is requested.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // First dynamic filter row, same copy as in the previous-page move: selector, operator,
         // values and date range pairs, with no enabled flag.
         AV189Jsonservicesalesdetailwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV190Jsonservicesalesdetailwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV191Jsonservicesalesdetailwwds_3_tbcountry1 = AV171tbCountry1;
         AV192Jsonservicesalesdetailwwds_4_ccsgrupoid1 = AV144VELRANEXGrupoID1;
         AV193Jsonservicesalesdetailwwds_5_ssdotempresaid1 = AV183SSDotEmpresaId1;
         AV194Jsonservicesalesdetailwwds_6_ssotsucursalid1 = AV145SSotSucursalId1;
         AV195Jsonservicesalesdetailwwds_7_ssotrecordid1 = AV146SSotRecordId1;
         AV196Jsonservicesalesdetailwwds_8_ssotnumero1 = AV147SSotNumero1;
         AV197Jsonservicesalesdetailwwds_9_ssot_homologado1 = AV151SSot_Homologado1;
         AV198Jsonservicesalesdetailwwds_10_ssdotprocesofechaenvio1 = AV19SSDotProcesoFechaEnvio1;
         AV199Jsonservicesalesdetailwwds_11_ssdotprocesofechaenvio_to1 = AV20SSDotProcesoFechaEnvio_To1;
         AV200Jsonservicesalesdetailwwds_12_ssdotfechafacturacion1 = AV172SSDotFechaFacturacion1;
         AV201Jsonservicesalesdetailwwds_13_ssdotfechafacturacion_to1 = AV173SSDotFechaFacturacion_To1;
         AV202Jsonservicesalesdetailwwds_14_ssotcargafecha1 = AV148SSotCargaFecha1;
         AV203Jsonservicesalesdetailwwds_15_ssotcargafecha_to1 = AV149SSotCargaFecha_To1;
         AV204Jsonservicesalesdetailwwds_16_ssotcargahora1 = AV150SSotCargaHora1;
         // Second dynamic filter row, beginning with its enabled flag.
         AV205Jsonservicesalesdetailwwds_17_dynamicfiltersenabled2 = AV21DynamicFiltersEnabled2;
         AV206Jsonservicesalesdetailwwds_18_dynamicfiltersselector2 = AV22DynamicFiltersSelector2;
         AV207Jsonservicesalesdetailwwds_19_dynamicfiltersoperator2 = AV23DynamicFiltersOperator2;
         AV208Jsonservicesalesdetailwwds_20_tbcountry2 = AV174tbCountry2;
         AV209Jsonservicesalesdetailwwds_21_ccsgrupoid2 = AV152VELRANEXGrupoID2;
         AV210Jsonservicesalesdetailwwds_22_ssdotempresaid2 = AV184SSDotEmpresaId2;
         AV211Jsonservicesalesdetailwwds_23_ssotsucursalid2 = AV153SSotSucursalId2;
         AV212Jsonservicesalesdetailwwds_24_ssotrecordid2 = AV154SSotRecordId2;
         AV213Jsonservicesalesdetailwwds_25_ssotnumero2 = AV155SSotNumero2;
         AV214Jsonservicesalesdetailwwds_26_ssot_homologado2 = AV159SSot_Homologado2;
         AV215Jsonservicesalesdetailwwds_27_ssdotprocesofechaenvio2 = AV24SSDotProcesoFechaEnvio2;
         AV216Jsonservicesalesdetailwwds_28_ssdotprocesofechaenvio_to2 = AV25SSDotProcesoFechaEnvio_To2;
         AV217Jsonservicesalesdetailwwds_29_ssdotfechafacturacion2 = AV175SSDotFechaFacturacion2;
         AV218Jsonservicesalesdetailwwds_30_ssdotfechafacturacion_to2 = AV176SSDotFechaFacturacion_To2;
         AV219Jsonservicesalesdetailwwds_31_ssotcargafecha2 = AV156SSotCargaFecha2;
         AV220Jsonservicesalesdetailwwds_32_ssotcargafecha_to2 = AV157SSotCargaFecha_To2;
         AV221Jsonservicesalesdetailwwds_33_ssotcargahora2 = AV158SSotCargaHora2;
         // Third dynamic filter row, beginning with its enabled flag.
         AV222Jsonservicesalesdetailwwds_34_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV223Jsonservicesalesdetailwwds_35_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV224Jsonservicesalesdetailwwds_36_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV225Jsonservicesalesdetailwwds_37_tbcountry3 = AV177tbCountry3;
         AV226Jsonservicesalesdetailwwds_38_ccsgrupoid3 = AV160VELRANEXGrupoID3;
         AV227Jsonservicesalesdetailwwds_39_ssdotempresaid3 = AV185SSDotEmpresaId3;
         AV228Jsonservicesalesdetailwwds_40_ssotsucursalid3 = AV161SSotSucursalId3;
         AV229Jsonservicesalesdetailwwds_41_ssotrecordid3 = AV162SSotRecordId3;
         AV230Jsonservicesalesdetailwwds_42_ssotnumero3 = AV163SSotNumero3;
         AV231Jsonservicesalesdetailwwds_43_ssot_homologado3 = AV167SSot_Homologado3;
         AV232Jsonservicesalesdetailwwds_44_ssdotprocesofechaenvio3 = AV29SSDotProcesoFechaEnvio3;
         AV233Jsonservicesalesdetailwwds_45_ssdotprocesofechaenvio_to3 = AV30SSDotProcesoFechaEnvio_To3;
         AV234Jsonservicesalesdetailwwds_46_ssdotfechafacturacion3 = AV178SSDotFechaFacturacion3;
         AV235Jsonservicesalesdetailwwds_47_ssdotfechafacturacion_to3 = AV179SSDotFechaFacturacion_To3;
         AV236Jsonservicesalesdetailwwds_48_ssotcargafecha3 = AV164SSotCargaFecha3;
         AV237Jsonservicesalesdetailwwds_49_ssotcargafecha_to3 = AV165SSotCargaFecha_To3;
         AV238Jsonservicesalesdetailwwds_50_ssotcargahora3 = AV166SSotCargaHora3;
         // Per-column TF filters with their _Sel selections and _To bounds, copied in the same
         // order as in the previous-page move.
         AV239Jsonservicesalesdetailwwds_51_tftbcountry = AV43TFtbCountry;
         AV240Jsonservicesalesdetailwwds_52_tftbcountry_sel = AV44TFtbCountry_Sel;
         AV241Jsonservicesalesdetailwwds_53_tfccsgrupoid = AV45TFCCSGrupoID;
         AV242Jsonservicesalesdetailwwds_54_tfccsgrupoid_sel = AV46TFCCSGrupoID_Sel;
         AV243Jsonservicesalesdetailwwds_55_tfssdotempresaid = AV58TFSSDotEmpresaId;
         AV244Jsonservicesalesdetailwwds_56_tfssdotempresaid_to = AV59TFSSDotEmpresaId_To;
         AV245Jsonservicesalesdetailwwds_57_tfssotsucursalid = AV47TFSSotSucursalId;
         AV246Jsonservicesalesdetailwwds_58_tfssotsucursalid_to = AV48TFSSotSucursalId_To;
         AV247Jsonservicesalesdetailwwds_59_tfssotrecordid = AV49TFSSotRecordId;
         AV248Jsonservicesalesdetailwwds_60_tfssotrecordid_sel = AV50TFSSotRecordId_Sel;
         AV249Jsonservicesalesdetailwwds_61_tfssdotnumero = AV51TFSSDotNumero;
         AV250Jsonservicesalesdetailwwds_62_tfssdotnumero_sel = AV52TFSSDotNumero_Sel;
         AV251Jsonservicesalesdetailwwds_63_tfssdvtanumerodocumento = AV66TFSSDvtaNumeroDocumento;
         AV252Jsonservicesalesdetailwwds_64_tfssdvtanumerodocumento_to = AV67TFSSDvtaNumeroDocumento_To;
         AV253Jsonservicesalesdetailwwds_65_tfssdot_homologado = AV129TFSSDot_Homologado;
         AV254Jsonservicesalesdetailwwds_66_tfssdot_homologado_to = AV130TFSSDot_Homologado_To;
         AV255Jsonservicesalesdetailwwds_67_tfssdotprocesofechaenvio = AV53TFSSDotProcesoFechaEnvio;
         AV256Jsonservicesalesdetailwwds_68_tfssdotprocesofechaenvio_to = AV54TFSSDotProcesoFechaEnvio_To;
         AV257Jsonservicesalesdetailwwds_69_tfssdotfechafacturacion = AV68TFSSDotFechaFacturacion;
         AV258Jsonservicesalesdetailwwds_70_tfssdotfechafacturacion_to = AV69TFSSDotFechaFacturacion_To;
         AV259Jsonservicesalesdetailwwds_71_tfssdotcargafecha = AV136TFSSDotCargaFecha;
         AV260Jsonservicesalesdetailwwds_72_tfssdotcargafecha_to = AV137TFSSDotCargaFecha_To;
         AV261Jsonservicesalesdetailwwds_73_tfssdotcargahora = AV141TFSSDotCargaHora;
         AV262Jsonservicesalesdetailwwds_74_tfssdotcargahora_sel = AV142TFSSDotCargaHora_Sel;
         // Stores the total row count in GRID_nRecordCount, and the offset below is computed from
         // it. It is asked for after the filter copy above, so any use of those fields during the
         // count sees the current filters.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // With no more rows than fit on one page, the last page is also the first. With 10 per
         // page, any count from 0 to 10 gives offset 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // Handles counts that are an exact multiple of the page size separately. For those,
            // the general formula below would give the count itself, an offset one past the last
            // row, which would show an empty page.
            if ( (int)(GRID_nRecordCount%((long)(subGrid_fnc_Recordsperpage( )))) == 0 )
            {
               // Exact multiple: with 30 rows and 10 per page, the offset is 30 − 10 = 20, so the
               // last page shows rows 20 to 29 in full.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Partial last page: the remainder is cut off the end. With 35 rows and 10 per
               // page, 35 % 10 = 5 and the offset is 35 − 5 = 30, so the last page shows the 5
               // rows from 30 to 34.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            // Covers a count no larger than one page, including an empty result of 0 rows, and
            // sets the offset back to the first row.
            GRID_nFirstRecordOnPage = 0;
         }
         // Writes the computed offset to the same hidden field, in the same format, as the
         // previous-page move, so both methods leave the page state where the next request expects
         // it.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Redraws only in full Ajax mode, as in the previous-page move. Otherwise only the offset
         // and the hidden field change here.
         if ( isFullAjaxMode( ) )
         {
            // Takes the same arguments in the same order as the previous-page refresh: the live
            // filter variables rather than the copies, followed by ordering, grid state, filter
            // flags, authorization and the current date.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         // Sent on every call to this method, since no path here returns early.
         send_integrity_footer_hashes( ) ;
         // Always 0, because moving to the last page has no refused case, even when the count is
         // 0.
         return (short)(0) ;
      }
   }

}
