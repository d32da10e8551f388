/*
 * Moves a paged grid either one page back or to its last page by changing the row offset
 * GRID_nFirstRecordOnPage, which these methods share with the rest of the class. Both methods
 * follow the same order. They copy every filter, column-filter and range value into a parallel
 * field set, compute the new offset, and write that offset to a hidden form field. In full-Ajax
 * mode they then refresh the grid with the full filter list, and finally send the integrity footer
 * hashes. The offset is always a multiple of the page size or zero, so the grid shows whole pages
 * counted from the first record.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Drawing;
using GeneXus.Utils;
using GeneXus.Email;
using GeneXus.Encryption;
using GeneXus.Services;
using GeneXus.Timers;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.Xml;
using GeneXus.Search;

namespace GeneXus.Programs {
   public partial class jsonsparepartssalesww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Steps back one page by subtracting the page size from the current offset. It returns 2
      /// without changing anything when the grid is already within its first page, and 0 after a
      /// successful move, so the caller can tell the two cases apart.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // The filter values are copied into the numbered AV193–AV262 fields before the offset
         // changes and before the refresh. Anything that reads those fields during the refresh
         // therefore sees the filters as they stand now, not as they stood at the last refresh.
         AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV195Jsonsparepartssaleswwds_3_tbcountry1 = AV169tbCountry1;
         AV196Jsonsparepartssaleswwds_4_ccsgrupoid1 = AV143VELRANEXGrupoID1;
         AV197Jsonsparepartssaleswwds_5_spsrecordid1 = AV144SPSRecordId1;
         AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1 = AV145SPSvtaSucursalId1;
         AV199Jsonsparepartssaleswwds_7_spsvtahomologado1 = AV149SPSvtaHomologado1;
         AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 = AV19SPSvtaProcesoFechaEnvio1;
         AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 = AV20SPSvtaProcesoFechaEnvio_To1;
         AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 = AV170SPSvtaFechaFacturacion1;
         AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 = AV171SPSvtaFechaFacturacion_To1;
         AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 = AV172SPSvtaClienteFechaNacimiento1;
         AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 = AV173SPSvtaClienteFechaNacimiento_To1;
         AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1 = AV146SPSvtaCargaFecha1;
         AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 = AV147SPSvtaCargaFecha_To1;
         AV208Jsonsparepartssaleswwds_16_spsvtacargahora1 = AV148SPSvtaCargaHora1;
         // The second and third filter rows carry an enabled flag that is copied along with their
         // values, while the first row has no such flag here.
         AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 = AV21DynamicFiltersEnabled2;
         AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2 = AV22DynamicFiltersSelector2;
         AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 = AV23DynamicFiltersOperator2;
         AV212Jsonsparepartssaleswwds_20_tbcountry2 = AV174tbCountry2;
         AV213Jsonsparepartssaleswwds_21_ccsgrupoid2 = AV150VELRANEXGrupoID2;
         AV214Jsonsparepartssaleswwds_22_spsrecordid2 = AV151SPSRecordId2;
         AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2 = AV152SPSvtaSucursalId2;
         AV216Jsonsparepartssaleswwds_24_spsvtahomologado2 = AV156SPSvtaHomologado2;
         AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 = AV24SPSvtaProcesoFechaEnvio2;
         AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 = AV25SPSvtaProcesoFechaEnvio_To2;
         AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 = AV175SPSvtaFechaFacturacion2;
         AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 = AV176SPSvtaFechaFacturacion_To2;
         AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 = AV177SPSvtaClienteFechaNacimiento2;
         AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 = AV178SPSvtaClienteFechaNacimiento_To2;
         AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2 = AV153SPSvtaCargaFecha2;
         AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 = AV154SPSvtaCargaFecha_To2;
         AV225Jsonsparepartssaleswwds_33_spsvtacargahora2 = AV155SPSvtaCargaHora2;
         AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV229Jsonsparepartssaleswwds_37_tbcountry3 = AV179tbCountry3;
         AV230Jsonsparepartssaleswwds_38_ccsgrupoid3 = AV157VELRANEXGrupoID3;
         AV231Jsonsparepartssaleswwds_39_spsrecordid3 = AV158SPSRecordId3;
         AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3 = AV159SPSvtaSucursalId3;
         AV233Jsonsparepartssaleswwds_41_spsvtahomologado3 = AV163SPSvtaHomologado3;
         AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 = AV29SPSvtaProcesoFechaEnvio3;
         AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 = AV30SPSvtaProcesoFechaEnvio_To3;
         AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 = AV180SPSvtaFechaFacturacion3;
         AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 = AV181SPSvtaFechaFacturacion_To3;
         AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 = AV182SPSvtaClienteFechaNacimiento3;
         AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 = AV183SPSvtaClienteFechaNacimiento_To3;
         AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3 = AV160SPSvtaCargaFecha3;
         AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 = AV161SPSvtaCargaFecha_To3;
         AV242Jsonsparepartssaleswwds_50_spsvtacargahora3 = AV162SPSvtaCargaHora3;
         // From this point the copies cover the per-column filters. Most come as a value plus a
         // _Sel selection or a _To upper bound, so each range keeps both of its ends.
         AV243Jsonsparepartssaleswwds_51_tftbcountry = AV43TFtbCountry;
         AV244Jsonsparepartssaleswwds_52_tftbcountry_sel = AV44TFtbCountry_Sel;
         AV245Jsonsparepartssaleswwds_53_tfccsgrupoid = AV45TFCCSGrupoID;
         AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel = AV46TFCCSGrupoID_Sel;
         AV247Jsonsparepartssaleswwds_55_tfspsrecordid = AV47TFSPSRecordId;
         AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel = AV48TFSPSRecordId_Sel;
         AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid = AV49TFSPSvtaSucursalId;
         AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to = AV50TFSPSvtaSucursalId_To;
         AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado = AV141TFSPSvtaHomologado;
         AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to = AV142TFSPSvtaHomologado_To;
         AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio = AV51TFSPSvtaProcesoFechaEnvio;
         AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to = AV52TFSPSvtaProcesoFechaEnvio_To;
         AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion = AV70TFSPSvtaFechaFacturacion;
         AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to = AV71TFSPSvtaFechaFacturacion_To;
         AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento = AV91TFSPSvtaClienteFechaNacimiento;
         AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to = AV92TFSPSvtaClienteFechaNacimiento_To;
         AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha = AV134TFSPSvtaCargaFecha;
         AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to = AV135TFSPSvtaCargaFecha_To;
         AV261Jsonsparepartssaleswwds_69_tfspsvtacargahora = AV139TFSPSvtaCargaHora;
         AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel = AV140TFSPSvtaCargaHora_Sel;
         // The move is allowed only when at least one full page lies before the offset. For
         // example, with 10 rows per page an offset of 20 becomes 10, and an offset of 10 becomes
         // 0. An offset of 0 or 5 takes the else branch.
         if ( ! ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( ) ) )
         {
            // Subtracting exactly one page size keeps the offset on a page boundary as long as it
            // already was on one.
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage();
         }
         else
         {
            // The early return skips the hidden-field update, the refresh and the integrity
            // hashes, so the client keeps its current page untouched.
            return 2 ;
         }
         // Publishes the new offset to the page as a plain integer string: up to 15 digits, no
         // decimals and leading spaces trimmed. A later postback can then read back the page the
         // user is on.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is re-rendered from here only in full-Ajax mode. In other modes the updated
         // offset and hidden field are all this method produces.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the original screen variables, not the numbered copies, and in
            // a different order. Selectors, operators and single values come first, followed by
            // the dates, then the _To bounds, the column filters, the ordering, the grid state and
            // the current date. When a filter is added or removed, both the copy block above and
            // this argument list must be updated to match the refresh signature.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         // Runs after the offset is final, so the hashes are sent with the state that was just
         // written.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Jumps to the last page by setting the offset to the start of the final page, full or
      /// partial, based on the current record count. It always returns 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // Same filter copy as in subgrid_previouspage, done before subGrid_fnc_Recordcount is
         // called. Any use of these fields by the count therefore sees the current filters.
         AV193Jsonsparepartssaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV194Jsonsparepartssaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV195Jsonsparepartssaleswwds_3_tbcountry1 = AV169tbCountry1;
         AV196Jsonsparepartssaleswwds_4_ccsgrupoid1 = AV143VELRANEXGrupoID1;
         AV197Jsonsparepartssaleswwds_5_spsrecordid1 = AV144SPSRecordId1;
         AV198Jsonsparepartssaleswwds_6_spsvtasucursalid1 = AV145SPSvtaSucursalId1;
         AV199Jsonsparepartssaleswwds_7_spsvtahomologado1 = AV149SPSvtaHomologado1;
         AV200Jsonsparepartssaleswwds_8_spsvtaprocesofechaenvio1 = AV19SPSvtaProcesoFechaEnvio1;
         AV201Jsonsparepartssaleswwds_9_spsvtaprocesofechaenvio_to1 = AV20SPSvtaProcesoFechaEnvio_To1;
         AV202Jsonsparepartssaleswwds_10_spsvtafechafacturacion1 = AV170SPSvtaFechaFacturacion1;
         AV203Jsonsparepartssaleswwds_11_spsvtafechafacturacion_to1 = AV171SPSvtaFechaFacturacion_To1;
         AV204Jsonsparepartssaleswwds_12_spsvtaclientefechanacimiento1 = AV172SPSvtaClienteFechaNacimiento1;
         AV205Jsonsparepartssaleswwds_13_spsvtaclientefechanacimiento_to1 = AV173SPSvtaClienteFechaNacimiento_To1;
         AV206Jsonsparepartssaleswwds_14_spsvtacargafecha1 = AV146SPSvtaCargaFecha1;
         AV207Jsonsparepartssaleswwds_15_spsvtacargafecha_to1 = AV147SPSvtaCargaFecha_To1;
         AV208Jsonsparepartssaleswwds_16_spsvtacargahora1 = AV148SPSvtaCargaHora1;
         AV209Jsonsparepartssaleswwds_17_dynamicfiltersenabled2 = AV21DynamicFiltersEnabled2;
         AV210Jsonsparepartssaleswwds_18_dynamicfiltersselector2 = AV22DynamicFiltersSelector2;
         AV211Jsonsparepartssaleswwds_19_dynamicfiltersoperator2 = AV23DynamicFiltersOperator2;
         AV212Jsonsparepartssaleswwds_20_tbcountry2 = AV174tbCountry2;
         AV213Jsonsparepartssaleswwds_21_ccsgrupoid2 = AV150VELRANEXGrupoID2;
         AV214Jsonsparepartssaleswwds_22_spsrecordid2 = AV151SPSRecordId2;
         AV215Jsonsparepartssaleswwds_23_spsvtasucursalid2 = AV152SPSvtaSucursalId2;
         AV216Jsonsparepartssaleswwds_24_spsvtahomologado2 = AV156SPSvtaHomologado2;
         AV217Jsonsparepartssaleswwds_25_spsvtaprocesofechaenvio2 = AV24SPSvtaProcesoFechaEnvio2;
         AV218Jsonsparepartssaleswwds_26_spsvtaprocesofechaenvio_to2 = AV25SPSvtaProcesoFechaEnvio_To2;
         AV219Jsonsparepartssaleswwds_27_spsvtafechafacturacion2 = AV175SPSvtaFechaFacturacion2;
         AV220Jsonsparepartssaleswwds_28_spsvtafechafacturacion_to2 = AV176SPSvtaFechaFacturacion_To2;
         AV221Jsonsparepartssaleswwds_29_spsvtaclientefechanacimiento2 = AV177SPSvtaClienteFechaNacimiento2;
         AV222Jsonsparepartssaleswwds_30_spsvtaclientefechanacimiento_to2 = AV178SPSvtaClienteFechaNacimiento_To2;
         AV223Jsonsparepartssaleswwds_31_spsvtacargafecha2 = AV153SPSvtaCargaFecha2;
         AV224Jsonsparepartssaleswwds_32_spsvtacargafecha_to2 = AV154SPSvtaCargaFecha_To2;
         AV225Jsonsparepartssaleswwds_33_spsvtacargahora2 = AV155SPSvtaCargaHora2;
         AV226Jsonsparepartssaleswwds_34_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV227Jsonsparepartssaleswwds_35_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV228Jsonsparepartssaleswwds_36_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV229Jsonsparepartssaleswwds_37_tbcountry3 = AV179tbCountry3;
         AV230Jsonsparepartssaleswwds_38_ccsgrupoid3 = AV157VELRANEXGrupoID3;
         AV231Jsonsparepartssaleswwds_39_spsrecordid3 = AV158SPSRecordId3;
         AV232Jsonsparepartssaleswwds_40_spsvtasucursalid3 = AV159SPSvtaSucursalId3;
         AV233Jsonsparepartssaleswwds_41_spsvtahomologado3 = AV163SPSvtaHomologado3;
         AV234Jsonsparepartssaleswwds_42_spsvtaprocesofechaenvio3 = AV29SPSvtaProcesoFechaEnvio3;
         AV235Jsonsparepartssaleswwds_43_spsvtaprocesofechaenvio_to3 = AV30SPSvtaProcesoFechaEnvio_To3;
         AV236Jsonsparepartssaleswwds_44_spsvtafechafacturacion3 = AV180SPSvtaFechaFacturacion3;
         AV237Jsonsparepartssaleswwds_45_spsvtafechafacturacion_to3 = AV181SPSvtaFechaFacturacion_To3;
         AV238Jsonsparepartssaleswwds_46_spsvtaclientefechanacimiento3 = AV182SPSvtaClienteFechaNacimiento3;
         AV239Jsonsparepartssaleswwds_47_spsvtaclientefechanacimiento_to3 = AV183SPSvtaClienteFechaNacimiento_To3;
         AV240Jsonsparepartssaleswwds_48_spsvtacargafecha3 = AV160SPSvtaCargaFecha3;
         AV241Jsonsparepartssaleswwds_49_spsvtacargafecha_to3 = AV161SPSvtaCargaFecha_To3;
         AV242Jsonsparepartssaleswwds_50_spsvtacargahora3 = AV162SPSvtaCargaHora3;
         AV243Jsonsparepartssaleswwds_51_tftbcountry = AV43TFtbCountry;
         AV244Jsonsparepartssaleswwds_52_tftbcountry_sel = AV44TFtbCountry_Sel;
         AV245Jsonsparepartssaleswwds_53_tfccsgrupoid = AV45TFCCSGrupoID;
         AV246Jsonsparepartssaleswwds_54_tfccsgrupoid_sel = AV46TFCCSGrupoID_Sel;
         AV247Jsonsparepartssaleswwds_55_tfspsrecordid = AV47TFSPSRecordId;
         AV248Jsonsparepartssaleswwds_56_tfspsrecordid_sel = AV48TFSPSRecordId_Sel;
         AV249Jsonsparepartssaleswwds_57_tfspsvtasucursalid = AV49TFSPSvtaSucursalId;
         AV250Jsonsparepartssaleswwds_58_tfspsvtasucursalid_to = AV50TFSPSvtaSucursalId_To;
         AV251Jsonsparepartssaleswwds_59_tfspsvtahomologado = AV141TFSPSvtaHomologado;
         AV252Jsonsparepartssaleswwds_60_tfspsvtahomologado_to = AV142TFSPSvtaHomologado_To;
         AV253Jsonsparepartssaleswwds_61_tfspsvtaprocesofechaenvio = AV51TFSPSvtaProcesoFechaEnvio;
         AV254Jsonsparepartssaleswwds_62_tfspsvtaprocesofechaenvio_to = AV52TFSPSvtaProcesoFechaEnvio_To;
         AV255Jsonsparepartssaleswwds_63_tfspsvtafechafacturacion = AV70TFSPSvtaFechaFacturacion;
         AV256Jsonsparepartssaleswwds_64_tfspsvtafechafacturacion_to = AV71TFSPSvtaFechaFacturacion_To;
         AV257Jsonsparepartssaleswwds_65_tfspsvtaclientefechanacimiento = AV91TFSPSvtaClienteFechaNacimiento;
         AV258Jsonsparepartssaleswwds_66_tfspsvtaclientefechanacimiento_to = AV92TFSPSvtaClienteFechaNacimiento_To;
         AV259Jsonsparepartssaleswwds_67_tfspsvtacargafecha = AV134TFSPSvtaCargaFecha;
         AV260Jsonsparepartssaleswwds_68_tfspsvtacargafecha_to = AV135TFSPSvtaCargaFecha_To;
         AV261Jsonsparepartssaleswwds_69_tfspsvtacargahora = AV139TFSPSvtaCargaHora;
         AV262Jsonsparepartssaleswwds_70_tfspsvtacargahora_sel = AV140TFSPSvtaCargaHora_Sel;
         // The count is stored in GRID_nRecordCount so the offset calculation below, which uses it
         // several times, works from one value.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // If every record fits on one page, the last page is also the first, so the else branch
         // sets the offset to 0. For example, 10 records at 10 per page give offset 0, and so do 0
         // records.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // The remainder shows whether the final page is full. A remainder of 0 means the
            // records divide evenly, and the last page starts one page size before the end.
            if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
            {
               // Example: 30 records at 10 per page give 30 − 10 = 20, so the last page shows
               // records 21 to 30.
               GRID_nFirstRecordOnPage = GRID_nRecordCount-subGrid_fnc_Recordsperpage( );
            }
            else
            {
               // Example: 25 records at 10 per page give a remainder of 5 and an offset of 25 − 5
               // = 20, so the last page shows the 5 records from 21 to 25. Subtracting the
               // remainder, not a full page, keeps the offset on a page boundary.
               GRID_nFirstRecordOnPage = GRID_nRecordCount-(long)((int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )));
            }
         }
         else
         {
            // Zero covers both an empty result and a result that fits on a single page.
            GRID_nFirstRecordOnPage = 0;
         }
         // Same hidden-field write as when paging back, so the client sees the new last-page
         // offset.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // As when paging back, the grid re-renders only in full-Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            // The argument list is the same as in subgrid_previouspage and must stay in step with
            // it and with the refresh signature.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         // Sent after the offset and hidden field are set, as on the previous-page path.
         send_integrity_footer_hashes( ) ;
         // Unlike subgrid_previouspage, this method has no "no move" result. Even when the grid is
         // already on its last page, it recomputes the same offset and refreshes.
         return 0 ;
      }

   }

}
