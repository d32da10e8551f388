/*
 * Handles paging for a grid on a session-aware web page. The current page number comes from the
 * grid's first-record offset and its page size. Moving to the first or next page follows the same
 * path. The live filter variables are assigned to a parallel set of numbered Cyrelorwwds fields.
 * Then GRID_nFirstRecordOnPage is changed and written to a hidden form field. In full-Ajax mode
 * the grid is refreshed from the live filter variables, and integrity footer hashes are sent last.
 * State shared across these methods includes subGrid_Rows, GRID_nFirstRecordOnPage,
 * GRID_nRecordCount and GRID_nEOF.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Programs.general;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.XMLSerialize;
using GeneXus.Procedure;
using GeneXus.XMLSerialize.Security;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Security.Authorizations;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Http.Server.Security;
using GeneXus.Resources;
using GeneXus.Reorg;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class cyrelorww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Page size for paging math: the configured subGrid_Rows when it is positive, otherwise -1.
      /// Because of this, the result is never zero, so callers that divide by it do not hit a zero
      /// divisor.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         // A value of zero or below counts as "no positive row setting" and falls through to -1.
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows ;
         }
         else
         {
            return -1 ;
         }
      }
      
      /// <summary>
      /// One-based page number: the zero-based offset of the first record on the page is divided by
      /// the page size in decimal, truncated with NumberUtil.Int, then 1 is added. Example with 10
      /// rows per page: offset 0 gives 0+1 = 1, offset 20 gives 2+1 = 3, and offset 25 gives 2.5,
      /// truncated to 2, so page 3.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         // The casts to decimal make the division fractional before truncation, and the long
         // result is narrowed to int for the return.
         return (int)(NumberUtil.Int( (long)((decimal)((decimal)(GRID_nFirstRecordOnPage)/ (decimal)(subGrid_fnc_Recordsperpage( )))) )+1) ;
      }

      /// <summary>
      /// Moves the grid to its first page by setting the offset to zero. No record count or
      /// end-of-data check is needed for this, unlike the next-page move. It always returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // This run of assignments sets each numbered Cyrelorwwds field from its matching live
         // filter variable. The suffixes 1 to 88 run in a fixed order: filter row 1, row 2, row 3,
         // then the per-column TF filters. Keep this block in step with the identical block in
         // subgrid_nextpage when a filter is added or removed.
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
         // Date filters come as a start value and a matching _To value, and both ends are assigned
         // so the range stays intact.
         AV161Cyrelorwwds_15_mi_siifecha1 = AV130Mi_SIIFecha1;
         AV162Cyrelorwwds_16_mi_siifecha_to1 = AV131Mi_SIIFecha_To1;
         AV163Cyrelorwwds_17_mi_fechacarga1 = AV107Mi_FechaCarga1;
         AV164Cyrelorwwds_18_mi_fechacarga_to1 = AV108Mi_FechaCarga_To1;
         AV165Cyrelorwwds_19_mi_horacarga1 = AV109Mi_HoraCarga1;
         // Rows 2 and 3 each carry an enabled flag along with their selector and operator. Row 1
         // has no such flag in this set.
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
         // Column filters mostly pair a typed value with a _Sel selection value. Aak, SIIFecha and
         // FechaCarga instead pair a start value with a _To end value. Homologado has only a _Sel
         // value.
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
         // The offset is reset before it is written out, so the hidden field below carries 0 to
         // the client.
         GRID_nFirstRecordOnPage = 0 ;
         // The offset is formatted with StringUtil.NToC using up to 15 digits, no decimals and "."
         // as the separator. LTrim then strips the left padding, so 0 is sent as "0".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed here only in full-Ajax mode. Otherwise this method only updates
         // the offset and hidden field and sends the hashes.
         if ( isFullAjaxMode( ) )
         {
            // The refresh gets the live AV filter variables, not the Cyrelorwwds fields assigned
            // above. Its argument order differs from the assignment order: the row date start
            // values, the ManageFilters and column-selector state, and the date _To values are
            // grouped separately. Match the parameter list of gxgrGrid_refresh, not the assignment
            // block, when editing this call.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV106tbCountry1, AV61Mi_Type1, AV55Mi_Number1, AV48Mi_SIIFolio1, AV62Mi_HDL1, AV19Mi_Rut1, AV63Mi_Nombres1, AV64Mi_Apellidos1, AV65Mi_Correo1, AV56Mi_Vin1, AV66Mi_Aak1, AV67Mi_Homologado1, AV109Mi_HoraCarga1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV110tbCountry2, AV68Mi_Type2, AV57Mi_Number2, AV49Mi_SIIFolio2, AV69Mi_HDL2, AV23Mi_Rut2, AV70Mi_Nombres2, AV71Mi_Apellidos2, AV72Mi_Correo2, AV58Mi_Vin2, AV73Mi_Aak2, AV74Mi_Homologado2, AV113Mi_HoraCarga2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV114tbCountry3, AV75Mi_Type3, AV59Mi_Number3, AV50Mi_SIIFolio3, AV76Mi_HDL3, AV27Mi_Rut3, AV77Mi_Nombres3, AV78Mi_Apellidos3, AV79Mi_Correo3, AV60Mi_Vin3, AV80Mi_Aak3, AV81Mi_Homologado3, AV117Mi_HoraCarga3, AV130Mi_SIIFecha1, AV107Mi_FechaCarga1, AV132Mi_SIIFecha2, AV111Mi_FechaCarga2, AV134Mi_SIIFecha3, AV115Mi_FechaCarga3, AV118TFtbCountry, AV119TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV146Pgmname, AV131Mi_SIIFecha_To1, AV108Mi_FechaCarga_To1, AV133Mi_SIIFecha_To2, AV112Mi_FechaCarga_To2, AV135Mi_SIIFecha_To3, AV116Mi_FechaCarga_To3, AV84TFMi_Type, AV85TFMi_Type_Sel, AV86TFMi_Number, AV87TFMi_Number_Sel, AV88TFMi_SIIFolio, AV89TFMi_SIIFolio_Sel, AV90TFMi_HDL, AV91TFMi_HDL_Sel, AV92TFMi_Rut, AV93TFMi_Rut_Sel, AV94TFMi_Nombres, AV95TFMi_Nombres_Sel, AV96TFMi_Apellidos, AV97TFMi_Apellidos_Sel, AV98TFMi_Correo, AV99TFMi_Correo_Sel, AV100TFMi_Vin, AV101TFMi_Vin_Sel, AV102TFMi_Aak, AV103TFMi_Aak_To, AV54TFMi_Homologado_Sel, AV136TFMi_SIIFecha, AV137TFMi_SIIFecha_To, AV123TFMi_FechaCarga, AV124TFMi_FechaCarga_To, AV128TFMi_HoraCarga, AV129TFMi_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV83IsAuthorized_Display, Gx_date);
         }
         // Hashes are sent after the refresh so they follow whatever that call rendered.
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances the grid by one page. It returns 2 and changes nothing when there is not a full
      /// page of records or the end-of-data flag is set. Otherwise it returns 0 or 2 depending on
      /// GRID_nEOF after the move.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // Same filter assignment block as in subgrid_firstpage, with the same numbered order. The
         // two blocks must stay identical so either paging path leaves the Cyrelorwwds fields in
         // the same state.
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
         // Row 1 values end here. Row 2 starts with its enabled flag, followed by the same field
         // order as row 1.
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
         // Row 3 follows the same layout as row 2, starting with its enabled flag.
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
         // Per-column filter values follow, with _Sel or _To partners assigned right after their
         // base value.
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
         // The record count is taken after the filter fields are set and before the advance test,
         // so the test uses a fresh value.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The page advances only when the record count is at least one page size and GRID_nEOF is
         // 0. Example with 10 rows per page: a count of 10 and EOF 0 moves the offset from 0 to
         // 10. A count of 7, or any nonzero EOF flag, takes the else branch.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            // The new offset is the old offset plus one page size. With 10 rows per page, offsets
            // run 0, 10, 20 on each call.
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            // This early return skips the hidden field, the container property, the refresh and
            // the integrity hashes. The offset keeps its previous value.
            return 2 ;
         }
         // The updated offset is written to the hidden field in the same 15-digit, no-decimal
         // format used by subgrid_firstpage.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The offset is also set on GridContainer as an object property, a step that
         // subgrid_firstpage does not take.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         // As in subgrid_firstpage, the refresh is done only in full-Ajax mode.
         if ( isFullAjaxMode( ) )
         {
            // The argument list is identical to the first-page refresh and likewise passes the
            // live AV variables rather than the Cyrelorwwds fields.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV106tbCountry1, AV61Mi_Type1, AV55Mi_Number1, AV48Mi_SIIFolio1, AV62Mi_HDL1, AV19Mi_Rut1, AV63Mi_Nombres1, AV64Mi_Apellidos1, AV65Mi_Correo1, AV56Mi_Vin1, AV66Mi_Aak1, AV67Mi_Homologado1, AV109Mi_HoraCarga1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV110tbCountry2, AV68Mi_Type2, AV57Mi_Number2, AV49Mi_SIIFolio2, AV69Mi_HDL2, AV23Mi_Rut2, AV70Mi_Nombres2, AV71Mi_Apellidos2, AV72Mi_Correo2, AV58Mi_Vin2, AV73Mi_Aak2, AV74Mi_Homologado2, AV113Mi_HoraCarga2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV114tbCountry3, AV75Mi_Type3, AV59Mi_Number3, AV50Mi_SIIFolio3, AV76Mi_HDL3, AV27Mi_Rut3, AV77Mi_Nombres3, AV78Mi_Apellidos3, AV79Mi_Correo3, AV60Mi_Vin3, AV80Mi_Aak3, AV81Mi_Homologado3, AV117Mi_HoraCarga3, AV130Mi_SIIFecha1, AV107Mi_FechaCarga1, AV132Mi_SIIFecha2, AV111Mi_FechaCarga2, AV134Mi_SIIFecha3, AV115Mi_FechaCarga3, AV118TFtbCountry, AV119TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV146Pgmname, AV131Mi_SIIFecha_To1, AV108Mi_FechaCarga_To1, AV133Mi_SIIFecha_To2, AV112Mi_FechaCarga_To2, AV135Mi_SIIFecha_To3, AV116Mi_FechaCarga_To3, AV84TFMi_Type, AV85TFMi_Type_Sel, AV86TFMi_Number, AV87TFMi_Number_Sel, AV88TFMi_SIIFolio, AV89TFMi_SIIFolio_Sel, AV90TFMi_HDL, AV91TFMi_HDL_Sel, AV92TFMi_Rut, AV93TFMi_Rut_Sel, AV94TFMi_Nombres, AV95TFMi_Nombres_Sel, AV96TFMi_Apellidos, AV97TFMi_Apellidos_Sel, AV98TFMi_Correo, AV99TFMi_Correo_Sel, AV100TFMi_Vin, AV101TFMi_Vin_Sel, AV102TFMi_Aak, AV103TFMi_Aak_To, AV54TFMi_Homologado_Sel, AV136TFMi_SIIFecha, AV137TFMi_SIIFecha_To, AV123TFMi_FechaCarga, AV124TFMi_FechaCarga_To, AV128TFMi_HoraCarga, AV129TFMi_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV83IsAuthorized_Display, Gx_date);
         }
         // Hashes are sent only on the path that moved the offset, because the early return above
         // bypasses this line.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read at this point, after any refresh. A value of 0 returns 0, and any
         // other value returns 2, the same code as the no-advance branch.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }
   }
}
