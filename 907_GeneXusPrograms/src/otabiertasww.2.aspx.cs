/*
 * Loads one page of rows for a grid, filtered and ordered by values held in the class's fields.
 * RF8Z2 resets the grid's row index and container properties, then hands cursor 0 the filter
 * values, row fields and ordering before running it. Text filters become padded % patterns first.
 * Each fetched row is copied into shared row fields and handed to E348Z2, until the cursor reports
 * status 101 or the page limit is reached. The method then publishes the end-of-data flag, closes
 * the cursor and calls WB8Z0. Dynamic parameters must be set before execute, and each row's fields
 * must be loaded before E348Z2 runs.
 */
using System;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public partial class otabiertasww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the grid's contents: it prepares the container, reads the filtered page from
      /// cursor 0 and emits one row per record. It works only through class fields (filters, paging
      /// counters, row fields), so callers must set the AV filter and ordering fields and
      /// GRID_nFirstRecordOnPage before calling. When a redirect is pending or context.nUserReturn
      /// is 1, no rows are read, GRID_nEOF is left as it was and WB8Z0 is not called.
      /// </summary>
      protected void RF8Z2( )
      {
         // Formula setup and clearing of multi-value controls come before anything else, so the
         // user event and the row loop below start from a reset state.
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // On an Ajax refresh the container still holds the rows of the previous response;
            // clearing them keeps the new page from being appended after the old one.
            GridContainer.ClearRows();
         }
         // wbStart here and wbEnd near the end both get 206, the same number that tags this grid's
         // index fields (nGXsfl_206_idx, sGXsfl_206_idx).
         wbStart = 206;
         /* Execute user event: E338Z2 */
         E338Z2 ();
         // The row index restarts at 1 so that the first emitted row gets the first slot and not
         // one left over from an earlier pass.
         nGXsfl_206_idx = 1;
         // The index is turned into a four-character, zero-padded string: 1 gives "0001" and 37
         // gives "0037". LTrimStr formats the number with width 4 and no decimals, and PadL fills
         // from the left with "0" up to four characters.
         sGXsfl_206_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_206_idx), 4, 0), 4, "0");
         // Called after the index has been reset, so it runs with the index at 1 rather than at
         // the last value of a previous load.
         SubsflControlProps_2062( ) ;
         // The flag is raised before any row is produced, and it is raised again at the end of the
         // method whichever branch is taken.
         bGXsfl_206_Refreshing = true;
         // These container properties (name, empty component context, not inside a master page,
         // CSS classes) are written on every refresh, including Ajax ones where the rows were just
         // cleared.
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         GridContainer.AddObjectProperty("Class", "GridWithPaginationBar GridNoBorder WorkWith");
         // NToC(1, 4, 0, ".", "") gives the number right-aligned in four characters, and LTrim
         // strips the leading spaces. Cell padding is therefore sent as "1" and cell spacing,
         // below, as "2".
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // Back-color style and sortability are formatted with width 1, so each is sent as one
         // digit. For example subGrid_Backcolorstyle 3 becomes "3".
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
         // The container's page size comes from the same function that later caps the row loop, so
         // the client and the server agree on how many rows form a page.
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( ) ;
         // gxdyncontrolsrefreshing is true only for the duration of fix_multi_value_controls and
         // is reset to false right after it.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Rows are loaded only when the response is not about to redirect and nUserReturn is not
         // 1. Otherwise the cursor is never opened and the method skips straight to the final flag
         // assignment.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            // The index properties are applied again here because the user event and the control
            // fixing above ran in between.
            SubsflControlProps_2062( ) ;
            // With subGrid_Rows at 0 there is no paging, so reading starts at offset 0. Otherwise
            // it starts at GRID_nFirstRecordOnPage. For example, with 10 rows per page on the
            // third page that value would be 20.
            GXPagingFrom2 = (int)(((subGrid_Rows==0) ? 0 : GRID_nFirstRecordOnPage));
            // The upper paging value is 10000 when paging is off. Otherwise it is one more than a
            // page holds, for example 11 for a 10-row page, so the cursor is asked for one row
            // beyond the page.
            GXPagingTo2 = ((subGrid_Rows==0) ? 10000 : subGrid_fnc_Recordsperpage( )+1);
            // Registers cursor 0's dynamic parameters before execute. These are the three dynamic
            // filter sets (suffixes 1 to 3, with enabled flags for sets 2 and 3), the column
            // filters and their _sel values, the current row fields and the ordering pair
            // AV14OrderedBy and AV15OrderedDsc. The values passed are those the fields hold at
            // this moment, after the user event above has run.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV168Otabiertaswwds_1_dynamicfiltersselector1 ,
                                                 AV169Otabiertaswwds_2_dynamicfiltersoperator1 ,
                                                 AV170Otabiertaswwds_3_ccsgrupoid1 ,
                                                 AV171Otabiertaswwds_4_otagente1 ,
                                                 AV172Otabiertaswwds_5_othdl1 ,
                                                 AV173Otabiertaswwds_6_otnumero1 ,
                                                 AV174Otabiertaswwds_7_ottipo1 ,
                                                 AV175Otabiertaswwds_8_otmarca1 ,
                                                 AV176Otabiertaswwds_9_otvin1 ,
                                                 AV177Otabiertaswwds_10_otpatente1 ,
                                                 AV178Otabiertaswwds_11_otrutcliente1 ,
                                                 AV179Otabiertaswwds_12_otnombrecliente1 ,
                                                 AV180Otabiertaswwds_13_ot_fechacarga1 ,
                                                 AV181Otabiertaswwds_14_ot_fechacarga_to1 ,
                                                 AV182Otabiertaswwds_15_dynamicfiltersenabled2 ,
                                                 AV183Otabiertaswwds_16_dynamicfiltersselector2 ,
                                                 AV184Otabiertaswwds_17_dynamicfiltersoperator2 ,
                                                 AV185Otabiertaswwds_18_ccsgrupoid2 ,
                                                 AV186Otabiertaswwds_19_otagente2 ,
                                                 AV187Otabiertaswwds_20_othdl2 ,
                                                 AV188Otabiertaswwds_21_otnumero2 ,
                                                 AV189Otabiertaswwds_22_ottipo2 ,
                                                 AV190Otabiertaswwds_23_otmarca2 ,
                                                 AV191Otabiertaswwds_24_otvin2 ,
                                                 AV192Otabiertaswwds_25_otpatente2 ,
                                                 AV193Otabiertaswwds_26_otrutcliente2 ,
                                                 AV194Otabiertaswwds_27_otnombrecliente2 ,
                                                 AV195Otabiertaswwds_28_ot_fechacarga2 ,
                                                 AV196Otabiertaswwds_29_ot_fechacarga_to2 ,
                                                 AV197Otabiertaswwds_30_dynamicfiltersenabled3 ,
                                                 AV198Otabiertaswwds_31_dynamicfiltersselector3 ,
                                                 AV199Otabiertaswwds_32_dynamicfiltersoperator3 ,
                                                 AV200Otabiertaswwds_33_ccsgrupoid3 ,
                                                 AV201Otabiertaswwds_34_otagente3 ,
                                                 AV202Otabiertaswwds_35_othdl3 ,
                                                 AV203Otabiertaswwds_36_otnumero3 ,
                                                 AV204Otabiertaswwds_37_ottipo3 ,
                                                 AV205Otabiertaswwds_38_otmarca3 ,
                                                 AV206Otabiertaswwds_39_otvin3 ,
                                                 AV207Otabiertaswwds_40_otpatente3 ,
                                                 AV208Otabiertaswwds_41_otrutcliente3 ,
                                                 AV209Otabiertaswwds_42_otnombrecliente3 ,
                                                 AV210Otabiertaswwds_43_ot_fechacarga3 ,
                                                 AV211Otabiertaswwds_44_ot_fechacarga_to3 ,
                                                 AV213Otabiertaswwds_46_tfccsgrupoid_sel ,
                                                 AV212Otabiertaswwds_45_tfccsgrupoid ,
                                                 AV214Otabiertaswwds_47_tfothdl ,
                                                 AV215Otabiertaswwds_48_tfothdl_to ,
                                                 AV217Otabiertaswwds_50_tfotagente_sel ,
                                                 AV216Otabiertaswwds_49_tfotagente ,
                                                 AV219Otabiertaswwds_52_tfotnumero_sel ,
                                                 AV218Otabiertaswwds_51_tfotnumero ,
                                                 AV220Otabiertaswwds_53_tfotfechaenvio ,
                                                 AV221Otabiertaswwds_54_tfotfechaenvio_to ,
                                                 AV222Otabiertaswwds_55_tfotfechaingreso ,
                                                 AV223Otabiertaswwds_56_tfotfechaingreso_to ,
                                                 AV225Otabiertaswwds_58_tfotnombretaller_sel ,
                                                 AV224Otabiertaswwds_57_tfotnombretaller ,
                                                 AV227Otabiertaswwds_60_tfotmarca_sel ,
                                                 AV226Otabiertaswwds_59_tfotmarca ,
                                                 AV229Otabiertaswwds_62_tfotvin_sel ,
                                                 AV228Otabiertaswwds_61_tfotvin ,
                                                 AV231Otabiertaswwds_64_tfotpatente_sel ,
                                                 AV230Otabiertaswwds_63_tfotpatente ,
                                                 AV232Otabiertaswwds_65_tfotkilometraje ,
                                                 AV233Otabiertaswwds_66_tfotkilometraje_to ,
                                                 AV235Otabiertaswwds_68_tfottipo_sel ,
                                                 AV234Otabiertaswwds_67_tfottipo ,
                                                 AV237Otabiertaswwds_70_tfotrutcliente_sel ,
                                                 AV236Otabiertaswwds_69_tfotrutcliente ,
                                                 AV239Otabiertaswwds_72_tfotnombrecliente_sel ,
                                                 AV238Otabiertaswwds_71_tfotnombrecliente ,
                                                 AV241Otabiertaswwds_74_tfotnombreasesor_sel ,
                                                 AV240Otabiertaswwds_73_tfotnombreasesor ,
                                                 AV242Otabiertaswwds_75_tfot_tgt_aak ,
                                                 AV243Otabiertaswwds_76_tfot_tgt_aak_to ,
                                                 AV245Otabiertaswwds_78_tfot_tgt_motor_sel ,
                                                 AV244Otabiertaswwds_77_tfot_tgt_motor ,
                                                 AV247Otabiertaswwds_80_tfot_tgt_modelo_sel ,
                                                 AV246Otabiertaswwds_79_tfot_tgt_modelo ,
                                                 AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel ,
                                                 AV248Otabiertaswwds_81_tfot_tgt_codigomodelo ,
                                                 AV251Otabiertaswwds_84_tfot_tgt_color_sel ,
                                                 AV250Otabiertaswwds_83_tfot_tgt_color ,
                                                 AV253Otabiertaswwds_86_tfot_tgt_comision_sel ,
                                                 AV252Otabiertaswwds_85_tfot_tgt_comision ,
                                                 AV255Otabiertaswwds_88_tfot_tgt_grupo_sel ,
                                                 AV254Otabiertaswwds_87_tfot_tgt_grupo ,
                                                 AV257Otabiertaswwds_90_tfot_tgt_version_sel ,
                                                 AV256Otabiertaswwds_89_tfot_tgt_version ,
                                                 AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel ,
                                                 AV258Otabiertaswwds_91_tfot_tgt_vfabfab ,
                                                 AV260Otabiertaswwds_93_tfot_fechacarga ,
                                                 AV261Otabiertaswwds_94_tfot_fechacarga_to ,
                                                 AV263Otabiertaswwds_96_tfot_horacarga_sel ,
                                                 AV262Otabiertaswwds_95_tfot_horacarga ,
                                                 A2VELRANEXGrupoID ,
                                                 A1381OTAgente ,
                                                 A1380OTHDL ,
                                                 A1382OTNumero ,
                                                 A1390OTTipo ,
                                                 A1386OTMarca ,
                                                 A1387OTVIN ,
                                                 A1388OTPatente ,
                                                 A1391OTRutCliente ,
                                                 A1404OTNombreCliente ,
                                                 A1402OT_FechaCarga ,
                                                 A1383OTFechaEnvio ,
                                                 A1384OTFechaIngreso ,
                                                 A1385OTNombreTaller ,
                                                 A1389OTKilometraje ,
                                                 A1392OTNombreAsesor ,
                                                 A1393OT_TGT_AaK ,
                                                 A1394OT_TGT_Motor ,
                                                 A1395OT_TGT_Modelo ,
                                                 A1396OT_TGT_CodigoModelo ,
                                                 A1397OT_TGT_Color ,
                                                 A1398OT_TGT_Comision ,
                                                 A1399OT_TGT_Grupo ,
                                                 A1400OT_TGT_Version ,
                                                 A1401OT_TGT_VFABFAB ,
                                                 A1403OT_HoraCarga ,
                                                 AV14OrderedBy ,
                                                 AV15OrderedDsc } ,
                                                 new int[]{
                                                 2, 3, 8, 8, 10, 2, 3, 8, 8, 10, 2, 3, 8, 8, 3, 3, 8, 8, 8, 8,
                                                 4, 4, 8, 8, 8, 8, 10, 3, 10, 10, 10, 10, 10, 10, 8, 10, 8, 10, 8, 10,
                                                 10, 4, 10, 10, 8, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 2, 10
                                                 }
            } ) ;
            // Each text filter of dynamic set 1 is made into a pattern. Trailing spaces are
            // trimmed, then the value is right-padded with % to the field's width. For example,
            // with width 20, "AB" becomes "AB" followed by 18 % signs, and an empty filter becomes
            // 20 % signs. The pattern is stored in the lV field while the AV original is left
            // unchanged.
            lV170Otabiertaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV170Otabiertaswwds_3_ccsgrupoid1), 20, "%");
            lV170Otabiertaswwds_3_ccsgrupoid1 = StringUtil.PadR( StringUtil.RTrim( AV170Otabiertaswwds_3_ccsgrupoid1), 20, "%");
            // The widths differ per field: 6 for agente, 20 for numero, 30 for tipo, 20 for marca,
            // 17 for vin, 12 for rutcliente and 100 for nombrecliente. The same widths recur in
            // sets 2 and 3 and in most column filters.
            lV171Otabiertaswwds_4_otagente1 = StringUtil.PadR( StringUtil.RTrim( AV171Otabiertaswwds_4_otagente1), 6, "%");
            lV171Otabiertaswwds_4_otagente1 = StringUtil.PadR( StringUtil.RTrim( AV171Otabiertaswwds_4_otagente1), 6, "%");
            lV173Otabiertaswwds_6_otnumero1 = StringUtil.PadR( StringUtil.RTrim( AV173Otabiertaswwds_6_otnumero1), 20, "%");
            lV173Otabiertaswwds_6_otnumero1 = StringUtil.PadR( StringUtil.RTrim( AV173Otabiertaswwds_6_otnumero1), 20, "%");
            lV174Otabiertaswwds_7_ottipo1 = StringUtil.PadR( StringUtil.RTrim( AV174Otabiertaswwds_7_ottipo1), 30, "%");
            lV174Otabiertaswwds_7_ottipo1 = StringUtil.PadR( StringUtil.RTrim( AV174Otabiertaswwds_7_ottipo1), 30, "%");
            lV175Otabiertaswwds_8_otmarca1 = StringUtil.PadR( StringUtil.RTrim( AV175Otabiertaswwds_8_otmarca1), 20, "%");
            lV175Otabiertaswwds_8_otmarca1 = StringUtil.PadR( StringUtil.RTrim( AV175Otabiertaswwds_8_otmarca1), 20, "%");
            lV176Otabiertaswwds_9_otvin1 = StringUtil.PadR( StringUtil.RTrim( AV176Otabiertaswwds_9_otvin1), 17, "%");
            lV176Otabiertaswwds_9_otvin1 = StringUtil.PadR( StringUtil.RTrim( AV176Otabiertaswwds_9_otvin1), 17, "%");
            // Patente is not padded to a width. RTrim is followed by exactly one %, so "XY "
            // becomes "XY%" and an empty value becomes "%".
            lV177Otabiertaswwds_10_otpatente1 = StringUtil.Concat( StringUtil.RTrim( AV177Otabiertaswwds_10_otpatente1), "%", "");
            lV177Otabiertaswwds_10_otpatente1 = StringUtil.Concat( StringUtil.RTrim( AV177Otabiertaswwds_10_otpatente1), "%", "");
            lV178Otabiertaswwds_11_otrutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV178Otabiertaswwds_11_otrutcliente1), 12, "%");
            lV178Otabiertaswwds_11_otrutcliente1 = StringUtil.PadR( StringUtil.RTrim( AV178Otabiertaswwds_11_otrutcliente1), 12, "%");
            lV179Otabiertaswwds_12_otnombrecliente1 = StringUtil.PadR( StringUtil.RTrim( AV179Otabiertaswwds_12_otnombrecliente1), 100, "%");
            lV179Otabiertaswwds_12_otnombrecliente1 = StringUtil.PadR( StringUtil.RTrim( AV179Otabiertaswwds_12_otnombrecliente1), 100, "%");
            // Dynamic set 2 gets the same pattern treatment and the same widths as set 1. Othdl,
            // the dates and the enabled and selector values stay unpatterned and go to the cursor
            // as they are.
            lV185Otabiertaswwds_18_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV185Otabiertaswwds_18_ccsgrupoid2), 20, "%");
            lV185Otabiertaswwds_18_ccsgrupoid2 = StringUtil.PadR( StringUtil.RTrim( AV185Otabiertaswwds_18_ccsgrupoid2), 20, "%");
            lV186Otabiertaswwds_19_otagente2 = StringUtil.PadR( StringUtil.RTrim( AV186Otabiertaswwds_19_otagente2), 6, "%");
            lV186Otabiertaswwds_19_otagente2 = StringUtil.PadR( StringUtil.RTrim( AV186Otabiertaswwds_19_otagente2), 6, "%");
            lV188Otabiertaswwds_21_otnumero2 = StringUtil.PadR( StringUtil.RTrim( AV188Otabiertaswwds_21_otnumero2), 20, "%");
            lV188Otabiertaswwds_21_otnumero2 = StringUtil.PadR( StringUtil.RTrim( AV188Otabiertaswwds_21_otnumero2), 20, "%");
            lV189Otabiertaswwds_22_ottipo2 = StringUtil.PadR( StringUtil.RTrim( AV189Otabiertaswwds_22_ottipo2), 30, "%");
            lV189Otabiertaswwds_22_ottipo2 = StringUtil.PadR( StringUtil.RTrim( AV189Otabiertaswwds_22_ottipo2), 30, "%");
            lV190Otabiertaswwds_23_otmarca2 = StringUtil.PadR( StringUtil.RTrim( AV190Otabiertaswwds_23_otmarca2), 20, "%");
            lV190Otabiertaswwds_23_otmarca2 = StringUtil.PadR( StringUtil.RTrim( AV190Otabiertaswwds_23_otmarca2), 20, "%");
            lV191Otabiertaswwds_24_otvin2 = StringUtil.PadR( StringUtil.RTrim( AV191Otabiertaswwds_24_otvin2), 17, "%");
            lV191Otabiertaswwds_24_otvin2 = StringUtil.PadR( StringUtil.RTrim( AV191Otabiertaswwds_24_otvin2), 17, "%");
            lV192Otabiertaswwds_25_otpatente2 = StringUtil.Concat( StringUtil.RTrim( AV192Otabiertaswwds_25_otpatente2), "%", "");
            lV192Otabiertaswwds_25_otpatente2 = StringUtil.Concat( StringUtil.RTrim( AV192Otabiertaswwds_25_otpatente2), "%", "");
            lV193Otabiertaswwds_26_otrutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV193Otabiertaswwds_26_otrutcliente2), 12, "%");
            lV193Otabiertaswwds_26_otrutcliente2 = StringUtil.PadR( StringUtil.RTrim( AV193Otabiertaswwds_26_otrutcliente2), 12, "%");
            lV194Otabiertaswwds_27_otnombrecliente2 = StringUtil.PadR( StringUtil.RTrim( AV194Otabiertaswwds_27_otnombrecliente2), 100, "%");
            lV194Otabiertaswwds_27_otnombrecliente2 = StringUtil.PadR( StringUtil.RTrim( AV194Otabiertaswwds_27_otnombrecliente2), 100, "%");
            // Dynamic set 3 repeats the pattern building of sets 1 and 2 with the same widths.
            lV200Otabiertaswwds_33_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV200Otabiertaswwds_33_ccsgrupoid3), 20, "%");
            lV200Otabiertaswwds_33_ccsgrupoid3 = StringUtil.PadR( StringUtil.RTrim( AV200Otabiertaswwds_33_ccsgrupoid3), 20, "%");
            lV201Otabiertaswwds_34_otagente3 = StringUtil.PadR( StringUtil.RTrim( AV201Otabiertaswwds_34_otagente3), 6, "%");
            lV201Otabiertaswwds_34_otagente3 = StringUtil.PadR( StringUtil.RTrim( AV201Otabiertaswwds_34_otagente3), 6, "%");
            lV203Otabiertaswwds_36_otnumero3 = StringUtil.PadR( StringUtil.RTrim( AV203Otabiertaswwds_36_otnumero3), 20, "%");
            lV203Otabiertaswwds_36_otnumero3 = StringUtil.PadR( StringUtil.RTrim( AV203Otabiertaswwds_36_otnumero3), 20, "%");
            lV204Otabiertaswwds_37_ottipo3 = StringUtil.PadR( StringUtil.RTrim( AV204Otabiertaswwds_37_ottipo3), 30, "%");
            lV204Otabiertaswwds_37_ottipo3 = StringUtil.PadR( StringUtil.RTrim( AV204Otabiertaswwds_37_ottipo3), 30, "%");
            lV205Otabiertaswwds_38_otmarca3 = StringUtil.PadR( StringUtil.RTrim( AV205Otabiertaswwds_38_otmarca3), 20, "%");
            lV205Otabiertaswwds_38_otmarca3 = StringUtil.PadR( StringUtil.RTrim( AV205Otabiertaswwds_38_otmarca3), 20, "%");
            lV206Otabiertaswwds_39_otvin3 = StringUtil.PadR( StringUtil.RTrim( AV206Otabiertaswwds_39_otvin3), 17, "%");
            lV206Otabiertaswwds_39_otvin3 = StringUtil.PadR( StringUtil.RTrim( AV206Otabiertaswwds_39_otvin3), 17, "%");
            lV207Otabiertaswwds_40_otpatente3 = StringUtil.Concat( StringUtil.RTrim( AV207Otabiertaswwds_40_otpatente3), "%", "");
            lV207Otabiertaswwds_40_otpatente3 = StringUtil.Concat( StringUtil.RTrim( AV207Otabiertaswwds_40_otpatente3), "%", "");
            lV208Otabiertaswwds_41_otrutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV208Otabiertaswwds_41_otrutcliente3), 12, "%");
            lV208Otabiertaswwds_41_otrutcliente3 = StringUtil.PadR( StringUtil.RTrim( AV208Otabiertaswwds_41_otrutcliente3), 12, "%");
            lV209Otabiertaswwds_42_otnombrecliente3 = StringUtil.PadR( StringUtil.RTrim( AV209Otabiertaswwds_42_otnombrecliente3), 100, "%");
            lV209Otabiertaswwds_42_otnombrecliente3 = StringUtil.PadR( StringUtil.RTrim( AV209Otabiertaswwds_42_otnombrecliente3), 100, "%");
            // Column filters get one pattern each. Their matching _sel values are not changed and
            // are passed next to the patterns at execute.
            lV212Otabiertaswwds_45_tfccsgrupoid = StringUtil.PadR( StringUtil.RTrim( AV212Otabiertaswwds_45_tfccsgrupoid), 20, "%");
            lV216Otabiertaswwds_49_tfotagente = StringUtil.PadR( StringUtil.RTrim( AV216Otabiertaswwds_49_tfotagente), 6, "%");
            lV218Otabiertaswwds_51_tfotnumero = StringUtil.PadR( StringUtil.RTrim( AV218Otabiertaswwds_51_tfotnumero), 20, "%");
            // Taller name, patente, asesor name, motor, color and version use the single trailing
            // % form instead of width padding, like patente in the dynamic sets.
            lV224Otabiertaswwds_57_tfotnombretaller = StringUtil.Concat( StringUtil.RTrim( AV224Otabiertaswwds_57_tfotnombretaller), "%", "");
            lV226Otabiertaswwds_59_tfotmarca = StringUtil.PadR( StringUtil.RTrim( AV226Otabiertaswwds_59_tfotmarca), 20, "%");
            lV228Otabiertaswwds_61_tfotvin = StringUtil.PadR( StringUtil.RTrim( AV228Otabiertaswwds_61_tfotvin), 17, "%");
            lV230Otabiertaswwds_63_tfotpatente = StringUtil.Concat( StringUtil.RTrim( AV230Otabiertaswwds_63_tfotpatente), "%", "");
            lV234Otabiertaswwds_67_tfottipo = StringUtil.PadR( StringUtil.RTrim( AV234Otabiertaswwds_67_tfottipo), 30, "%");
            lV236Otabiertaswwds_69_tfotrutcliente = StringUtil.PadR( StringUtil.RTrim( AV236Otabiertaswwds_69_tfotrutcliente), 12, "%");
            lV238Otabiertaswwds_71_tfotnombrecliente = StringUtil.PadR( StringUtil.RTrim( AV238Otabiertaswwds_71_tfotnombrecliente), 100, "%");
            lV240Otabiertaswwds_73_tfotnombreasesor = StringUtil.Concat( StringUtil.RTrim( AV240Otabiertaswwds_73_tfotnombreasesor), "%", "");
            lV244Otabiertaswwds_77_tfot_tgt_motor = StringUtil.Concat( StringUtil.RTrim( AV244Otabiertaswwds_77_tfot_tgt_motor), "%", "");
            // Modelo is padded to 100 and codigomodelo to 8. As elsewhere, an empty filter becomes
            // a string made only of %.
            lV246Otabiertaswwds_79_tfot_tgt_modelo = StringUtil.PadR( StringUtil.RTrim( AV246Otabiertaswwds_79_tfot_tgt_modelo), 100, "%");
            lV248Otabiertaswwds_81_tfot_tgt_codigomodelo = StringUtil.PadR( StringUtil.RTrim( AV248Otabiertaswwds_81_tfot_tgt_codigomodelo), 8, "%");
            lV250Otabiertaswwds_83_tfot_tgt_color = StringUtil.Concat( StringUtil.RTrim( AV250Otabiertaswwds_83_tfot_tgt_color), "%", "");
            lV252Otabiertaswwds_85_tfot_tgt_comision = StringUtil.PadR( StringUtil.RTrim( AV252Otabiertaswwds_85_tfot_tgt_comision), 10, "%");
            lV254Otabiertaswwds_87_tfot_tgt_grupo = StringUtil.PadR( StringUtil.RTrim( AV254Otabiertaswwds_87_tfot_tgt_grupo), 20, "%");
            lV256Otabiertaswwds_89_tfot_tgt_version = StringUtil.Concat( StringUtil.RTrim( AV256Otabiertaswwds_89_tfot_tgt_version), "%", "");
            // Vfabfab has the narrowest width: a one-character value "A" becomes "A%", and an
            // empty value becomes "%%".
            lV258Otabiertaswwds_91_tfot_tgt_vfabfab = StringUtil.PadR( StringUtil.RTrim( AV258Otabiertaswwds_91_tfot_tgt_vfabfab), 2, "%");
            // This is the last pattern built. The execute that follows passes patterns and raw
            // values by position, with some repeated (othdl three times and fechacarga four times
            // per dynamic set, GXPagingTo2 twice), so any change to the argument list must keep
            // that positional order.
            lV262Otabiertaswwds_95_tfot_horacarga = StringUtil.PadR( StringUtil.RTrim( AV262Otabiertaswwds_95_tfot_horacarga), 8, "%");
            /* Using cursor H008Z2 */
            pr_default.execute(0, new Object[] {lV170Otabiertaswwds_3_ccsgrupoid1, lV170Otabiertaswwds_3_ccsgrupoid1, lV171Otabiertaswwds_4_otagente1, lV171Otabiertaswwds_4_otagente1, AV172Otabiertaswwds_5_othdl1, AV172Otabiertaswwds_5_othdl1, AV172Otabiertaswwds_5_othdl1, lV173Otabiertaswwds_6_otnumero1, lV173Otabiertaswwds_6_otnumero1, lV174Otabiertaswwds_7_ottipo1, lV174Otabiertaswwds_7_ottipo1, lV175Otabiertaswwds_8_otmarca1, lV175Otabiertaswwds_8_otmarca1, lV176Otabiertaswwds_9_otvin1, lV176Otabiertaswwds_9_otvin1, lV177Otabiertaswwds_10_otpatente1, lV177Otabiertaswwds_10_otpatente1, lV178Otabiertaswwds_11_otrutcliente1, lV178Otabiertaswwds_11_otrutcliente1, lV179Otabiertaswwds_12_otnombrecliente1, lV179Otabiertaswwds_12_otnombrecliente1, AV180Otabiertaswwds_13_ot_fechacarga1, AV180Otabiertaswwds_13_ot_fechacarga1, AV180Otabiertaswwds_13_ot_fechacarga1, AV180Otabiertaswwds_13_ot_fechacarga1, AV181Otabiertaswwds_14_ot_fechacarga_to1,
            lV185Otabiertaswwds_18_ccsgrupoid2, lV185Otabiertaswwds_18_ccsgrupoid2, lV186Otabiertaswwds_19_otagente2, lV186Otabiertaswwds_19_otagente2, AV187Otabiertaswwds_20_othdl2, AV187Otabiertaswwds_20_othdl2, AV187Otabiertaswwds_20_othdl2, lV188Otabiertaswwds_21_otnumero2, lV188Otabiertaswwds_21_otnumero2, lV189Otabiertaswwds_22_ottipo2, lV189Otabiertaswwds_22_ottipo2, lV190Otabiertaswwds_23_otmarca2, lV190Otabiertaswwds_23_otmarca2, lV191Otabiertaswwds_24_otvin2, lV191Otabiertaswwds_24_otvin2, lV192Otabiertaswwds_25_otpatente2, lV192Otabiertaswwds_25_otpatente2, lV193Otabiertaswwds_26_otrutcliente2, lV193Otabiertaswwds_26_otrutcliente2, lV194Otabiertaswwds_27_otnombrecliente2, lV194Otabiertaswwds_27_otnombrecliente2, AV195Otabiertaswwds_28_ot_fechacarga2, AV195Otabiertaswwds_28_ot_fechacarga2, AV195Otabiertaswwds_28_ot_fechacarga2, AV195Otabiertaswwds_28_ot_fechacarga2, AV196Otabiertaswwds_29_ot_fechacarga_to2,
            lV200Otabiertaswwds_33_ccsgrupoid3, lV200Otabiertaswwds_33_ccsgrupoid3, lV201Otabiertaswwds_34_otagente3, lV201Otabiertaswwds_34_otagente3, AV202Otabiertaswwds_35_othdl3, AV202Otabiertaswwds_35_othdl3, AV202Otabiertaswwds_35_othdl3, lV203Otabiertaswwds_36_otnumero3, lV203Otabiertaswwds_36_otnumero3, lV204Otabiertaswwds_37_ottipo3, lV204Otabiertaswwds_37_ottipo3, lV205Otabiertaswwds_38_otmarca3, lV205Otabiertaswwds_38_otmarca3, lV206Otabiertaswwds_39_otvin3, lV206Otabiertaswwds_39_otvin3, lV207Otabiertaswwds_40_otpatente3, lV207Otabiertaswwds_40_otpatente3, lV208Otabiertaswwds_41_otrutcliente3, lV208Otabiertaswwds_41_otrutcliente3, lV209Otabiertaswwds_42_otnombrecliente3, lV209Otabiertaswwds_42_otnombrecliente3, AV210Otabiertaswwds_43_ot_fechacarga3, AV210Otabiertaswwds_43_ot_fechacarga3, AV210Otabiertaswwds_43_ot_fechacarga3, AV210Otabiertaswwds_43_ot_fechacarga3, AV211Otabiertaswwds_44_ot_fechacarga_to3,
            lV212Otabiertaswwds_45_tfccsgrupoid, AV213Otabiertaswwds_46_tfccsgrupoid_sel, AV214Otabiertaswwds_47_tfothdl, AV215Otabiertaswwds_48_tfothdl_to, lV216Otabiertaswwds_49_tfotagente, AV217Otabiertaswwds_50_tfotagente_sel, lV218Otabiertaswwds_51_tfotnumero, AV219Otabiertaswwds_52_tfotnumero_sel, AV220Otabiertaswwds_53_tfotfechaenvio, AV221Otabiertaswwds_54_tfotfechaenvio_to, AV222Otabiertaswwds_55_tfotfechaingreso, AV223Otabiertaswwds_56_tfotfechaingreso_to, lV224Otabiertaswwds_57_tfotnombretaller, AV225Otabiertaswwds_58_tfotnombretaller_sel, lV226Otabiertaswwds_59_tfotmarca, AV227Otabiertaswwds_60_tfotmarca_sel, lV228Otabiertaswwds_61_tfotvin, AV229Otabiertaswwds_62_tfotvin_sel, lV230Otabiertaswwds_63_tfotpatente, AV231Otabiertaswwds_64_tfotpatente_sel, AV232Otabiertaswwds_65_tfotkilometraje, AV233Otabiertaswwds_66_tfotkilometraje_to, lV234Otabiertaswwds_67_tfottipo, AV235Otabiertaswwds_68_tfottipo_sel, lV236Otabiertaswwds_69_tfotrutcliente, AV237Otabiertaswwds_70_tfotrutcliente_sel, lV238Otabiertaswwds_71_tfotnombrecliente, AV239Otabiertaswwds_72_tfotnombrecliente_sel, lV240Otabiertaswwds_73_tfotnombreasesor, AV241Otabiertaswwds_74_tfotnombreasesor_sel, AV242Otabiertaswwds_75_tfot_tgt_aak, AV243Otabiertaswwds_76_tfot_tgt_aak_to, lV244Otabiertaswwds_77_tfot_tgt_motor, AV245Otabiertaswwds_78_tfot_tgt_motor_sel, lV246Otabiertaswwds_79_tfot_tgt_modelo, AV247Otabiertaswwds_80_tfot_tgt_modelo_sel, lV248Otabiertaswwds_81_tfot_tgt_codigomodelo, AV249Otabiertaswwds_82_tfot_tgt_codigomodelo_sel, lV250Otabiertaswwds_83_tfot_tgt_color, AV251Otabiertaswwds_84_tfot_tgt_color_sel, lV252Otabiertaswwds_85_tfot_tgt_comision, AV253Otabiertaswwds_86_tfot_tgt_comision_sel, lV254Otabiertaswwds_87_tfot_tgt_grupo, AV255Otabiertaswwds_88_tfot_tgt_grupo_sel, lV256Otabiertaswwds_89_tfot_tgt_version, AV257Otabiertaswwds_90_tfot_tgt_version_sel, lV258Otabiertaswwds_91_tfot_tgt_vfabfab, AV259Otabiertaswwds_92_tfot_tgt_vfabfab_sel, AV260Otabiertaswwds_93_tfot_fechacarga, AV261Otabiertaswwds_94_tfot_fechacarga_to, lV262Otabiertaswwds_95_tfot_horacarga, AV263Otabiertaswwds_96_tfot_horacarga_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            // The index is reset once more after execute, so the first fetched record is emitted
            // at slot "0001".
            nGXsfl_206_idx = 1;
            sGXsfl_206_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_206_idx), 4, 0), 4, "0");
            SubsflControlProps_2062( ) ;
            // Reads continue while the cursor status is not 101 (the end-of-data value this method
            // also tests for GRID_nEOF) and either paging is off or GRID_nCurrentRecord is still
            // below the page size. With 10 rows per page the loop stops once GRID_nCurrentRecord
            // reaches 10, even if rows remain.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) ) )
            {
               // Each column is read from element 0 of its fetch buffer. Columns that may be null
               // also copy their n flag, which records whether the value was null. Every field is
               // loaded before E348Z2 runs, so the event sees the whole current record.
               A1403OT_HoraCarga = H008Z2_A1403OT_HoraCarga[0];
               n1403OT_HoraCarga = H008Z2_n1403OT_HoraCarga[0];
               A1402OT_FechaCarga = H008Z2_A1402OT_FechaCarga[0];
               n1402OT_FechaCarga = H008Z2_n1402OT_FechaCarga[0];
               A1401OT_TGT_VFABFAB = H008Z2_A1401OT_TGT_VFABFAB[0];
               n1401OT_TGT_VFABFAB = H008Z2_n1401OT_TGT_VFABFAB[0];
               A1400OT_TGT_Version = H008Z2_A1400OT_TGT_Version[0];
               n1400OT_TGT_Version = H008Z2_n1400OT_TGT_Version[0];
               A1399OT_TGT_Grupo = H008Z2_A1399OT_TGT_Grupo[0];
               n1399OT_TGT_Grupo = H008Z2_n1399OT_TGT_Grupo[0];
               A1398OT_TGT_Comision = H008Z2_A1398OT_TGT_Comision[0];
               n1398OT_TGT_Comision = H008Z2_n1398OT_TGT_Comision[0];
               A1397OT_TGT_Color = H008Z2_A1397OT_TGT_Color[0];
               n1397OT_TGT_Color = H008Z2_n1397OT_TGT_Color[0];
               A1396OT_TGT_CodigoModelo = H008Z2_A1396OT_TGT_CodigoModelo[0];
               n1396OT_TGT_CodigoModelo = H008Z2_n1396OT_TGT_CodigoModelo[0];
               A1395OT_TGT_Modelo = H008Z2_A1395OT_TGT_Modelo[0];
               n1395OT_TGT_Modelo = H008Z2_n1395OT_TGT_Modelo[0];
               A1394OT_TGT_Motor = H008Z2_A1394OT_TGT_Motor[0];
               n1394OT_TGT_Motor = H008Z2_n1394OT_TGT_Motor[0];
               A1393OT_TGT_AaK = H008Z2_A1393OT_TGT_AaK[0];
               n1393OT_TGT_AaK = H008Z2_n1393OT_TGT_AaK[0];
               A1392OTNombreAsesor = H008Z2_A1392OTNombreAsesor[0];
               n1392OTNombreAsesor = H008Z2_n1392OTNombreAsesor[0];
               A1404OTNombreCliente = H008Z2_A1404OTNombreCliente[0];
               n1404OTNombreCliente = H008Z2_n1404OTNombreCliente[0];
               A1391OTRutCliente = H008Z2_A1391OTRutCliente[0];
               n1391OTRutCliente = H008Z2_n1391OTRutCliente[0];
               A1390OTTipo = H008Z2_A1390OTTipo[0];
               n1390OTTipo = H008Z2_n1390OTTipo[0];
               A1389OTKilometraje = H008Z2_A1389OTKilometraje[0];
               n1389OTKilometraje = H008Z2_n1389OTKilometraje[0];
               A1388OTPatente = H008Z2_A1388OTPatente[0];
               n1388OTPatente = H008Z2_n1388OTPatente[0];
               A1387OTVIN = H008Z2_A1387OTVIN[0];
               n1387OTVIN = H008Z2_n1387OTVIN[0];
               A1386OTMarca = H008Z2_A1386OTMarca[0];
               n1386OTMarca = H008Z2_n1386OTMarca[0];
               A1385OTNombreTaller = H008Z2_A1385OTNombreTaller[0];
               n1385OTNombreTaller = H008Z2_n1385OTNombreTaller[0];
               A1384OTFechaIngreso = H008Z2_A1384OTFechaIngreso[0];
               n1384OTFechaIngreso = H008Z2_n1384OTFechaIngreso[0];
               A1383OTFechaEnvio = H008Z2_A1383OTFechaEnvio[0];
               n1383OTFechaEnvio = H008Z2_n1383OTFechaEnvio[0];
               // Numero, agente and HDL are copied without a null flag, unlike the columns around
               // them. They are among the row fields passed to dynParam above.
               A1382OTNumero = H008Z2_A1382OTNumero[0];
               A1381OTAgente = H008Z2_A1381OTAgente[0];
               A1380OTHDL = H008Z2_A1380OTHDL[0];
               A2VELRANEXGrupoID = H008Z2_A2VELRANEXGrupoID[0];
               n2VELRANEXGrupoID = H008Z2_n2VELRANEXGrupoID[0];
               // Runs once per fetched record, only after all of that record's fields are in
               // place.
               E348Z2 ();
               // Advances the cursor. Its status is tested again by the loop condition, which ends
               // the loop once it reaches 101.
               pr_default.readNext(0);
            }
            // GRID_nEOF is 1 only if the loop ended because the cursor ran out of rows. It is 0
            // when the loop stopped at the page limit with rows possibly still unread.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The flag is sent to the page as a hidden field formatted with width 1, so the client
            // receives "1" or "0".
            GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            // The cursor is closed after reading and before WB8Z0 runs, whether the loop ended at
            // end of data or at the page limit.
            pr_default.close(0);
            wbEnd = 206;
            // wbEnd is set to 206 just before this call, matching the wbStart set before the user
            // event.
            WB8Z0( ) ;
         }
         // Set on both paths, including when loading was skipped for a redirect or for nUserReturn
         // of 1.
         bGXsfl_206_Refreshing = true;
      }
   }
}
