/*
 * Moves a web grid's page window back by one page or to its last page, keeping the zero-based
 * offset of the first shown row in GRID_nFirstRecordOnPage. Both paging methods follow the same
 * path: they copy the current filter variables into the matching Cyrelorwwds fields, then compute
 * a new offset from the page size that subGrid_fnc_Recordsperpage returns. Each then writes that
 * offset to a hidden form field, calls gxgrGrid_refresh only in full-Ajax mode, and ends with
 * send_integrity_footer_hashes. The previous-page method works from the current offset alone. The
 * last-page method first asks subGrid_fnc_Recordcount for the total row count and stores it in
 * GRID_nRecordCount.
 */
using System.Xml.Serialization;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class cyrelorww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Steps back one page and returns 0. If the current offset is already smaller than one page,
      /// it instead returns 2 and leaves the offset, the hidden field, the refresh and the
      /// integrity hashes untouched. The filter copy below runs in both cases, so the Cyrelorwwds
      /// fields are updated even when no page change happens.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // Copy every dynamic-filter and column-filter value into its matching Cyrelorwwds
         // field before the page changes. Filter groups 2 and 3 carry an enabled flag; group 1 has
         // none. The same block appears in subgrid_lastpage, and the two must stay identical.
         AV147Cyrelorwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV148Cyrelorwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV149Cyrelorwwds_3_tbcountry1 = AV106tbCountry1;
         AV150Cyrelorwwds_4_mi_type1 = AV61Mi_Type1;
         AV151Cyrelorwwds_5_mi_number1 = AV55Mi_Number1;
         AV152Cyrelorwwds_6_mi_siifolio1 = AV48Mi_SIIFolio1;
         AV153Cyrelorwwds_7_mi_hdl1 = AV62Mi_HDL1;
         AV154Cyrelorwwds_8_mi_rut1 = AV19Mi_Rut1;
         AV155Cyrelorwwds_9_mi_nombres1 = AV63Mi_Nombres1;
         AV156Cyrelorwwds_10_mi_apellidos1 = AV64Mi_Apellidos1;
         AV157Cyrelorwwds_11_mi_correo1 = AV65Mi_Correo1;
         AV158Cyrelorwwds_12_mi_vin1 = AV56Mi_Vin1;
         AV159Cyrelorwwds_13_mi_aak1 = AV66Mi_Aak1;
         AV160Cyrelorwwds_14_mi_homologado1 = AV67Mi_Homologado1;
         AV161Cyrelorwwds_15_mi_siifecha1 = AV130Mi_SIIFecha1;
         AV162Cyrelorwwds_16_mi_siifecha_to1 = AV131Mi_SIIFecha_To1;
         AV163Cyrelorwwds_17_mi_fechacarga1 = AV107Mi_FechaCarga1;
         AV164Cyrelorwwds_18_mi_fechacarga_to1 = AV108Mi_FechaCarga_To1;
         AV165Cyrelorwwds_19_mi_horacarga1 = AV109Mi_HoraCarga1;
         AV166Cyrelorwwds_20_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV167Cyrelorwwds_21_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV168Cyrelorwwds_22_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV169Cyrelorwwds_23_tbcountry2 = AV110tbCountry2;
         AV170Cyrelorwwds_24_mi_type2 = AV68Mi_Type2;
         AV171Cyrelorwwds_25_mi_number2 = AV57Mi_Number2;
         AV172Cyrelorwwds_26_mi_siifolio2 = AV49Mi_SIIFolio2;
         AV173Cyrelorwwds_27_mi_hdl2 = AV69Mi_HDL2;
         AV174Cyrelorwwds_28_mi_rut2 = AV23Mi_Rut2;
         AV175Cyrelorwwds_29_mi_nombres2 = AV70Mi_Nombres2;
         AV176Cyrelorwwds_30_mi_apellidos2 = AV71Mi_Apellidos2;
         AV177Cyrelorwwds_31_mi_correo2 = AV72Mi_Correo2;
         AV178Cyrelorwwds_32_mi_vin2 = AV58Mi_Vin2;
         AV179Cyrelorwwds_33_mi_aak2 = AV73Mi_Aak2;
         AV180Cyrelorwwds_34_mi_homologado2 = AV74Mi_Homologado2;
         AV181Cyrelorwwds_35_mi_siifecha2 = AV132Mi_SIIFecha2;
         AV182Cyrelorwwds_36_mi_siifecha_to2 = AV133Mi_SIIFecha_To2;
         AV183Cyrelorwwds_37_mi_fechacarga2 = AV111Mi_FechaCarga2;
         AV184Cyrelorwwds_38_mi_fechacarga_to2 = AV112Mi_FechaCarga_To2;
         AV185Cyrelorwwds_39_mi_horacarga2 = AV113Mi_HoraCarga2;
         AV186Cyrelorwwds_40_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV187Cyrelorwwds_41_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV188Cyrelorwwds_42_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV189Cyrelorwwds_43_tbcountry3 = AV114tbCountry3;
         AV190Cyrelorwwds_44_mi_type3 = AV75Mi_Type3;
         AV191Cyrelorwwds_45_mi_number3 = AV59Mi_Number3;
         AV192Cyrelorwwds_46_mi_siifolio3 = AV50Mi_SIIFolio3;
         AV193Cyrelorwwds_47_mi_hdl3 = AV76Mi_HDL3;
         AV194Cyrelorwwds_48_mi_rut3 = AV27Mi_Rut3;
         AV195Cyrelorwwds_49_mi_nombres3 = AV77Mi_Nombres3;
         AV196Cyrelorwwds_50_mi_apellidos3 = AV78Mi_Apellidos3;
         AV197Cyrelorwwds_51_mi_correo3 = AV79Mi_Correo3;
         AV198Cyrelorwwds_52_mi_vin3 = AV60Mi_Vin3;
         AV199Cyrelorwwds_53_mi_aak3 = AV80Mi_Aak3;
         AV200Cyrelorwwds_54_mi_homologado3 = AV81Mi_Homologado3;
         AV201Cyrelorwwds_55_mi_siifecha3 = AV134Mi_SIIFecha3;
         AV202Cyrelorwwds_56_mi_siifecha_to3 = AV135Mi_SIIFecha_To3;
         AV203Cyrelorwwds_57_mi_fechacarga3 = AV115Mi_FechaCarga3;
         AV204Cyrelorwwds_58_mi_fechacarga_to3 = AV116Mi_FechaCarga_To3;
         AV205Cyrelorwwds_59_mi_horacarga3 = AV117Mi_HoraCarga3;
         // Column filters come in a few shapes. Most columns, HoraCarga included, copy a value and
         // a _Sel selection. Aak, SIIFecha and FechaCarga copy a lower bound and an upper bound
         // ending in _to. Homologado copies only a _Sel value. A new column filter has to follow
         // whichever shape it uses here and in subgrid_lastpage.
         AV206Cyrelorwwds_60_tftbcountry = AV118TFtbCountry;
         AV207Cyrelorwwds_61_tftbcountry_sel = AV119TFtbCountry_Sel;
         AV208Cyrelorwwds_62_tfmi_type = AV84TFMi_Type;
         AV209Cyrelorwwds_63_tfmi_type_sel = AV85TFMi_Type_Sel;
         AV210Cyrelorwwds_64_tfmi_number = AV86TFMi_Number;
         AV211Cyrelorwwds_65_tfmi_number_sel = AV87TFMi_Number_Sel;
         AV212Cyrelorwwds_66_tfmi_siifolio = AV88TFMi_SIIFolio;
         AV213Cyrelorwwds_67_tfmi_siifolio_sel = AV89TFMi_SIIFolio_Sel;
         AV214Cyrelorwwds_68_tfmi_hdl = AV90TFMi_HDL;
         AV215Cyrelorwwds_69_tfmi_hdl_sel = AV91TFMi_HDL_Sel;
         AV216Cyrelorwwds_70_tfmi_rut = AV92TFMi_Rut;
         AV217Cyrelorwwds_71_tfmi_rut_sel = AV93TFMi_Rut_Sel;
         AV218Cyrelorwwds_72_tfmi_nombres = AV94TFMi_Nombres;
         AV219Cyrelorwwds_73_tfmi_nombres_sel = AV95TFMi_Nombres_Sel;
         AV220Cyrelorwwds_74_tfmi_apellidos = AV96TFMi_Apellidos;
         AV221Cyrelorwwds_75_tfmi_apellidos_sel = AV97TFMi_Apellidos_Sel;
         AV222Cyrelorwwds_76_tfmi_correo = AV98TFMi_Correo;
         AV223Cyrelorwwds_77_tfmi_correo_sel = AV99TFMi_Correo_Sel;
         AV224Cyrelorwwds_78_tfmi_vin = AV100TFMi_Vin;
         AV225Cyrelorwwds_79_tfmi_vin_sel = AV101TFMi_Vin_Sel;
         AV226Cyrelorwwds_80_tfmi_aak = AV102TFMi_Aak;
         AV227Cyrelorwwds_81_tfmi_aak_to = AV103TFMi_Aak_To;
         AV228Cyrelorwwds_82_tfmi_homologado_sel = AV54TFMi_Homologado_Sel;
         AV229Cyrelorwwds_83_tfmi_siifecha = AV136TFMi_SIIFecha;
         AV230Cyrelorwwds_84_tfmi_siifecha_to = AV137TFMi_SIIFecha_To;
         AV231Cyrelorwwds_85_tfmi_fechacarga = AV123TFMi_FechaCarga;
         AV232Cyrelorwwds_86_tfmi_fechacarga_to = AV124TFMi_FechaCarga_To;
         AV233Cyrelorwwds_87_tfmi_horacarga = AV128TFMi_HoraCarga;
         AV234Cyrelorwwds_88_tfmi_horacarga_sel = AV129TFMi_HoraCarga_Sel;
         // The test reads as offset >= page size. With 10 rows per page, an offset of 20 moves to
         // 10 and an offset of 10 moves to 0. An offset of 0, or any value from 1 to 9, takes the
         // else branch and returns 2.
         if ( ! ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( )) )
         {
            // Subtracting one page size keeps the offset aligned only if it already was; with 10
            // per page, an offset of 25 becomes 15.
            GRID_nFirstRecordOnPage -= subGrid_fnc_Recordsperpage();
         }
         else
         {
            // Early exit: this method then sends nothing to the client and the caller sees 2
            // instead of 0.
            return 2 ;
         }
         // Publishes the new offset as a hidden field so the page holds the current position. NToC
         // formats it as an integer of up to 15 digits with no decimals, and LTrim drops the
         // leading padding, so an offset of 10 is written as "10".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only in full-Ajax mode does this method re-render the grid; otherwise it just updates
         // the offset and the hidden field and issues no refresh.
         if ( isFullAjaxMode( ) )
         {
            // The refresh takes the live filter variables, not the Cyrelorwwds copies, plus
            // the sort order, grid state, column selector, authorization flag and current date.
            // Argument order must match gxgrGrid_refresh exactly, since many arguments share a
            // type and a swap would still compile.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV106tbCountry1, AV61Mi_Type1, AV55Mi_Number1, AV48Mi_SIIFolio1, AV62Mi_HDL1, AV19Mi_Rut1, AV63Mi_Nombres1, AV64Mi_Apellidos1, AV65Mi_Correo1, AV56Mi_Vin1, AV66Mi_Aak1, AV67Mi_Homologado1, AV109Mi_HoraCarga1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV110tbCountry2, AV68Mi_Type2, AV57Mi_Number2, AV49Mi_SIIFolio2, AV69Mi_HDL2, AV23Mi_Rut2, AV70Mi_Nombres2, AV71Mi_Apellidos2, AV72Mi_Correo2, AV58Mi_Vin2, AV73Mi_Aak2, AV74Mi_Homologado2, AV113Mi_HoraCarga2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV114tbCountry3, AV75Mi_Type3, AV59Mi_Number3, AV50Mi_SIIFolio3, AV76Mi_HDL3, AV27Mi_Rut3, AV77Mi_Nombres3, AV78Mi_Apellidos3, AV79Mi_Correo3, AV60Mi_Vin3, AV80Mi_Aak3, AV81Mi_Homologado3, AV117Mi_HoraCarga3, AV130Mi_SIIFecha1, AV107Mi_FechaCarga1, AV132Mi_SIIFecha2, AV111Mi_FechaCarga2, AV134Mi_SIIFecha3, AV115Mi_FechaCarga3, AV118TFtbCountry, AV119TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV146Pgmname, AV131Mi_SIIFecha_To1, AV108Mi_FechaCarga_To1, AV133Mi_SIIFecha_To2, AV112Mi_FechaCarga_To2, AV135Mi_SIIFecha_To3, AV116Mi_FechaCarga_To3, AV84TFMi_Type, AV85TFMi_Type_Sel, AV86TFMi_Number, AV87TFMi_Number_Sel, AV88TFMi_SIIFolio, AV89TFMi_SIIFolio_Sel, AV90TFMi_HDL, AV91TFMi_HDL_Sel, AV92TFMi_Rut, AV93TFMi_Rut_Sel, AV94TFMi_Nombres, AV95TFMi_Nombres_Sel, AV96TFMi_Apellidos, AV97TFMi_Apellidos_Sel, AV98TFMi_Correo, AV99TFMi_Correo_Sel, AV100TFMi_Vin, AV101TFMi_Vin_Sel, AV102TFMi_Aak, AV103TFMi_Aak_To, AV54TFMi_Homologado_Sel, AV136TFMi_SIIFecha, AV137TFMi_SIIFecha_To, AV123TFMi_FechaCarga, AV124TFMi_FechaCarga_To, AV128TFMi_HoraCarga, AV129TFMi_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV83IsAuthorized_Display, Gx_date) ;
         }
         // Runs after the hidden field and any refresh, on the path that moved the offset; the
         // early return of 2 is the only way to skip it.
         send_integrity_footer_hashes( ) ;
         // 0 is returned whenever the offset was decreased by a page.
         return 0 ;
      }

      /// <summary>
      /// Places the offset at the start of the last page and always returns 0, even when the grid
      /// has no rows. Unlike subgrid_previouspage, it needs the total row count rather than the
      /// current offset.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // This copy runs before subGrid_fnc_Recordcount is called, so the Cyrelorwwds fields
         // already hold the current filters when the count is taken.
         AV147Cyrelorwwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV148Cyrelorwwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV149Cyrelorwwds_3_tbcountry1 = AV106tbCountry1;
         AV150Cyrelorwwds_4_mi_type1 = AV61Mi_Type1;
         AV151Cyrelorwwds_5_mi_number1 = AV55Mi_Number1;
         AV152Cyrelorwwds_6_mi_siifolio1 = AV48Mi_SIIFolio1;
         AV153Cyrelorwwds_7_mi_hdl1 = AV62Mi_HDL1;
         AV154Cyrelorwwds_8_mi_rut1 = AV19Mi_Rut1;
         AV155Cyrelorwwds_9_mi_nombres1 = AV63Mi_Nombres1;
         AV156Cyrelorwwds_10_mi_apellidos1 = AV64Mi_Apellidos1;
         AV157Cyrelorwwds_11_mi_correo1 = AV65Mi_Correo1;
         AV158Cyrelorwwds_12_mi_vin1 = AV56Mi_Vin1;
         AV159Cyrelorwwds_13_mi_aak1 = AV66Mi_Aak1;
         AV160Cyrelorwwds_14_mi_homologado1 = AV67Mi_Homologado1;
         AV161Cyrelorwwds_15_mi_siifecha1 = AV130Mi_SIIFecha1;
         AV162Cyrelorwwds_16_mi_siifecha_to1 = AV131Mi_SIIFecha_To1;
         AV163Cyrelorwwds_17_mi_fechacarga1 = AV107Mi_FechaCarga1;
         AV164Cyrelorwwds_18_mi_fechacarga_to1 = AV108Mi_FechaCarga_To1;
         AV165Cyrelorwwds_19_mi_horacarga1 = AV109Mi_HoraCarga1;
         AV166Cyrelorwwds_20_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV167Cyrelorwwds_21_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV168Cyrelorwwds_22_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV169Cyrelorwwds_23_tbcountry2 = AV110tbCountry2;
         AV170Cyrelorwwds_24_mi_type2 = AV68Mi_Type2;
         AV171Cyrelorwwds_25_mi_number2 = AV57Mi_Number2;
         AV172Cyrelorwwds_26_mi_siifolio2 = AV49Mi_SIIFolio2;
         AV173Cyrelorwwds_27_mi_hdl2 = AV69Mi_HDL2;
         AV174Cyrelorwwds_28_mi_rut2 = AV23Mi_Rut2;
         AV175Cyrelorwwds_29_mi_nombres2 = AV70Mi_Nombres2;
         AV176Cyrelorwwds_30_mi_apellidos2 = AV71Mi_Apellidos2;
         AV177Cyrelorwwds_31_mi_correo2 = AV72Mi_Correo2;
         AV178Cyrelorwwds_32_mi_vin2 = AV58Mi_Vin2;
         AV179Cyrelorwwds_33_mi_aak2 = AV73Mi_Aak2;
         AV180Cyrelorwwds_34_mi_homologado2 = AV74Mi_Homologado2;
         AV181Cyrelorwwds_35_mi_siifecha2 = AV132Mi_SIIFecha2;
         AV182Cyrelorwwds_36_mi_siifecha_to2 = AV133Mi_SIIFecha_To2;
         AV183Cyrelorwwds_37_mi_fechacarga2 = AV111Mi_FechaCarga2;
         AV184Cyrelorwwds_38_mi_fechacarga_to2 = AV112Mi_FechaCarga_To2;
         AV185Cyrelorwwds_39_mi_horacarga2 = AV113Mi_HoraCarga2;
         AV186Cyrelorwwds_40_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV187Cyrelorwwds_41_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV188Cyrelorwwds_42_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV189Cyrelorwwds_43_tbcountry3 = AV114tbCountry3;
         AV190Cyrelorwwds_44_mi_type3 = AV75Mi_Type3;
         AV191Cyrelorwwds_45_mi_number3 = AV59Mi_Number3;
         AV192Cyrelorwwds_46_mi_siifolio3 = AV50Mi_SIIFolio3;
         AV193Cyrelorwwds_47_mi_hdl3 = AV76Mi_HDL3;
         AV194Cyrelorwwds_48_mi_rut3 = AV27Mi_Rut3;
         AV195Cyrelorwwds_49_mi_nombres3 = AV77Mi_Nombres3;
         AV196Cyrelorwwds_50_mi_apellidos3 = AV78Mi_Apellidos3;
         AV197Cyrelorwwds_51_mi_correo3 = AV79Mi_Correo3;
         AV198Cyrelorwwds_52_mi_vin3 = AV60Mi_Vin3;
         AV199Cyrelorwwds_53_mi_aak3 = AV80Mi_Aak3;
         AV200Cyrelorwwds_54_mi_homologado3 = AV81Mi_Homologado3;
         AV201Cyrelorwwds_55_mi_siifecha3 = AV134Mi_SIIFecha3;
         AV202Cyrelorwwds_56_mi_siifecha_to3 = AV135Mi_SIIFecha_To3;
         AV203Cyrelorwwds_57_mi_fechacarga3 = AV115Mi_FechaCarga3;
         AV204Cyrelorwwds_58_mi_fechacarga_to3 = AV116Mi_FechaCarga_To3;
         AV205Cyrelorwwds_59_mi_horacarga3 = AV117Mi_HoraCarga3;
         AV206Cyrelorwwds_60_tftbcountry = AV118TFtbCountry;
         AV207Cyrelorwwds_61_tftbcountry_sel = AV119TFtbCountry_Sel;
         AV208Cyrelorwwds_62_tfmi_type = AV84TFMi_Type;
         AV209Cyrelorwwds_63_tfmi_type_sel = AV85TFMi_Type_Sel;
         AV210Cyrelorwwds_64_tfmi_number = AV86TFMi_Number;
         AV211Cyrelorwwds_65_tfmi_number_sel = AV87TFMi_Number_Sel;
         AV212Cyrelorwwds_66_tfmi_siifolio = AV88TFMi_SIIFolio;
         AV213Cyrelorwwds_67_tfmi_siifolio_sel = AV89TFMi_SIIFolio_Sel;
         AV214Cyrelorwwds_68_tfmi_hdl = AV90TFMi_HDL;
         AV215Cyrelorwwds_69_tfmi_hdl_sel = AV91TFMi_HDL_Sel;
         AV216Cyrelorwwds_70_tfmi_rut = AV92TFMi_Rut;
         AV217Cyrelorwwds_71_tfmi_rut_sel = AV93TFMi_Rut_Sel;
         AV218Cyrelorwwds_72_tfmi_nombres = AV94TFMi_Nombres;
         AV219Cyrelorwwds_73_tfmi_nombres_sel = AV95TFMi_Nombres_Sel;
         AV220Cyrelorwwds_74_tfmi_apellidos = AV96TFMi_Apellidos;
         AV221Cyrelorwwds_75_tfmi_apellidos_sel = AV97TFMi_Apellidos_Sel;
         AV222Cyrelorwwds_76_tfmi_correo = AV98TFMi_Correo;
         AV223Cyrelorwwds_77_tfmi_correo_sel = AV99TFMi_Correo_Sel;
         AV224Cyrelorwwds_78_tfmi_vin = AV100TFMi_Vin;
         AV225Cyrelorwwds_79_tfmi_vin_sel = AV101TFMi_Vin_Sel;
         AV226Cyrelorwwds_80_tfmi_aak = AV102TFMi_Aak;
         AV227Cyrelorwwds_81_tfmi_aak_to = AV103TFMi_Aak_To;
         AV228Cyrelorwwds_82_tfmi_homologado_sel = AV54TFMi_Homologado_Sel;
         AV229Cyrelorwwds_83_tfmi_siifecha = AV136TFMi_SIIFecha;
         AV230Cyrelorwwds_84_tfmi_siifecha_to = AV137TFMi_SIIFecha_To;
         AV231Cyrelorwwds_85_tfmi_fechacarga = AV123TFMi_FechaCarga;
         AV232Cyrelorwwds_86_tfmi_fechacarga_to = AV124TFMi_FechaCarga_To;
         AV233Cyrelorwwds_87_tfmi_horacarga = AV128TFMi_HoraCarga;
         AV234Cyrelorwwds_88_tfmi_horacarga_sel = AV129TFMi_HoraCarga_Sel;
         // The count is kept in the shared field GRID_nRecordCount, so it stays set after this
         // method returns.
         GRID_nRecordCount = subGrid_fnc_Recordcount();
         // Assumes a positive page size, since the branches below take the remainder by it. When
         // all rows fit on one page, an empty grid included, the offset becomes 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // Tells an exactly full last page from a partial one by the remainder of the row count
            // over the page size.
            if ( (int)(GRID_nRecordCount%subGrid_fnc_Recordsperpage( )) == 0 )
            {
               // Full last page: with 30 rows and 10 per page the remainder is 0, so the offset is
               // 30 - 10 = 20 and rows 20 to 29 are shown.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Partial last page: with 25 rows and 10 per page the remainder is 5, so the offset
               // is 25 - 5 = 20 and the last page shows rows 20 to 24. The remainder is cast to
               // int before it is subtracted.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            // With 7 rows and 10 per page, exactly 10 rows, or no rows at all, the grid stays on
            // its first page at offset 0.
            GRID_nFirstRecordOnPage = 0;
         }
         // Writes the offset in the same format as subgrid_previouspage, so both paging paths
         // leave the hidden field in the same form.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Same full-Ajax condition, refresh call and argument order as in subgrid_previouspage; a
         // change to one argument list belongs in both.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV106tbCountry1, AV61Mi_Type1, AV55Mi_Number1, AV48Mi_SIIFolio1, AV62Mi_HDL1, AV19Mi_Rut1, AV63Mi_Nombres1, AV64Mi_Apellidos1, AV65Mi_Correo1, AV56Mi_Vin1, AV66Mi_Aak1, AV67Mi_Homologado1, AV109Mi_HoraCarga1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV110tbCountry2, AV68Mi_Type2, AV57Mi_Number2, AV49Mi_SIIFolio2, AV69Mi_HDL2, AV23Mi_Rut2, AV70Mi_Nombres2, AV71Mi_Apellidos2, AV72Mi_Correo2, AV58Mi_Vin2, AV73Mi_Aak2, AV74Mi_Homologado2, AV113Mi_HoraCarga2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV114tbCountry3, AV75Mi_Type3, AV59Mi_Number3, AV50Mi_SIIFolio3, AV76Mi_HDL3, AV27Mi_Rut3, AV77Mi_Nombres3, AV78Mi_Apellidos3, AV79Mi_Correo3, AV60Mi_Vin3, AV80Mi_Aak3, AV81Mi_Homologado3, AV117Mi_HoraCarga3, AV130Mi_SIIFecha1, AV107Mi_FechaCarga1, AV132Mi_SIIFecha2, AV111Mi_FechaCarga2, AV134Mi_SIIFecha3, AV115Mi_FechaCarga3, AV118TFtbCountry, AV119TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV146Pgmname, AV131Mi_SIIFecha_To1, AV108Mi_FechaCarga_To1, AV133Mi_SIIFecha_To2, AV112Mi_FechaCarga_To2, AV135Mi_SIIFecha_To3, AV116Mi_FechaCarga_To3, AV84TFMi_Type, AV85TFMi_Type_Sel, AV86TFMi_Number, AV87TFMi_Number_Sel, AV88TFMi_SIIFolio, AV89TFMi_SIIFolio_Sel, AV90TFMi_HDL, AV91TFMi_HDL_Sel, AV92TFMi_Rut, AV93TFMi_Rut_Sel, AV94TFMi_Nombres, AV95TFMi_Nombres_Sel, AV96TFMi_Apellidos, AV97TFMi_Apellidos_Sel, AV98TFMi_Correo, AV99TFMi_Correo_Sel, AV100TFMi_Vin, AV101TFMi_Vin_Sel, AV102TFMi_Aak, AV103TFMi_Aak_To, AV54TFMi_Homologado_Sel, AV136TFMi_SIIFecha, AV137TFMi_SIIFecha_To, AV123TFMi_FechaCarga, AV124TFMi_FechaCarga_To, AV128TFMi_HoraCarga, AV129TFMi_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV83IsAuthorized_Display, Gx_date) ;
         }
         // Always sent here, since this method has no early return.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

   }

}
