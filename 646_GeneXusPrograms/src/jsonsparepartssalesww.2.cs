/*
 * Provides page-size, current-page and first/next-page navigation for a paged web grid, using
 * GRID_nFirstRecordOnPage as the zero-based offset of the first row shown. Both navigation methods
 * first copy every current filter value (three dynamic filter rows plus the per-column TF filters)
 * into the parallel AV193–AV262 fields, then set or advance the offset and write it to the
 * "GRID_nFirstRecordOnPage" hidden field. In full Ajax mode they then call gxgrGrid_refresh with
 * the live filter, ordering and grid-state fields, and finish with send_integrity_footer_hashes.
 * Other shared state is subGrid_Rows (the page size), GRID_nRecordCount and GRID_nEOF. The
 * navigation methods return 0 when the page changed and 2 when nextpage cannot advance or the end
 * was reached.
 */
using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Returns the page size used by the paging arithmetic: subGrid_Rows when it is positive,
      /// otherwise -1. Because the result is never zero, subGrid_fnc_Currentpage can divide by it
      /// without a division-by-zero check.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         // Any positive row count is a real page size; zero or a negative value falls through to
         // the -1 sentinel.
         if ( subGrid_Rows > 0 )
         {
            // Multiplying by 1 leaves the value unchanged, so subGrid_Rows = 10 yields 10 records
            // per page.
            return subGrid_Rows*1 ;
         }
         else
         {
            // Sentinel for "no positive page size". subgrid_nextpage compares the record count
            // against it and adds it to the offset, and subGrid_fnc_Currentpage divides by it.
            return -1 ;
         }
      }

      /// <summary>
      /// Derives the one-based page number from the first-record offset and the page size.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The offset is divided in decimal, truncated to a whole number by NumberUtil.Int, and
         // then 1 is added. Example: offset 25 with 10 rows per page gives 2.5, truncated to 2, so
         // the result is page 3. Offset 0 always gives page 1, even when the page size is the -1
         // sentinel.
         return (int)(NumberUtil.Int( (long)(decimal)(GRID_nFirstRecordOnPage/ (decimal)(subGrid_fnc_Recordsperpage( )))))+1 ;
      }

      /// <summary>
      /// Moves the grid to its first page by resetting the offset to 0. It always returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // Snapshot of the first dynamic filter row (selector, operator and each field value,
         // including from/to date pairs) into the AV193–AV208 copies, so the copies match what the
         // user currently has entered.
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
         // The second filter row also copies its enabled flag. The first row has no enabled field
         // in this block.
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
         // Third dynamic filter row, copied in the same pattern as the second, enabled flag
         // included.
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
         // Per-column TF filters follow. Each one is either a value with a matching _Sel selection
         // or a from/_To range pair.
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
         // The first page always starts at record offset 0, whatever the current page was.
         GRID_nFirstRecordOnPage = 0;
         // Publishes the offset to the client as a left-trimmed 15-digit integer string with no
         // decimals, so 0 is sent as "0".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The server-side refresh runs only in full Ajax mode. Otherwise only the hidden field
         // and the integrity hashes are sent.
         if ( isFullAjaxMode( ) )
         {
            // Passes the page size, the live (not copied) filter fields of all three rows and the
            // TF filters, together with ordering (AV14OrderedBy, AV15OrderedDsc), grid state,
            // authorization flag and Gx_date. The argument order must match gxgrGrid_refresh's
            // parameter list exactly.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         /*  Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // No end-of-data check is made here, so moving to the first page is always reported as
         // success.
         return 0 ;
      }

      /// <summary>
      /// Advances the grid by one page when a full page of records was available and the end of
      /// data has not been reached. It returns 2 without changing anything when it cannot advance.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // Same filter snapshot as in subgrid_firstpage: first dynamic filter row into
         // AV193–AV208. Both blocks must be kept in step when a filter is added or removed.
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
         // Second dynamic filter row, including its enabled flag.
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
         // Third dynamic filter row, including its enabled flag.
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
         // Per-column TF filter values, selections and from/to ranges.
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
         // The record count is fetched after the snapshot above, and the decision below relies on
         // it.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Advances only when the count is at least one page and GRID_nEOF is 0. Example: 10 rows
         // per page, count 10, GRID_nEOF 0 moves the offset from 0 to 10. A count of 7 means the
         // current page is already the last full one.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // The offset grows by exactly one page size, so with 10 rows per page the offsets run
            // 0, 10, 20 and so on, and subGrid_fnc_Currentpage reports pages 1, 2, 3.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // This early exit happens before the hidden field, container property, refresh and
            // integrity hashes, so the client keeps its previous offset.
            return 2 ;
         }
         // Sends the new offset as a left-trimmed 15-digit integer string, formatted the same way
         // as in subgrid_firstpage.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The new offset is also stored on GridContainer under the same name as the hidden field.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            // Same argument list as the refresh in subgrid_firstpage. It runs only in full Ajax
            // mode, after the offset has already been advanced.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV169tbCountry1, AV143VELRANEXGrupoID1, AV144SPSRecordId1, AV145SPSvtaSucursalId1, AV149SPSvtaHomologado1, AV148SPSvtaCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV174tbCountry2, AV150VELRANEXGrupoID2, AV151SPSRecordId2, AV152SPSvtaSucursalId2, AV156SPSvtaHomologado2, AV155SPSvtaCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV179tbCountry3, AV157VELRANEXGrupoID3, AV158SPSRecordId3, AV159SPSvtaSucursalId3, AV163SPSvtaHomologado3, AV162SPSvtaCargaHora3, AV19SPSvtaProcesoFechaEnvio1, AV170SPSvtaFechaFacturacion1, AV172SPSvtaClienteFechaNacimiento1, AV146SPSvtaCargaFecha1, AV24SPSvtaProcesoFechaEnvio2, AV175SPSvtaFechaFacturacion2, AV177SPSvtaClienteFechaNacimiento2, AV153SPSvtaCargaFecha2, AV29SPSvtaProcesoFechaEnvio3, AV180SPSvtaFechaFacturacion3, AV182SPSvtaClienteFechaNacimiento3, AV160SPSvtaCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV192Pgmname, AV20SPSvtaProcesoFechaEnvio_To1, AV171SPSvtaFechaFacturacion_To1, AV173SPSvtaClienteFechaNacimiento_To1, AV147SPSvtaCargaFecha_To1, AV25SPSvtaProcesoFechaEnvio_To2, AV176SPSvtaFechaFacturacion_To2, AV178SPSvtaClienteFechaNacimiento_To2, AV154SPSvtaCargaFecha_To2, AV30SPSvtaProcesoFechaEnvio_To3, AV181SPSvtaFechaFacturacion_To3, AV183SPSvtaClienteFechaNacimiento_To3, AV161SPSvtaCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV141TFSPSvtaHomologado, AV142TFSPSvtaHomologado_To, AV51TFSPSvtaProcesoFechaEnvio, AV52TFSPSvtaProcesoFechaEnvio_To, AV70TFSPSvtaFechaFacturacion, AV71TFSPSvtaFechaFacturacion_To, AV91TFSPSvtaClienteFechaNacimiento, AV92TFSPSvtaClienteFechaNacimiento_To, AV134TFSPSvtaCargaFecha, AV135TFSPSvtaCargaFecha_To, AV139TFSPSvtaCargaHora, AV140TFSPSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV165IsAuthorized_Display, Gx_date) ;
         }
         /*  Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The return value reads GRID_nEOF after the refresh step. It is 0 when more data may
         // follow and 2 when the end was reached, even though the offset was still advanced.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

   }
}
