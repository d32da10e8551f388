/*
 * Paging support for a grid of sales-detail rows in a web data-area page, built on the grid offset
 * field GRID_nFirstRecordOnPage and the page size subGrid_Rows. The two page-size helpers turn
 * these into a records-per-page value and a one-based page number. The two navigation methods
 * follow the same sequence. First they copy every filter input, meaning three dynamic filter rows
 * plus the per-column TF filters, into a parallel AV189 to AV262 variable set, so the copies match
 * the inputs at the moment of the call. Then they move the offset, publish it as a hidden field,
 * refresh the grid only in full Ajax mode, and finish by sending the integrity footer hashes.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Search;
using GeneXus.Data.NTier;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class jsonservicesalesdetailww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Returns the page size when subGrid_Rows is positive, and -1 otherwise. It never returns 0,
      /// so subGrid_fnc_Currentpage can divide by the result without a zero divisor. For example,
      /// subGrid_Rows of 10 gives 10, while 0 or a negative value gives -1.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows * 1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Converts the offset of the first shown record into a one-based page number. It divides the
      /// offset by the page size, truncates the quotient to an integer and adds one. With 10 rows
      /// per page: an offset of 0 gives page 1, an offset of 20 gives 2 + 1 = 3, and an offset of
      /// 25 gives 2.5, truncated to 2, so page 3.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The division is done in decimal and then cut down with NumberUtil.Int before the +1. A
         // fractional offset therefore stays on the page it starts in rather than rounding up to
         // the next one.
         return (int)(NumberUtil.Int( (long)(decimal)((decimal)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( ))))) + 1) ;
      }

      /// <summary>
      /// Moves the grid to its first page by resetting the offset to zero. It always returns 0,
      /// because going to the first page cannot fail here.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // Copies each filter input into its parallel AV189–AV262 variable, in the same order as
         // subgrid_nextpage. A new filter input needs a matching copy in both methods, or the two
         // navigation paths would hold different filter values.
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
         // The first dynamic filter row has no enabled flag to copy. Rows two and three each carry
         // one (AV21, AV26), alongside their selector, operator and value copies.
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
         // From here on, the per-column TF filters are copied in pairs. Each pair is a value with
         // either a _Sel selection or a _To upper bound.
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
         // Resets the offset so the next grid load starts at record zero, whatever page was shown
         // before.
         GRID_nFirstRecordOnPage = 0;
         // Writes the offset into a hidden field as text. NToC uses length 15 and 0 decimals with
         // "." as the decimal separator and no thousands separator, and LTrim strips the leading
         // padding, so 0 is sent as "0".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed from here only in full Ajax mode. In other modes this method only
         // updates the offset and the hidden field.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the original AV input variables, not the AV189–AV262 copies
            // made above. Its long argument list is positional, so the order must match the
            // gxgrGrid_refresh signature exactly. The list includes the ordering fields, the grid
            // state, the authorization flag and Gx_date.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         // Sent after the hidden field and any refresh, so the hashes are produced once the offset
         // for this response has been written.
         send_integrity_footer_hashes( );
         return 0;
      }

      /// <summary>
      /// Advances the grid by one page when the current page is full and the end of the data has
      /// not been reached. It returns 2 when it cannot advance. After a move, it returns 0 if
      /// GRID_nEOF is still zero and 2 otherwise.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // The same filter-copy sequence as in subgrid_firstpage, repeated field for field so both
         // paths produce identical copies before the grid moves.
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
         // Stores the count from subGrid_fnc_Recordcount in GRID_nRecordCount. The check below
         // compares that stored value with the page size.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Both conditions must hold to advance. For example, with 10 rows per page, a count of 10
         // and GRID_nEOF 0 moves the offset from 0 to 10, while a count of 7 or a nonzero
         // GRID_nEOF returns 2 and leaves the offset unchanged. When the page size is -1, the
         // first condition holds for any count of zero or more.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // Adds one full page to the offset. With 10 rows per page, offsets go 0, 10, 20, and
            // so on.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // This early return skips the hidden field, the grid container property, the refresh
            // and the integrity hashes. None of those steps run when paging is refused.
            return 2 ;
         }
         // Publishes the new offset with the same 15-digit, left-trimmed format used by
         // subgrid_firstpage.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Also stores the offset as a property of GridContainer, so the grid's own data carries
         // the new first-record position together with the hidden field.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // As in subgrid_firstpage, the refresh runs only in full Ajax mode, with the same
         // positional argument list built from the original inputs.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV171tbCountry1, AV144VELRANEXGrupoID1, AV183SSDotEmpresaId1, AV145SSotSucursalId1, AV146SSotRecordId1, AV147SSotNumero1, AV151SSot_Homologado1, AV150SSotCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV152VELRANEXGrupoID2, AV184SSDotEmpresaId2, AV153SSotSucursalId2, AV154SSotRecordId2, AV155SSotNumero2, AV159SSot_Homologado2, AV158SSotCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV177tbCountry3, AV160VELRANEXGrupoID3, AV185SSDotEmpresaId3, AV161SSotSucursalId3, AV162SSotRecordId3, AV163SSotNumero3, AV167SSot_Homologado3, AV166SSotCargaHora3, AV19SSDotProcesoFechaEnvio1, AV172SSDotFechaFacturacion1, AV148SSotCargaFecha1, AV24SSDotProcesoFechaEnvio2, AV175SSDotFechaFacturacion2, AV156SSotCargaFecha2, AV29SSDotProcesoFechaEnvio3, AV178SSDotFechaFacturacion3, AV164SSotCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV129TFSSDot_Homologado, AV130TFSSDot_Homologado_To, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV188Pgmname, AV20SSDotProcesoFechaEnvio_To1, AV173SSDotFechaFacturacion_To1, AV149SSotCargaFecha_To1, AV25SSDotProcesoFechaEnvio_To2, AV176SSDotFechaFacturacion_To2, AV157SSotCargaFecha_To2, AV30SSDotProcesoFechaEnvio_To3, AV179SSDotFechaFacturacion_To3, AV165SSotCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV58TFSSDotEmpresaId, AV59TFSSDotEmpresaId_To, AV47TFSSotSucursalId, AV48TFSSotSucursalId_To, AV49TFSSotRecordId, AV50TFSSotRecordId_Sel, AV51TFSSDotNumero, AV52TFSSDotNumero_Sel, AV66TFSSDvtaNumeroDocumento, AV67TFSSDvtaNumeroDocumento_To, AV53TFSSDotProcesoFechaEnvio, AV54TFSSDotProcesoFechaEnvio_To, AV68TFSSDotFechaFacturacion, AV69TFSSDotFechaFacturacion_To, AV136TFSSDotCargaFecha, AV137TFSSDotCargaFecha_To, AV141TFSSDotCargaHora, AV142TFSSDotCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV128IsAuthorized_Display, Gx_date) ;
         }
         // Hashes are sent only on the path where the offset actually moved, after the hidden
         // field and container property have been set.
         send_integrity_footer_hashes( );
         // GRID_nEOF is read after the optional refresh. The result is 0 when more data may follow
         // and 2 when the end has been reached, matching the 2 returned by the early exit.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

	}
}
