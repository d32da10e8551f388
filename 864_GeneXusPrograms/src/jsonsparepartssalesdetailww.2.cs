/*
 * Moves a web grid of spare-parts sales detail rows back one page or straight to its last page.
 * Both handlers first copy every filter value the page holds into a parallel set of fields with
 * the same names plus a numbered suffix. These filter values come from up to three dynamic filter
 * rows and a set of per-column filters. Each handler then recomputes GRID_nFirstRecordOnPage, the
 * zero-based offset of the first row shown. It writes that offset to a hidden form field and, only
 * in full Ajax mode, asks the grid to refresh with the original filter fields. Both end by sending
 * the integrity footer hashes, except where the previous-page handler returns early.
 */
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Reorg;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Save;
using GeneXus.Data.NTier;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Core.Cookie;
using GeneXus.Security.Ntiers;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Server;
using GeneXus.Security.Web;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class jsonsparepartssalesdetailww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Steps the grid one page back by subtracting the page size from the current first-row
      /// offset. It returns 0 when the offset moved and 2 when the grid is already on its first
      /// page. In that case nothing after the check runs: no hidden field is written, no refresh
      /// happens and no integrity hashes are sent.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // Copies the first dynamic filter row into its numbered mirror field, starting here and
         // running through the row's last value. The row holds a selector, an operator and one
         // value per filterable attribute. Date attributes come in from and to pairs. The copy
         // must finish before the offset check below, so the mirror set matches the filters the
         // user currently has.
         AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV167Jsonsparepartssalesdetailwwds_3_tbcountry1 = AV141tbCountry1;
         AV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 = AV112VELRANEXGrupoID1;
         AV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1 = AV113SPSDRecordId1;
         AV170Jsonsparepartssalesdetailwwds_6_spsrecordid1 = AV115SPSRecordId1;
         AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 = AV114SPSvtaSucursalId1;
         AV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 = AV144SPSDvtaTipoDocumento1;
         AV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 = AV145SPSDCodigo_Repuesto1;
         AV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 = AV146SPSDDescripcion_Repuesto1;
         AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1 = AV119SPSDHomologado1;
         AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 = AV147SPSDvtaFechaFacturacion1;
         AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 = AV148SPSDvtaFechaFacturacion_To1;
         AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 = AV19SPSDvtaProcesoFechaEnvio1;
         AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 = AV20SPSDvtaProcesoFechaEnvio_To1;
         AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 = AV116SPSDCargaFecha1;
         AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 = AV117SPSDCargaFecha_To1;
         AV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1 = AV118SPSDCargaHora1;
         // The second and third dynamic filter rows carry an enabled flag, which is copied along
         // with their values. The first row has no such flag among the copied fields.
         AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 = AV21DynamicFiltersEnabled2;
         AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 = AV22DynamicFiltersSelector2;
         AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 = AV23DynamicFiltersOperator2;
         AV186Jsonsparepartssalesdetailwwds_22_tbcountry2 = AV142tbCountry2;
         AV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 = AV120VELRANEXGrupoID2;
         AV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2 = AV121SPSDRecordId2;
         AV189Jsonsparepartssalesdetailwwds_25_spsrecordid2 = AV123SPSRecordId2;
         AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 = AV122SPSvtaSucursalId2;
         AV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 = AV149SPSDvtaTipoDocumento2;
         AV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 = AV150SPSDCodigo_Repuesto2;
         AV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 = AV151SPSDDescripcion_Repuesto2;
         AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2 = AV127SPSDHomologado2;
         AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 = AV152SPSDvtaFechaFacturacion2;
         AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 = AV153SPSDvtaFechaFacturacion_To2;
         AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 = AV24SPSDvtaProcesoFechaEnvio2;
         AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 = AV25SPSDvtaProcesoFechaEnvio_To2;
         AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 = AV124SPSDCargaFecha2;
         AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 = AV125SPSDCargaFecha_To2;
         AV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2 = AV126SPSDCargaHora2;
         // Copies the third dynamic filter row; its layout matches the second row, enabled flag
         // included.
         AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV205Jsonsparepartssalesdetailwwds_41_tbcountry3 = AV143tbCountry3;
         AV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 = AV128VELRANEXGrupoID3;
         AV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3 = AV129SPSDRecordId3;
         AV208Jsonsparepartssalesdetailwwds_44_spsrecordid3 = AV131SPSRecordId3;
         AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 = AV130SPSvtaSucursalId3;
         AV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 = AV154SPSDvtaTipoDocumento3;
         AV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 = AV155SPSDCodigo_Repuesto3;
         AV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 = AV156SPSDDescripcion_Repuesto3;
         AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3 = AV135SPSDHomologado3;
         AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 = AV157SPSDvtaFechaFacturacion3;
         AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 = AV158SPSDvtaFechaFacturacion_To3;
         AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 = AV29SPSDvtaProcesoFechaEnvio3;
         AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 = AV30SPSDvtaProcesoFechaEnvio_To3;
         AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 = AV132SPSDCargaFecha3;
         AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 = AV133SPSDCargaFecha_To3;
         AV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3 = AV134SPSDCargaHora3;
         // Copies the per-column filters, which start here. Text columns have a typed value and a
         // _Sel selected value. Numeric and date columns have a from value and a _To bound. The
         // load hour column uses a value plus _Sel, like the text columns.
         AV221Jsonsparepartssalesdetailwwds_57_tftbcountry = AV43TFtbCountry;
         AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel = AV44TFtbCountry_Sel;
         AV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid = AV45TFCCSGrupoID;
         AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel = AV46TFCCSGrupoID_Sel;
         AV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid = AV51TFSPSDRecordId;
         AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel = AV52TFSPSDRecordId_Sel;
         AV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid = AV47TFSPSRecordId;
         AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel = AV48TFSPSRecordId_Sel;
         AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid = AV49TFSPSvtaSucursalId;
         AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to = AV50TFSPSvtaSucursalId_To;
         AV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento = AV58TFSPSDvtaTipoDocumento;
         AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel = AV59TFSPSDvtaTipoDocumento_Sel;
         AV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto = AV67TFSPSDCodigo_Repuesto;
         AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel = AV68TFSPSDCodigo_Repuesto_Sel;
         AV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto = AV69TFSPSDDescripcion_Repuesto;
         AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel = AV70TFSPSDDescripcion_Repuesto_Sel;
         AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado = AV110TFSPSDHomologado;
         AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to = AV111TFSPSDHomologado_To;
         AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion = AV62TFSPSDvtaFechaFacturacion;
         AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to = AV63TFSPSDvtaFechaFacturacion_To;
         AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio = AV53TFSPSDvtaProcesoFechaEnvio;
         AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to = AV54TFSPSDvtaProcesoFechaEnvio_To;
         AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha = AV103TFSPSDCargaFecha;
         AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to = AV104TFSPSDCargaFecha_To;
         AV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora = AV108TFSPSDCargaHora;
         AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel = AV109TFSPSDCargaHora_Sel;
         // Only moves back when the offset is at least one page size. Example with a page size of
         // 10: an offset of 30 becomes 20. An offset of 0, or a partial offset such as 5, takes
         // the else branch and stays unchanged.
         if ( ! ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( ) ) )
         {
            // Subtracting the page size keeps the offset a whole number of pages from where it
            // was. This method never shifts it to any other alignment.
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage( );
         }
         else
         {
            // Status 2 tells the caller the grid could not go further back. The offset is left as
            // it was and no response fields are written.
            return (short)(2) ;
         }
         // Publishes the new offset as a hidden form field, so the next paging request starts from
         // it. NToC formats it with up to 15 digits, no decimals and a dot separator. LTrim strips
         // the leading padding, so an offset of 20 is sent as "20".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is only redrawn from this handler in full Ajax mode. Otherwise only the hidden
         // offset field and the integrity hashes are written here.
         if ( isFullAjaxMode( ) )
         {
            // The refresh gets the original filter fields, not the numbered copies. It also gets
            // the rows-per-page setting, the ordering column and direction, the grid state, the
            // column selector, the program name, the display authorization flag and the current
            // date. The argument order must match the refresh method's signature exactly, because
            // many neighbouring arguments share a type.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
         }
         // Sends the integrity footer hashes after the hidden field is set, on every path that
         // reaches this point.
         send_integrity_footer_hashes( ) ;
         // Status 0 signals the page moved and the response fields were written.
         return (short)(0) ;
      }

      /// <summary>
      /// Jumps the grid to its last page. It counts all rows, then sets the first-row offset to the
      /// start of the final page, full or partial. It always returns 0; unlike the previous-page
      /// handler, it has no early exit.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // Copies the first dynamic filter row into its numbered mirror field, exactly as the
         // previous-page handler does. The whole block below runs before the row count is taken,
         // so the mirror set holds the current filter state at that point.
         AV165Jsonsparepartssalesdetailwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV166Jsonsparepartssalesdetailwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV167Jsonsparepartssalesdetailwwds_3_tbcountry1 = AV141tbCountry1;
         AV168Jsonsparepartssalesdetailwwds_4_ccsgrupoid1 = AV112VELRANEXGrupoID1;
         AV169Jsonsparepartssalesdetailwwds_5_spsdrecordid1 = AV113SPSDRecordId1;
         AV170Jsonsparepartssalesdetailwwds_6_spsrecordid1 = AV115SPSRecordId1;
         AV171Jsonsparepartssalesdetailwwds_7_spsvtasucursalid1 = AV114SPSvtaSucursalId1;
         AV172Jsonsparepartssalesdetailwwds_8_spsdvtatipodocumento1 = AV144SPSDvtaTipoDocumento1;
         AV173Jsonsparepartssalesdetailwwds_9_spsdcodigo_repuesto1 = AV145SPSDCodigo_Repuesto1;
         AV174Jsonsparepartssalesdetailwwds_10_spsddescripcion_repuesto1 = AV146SPSDDescripcion_Repuesto1;
         AV175Jsonsparepartssalesdetailwwds_11_spsdhomologado1 = AV119SPSDHomologado1;
         AV176Jsonsparepartssalesdetailwwds_12_spsdvtafechafacturacion1 = AV147SPSDvtaFechaFacturacion1;
         AV177Jsonsparepartssalesdetailwwds_13_spsdvtafechafacturacion_to1 = AV148SPSDvtaFechaFacturacion_To1;
         AV178Jsonsparepartssalesdetailwwds_14_spsdvtaprocesofechaenvio1 = AV19SPSDvtaProcesoFechaEnvio1;
         AV179Jsonsparepartssalesdetailwwds_15_spsdvtaprocesofechaenvio_to1 = AV20SPSDvtaProcesoFechaEnvio_To1;
         AV180Jsonsparepartssalesdetailwwds_16_spsdcargafecha1 = AV116SPSDCargaFecha1;
         AV181Jsonsparepartssalesdetailwwds_17_spsdcargafecha_to1 = AV117SPSDCargaFecha_To1;
         AV182Jsonsparepartssalesdetailwwds_18_spsdcargahora1 = AV118SPSDCargaHora1;
         // Copies the second dynamic filter row, whose enabled flag goes with its values.
         AV183Jsonsparepartssalesdetailwwds_19_dynamicfiltersenabled2 = AV21DynamicFiltersEnabled2;
         AV184Jsonsparepartssalesdetailwwds_20_dynamicfiltersselector2 = AV22DynamicFiltersSelector2;
         AV185Jsonsparepartssalesdetailwwds_21_dynamicfiltersoperator2 = AV23DynamicFiltersOperator2;
         AV186Jsonsparepartssalesdetailwwds_22_tbcountry2 = AV142tbCountry2;
         AV187Jsonsparepartssalesdetailwwds_23_ccsgrupoid2 = AV120VELRANEXGrupoID2;
         AV188Jsonsparepartssalesdetailwwds_24_spsdrecordid2 = AV121SPSDRecordId2;
         AV189Jsonsparepartssalesdetailwwds_25_spsrecordid2 = AV123SPSRecordId2;
         AV190Jsonsparepartssalesdetailwwds_26_spsvtasucursalid2 = AV122SPSvtaSucursalId2;
         AV191Jsonsparepartssalesdetailwwds_27_spsdvtatipodocumento2 = AV149SPSDvtaTipoDocumento2;
         AV192Jsonsparepartssalesdetailwwds_28_spsdcodigo_repuesto2 = AV150SPSDCodigo_Repuesto2;
         AV193Jsonsparepartssalesdetailwwds_29_spsddescripcion_repuesto2 = AV151SPSDDescripcion_Repuesto2;
         AV194Jsonsparepartssalesdetailwwds_30_spsdhomologado2 = AV127SPSDHomologado2;
         AV195Jsonsparepartssalesdetailwwds_31_spsdvtafechafacturacion2 = AV152SPSDvtaFechaFacturacion2;
         AV196Jsonsparepartssalesdetailwwds_32_spsdvtafechafacturacion_to2 = AV153SPSDvtaFechaFacturacion_To2;
         AV197Jsonsparepartssalesdetailwwds_33_spsdvtaprocesofechaenvio2 = AV24SPSDvtaProcesoFechaEnvio2;
         AV198Jsonsparepartssalesdetailwwds_34_spsdvtaprocesofechaenvio_to2 = AV25SPSDvtaProcesoFechaEnvio_To2;
         AV199Jsonsparepartssalesdetailwwds_35_spsdcargafecha2 = AV124SPSDCargaFecha2;
         AV200Jsonsparepartssalesdetailwwds_36_spsdcargafecha_to2 = AV125SPSDCargaFecha_To2;
         AV201Jsonsparepartssalesdetailwwds_37_spsdcargahora2 = AV126SPSDCargaHora2;
         // Copies the third dynamic filter row, whose enabled flag goes with its values.
         AV202Jsonsparepartssalesdetailwwds_38_dynamicfiltersenabled3 = AV26DynamicFiltersEnabled3;
         AV203Jsonsparepartssalesdetailwwds_39_dynamicfiltersselector3 = AV27DynamicFiltersSelector3;
         AV204Jsonsparepartssalesdetailwwds_40_dynamicfiltersoperator3 = AV28DynamicFiltersOperator3;
         AV205Jsonsparepartssalesdetailwwds_41_tbcountry3 = AV143tbCountry3;
         AV206Jsonsparepartssalesdetailwwds_42_ccsgrupoid3 = AV128VELRANEXGrupoID3;
         AV207Jsonsparepartssalesdetailwwds_43_spsdrecordid3 = AV129SPSDRecordId3;
         AV208Jsonsparepartssalesdetailwwds_44_spsrecordid3 = AV131SPSRecordId3;
         AV209Jsonsparepartssalesdetailwwds_45_spsvtasucursalid3 = AV130SPSvtaSucursalId3;
         AV210Jsonsparepartssalesdetailwwds_46_spsdvtatipodocumento3 = AV154SPSDvtaTipoDocumento3;
         AV211Jsonsparepartssalesdetailwwds_47_spsdcodigo_repuesto3 = AV155SPSDCodigo_Repuesto3;
         AV212Jsonsparepartssalesdetailwwds_48_spsddescripcion_repuesto3 = AV156SPSDDescripcion_Repuesto3;
         AV213Jsonsparepartssalesdetailwwds_49_spsdhomologado3 = AV135SPSDHomologado3;
         AV214Jsonsparepartssalesdetailwwds_50_spsdvtafechafacturacion3 = AV157SPSDvtaFechaFacturacion3;
         AV215Jsonsparepartssalesdetailwwds_51_spsdvtafechafacturacion_to3 = AV158SPSDvtaFechaFacturacion_To3;
         AV216Jsonsparepartssalesdetailwwds_52_spsdvtaprocesofechaenvio3 = AV29SPSDvtaProcesoFechaEnvio3;
         AV217Jsonsparepartssalesdetailwwds_53_spsdvtaprocesofechaenvio_to3 = AV30SPSDvtaProcesoFechaEnvio_To3;
         AV218Jsonsparepartssalesdetailwwds_54_spsdcargafecha3 = AV132SPSDCargaFecha3;
         AV219Jsonsparepartssalesdetailwwds_55_spsdcargafecha_to3 = AV133SPSDCargaFecha_To3;
         AV220Jsonsparepartssalesdetailwwds_56_spsdcargahora3 = AV134SPSDCargaHora3;
         // Copies the per-column filters, both the text value and _Sel pairs and the numeric or
         // date from and _To ranges.
         AV221Jsonsparepartssalesdetailwwds_57_tftbcountry = AV43TFtbCountry;
         AV222Jsonsparepartssalesdetailwwds_58_tftbcountry_sel = AV44TFtbCountry_Sel;
         AV223Jsonsparepartssalesdetailwwds_59_tfccsgrupoid = AV45TFCCSGrupoID;
         AV224Jsonsparepartssalesdetailwwds_60_tfccsgrupoid_sel = AV46TFCCSGrupoID_Sel;
         AV225Jsonsparepartssalesdetailwwds_61_tfspsdrecordid = AV51TFSPSDRecordId;
         AV226Jsonsparepartssalesdetailwwds_62_tfspsdrecordid_sel = AV52TFSPSDRecordId_Sel;
         AV227Jsonsparepartssalesdetailwwds_63_tfspsrecordid = AV47TFSPSRecordId;
         AV228Jsonsparepartssalesdetailwwds_64_tfspsrecordid_sel = AV48TFSPSRecordId_Sel;
         AV229Jsonsparepartssalesdetailwwds_65_tfspsvtasucursalid = AV49TFSPSvtaSucursalId;
         AV230Jsonsparepartssalesdetailwwds_66_tfspsvtasucursalid_to = AV50TFSPSvtaSucursalId_To;
         AV231Jsonsparepartssalesdetailwwds_67_tfspsdvtatipodocumento = AV58TFSPSDvtaTipoDocumento;
         AV232Jsonsparepartssalesdetailwwds_68_tfspsdvtatipodocumento_sel = AV59TFSPSDvtaTipoDocumento_Sel;
         AV233Jsonsparepartssalesdetailwwds_69_tfspsdcodigo_repuesto = AV67TFSPSDCodigo_Repuesto;
         AV234Jsonsparepartssalesdetailwwds_70_tfspsdcodigo_repuesto_sel = AV68TFSPSDCodigo_Repuesto_Sel;
         AV235Jsonsparepartssalesdetailwwds_71_tfspsddescripcion_repuesto = AV69TFSPSDDescripcion_Repuesto;
         AV236Jsonsparepartssalesdetailwwds_72_tfspsddescripcion_repuesto_sel = AV70TFSPSDDescripcion_Repuesto_Sel;
         AV237Jsonsparepartssalesdetailwwds_73_tfspsdhomologado = AV110TFSPSDHomologado;
         AV238Jsonsparepartssalesdetailwwds_74_tfspsdhomologado_to = AV111TFSPSDHomologado_To;
         AV239Jsonsparepartssalesdetailwwds_75_tfspsdvtafechafacturacion = AV62TFSPSDvtaFechaFacturacion;
         AV240Jsonsparepartssalesdetailwwds_76_tfspsdvtafechafacturacion_to = AV63TFSPSDvtaFechaFacturacion_To;
         AV241Jsonsparepartssalesdetailwwds_77_tfspsdvtaprocesofechaenvio = AV53TFSPSDvtaProcesoFechaEnvio;
         AV242Jsonsparepartssalesdetailwwds_78_tfspsdvtaprocesofechaenvio_to = AV54TFSPSDvtaProcesoFechaEnvio_To;
         AV243Jsonsparepartssalesdetailwwds_79_tfspsdcargafecha = AV103TFSPSDCargaFecha;
         AV244Jsonsparepartssalesdetailwwds_80_tfspsdcargafecha_to = AV104TFSPSDCargaFecha_To;
         AV245Jsonsparepartssalesdetailwwds_81_tfspsdcargahora = AV108TFSPSDCargaHora;
         AV246Jsonsparepartssalesdetailwwds_82_tfspsdcargahora_sel = AV109TFSPSDCargaHora_Sel;
         // Stores the total row count in a field, so it stays available after this handler
         // returns.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // When every row fits on one page, the last page is the first page, and the else branch
         // resets the offset to 0. This covers an empty grid, where the count is 0, and a count
         // equal to the page size. For example, 10 rows with a page size of 10 gives offset 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // Checks whether the rows fill whole pages exactly, because the two branches handle a
            // full and a partial last page differently.
            if ( (int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( ))) == 0 )
            {
               // The last page is full here, so it starts one page size before the end. Example:
               // 30 rows with a page size of 10 gives 30 % 10 = 0 and offset 30 - 10 = 20, so the
               // page shows rows 21 to 30.
               GRID_nFirstRecordOnPage = GRID_nRecordCount - subGrid_fnc_Recordsperpage( );
            }
            else
            {
               // The last page is partial here, so it starts at the count minus the leftover rows.
               // Example: 25 rows with a page size of 10 leaves 25 % 10 = 5, so the offset is 25 -
               // 5 = 20, and the page shows rows 21 to 25. Either branch yields an offset that is
               // a multiple of the page size.
               GRID_nFirstRecordOnPage = GRID_nRecordCount - (int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )));
            }
         }
         else
         {
            // Zero is the first-row offset of the first page.
            GRID_nFirstRecordOnPage = 0;
         }
         // Publishes the last-page offset as the same hidden field the previous-page handler
         // writes. The formatting is the same, so either handler can continue from the value the
         // other left behind.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // As in the previous-page handler, the grid is redrawn here only in full Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            // Refreshes the grid with the same argument list as the previous-page handler: the
            // original filter fields plus the paging, ordering, grid state, authorization flag and
            // current date. Any change to the refresh method's parameters must be made in both
            // calls.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
         }
         // Sends the integrity footer hashes after the hidden offset field, whichever branch set
         // the offset.
         send_integrity_footer_hashes( ) ;
         // Status 0 is returned for every row count, including an empty grid, because moving to
         // the last page cannot fail in this method.
         return (short)(0) ;
      }
   }

}
