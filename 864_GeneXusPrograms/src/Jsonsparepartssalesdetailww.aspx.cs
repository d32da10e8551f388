/*
 * Provides paging for the grid of a web data area: one method gives the page size, one turns the
 * first-record offset into a page number, and two handlers move the grid to its first or next
 * page. Both handlers first copy the current dynamic and column filter inputs into a parallel set
 * of numbered fields. They then change GRID_nFirstRecordOnPage, write it to a hidden form field
 * and, only in full Ajax mode, call gxgrGrid_refresh with the live filter, order and state values,
 * and finally send the integrity footer hashes. GRID_nFirstRecordOnPage is the state all four
 * methods read or write, and subGrid_Rows drives the page size. The next-page handler also reads
 * subGrid_fnc_Recordcount and GRID_nEOF, and returns 2 when it makes no move.
 */
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public partial class jsonsparepartssalesdetailww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Gives the grid's page size from subGrid_Rows, and -1 when subGrid_Rows is zero or below.
      /// Because of this, callers that divide by the result never divide by zero. With subGrid_Rows
      /// = 10 it returns 10, and with 0 it returns -1.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Gives the one-based number of the page on screen, worked out from the offset of its first
      /// record and the page size.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The decimal quotient is cast to long, which truncates it, and then 1 is added. With 10
         // rows per page and GRID_nFirstRecordOnPage = 20, the quotient is 2 and the page is 3. An
         // offset of 25 gives 2.5, which truncates to 2, so it is still page 3. An offset of 0
         // gives page 1 whatever the page size.
         return (int)(NumberUtil.Int( (long)(((decimal)(GRID_nFirstRecordOnPage)/ (decimal)(subGrid_fnc_Recordsperpage( )))) )+1) ;
      }

      /// <summary>
      /// Moves the grid back to its first page. There is no condition on the move, so it returns 0
      /// on every path, unlike subgrid_nextpage.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // Copies each filter input into its numbered mirror field, suffixes _1 to _82, before the
         // offset changes. The order, the descending flag and the grid state are not part of this
         // copy. The same block is repeated in subgrid_nextpage, so a filter added to or removed
         // from one copy block needs the same change in the other to keep them in step.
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
         // Row 1 has only a selector and an operator, while rows 2 and 3 also carry an enabled
         // flag that is copied first. Each row then lists the same value fields in the same order.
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
         // The column filters come next. Some columns come as a value plus a _Sel selection,
         // namely tbCountry, CCSGrupoID, the two record ids, the document type, the code, the
         // description and the load hour. Others come as a lower bound plus a _To upper bound,
         // namely SPSvtaSucursalId, SPSDHomologado and the three date columns.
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
         // Offset 0 makes the page start at the first record, which subGrid_fnc_Currentpage
         // reports as page 1.
         GRID_nFirstRecordOnPage = 0;
         // The offset goes into the hidden form field GRID_nFirstRecordOnPage. NToC formats it
         // with 15 digits, no decimals and '.' as the separator, and LTrim then strips any leading
         // spaces, so 0 is sent as "0".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is reloaded only in full Ajax mode. Otherwise this method changes just the
         // offset and its hidden field before sending the hashes.
         if ( isFullAjaxMode( ) )
         {
            // The refresh receives the live filter fields, not the numbered copies, in a fixed
            // positional order. That order is the page size, then the three filter rows without
            // their date bounds, then the lower date bounds, then the tbCountry column filter, the
            // filter execution step, the row 2 and 3 enabled flags, the columns selector and the
            // program name. After those come the upper date bounds, the remaining column filters,
            // the order and descending flag, the grid state, the two filter-removal flags, the
            // display authorization and Gx_date. Many arguments share a type, so a swapped pair
            // still compiles but filters on the wrong value.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
         }
         // Sent last, after the hidden field and any refresh have been written.
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Advances the grid by one page, but only when the current page was full and GRID_nEOF is 0.
      /// When the move is refused it returns 2 at once. After a move it returns 0 or 2 according to
      /// GRID_nEOF at that point.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // This is the same mirror-field copy as in subgrid_firstpage. It runs before the record
         // count is read and before the move is decided, so the copies are updated even when the
         // handler then returns 2.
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
         // The record count for the current load comes from subGrid_fnc_Recordcount and is stored
         // in GRID_nRecordCount for the check that follows.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Both conditions must hold to move: the page must have been filled to the page size, and
         // GRID_nEOF must be 0. With 10 rows per page, offset 20, a count of 10 and EOF 0, the
         // offset moves to 30. A count of 7, or any nonzero EOF, leaves the offset at 20.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // The offset grows by exactly one page size, so the next page begins right after the
            // last record of the current one.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // Returning here skips the hidden field, the GridContainer property, the refresh and
            // the integrity hashes. No new offset is written in this case.
            return 2 ;
         }
         // The new offset is written in the same format used by subgrid_firstpage, for example 30
         // is sent as "30".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The offset is also set as a property of GridContainer, which subgrid_firstpage does not
         // do.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            // This is the same positional refresh call as in subgrid_firstpage, made with the
            // offset already advanced, so the same argument order rules apply.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV141tbCountry1, AV112VELRANEXGrupoID1, AV113SPSDRecordId1, AV115SPSRecordId1, AV114SPSvtaSucursalId1, AV144SPSDvtaTipoDocumento1, AV145SPSDCodigo_Repuesto1, AV146SPSDDescripcion_Repuesto1, AV119SPSDHomologado1, AV118SPSDCargaHora1, AV22DynamicFiltersSelector2, AV23DynamicFiltersOperator2, AV142tbCountry2, AV120VELRANEXGrupoID2, AV121SPSDRecordId2, AV123SPSRecordId2, AV122SPSvtaSucursalId2, AV149SPSDvtaTipoDocumento2, AV150SPSDCodigo_Repuesto2, AV151SPSDDescripcion_Repuesto2, AV127SPSDHomologado2, AV126SPSDCargaHora2, AV27DynamicFiltersSelector3, AV28DynamicFiltersOperator3, AV143tbCountry3, AV128VELRANEXGrupoID3, AV129SPSDRecordId3, AV131SPSRecordId3, AV130SPSvtaSucursalId3, AV154SPSDvtaTipoDocumento3, AV155SPSDCodigo_Repuesto3, AV156SPSDDescripcion_Repuesto3, AV135SPSDHomologado3, AV134SPSDCargaHora3, AV147SPSDvtaFechaFacturacion1, AV19SPSDvtaProcesoFechaEnvio1, AV116SPSDCargaFecha1, AV152SPSDvtaFechaFacturacion2, AV24SPSDvtaProcesoFechaEnvio2, AV124SPSDCargaFecha2, AV157SPSDvtaFechaFacturacion3, AV29SPSDvtaProcesoFechaEnvio3, AV132SPSDCargaFecha3, AV43TFtbCountry, AV44TFtbCountry_Sel, AV42ManageFiltersExecutionStep, AV21DynamicFiltersEnabled2, AV26DynamicFiltersEnabled3, AV37ColumnsSelector, AV164Pgmname, AV148SPSDvtaFechaFacturacion_To1, AV20SPSDvtaProcesoFechaEnvio_To1, AV117SPSDCargaFecha_To1, AV153SPSDvtaFechaFacturacion_To2, AV25SPSDvtaProcesoFechaEnvio_To2, AV125SPSDCargaFecha_To2, AV158SPSDvtaFechaFacturacion_To3, AV30SPSDvtaProcesoFechaEnvio_To3, AV133SPSDCargaFecha_To3, AV45TFCCSGrupoID, AV46TFCCSGrupoID_Sel, AV51TFSPSDRecordId, AV52TFSPSDRecordId_Sel, AV47TFSPSRecordId, AV48TFSPSRecordId_Sel, AV49TFSPSvtaSucursalId, AV50TFSPSvtaSucursalId_To, AV58TFSPSDvtaTipoDocumento, AV59TFSPSDvtaTipoDocumento_Sel, AV67TFSPSDCodigo_Repuesto, AV68TFSPSDCodigo_Repuesto_Sel, AV69TFSPSDDescripcion_Repuesto, AV70TFSPSDDescripcion_Repuesto_Sel, AV110TFSPSDHomologado, AV111TFSPSDHomologado_To, AV62TFSPSDvtaFechaFacturacion, AV63TFSPSDvtaFechaFacturacion_To, AV53TFSPSDvtaProcesoFechaEnvio, AV54TFSPSDvtaProcesoFechaEnvio_To, AV103TFSPSDCargaFecha, AV104TFSPSDCargaFecha_To, AV108TFSPSDCargaHora, AV109TFSPSDCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV32DynamicFiltersIgnoreFirst, AV31DynamicFiltersRemoving, AV137IsAuthorized_Display, Gx_date) ;
         }
         // Sent only on the path where the offset was advanced, after the hidden field, the
         // container property and any refresh.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read again here, after the optional refresh, instead of being taken from
         // the earlier check. The result can therefore be 2 even though the offset was already
         // advanced and written.
         return (short)((GRID_nEOF==0) ? 0 : 2) ;
      }

   }

}
