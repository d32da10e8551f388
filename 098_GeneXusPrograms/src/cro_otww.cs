/*
 * Fills the web grid named Grid with rows from cursor 0 of pr_default. The rows are filtered by up
 * to three dynamic filter rows and a set of per-column filters, and ordered by AV14OrderedBy and
 * AV15OrderedDsc. RF6N2 resets the grid's row index, runs event E496N2 and writes the grid
 * container's properties. Unless a redirect is pending or nUserReturn is 1, it then passes the raw
 * filter values to dynParam, builds '%' patterns for the text filters and opens the cursor with
 * paging bounds. For each fetched row it copies every column into A-prefixed fields and runs the
 * E506N2 load event. Afterwards it records the end-of-data state in the GRID_nEOF hidden field,
 * closes the cursor and calls WB6N0.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Web;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class cro_otww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the grid's rows for the current request in a fixed order: formula and multi-value
      /// control setup, event E496N2, row index reset, container properties, then the guarded query
      /// and row loop. It reads the row index pair nGXsfl_325_idx/sGXsfl_325_idx, the paging fields
      /// subGrid_Rows and GRID_nFirstRecordOnPage, and every AV filter field. It overwrites the A
      /// column fields, GRID_nEOF and the l-prefixed pattern fields. bGXsfl_325_Refreshing is set
      /// to true both near the start and at the very end.
      /// </summary>
      protected void RF6N2( )
      {
         // Runs before anything touches GridContainer, so whatever initialize_formulas sets is
         // already in place when E496N2 and the per-row Load event run later in this method.
         initialize_formulas( ) ;
         // Paired with fix_multi_value_controls further down. The clear runs before any container
         // property is written, and the fix runs only after all of them, with
         // gxdyncontrolsrefreshing raised around it.
         clear_multi_value_controls();
         // Rows are removed from GridContainer only when the request is an Ajax call; on any other
         // request this method does not clear the container before the loop below fills it.
         if ( isAjaxCallMode( ) )
         {
            // ClearRows runs before E496N2 and before the row index is reset, so the container is
            // empty by the time the first row of this pass is numbered "0001".
            GridContainer.ClearRows();
         }
         // wbStart and wbEnd both receive 325, the same number that forms the suffix of
         // nGXsfl_325_idx, sGXsfl_325_idx, bGXsfl_325_Refreshing and SubsflControlProps_3252. All
         // of these name the one grid this method fills, so a change to that number touches every
         // one of them.
         wbStart = 325;
         // E496N2 runs before the index reset and before any container property is set. Anything
         // it changes in the filter, ordering or paging fields is therefore what the query below
         // uses.
         E496N2 ();
         // Row numbering restarts at 1 on every refresh. The index is kept both as a number and as
         // a four-character string, and the two are always assigned together.
         nGXsfl_325_idx = 1;
         // The string form is the number formatted with no decimals and then left-padded with
         // zeros to four characters. For example, 1 becomes "1" and then "0001", and 57 becomes
         // "0057".
         sGXsfl_325_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_325_idx), 4, 0), 4, "0");
         // SubsflControlProps_3252 is called right after each place where the index pair is set,
         // and once more before the query. Each time, it runs with the string matching
         // nGXsfl_325_idx.
         SubsflControlProps_3252( ) ;
         // Marks the grid as refreshing before the property writes. The same flag is set to true
         // again as the last step of the method, and nothing in this method sets it to false.
         bGXsfl_325_Refreshing = true;
         // The grid's identity properties come first: its name, an empty component context and the
         // master-page flag. Each is written as a fixed string, so none of them depends on the
         // filters or paging.
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         // InMasterPage is sent as the text "false" rather than as a boolean value.
         GridContainer.AddObjectProperty("InMasterPage", "false");
         // The Class value is one space-separated string holding three style class names that are
         // applied together.
         GridContainer.AddObjectProperty("Class", "GridWithPaginationBar GridNoBorder WorkWith");
         // Numbers are written as text. NToC formats 1 with width 4 and no decimals, and LTrim
         // strips the left padding, giving "1". Cellspacing gives "2" the same way.
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // subGrid_Backcolorstyle is formatted with width 1 and no decimals, so a value of 2 is
         // sent as "2". Sortable below uses the same single-digit formatting.
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
         // PageSize and the loop's per-page limit both come from subGrid_fnc_Recordsperpage, so
         // the container's page size and the number of rows loaded in one pass are the same value
         // whenever subGrid_Rows is not 0.
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, so any code
         // reached from that call that reads the flag sees true. It is set back to false straight
         // afterwards.
         gxdyncontrolsrefreshing = true;
         // Runs only after every container property above has been written and after E496N2, so it
         // sees the grid's final settings for this pass.
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // The query, the row loop, the GRID_nEOF update, the cursor close and WB6N0 are all
         // skipped when a redirect is pending or nUserReturn is 1. In that case this method adds
         // no rows, GRID_nEOF keeps its previous value, and only the final refreshing flag is set.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            // Runs here with the index still at "0001", since nothing between the reset and this
            // point changes nGXsfl_325_idx.
            SubsflControlProps_3252( ) ;
            // Paging bounds for the cursor. When subGrid_Rows is 0 the grid is unpaged: the start
            // is 0 and the second bound is 10000. Otherwise the start is GRID_nFirstRecordOnPage
            // cast to int. For a page starting at record 20, GXPagingFrom2 is 20.
            GXPagingFrom2 = (int)(subGrid_Rows == 0 ? 0 : GRID_nFirstRecordOnPage);
            // With 10 records per page the second bound is 10 + 1 = 11. GXPagingTo2 goes into the
            // execute call twice, right after GXPagingFrom2. When subGrid_Rows is 0, the loop
            // skips its own page check, so only the cursor's status ends it.
            GXPagingTo2 = ((subGrid_Rows == 0) ? 10000 : subGrid_fnc_Recordsperpage( )+1);
            // dynParam receives the raw filter values, not the "%" patterns built below. After
            // them come the attribute fields and then the ordering pair AV14OrderedBy and
            // AV15OrderedDsc. The first filter row has no enabled flag in this list, while rows 2
            // and 3 each start with one, followed by selector, operator and the same 25 values
            // from velranex to cargausuario, with each date given as a from/to pair. An object array
            // carries no names, so each value is known only by its position. Inserting, removing
            // or reordering an entry changes what every later position means. For each text column
            // filter the _sel value comes before its text value here, which is the reverse of the
            // order in the execute call.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV209Cro_otwwds_1_dynamicfiltersselector1 ,
                                                 AV210Cro_otwwds_2_dynamicfiltersoperator1 ,
                                                 AV211Cro_otwwds_3_cro_velranex1 ,
                                                 AV212Cro_otwwds_4_cro_numot1 ,
                                                 AV213Cro_otwwds_5_cro_tipoot1 ,
                                                 AV214Cro_otwwds_6_cro_cliente1 ,
                                                 AV215Cro_otwwds_7_cro_patente1 ,
                                                 AV216Cro_otwwds_8_cro_marcacomp1 ,
                                                 AV217Cro_otwwds_9_cro_modelocod1 ,
                                                 AV218Cro_otwwds_10_cro_totalreb1 ,
                                                 AV219Cro_otwwds_11_cro_totalren1 ,
                                                 AV220Cro_otwwds_12_cro_foliointerno1 ,
                                                 AV221Cro_otwwds_13_cro_homologado1 ,
                                                 AV222Cro_otwwds_14_cro_fechadev1 ,
                                                 AV223Cro_otwwds_15_cro_fechadev_to1 ,
                                                 AV224Cro_otwwds_16_cro_fechafact1 ,
                                                 AV225Cro_otwwds_17_cro_fechafact_to1 ,
                                                 AV226Cro_otwwds_18_cro_fechafactgar1 ,
                                                 AV227Cro_otwwds_19_cro_fechafactgar_to1 ,
                                                 AV228Cro_otwwds_20_cro_fechagdd1 ,
                                                 AV229Cro_otwwds_21_cro_fechagdd_to1 ,
                                                 AV230Cro_otwwds_22_cro_fechaorden1 ,
                                                 AV231Cro_otwwds_23_cro_fechaorden_to1 ,
                                                 AV232Cro_otwwds_24_cro_cargafecha1 ,
                                                 AV233Cro_otwwds_25_cro_cargafecha_to1 ,
                                                 AV234Cro_otwwds_26_cro_cargahora1 ,
                                                 AV235Cro_otwwds_27_cro_cargausuario1 ,
                                                 AV236Cro_otwwds_28_dynamicfiltersenabled2 ,
                                                 AV237Cro_otwwds_29_dynamicfiltersselector2 ,
                                                 AV238Cro_otwwds_30_dynamicfiltersoperator2 ,
                                                 AV239Cro_otwwds_31_cro_velranex2 ,
                                                 AV240Cro_otwwds_32_cro_numot2 ,
                                                 AV241Cro_otwwds_33_cro_tipoot2 ,
                                                 AV242Cro_otwwds_34_cro_cliente2 ,
                                                 AV243Cro_otwwds_35_cro_patente2 ,
                                                 AV244Cro_otwwds_36_cro_marcacomp2 ,
                                                 AV245Cro_otwwds_37_cro_modelocod2 ,
                                                 AV246Cro_otwwds_38_cro_totalreb2 ,
                                                 AV247Cro_otwwds_39_cro_totalren2 ,
                                                 AV248Cro_otwwds_40_cro_foliointerno2 ,
                                                 AV249Cro_otwwds_41_cro_homologado2 ,
                                                 AV250Cro_otwwds_42_cro_fechadev2 ,
                                                 AV251Cro_otwwds_43_cro_fechadev_to2 ,
                                                 AV252Cro_otwwds_44_cro_fechafact2 ,
                                                 AV253Cro_otwwds_45_cro_fechafact_to2 ,
                                                 AV254Cro_otwwds_46_cro_fechafactgar2 ,
                                                 AV255Cro_otwwds_47_cro_fechafactgar_to2 ,
                                                 AV256Cro_otwwds_48_cro_fechagdd2 ,
                                                 AV257Cro_otwwds_49_cro_fechagdd_to2 ,
                                                 AV258Cro_otwwds_50_cro_fechaorden2 ,
                                                 AV259Cro_otwwds_51_cro_fechaorden_to2 ,
                                                 AV260Cro_otwwds_52_cro_cargafecha2 ,
                                                 AV261Cro_otwwds_53_cro_cargafecha_to2 ,
                                                 AV262Cro_otwwds_54_cro_cargahora2 ,
                                                 AV263Cro_otwwds_55_cro_cargausuario2 ,
                                                 AV264Cro_otwwds_56_dynamicfiltersenabled3 ,
                                                 AV265Cro_otwwds_57_dynamicfiltersselector3 ,
                                                 AV266Cro_otwwds_58_dynamicfiltersoperator3 ,
                                                 AV267Cro_otwwds_59_cro_velranex3 ,
                                                 AV268Cro_otwwds_60_cro_numot3 ,
                                                 AV269Cro_otwwds_61_cro_tipoot3 ,
                                                 AV270Cro_otwwds_62_cro_cliente3 ,
                                                 AV271Cro_otwwds_63_cro_patente3 ,
                                                 AV272Cro_otwwds_64_cro_marcacomp3 ,
                                                 AV273Cro_otwwds_65_cro_modelocod3 ,
                                                 AV274Cro_otwwds_66_cro_totalreb3 ,
                                                 AV275Cro_otwwds_67_cro_totalren3 ,
                                                 AV276Cro_otwwds_68_cro_foliointerno3 ,
                                                 AV277Cro_otwwds_69_cro_homologado3 ,
                                                 AV278Cro_otwwds_70_cro_fechadev3 ,
                                                 AV279Cro_otwwds_71_cro_fechadev_to3 ,
                                                 AV280Cro_otwwds_72_cro_fechafact3 ,
                                                 AV281Cro_otwwds_73_cro_fechafact_to3 ,
                                                 AV282Cro_otwwds_74_cro_fechafactgar3 ,
                                                 AV283Cro_otwwds_75_cro_fechafactgar_to3 ,
                                                 AV284Cro_otwwds_76_cro_fechagdd3 ,
                                                 AV285Cro_otwwds_77_cro_fechagdd_to3 ,
                                                 AV286Cro_otwwds_78_cro_fechaorden3 ,
                                                 AV287Cro_otwwds_79_cro_fechaorden_to3 ,
                                                 AV288Cro_otwwds_80_cro_cargafecha3 ,
                                                 AV289Cro_otwwds_81_cro_cargafecha_to3 ,
                                                 AV290Cro_otwwds_82_cro_cargahora3 ,
                                                 AV291Cro_otwwds_83_cro_cargausuario3 ,
                                                 AV293Cro_otwwds_85_tfcro_velranex_sel ,
                                                 AV292Cro_otwwds_84_tfcro_velranex ,
                                                 AV295Cro_otwwds_87_tfcro_numot_sel ,
                                                 AV294Cro_otwwds_86_tfcro_numot ,
                                                 AV297Cro_otwwds_89_tfcro_tipoot_sel ,
                                                 AV296Cro_otwwds_88_tfcro_tipoot ,
                                                 AV299Cro_otwwds_91_tfcro_cliente_sel ,
                                                 AV298Cro_otwwds_90_tfcro_cliente ,
                                                 AV301Cro_otwwds_93_tfcro_patente_sel ,
                                                 AV300Cro_otwwds_92_tfcro_patente ,
                                                 AV303Cro_otwwds_95_tfcro_marcacomp_sel ,
                                                 AV302Cro_otwwds_94_tfcro_marcacomp ,
                                                 AV305Cro_otwwds_97_tfcro_modelocod_sel ,
                                                 AV304Cro_otwwds_96_tfcro_modelocod ,
                                                 AV307Cro_otwwds_99_tfcro_totalreb_sel ,
                                                 AV306Cro_otwwds_98_tfcro_totalreb ,
                                                 AV309Cro_otwwds_101_tfcro_totalren_sel ,
                                                 AV308Cro_otwwds_100_tfcro_totalren ,
                                                 AV311Cro_otwwds_103_tfcro_foliointerno_sel ,
                                                 AV310Cro_otwwds_102_tfcro_foliointerno ,
                                                 AV312Cro_otwwds_104_tfcro_homologado ,
                                                 AV313Cro_otwwds_105_tfcro_homologado_to ,
                                                 AV314Cro_otwwds_106_tfcro_fechadev ,
                                                 AV315Cro_otwwds_107_tfcro_fechadev_to ,
                                                 AV316Cro_otwwds_108_tfcro_fechafact ,
                                                 AV317Cro_otwwds_109_tfcro_fechafact_to ,
                                                 AV318Cro_otwwds_110_tfcro_fechafactgar ,
                                                 AV319Cro_otwwds_111_tfcro_fechafactgar_to ,
                                                 AV320Cro_otwwds_112_tfcro_fechagdd ,
                                                 AV321Cro_otwwds_113_tfcro_fechagdd_to ,
                                                 AV322Cro_otwwds_114_tfcro_fechaorden ,
                                                 AV323Cro_otwwds_115_tfcro_fechaorden_to ,
                                                 AV324Cro_otwwds_116_tfcro_cargafecha ,
                                                 AV325Cro_otwwds_117_tfcro_cargafecha_to ,
                                                 AV327Cro_otwwds_119_tfcro_cargahora_sel ,
                                                 AV326Cro_otwwds_118_tfcro_cargahora ,
                                                 AV329Cro_otwwds_121_tfcro_cargausuario_sel ,
                                                 AV328Cro_otwwds_120_tfcro_cargausuario ,
                                                 A582CRO_VELRANEX ,
                                                 A583CRO_NumOT ,
                                                 A584CRO_TipoOT ,
                                                 A585CRO_Cliente ,
                                                 A586CRO_Patente ,
                                                 A587CRO_MarcaComp ,
                                                 A819CRO_ModeloCod ,
                                                 A589CRO_TotalREB ,
                                                 A590CRO_TotalREN ,
                                                 A963CRO_FolioInterno ,
                                                 A979CRO_Homologado ,
                                                 A858CRO_FechaDev ,
                                                 A859CRO_FechaFact ,
                                                 A860CRO_FechaFactGar ,
                                                 A861CRO_FechaGdd ,
                                                 A862CRO_FechaOrden ,
                                                 A1003CRO_CargaFecha ,
                                                 A1004CRO_CargaHora ,
                                                 A1002CRO_CargaUsuario ,
                                                 AV14OrderedBy ,
                                                 AV15OrderedDsc } ,
                                                 new int[]{
                                                 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 2, 2, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 8, 10, 10, 10, 10, 10, 10, 10, 2, 10, 8, 10, 8, 10, 8, 10, 8, 10, 8, 10, 8, 10, 10, 10, 2, 10
                                                 }
            });
            // Each text filter of dynamic row 1 becomes a pattern: RTrim drops trailing blanks and
            // "%" is appended, so "AB  " becomes "AB%". The l-prefixed copies, not the AV
            // originals, are what execute receives, each passed twice in a row, while dynParam
            // gets the AV values unchanged.
            lV211Cro_otwwds_3_cro_velranex1 = StringUtil.Concat( StringUtil.RTrim( AV211Cro_otwwds_3_cro_velranex1), "%", "");
            lV211Cro_otwwds_3_cro_velranex1 = StringUtil.Concat( StringUtil.RTrim( AV211Cro_otwwds_3_cro_velranex1), "%", "");
            lV212Cro_otwwds_4_cro_numot1 = StringUtil.Concat( StringUtil.RTrim( AV212Cro_otwwds_4_cro_numot1), "%", "");
            lV212Cro_otwwds_4_cro_numot1 = StringUtil.Concat( StringUtil.RTrim( AV212Cro_otwwds_4_cro_numot1), "%", "");
            lV213Cro_otwwds_5_cro_tipoot1 = StringUtil.Concat( StringUtil.RTrim( AV213Cro_otwwds_5_cro_tipoot1), "%", "");
            lV213Cro_otwwds_5_cro_tipoot1 = StringUtil.Concat( StringUtil.RTrim( AV213Cro_otwwds_5_cro_tipoot1), "%", "");
            // Only trailing blanks are removed, so leading blanks stay in the pattern: " AB"
            // becomes " AB%". Cliente and Patente follow the same rule as the other text columns.
            lV214Cro_otwwds_6_cro_cliente1 = StringUtil.Concat( StringUtil.RTrim( AV214Cro_otwwds_6_cro_cliente1), "%", "");
            lV214Cro_otwwds_6_cro_cliente1 = StringUtil.Concat( StringUtil.RTrim( AV214Cro_otwwds_6_cro_cliente1), "%", "");
            lV215Cro_otwwds_7_cro_patente1 = StringUtil.Concat( StringUtil.RTrim( AV215Cro_otwwds_7_cro_patente1), "%", "");
            lV215Cro_otwwds_7_cro_patente1 = StringUtil.Concat( StringUtil.RTrim( AV215Cro_otwwds_7_cro_patente1), "%", "");
            lV216Cro_otwwds_8_cro_marcacomp1 = StringUtil.Concat( StringUtil.RTrim( AV216Cro_otwwds_8_cro_marcacomp1), "%", "");
            lV216Cro_otwwds_8_cro_marcacomp1 = StringUtil.Concat( StringUtil.RTrim( AV216Cro_otwwds_8_cro_marcacomp1), "%", "");
            lV217Cro_otwwds_9_cro_modelocod1 = StringUtil.Concat( StringUtil.RTrim( AV217Cro_otwwds_9_cro_modelocod1), "%", "");
            lV217Cro_otwwds_9_cro_modelocod1 = StringUtil.Concat( StringUtil.RTrim( AV217Cro_otwwds_9_cro_modelocod1), "%", "");
            // TotalREB, TotalREN and FolioInterno are prepared exactly like the name and code
            // columns: trimmed and suffixed with "%", then passed in pairs to execute.
            lV218Cro_otwwds_10_cro_totalreb1 = StringUtil.Concat( StringUtil.RTrim( AV218Cro_otwwds_10_cro_totalreb1), "%", "");
            lV218Cro_otwwds_10_cro_totalreb1 = StringUtil.Concat( StringUtil.RTrim( AV218Cro_otwwds_10_cro_totalreb1), "%", "");
            lV219Cro_otwwds_11_cro_totalren1 = StringUtil.Concat( StringUtil.RTrim( AV219Cro_otwwds_11_cro_totalren1), "%", "");
            lV219Cro_otwwds_11_cro_totalren1 = StringUtil.Concat( StringUtil.RTrim( AV219Cro_otwwds_11_cro_totalren1), "%", "");
            lV220Cro_otwwds_12_cro_foliointerno1 = StringUtil.Concat( StringUtil.RTrim( AV220Cro_otwwds_12_cro_foliointerno1), "%", "");
            lV220Cro_otwwds_12_cro_foliointerno1 = StringUtil.Concat( StringUtil.RTrim( AV220Cro_otwwds_12_cro_foliointerno1), "%", "");
            // CargaHora uses PadR instead. After RTrim, the text is padded on the right with "%"
            // up to 8 characters, so "12" becomes "12%%%%%%". A value that is already 8 characters
            // long gets no "%" at all.
            lV234Cro_otwwds_26_cro_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV234Cro_otwwds_26_cro_cargahora1), 8, "%");
            lV234Cro_otwwds_26_cro_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV234Cro_otwwds_26_cro_cargahora1), 8, "%");
            // For CargaUsuario the target length is 30, so a 5-character value gets 25 "%"
            // characters added to reach 30.
            lV235Cro_otwwds_27_cro_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV235Cro_otwwds_27_cro_cargausuario1), 30, "%");
            lV235Cro_otwwds_27_cro_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV235Cro_otwwds_27_cro_cargausuario1), 30, "%");
            // Dynamic row 2 repeats the row 1 rules field by field. Its Cro_otwwds_ numbers are
            // those of row 1 plus 28, and its AV and lV numbers also shift by 28: velranex goes
            // from _3 to _31 and from AV211 to AV239.
            lV239Cro_otwwds_31_cro_velranex2 = StringUtil.Concat( StringUtil.RTrim( AV239Cro_otwwds_31_cro_velranex2), "%", "");
            lV239Cro_otwwds_31_cro_velranex2 = StringUtil.Concat( StringUtil.RTrim( AV239Cro_otwwds_31_cro_velranex2), "%", "");
            lV240Cro_otwwds_32_cro_numot2 = StringUtil.Concat( StringUtil.RTrim( AV240Cro_otwwds_32_cro_numot2), "%", "");
            lV240Cro_otwwds_32_cro_numot2 = StringUtil.Concat( StringUtil.RTrim( AV240Cro_otwwds_32_cro_numot2), "%", "");
            lV241Cro_otwwds_33_cro_tipoot2 = StringUtil.Concat( StringUtil.RTrim( AV241Cro_otwwds_33_cro_tipoot2), "%", "");
            lV241Cro_otwwds_33_cro_tipoot2 = StringUtil.Concat( StringUtil.RTrim( AV241Cro_otwwds_33_cro_tipoot2), "%", "");
            lV242Cro_otwwds_34_cro_cliente2 = StringUtil.Concat( StringUtil.RTrim( AV242Cro_otwwds_34_cro_cliente2), "%", "");
            lV242Cro_otwwds_34_cro_cliente2 = StringUtil.Concat( StringUtil.RTrim( AV242Cro_otwwds_34_cro_cliente2), "%", "");
            lV243Cro_otwwds_35_cro_patente2 = StringUtil.Concat( StringUtil.RTrim( AV243Cro_otwwds_35_cro_patente2), "%", "");
            lV243Cro_otwwds_35_cro_patente2 = StringUtil.Concat( StringUtil.RTrim( AV243Cro_otwwds_35_cro_patente2), "%", "");
            lV244Cro_otwwds_36_cro_marcacomp2 = StringUtil.Concat( StringUtil.RTrim( AV244Cro_otwwds_36_cro_marcacomp2), "%", "");
            lV244Cro_otwwds_36_cro_marcacomp2 = StringUtil.Concat( StringUtil.RTrim( AV244Cro_otwwds_36_cro_marcacomp2), "%", "");
            lV245Cro_otwwds_37_cro_modelocod2 = StringUtil.Concat( StringUtil.RTrim( AV245Cro_otwwds_37_cro_modelocod2), "%", "");
            lV245Cro_otwwds_37_cro_modelocod2 = StringUtil.Concat( StringUtil.RTrim( AV245Cro_otwwds_37_cro_modelocod2), "%", "");
            lV246Cro_otwwds_38_cro_totalreb2 = StringUtil.Concat( StringUtil.RTrim( AV246Cro_otwwds_38_cro_totalreb2), "%", "");
            lV246Cro_otwwds_38_cro_totalreb2 = StringUtil.Concat( StringUtil.RTrim( AV246Cro_otwwds_38_cro_totalreb2), "%", "");
            lV247Cro_otwwds_39_cro_totalren2 = StringUtil.Concat( StringUtil.RTrim( AV247Cro_otwwds_39_cro_totalren2), "%", "");
            lV247Cro_otwwds_39_cro_totalren2 = StringUtil.Concat( StringUtil.RTrim( AV247Cro_otwwds_39_cro_totalren2), "%", "");
            lV248Cro_otwwds_40_cro_foliointerno2 = StringUtil.Concat( StringUtil.RTrim( AV248Cro_otwwds_40_cro_foliointerno2), "%", "");
            lV248Cro_otwwds_40_cro_foliointerno2 = StringUtil.Concat( StringUtil.RTrim( AV248Cro_otwwds_40_cro_foliointerno2), "%", "");
            // Row 2's CargaHora and CargaUsuario patterns use the same lengths of 8 and 30 as row
            // 1. Row 3 and the column filters use these lengths as well, so all four places pad to
            // the same widths.
            lV262Cro_otwwds_54_cro_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV262Cro_otwwds_54_cro_cargahora2), 8, "%");
            lV262Cro_otwwds_54_cro_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV262Cro_otwwds_54_cro_cargahora2), 8, "%");
            lV263Cro_otwwds_55_cro_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV263Cro_otwwds_55_cro_cargausuario2), 30, "%");
            lV263Cro_otwwds_55_cro_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV263Cro_otwwds_55_cro_cargausuario2), 30, "%");
            // Row 3 shifts by a further 28: velranex3 is _59 and cargausuario3 is _83, that is,
            // row 1's _27 plus 56.
            lV267Cro_otwwds_59_cro_velranex3 = StringUtil.Concat( StringUtil.RTrim( AV267Cro_otwwds_59_cro_velranex3), "%", "");
            lV267Cro_otwwds_59_cro_velranex3 = StringUtil.Concat( StringUtil.RTrim( AV267Cro_otwwds_59_cro_velranex3), "%", "");
            lV268Cro_otwwds_60_cro_numot3 = StringUtil.Concat( StringUtil.RTrim( AV268Cro_otwwds_60_cro_numot3), "%", "");
            lV268Cro_otwwds_60_cro_numot3 = StringUtil.Concat( StringUtil.RTrim( AV268Cro_otwwds_60_cro_numot3), "%", "");
            lV269Cro_otwwds_61_cro_tipoot3 = StringUtil.Concat( StringUtil.RTrim( AV269Cro_otwwds_61_cro_tipoot3), "%", "");
            lV269Cro_otwwds_61_cro_tipoot3 = StringUtil.Concat( StringUtil.RTrim( AV269Cro_otwwds_61_cro_tipoot3), "%", "");
            lV270Cro_otwwds_62_cro_cliente3 = StringUtil.Concat( StringUtil.RTrim( AV270Cro_otwwds_62_cro_cliente3), "%", "");
            lV270Cro_otwwds_62_cro_cliente3 = StringUtil.Concat( StringUtil.RTrim( AV270Cro_otwwds_62_cro_cliente3), "%", "");
            lV271Cro_otwwds_63_cro_patente3 = StringUtil.Concat( StringUtil.RTrim( AV271Cro_otwwds_63_cro_patente3), "%", "");
            lV271Cro_otwwds_63_cro_patente3 = StringUtil.Concat( StringUtil.RTrim( AV271Cro_otwwds_63_cro_patente3), "%", "");
            lV272Cro_otwwds_64_cro_marcacomp3 = StringUtil.Concat( StringUtil.RTrim( AV272Cro_otwwds_64_cro_marcacomp3), "%", "");
            lV272Cro_otwwds_64_cro_marcacomp3 = StringUtil.Concat( StringUtil.RTrim( AV272Cro_otwwds_64_cro_marcacomp3), "%", "");
            lV273Cro_otwwds_65_cro_modelocod3 = StringUtil.Concat( StringUtil.RTrim( AV273Cro_otwwds_65_cro_modelocod3), "%", "");
            lV273Cro_otwwds_65_cro_modelocod3 = StringUtil.Concat( StringUtil.RTrim( AV273Cro_otwwds_65_cro_modelocod3), "%", "");
            lV274Cro_otwwds_66_cro_totalreb3 = StringUtil.Concat( StringUtil.RTrim( AV274Cro_otwwds_66_cro_totalreb3), "%", "");
            lV274Cro_otwwds_66_cro_totalreb3 = StringUtil.Concat( StringUtil.RTrim( AV274Cro_otwwds_66_cro_totalreb3), "%", "");
            lV275Cro_otwwds_67_cro_totalren3 = StringUtil.Concat( StringUtil.RTrim( AV275Cro_otwwds_67_cro_totalren3), "%", "");
            lV275Cro_otwwds_67_cro_totalren3 = StringUtil.Concat( StringUtil.RTrim( AV275Cro_otwwds_67_cro_totalren3), "%", "");
            lV276Cro_otwwds_68_cro_foliointerno3 = StringUtil.Concat( StringUtil.RTrim( AV276Cro_otwwds_68_cro_foliointerno3), "%", "");
            lV276Cro_otwwds_68_cro_foliointerno3 = StringUtil.Concat( StringUtil.RTrim( AV276Cro_otwwds_68_cro_foliointerno3), "%", "");
            lV290Cro_otwwds_82_cro_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV290Cro_otwwds_82_cro_cargahora3), 8, "%");
            lV290Cro_otwwds_82_cro_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV290Cro_otwwds_82_cro_cargahora3), 8, "%");
            lV291Cro_otwwds_83_cro_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV291Cro_otwwds_83_cro_cargausuario3), 30, "%");
            lV291Cro_otwwds_83_cro_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV291Cro_otwwds_83_cro_cargausuario3), 30, "%");
            // The tf-prefixed column filters are each built once rather than in pairs. In the
            // execute call, each resulting pattern is followed by its _sel value, which is passed
            // exactly as entered with no "%" added.
            lV292Cro_otwwds_84_tfcro_velranex = StringUtil.Concat( StringUtil.RTrim( AV292Cro_otwwds_84_tfcro_velranex), "%", "");
            lV294Cro_otwwds_86_tfcro_numot = StringUtil.Concat( StringUtil.RTrim( AV294Cro_otwwds_86_tfcro_numot), "%", "");
            lV296Cro_otwwds_88_tfcro_tipoot = StringUtil.Concat( StringUtil.RTrim( AV296Cro_otwwds_88_tfcro_tipoot), "%", "");
            lV298Cro_otwwds_90_tfcro_cliente = StringUtil.Concat( StringUtil.RTrim( AV298Cro_otwwds_90_tfcro_cliente), "%", "");
            lV300Cro_otwwds_92_tfcro_patente = StringUtil.Concat( StringUtil.RTrim( AV300Cro_otwwds_92_tfcro_patente), "%", "");
            lV302Cro_otwwds_94_tfcro_marcacomp = StringUtil.Concat( StringUtil.RTrim( AV302Cro_otwwds_94_tfcro_marcacomp), "%", "");
            lV304Cro_otwwds_96_tfcro_modelocod = StringUtil.Concat( StringUtil.RTrim( AV304Cro_otwwds_96_tfcro_modelocod), "%", "");
            lV306Cro_otwwds_98_tfcro_totalreb = StringUtil.Concat( StringUtil.RTrim( AV306Cro_otwwds_98_tfcro_totalreb), "%", "");
            lV308Cro_otwwds_100_tfcro_totalren = StringUtil.Concat( StringUtil.RTrim( AV308Cro_otwwds_100_tfcro_totalren), "%", "");
            lV310Cro_otwwds_102_tfcro_foliointerno = StringUtil.Concat( StringUtil.RTrim( AV310Cro_otwwds_102_tfcro_foliointerno), "%", "");
            // The column filters for CargaHora and CargaUsuario reuse the PadR lengths of 8 and
            // 30. Homologado and the date column filters get no pattern at all: they go to execute
            // straight from their AV fields as from/to pairs.
            lV326Cro_otwwds_118_tfcro_cargahora = StringUtil.PadR( StringUtil.RTrim( AV326Cro_otwwds_118_tfcro_cargahora), 8, "%");
            lV328Cro_otwwds_120_tfcro_cargausuario = StringUtil.PadR( StringUtil.RTrim( AV328Cro_otwwds_120_tfcro_cargausuario), 30, "%");
            /* Using cursor H006N2 */
            pr_default.execute(0, new Object[] {lV211Cro_otwwds_3_cro_velranex1, lV211Cro_otwwds_3_cro_velranex1, lV212Cro_otwwds_4_cro_numot1, lV212Cro_otwwds_4_cro_numot1, lV213Cro_otwwds_5_cro_tipoot1, lV213Cro_otwwds_5_cro_tipoot1, lV214Cro_otwwds_6_cro_cliente1, lV214Cro_otwwds_6_cro_cliente1, lV215Cro_otwwds_7_cro_patente1, lV215Cro_otwwds_7_cro_patente1, lV216Cro_otwwds_8_cro_marcacomp1, lV216Cro_otwwds_8_cro_marcacomp1, lV217Cro_otwwds_9_cro_modelocod1, lV217Cro_otwwds_9_cro_modelocod1, lV218Cro_otwwds_10_cro_totalreb1, lV218Cro_otwwds_10_cro_totalreb1, lV219Cro_otwwds_11_cro_totalren1, lV219Cro_otwwds_11_cro_totalren1, lV220Cro_otwwds_12_cro_foliointerno1, lV220Cro_otwwds_12_cro_foliointerno1, AV221Cro_otwwds_13_cro_homologado1, AV221Cro_otwwds_13_cro_homologado1, AV221Cro_otwwds_13_cro_homologado1, AV222Cro_otwwds_14_cro_fechadev1, AV222Cro_otwwds_14_cro_fechadev1, AV222Cro_otwwds_14_cro_fechadev1, AV222Cro_otwwds_14_cro_fechadev1, AV223Cro_otwwds_15_cro_fechadev_to1, AV224Cro_otwwds_16_cro_fechafact1, AV224Cro_otwwds_16_cro_fechafact1, AV224Cro_otwwds_16_cro_fechafact1, AV224Cro_otwwds_16_cro_fechafact1, AV225Cro_otwwds_17_cro_fechafact_to1, AV226Cro_otwwds_18_cro_fechafactgar1, AV226Cro_otwwds_18_cro_fechafactgar1, AV226Cro_otwwds_18_cro_fechafactgar1, AV226Cro_otwwds_18_cro_fechafactgar1, AV227Cro_otwwds_19_cro_fechafactgar_to1, AV228Cro_otwwds_20_cro_fechagdd1, AV228Cro_otwwds_20_cro_fechagdd1, AV228Cro_otwwds_20_cro_fechagdd1, AV228Cro_otwwds_20_cro_fechagdd1, AV229Cro_otwwds_21_cro_fechagdd_to1, AV230Cro_otwwds_22_cro_fechaorden1, AV230Cro_otwwds_22_cro_fechaorden1, AV230Cro_otwwds_22_cro_fechaorden1, AV230Cro_otwwds_22_cro_fechaorden1, AV231Cro_otwwds_23_cro_fechaorden_to1, AV232Cro_otwwds_24_cro_cargafecha1, AV232Cro_otwwds_24_cro_cargafecha1, AV232Cro_otwwds_24_cro_cargafecha1, AV232Cro_otwwds_24_cro_cargafecha1, AV233Cro_otwwds_25_cro_cargafecha_to1, lV234Cro_otwwds_26_cro_cargahora1, lV234Cro_otwwds_26_cro_cargahora1, lV235Cro_otwwds_27_cro_cargausuario1, lV235Cro_otwwds_27_cro_cargausuario1, lV239Cro_otwwds_31_cro_velranex2, lV239Cro_otwwds_31_cro_velranex2, lV240Cro_otwwds_32_cro_numot2, lV240Cro_otwwds_32_cro_numot2, lV241Cro_otwwds_33_cro_tipoot2, lV241Cro_otwwds_33_cro_tipoot2, lV242Cro_otwwds_34_cro_cliente2, lV242Cro_otwwds_34_cro_cliente2, lV243Cro_otwwds_35_cro_patente2, lV243Cro_otwwds_35_cro_patente2, lV244Cro_otwwds_36_cro_marcacomp2, lV244Cro_otwwds_36_cro_marcacomp2, lV245Cro_otwwds_37_cro_modelocod2, lV245Cro_otwwds_37_cro_modelocod2, lV246Cro_otwwds_38_cro_totalreb2, lV246Cro_otwwds_38_cro_totalreb2, lV247Cro_otwwds_39_cro_totalren2, lV247Cro_otwwds_39_cro_totalren2, lV248Cro_otwwds_40_cro_foliointerno2, lV248Cro_otwwds_40_cro_foliointerno2, AV249Cro_otwwds_41_cro_homologado2, AV249Cro_otwwds_41_cro_homologado2, AV249Cro_otwwds_41_cro_homologado2, AV250Cro_otwwds_42_cro_fechadev2, AV250Cro_otwwds_42_cro_fechadev2, AV250Cro_otwwds_42_cro_fechadev2, AV250Cro_otwwds_42_cro_fechadev2, AV251Cro_otwwds_43_cro_fechadev_to2, AV252Cro_otwwds_44_cro_fechafact2, AV252Cro_otwwds_44_cro_fechafact2, AV252Cro_otwwds_44_cro_fechafact2, AV252Cro_otwwds_44_cro_fechafact2, AV253Cro_otwwds_45_cro_fechafact_to2, AV254Cro_otwwds_46_cro_fechafactgar2, AV254Cro_otwwds_46_cro_fechafactgar2, AV254Cro_otwwds_46_cro_fechafactgar2, AV254Cro_otwwds_46_cro_fechafactgar2, AV255Cro_otwwds_47_cro_fechafactgar_to2, AV256Cro_otwwds_48_cro_fechagdd2, AV256Cro_otwwds_48_cro_fechagdd2, AV256Cro_otwwds_48_cro_fechagdd2, AV256Cro_otwwds_48_cro_fechagdd2, AV257Cro_otwwds_49_cro_fechagdd_to2, AV258Cro_otwwds_50_cro_fechaorden2, AV258Cro_otwwds_50_cro_fechaorden2, AV258Cro_otwwds_50_cro_fechaorden2, AV258Cro_otwwds_50_cro_fechaorden2, AV259Cro_otwwds_51_cro_fechaorden_to2, AV260Cro_otwwds_52_cro_cargafecha2, AV260Cro_otwwds_52_cro_cargafecha2, AV260Cro_otwwds_52_cro_cargafecha2, AV260Cro_otwwds_52_cro_cargafecha2, AV261Cro_otwwds_53_cro_cargafecha_to2, lV262Cro_otwwds_54_cro_cargahora2, lV262Cro_otwwds_54_cro_cargahora2, lV263Cro_otwwds_55_cro_cargausuario2, lV263Cro_otwwds_55_cro_cargausuario2, lV267Cro_otwwds_59_cro_velranex3, lV267Cro_otwwds_59_cro_velranex3, lV268Cro_otwwds_60_cro_numot3, lV268Cro_otwwds_60_cro_numot3, lV269Cro_otwwds_61_cro_tipoot3, lV269Cro_otwwds_61_cro_tipoot3, lV270Cro_otwwds_62_cro_cliente3, lV270Cro_otwwds_62_cro_cliente3, lV271Cro_otwwds_63_cro_patente3, lV271Cro_otwwds_63_cro_patente3, lV272Cro_otwwds_64_cro_marcacomp3, lV272Cro_otwwds_64_cro_marcacomp3, lV273Cro_otwwds_65_cro_modelocod3, lV273Cro_otwwds_65_cro_modelocod3, lV274Cro_otwwds_66_cro_totalreb3, lV274Cro_otwwds_66_cro_totalreb3, lV275Cro_otwwds_67_cro_totalren3, lV275Cro_otwwds_67_cro_totalren3, lV276Cro_otwwds_68_cro_foliointerno3, lV276Cro_otwwds_68_cro_foliointerno3, AV277Cro_otwwds_69_cro_homologado3, AV277Cro_otwwds_69_cro_homologado3, AV277Cro_otwwds_69_cro_homologado3, AV278Cro_otwwds_70_cro_fechadev3, AV278Cro_otwwds_70_cro_fechadev3, AV278Cro_otwwds_70_cro_fechadev3, AV278Cro_otwwds_70_cro_fechadev3, AV279Cro_otwwds_71_cro_fechadev_to3, AV280Cro_otwwds_72_cro_fechafact3, AV280Cro_otwwds_72_cro_fechafact3, AV280Cro_otwwds_72_cro_fechafact3, AV280Cro_otwwds_72_cro_fechafact3, AV281Cro_otwwds_73_cro_fechafact_to3, AV282Cro_otwwds_74_cro_fechafactgar3, AV282Cro_otwwds_74_cro_fechafactgar3, AV282Cro_otwwds_74_cro_fechafactgar3, AV282Cro_otwwds_74_cro_fechafactgar3, AV283Cro_otwwds_75_cro_fechafactgar_to3, AV284Cro_otwwds_76_cro_fechagdd3, AV284Cro_otwwds_76_cro_fechagdd3, AV284Cro_otwwds_76_cro_fechagdd3, AV284Cro_otwwds_76_cro_fechagdd3, AV285Cro_otwwds_77_cro_fechagdd_to3, AV286Cro_otwwds_78_cro_fechaorden3, AV286Cro_otwwds_78_cro_fechaorden3, AV286Cro_otwwds_78_cro_fechaorden3, AV286Cro_otwwds_78_cro_fechaorden3, AV287Cro_otwwds_79_cro_fechaorden_to3, AV288Cro_otwwds_80_cro_cargafecha3, AV288Cro_otwwds_80_cro_cargafecha3, AV288Cro_otwwds_80_cro_cargafecha3, AV288Cro_otwwds_80_cro_cargafecha3, AV289Cro_otwwds_81_cro_cargafecha_to3, lV290Cro_otwwds_82_cro_cargahora3, lV290Cro_otwwds_82_cro_cargahora3, lV291Cro_otwwds_83_cro_cargausuario3, lV291Cro_otwwds_83_cro_cargausuario3, lV292Cro_otwwds_84_tfcro_velranex, AV293Cro_otwwds_85_tfcro_velranex_sel, lV294Cro_otwwds_86_tfcro_numot, AV295Cro_otwwds_87_tfcro_numot_sel, lV296Cro_otwwds_88_tfcro_tipoot, AV297Cro_otwwds_89_tfcro_tipoot_sel, lV298Cro_otwwds_90_tfcro_cliente, AV299Cro_otwwds_91_tfcro_cliente_sel, lV300Cro_otwwds_92_tfcro_patente, AV301Cro_otwwds_93_tfcro_patente_sel, lV302Cro_otwwds_94_tfcro_marcacomp, AV303Cro_otwwds_95_tfcro_marcacomp_sel, lV304Cro_otwwds_96_tfcro_modelocod, AV305Cro_otwwds_97_tfcro_modelocod_sel, lV306Cro_otwwds_98_tfcro_totalreb, AV307Cro_otwwds_99_tfcro_totalreb_sel, lV308Cro_otwwds_100_tfcro_totalren, AV309Cro_otwwds_101_tfcro_totalren_sel, lV310Cro_otwwds_102_tfcro_foliointerno, AV311Cro_otwwds_103_tfcro_foliointerno_sel, AV312Cro_otwwds_104_tfcro_homologado, AV313Cro_otwwds_105_tfcro_homologado_to, AV314Cro_otwwds_106_tfcro_fechadev, AV315Cro_otwwds_107_tfcro_fechadev_to, AV316Cro_otwwds_108_tfcro_fechafact, AV317Cro_otwwds_109_tfcro_fechafact_to, AV318Cro_otwwds_110_tfcro_fechafactgar, AV319Cro_otwwds_111_tfcro_fechafactgar_to, AV320Cro_otwwds_112_tfcro_fechagdd, AV321Cro_otwwds_113_tfcro_fechagdd_to, AV322Cro_otwwds_114_tfcro_fechaorden, AV323Cro_otwwds_115_tfcro_fechaorden_to, AV324Cro_otwwds_116_tfcro_cargafecha, AV325Cro_otwwds_117_tfcro_cargafecha_to, lV326Cro_otwwds_118_tfcro_cargahora, AV327Cro_otwwds_119_tfcro_cargahora_sel, lV328Cro_otwwds_120_tfcro_cargausuario, AV329Cro_otwwds_121_tfcro_cargausuario_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            // The index is reset to 1 again after execute, so the first row handled by the Load
            // event is numbered "0001" whatever value the index held before the query ran.
            nGXsfl_325_idx = 1;
            sGXsfl_325_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_325_idx), 4, 0), 4, "0");
            SubsflControlProps_3252( ) ;
            // Rows are read while the cursor status is not 101 and, for a paged grid, while
            // GRID_nCurrentRecord is below the records per page. This method never changes
            // GRID_nCurrentRecord inside the loop, so a page-limit stop depends on what E506N2
            // changes. If the status is already 101 after execute, the body never runs and
            // GRID_nEOF becomes 1.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
            {
               // Each column of the current row is copied from slot 0 of its H006N2_ buffer into
               // the matching A-prefixed field, together with the n-prefixed field from the buffer
               // of the same name. Slot 0 is read again after every readNext(0), so the buffers
               // are used one row at a time.
               A847CRO_EncabSumaRepCLNeta = H006N2_A847CRO_EncabSumaRepCLNeta[0];
               n847CRO_EncabSumaRepCLNeta = H006N2_n847CRO_EncabSumaRepCLNeta[0];
               A846CRO_EncabSumaRepCLBruta = H006N2_A846CRO_EncabSumaRepCLBruta[0];
               n846CRO_EncabSumaRepCLBruta = H006N2_n846CRO_EncabSumaRepCLBruta[0];
               A845CRO_EncabSumaFacInt = H006N2_A845CRO_EncabSumaFacInt[0];
               n845CRO_EncabSumaFacInt = H006N2_n845CRO_EncabSumaFacInt[0];
               A844CRO_EncabCostoVenta = H006N2_A844CRO_EncabCostoVenta[0];
               n844CRO_EncabCostoVenta = H006N2_n844CRO_EncabCostoVenta[0];
               A843CRO_EmpLeasing = H006N2_A843CRO_EmpLeasing[0];
               n843CRO_EmpLeasing = H006N2_n843CRO_EmpLeasing[0];
               A842CRO_DsctoSubInt = H006N2_A842CRO_DsctoSubInt[0];
               n842CRO_DsctoSubInt = H006N2_n842CRO_DsctoSubInt[0];
               A841CRO_DsctoSubGar = H006N2_A841CRO_DsctoSubGar[0];
               n841CRO_DsctoSubGar = H006N2_n841CRO_DsctoSubGar[0];
               A840CRO_DsctoSubCL = H006N2_A840CRO_DsctoSubCL[0];
               n840CRO_DsctoSubCL = H006N2_n840CRO_DsctoSubCL[0];
               A839CRO_DsctoSubTotal = H006N2_A839CRO_DsctoSubTotal[0];
               n839CRO_DsctoSubTotal = H006N2_n839CRO_DsctoSubTotal[0];
               A838CRO_DsctoPosTotal = H006N2_A838CRO_DsctoPosTotal[0];
               n838CRO_DsctoPosTotal = H006N2_n838CRO_DsctoPosTotal[0];
               A837CRO_DsctoPosInt = H006N2_A837CRO_DsctoPosInt[0];
               n837CRO_DsctoPosInt = H006N2_n837CRO_DsctoPosInt[0];
               A836CRO_DsctoPosGarl = H006N2_A836CRO_DsctoPosGarl[0];
               n836CRO_DsctoPosGarl = H006N2_n836CRO_DsctoPosGarl[0];
               A835CRO_DsctoPosCL = H006N2_A835CRO_DsctoPosCL[0];
               n835CRO_DsctoPosCL = H006N2_n835CRO_DsctoPosCL[0];
               A834CRO_DsctoEncabTotal = H006N2_A834CRO_DsctoEncabTotal[0];
               n834CRO_DsctoEncabTotal = H006N2_n834CRO_DsctoEncabTotal[0];
               A833CRO_DsctoEncabInt = H006N2_A833CRO_DsctoEncabInt[0];
               n833CRO_DsctoEncabInt = H006N2_n833CRO_DsctoEncabInt[0];
               A832CRO_DsctoEncabGar = H006N2_A832CRO_DsctoEncabGar[0];
               n832CRO_DsctoEncabGar = H006N2_n832CRO_DsctoEncabGar[0];
               A831CRO_DsctoEncabCL = H006N2_A831CRO_DsctoEncabCL[0];
               n831CRO_DsctoEncabCL = H006N2_n831CRO_DsctoEncabCL[0];
               A830CRO_SistemaAnt = H006N2_A830CRO_SistemaAnt[0];
               n830CRO_SistemaAnt = H006N2_n830CRO_SistemaAnt[0];
               // Each assignment reads only its own buffer, so the order of these copies does not
               // change the result. A column copied without its n field would leave that n field
               // holding the previous row's value.
               A606CRO_Descripcion = H006N2_A606CRO_Descripcion[0];
               n606CRO_Descripcion = H006N2_n606CRO_Descripcion[0];
               A605CRO_Departamento = H006N2_A605CRO_Departamento[0];
               n605CRO_Departamento = H006N2_n605CRO_Departamento[0];
               A829CRO_TasaComp = H006N2_A829CRO_TasaComp[0];
               n829CRO_TasaComp = H006N2_n829CRO_TasaComp[0];
               A828CRO_CLTrab = H006N2_A828CRO_CLTrab[0];
               n828CRO_CLTrab = H006N2_n828CRO_CLTrab[0];
               A924CRO_CHRAINT = H006N2_A924CRO_CHRAINT[0];
               n924CRO_CHRAINT = H006N2_n924CRO_CHRAINT[0];
               A827CRO_CHRACLI = H006N2_A827CRO_CHRACLI[0];
               n827CRO_CHRACLI = H006N2_n827CRO_CHRACLI[0];
               A826CRO_CatOrden = H006N2_A826CRO_CatOrden[0];
               n826CRO_CatOrden = H006N2_n826CRO_CatOrden[0];
               A825CRO_CasoPres = H006N2_A825CRO_CasoPres[0];
               n825CRO_CasoPres = H006N2_n825CRO_CasoPres[0];
               A824CRO_CarpNum = H006N2_A824CRO_CarpNum[0];
               n824CRO_CarpNum = H006N2_n824CRO_CarpNum[0];
               A823CRO_CantEntrega = H006N2_A823CRO_CantEntrega[0];
               n823CRO_CantEntrega = H006N2_n823CRO_CantEntrega[0];
               A597CRO_Cant = H006N2_A597CRO_Cant[0];
               n597CRO_Cant = H006N2_n597CRO_Cant[0];
               A822CRO_ASInt = H006N2_A822CRO_ASInt[0];
               n822CRO_ASInt = H006N2_n822CRO_ASInt[0];
               A821CRO_ASDev = H006N2_A821CRO_ASDev[0];
               n821CRO_ASDev = H006N2_n821CRO_ASDev[0];
               A820CRO_ASRec = H006N2_A820CRO_ASRec[0];
               n820CRO_ASRec = H006N2_n820CRO_ASRec[0];
               A593CRO_Agregado = H006N2_A593CRO_Agregado[0];
               n593CRO_Agregado = H006N2_n593CRO_Agregado[0];
               A592CRO_Agente = H006N2_A592CRO_Agente[0];
               n592CRO_Agente = H006N2_n592CRO_Agente[0];
               A591CRO_AAIC = H006N2_A591CRO_AAIC[0];
               n591CRO_AAIC = H006N2_n591CRO_AAIC[0];
               // The next group holds the columns the filters compare against. The same A fields
               // were handed to dynParam before execute, so at that moment they held whatever the
               // previous Load pass had left in them, not values from this query.
               A1002CRO_CargaUsuario = H006N2_A1002CRO_CargaUsuario[0];
               n1002CRO_CargaUsuario = H006N2_n1002CRO_CargaUsuario[0];
               A1004CRO_CargaHora = H006N2_A1004CRO_CargaHora[0];
               n1004CRO_CargaHora = H006N2_n1004CRO_CargaHora[0];
               A1003CRO_CargaFecha = H006N2_A1003CRO_CargaFecha[0];
               n1003CRO_CargaFecha = H006N2_n1003CRO_CargaFecha[0];
               A862CRO_FechaOrden = H006N2_A862CRO_FechaOrden[0];
               n862CRO_FechaOrden = H006N2_n862CRO_FechaOrden[0];
               A861CRO_FechaGdd = H006N2_A861CRO_FechaGdd[0];
               n861CRO_FechaGdd = H006N2_n861CRO_FechaGdd[0];
               A860CRO_FechaFactGar = H006N2_A860CRO_FechaFactGar[0];
               n860CRO_FechaFactGar = H006N2_n860CRO_FechaFactGar[0];
               A859CRO_FechaFact = H006N2_A859CRO_FechaFact[0];
               n859CRO_FechaFact = H006N2_n859CRO_FechaFact[0];
               A858CRO_FechaDev = H006N2_A858CRO_FechaDev[0];
               n858CRO_FechaDev = H006N2_n858CRO_FechaDev[0];
               A979CRO_Homologado = H006N2_A979CRO_Homologado[0];
               n979CRO_Homologado = H006N2_n979CRO_Homologado[0];
               A963CRO_FolioInterno = H006N2_A963CRO_FolioInterno[0];
               n963CRO_FolioInterno = H006N2_n963CRO_FolioInterno[0];
               A590CRO_TotalREN = H006N2_A590CRO_TotalREN[0];
               n590CRO_TotalREN = H006N2_n590CRO_TotalREN[0];
               A589CRO_TotalREB = H006N2_A589CRO_TotalREB[0];
               n589CRO_TotalREB = H006N2_n589CRO_TotalREB[0];
               A819CRO_ModeloCod = H006N2_A819CRO_ModeloCod[0];
               n819CRO_ModeloCod = H006N2_n819CRO_ModeloCod[0];
               A587CRO_MarcaComp = H006N2_A587CRO_MarcaComp[0];
               n587CRO_MarcaComp = H006N2_n587CRO_MarcaComp[0];
               A586CRO_Patente = H006N2_A586CRO_Patente[0];
               n586CRO_Patente = H006N2_n586CRO_Patente[0];
               A585CRO_Cliente = H006N2_A585CRO_Cliente[0];
               n585CRO_Cliente = H006N2_n585CRO_Cliente[0];
               // TipoOT, NumOT and VELRANEX are copied without an n-prefixed twin, unlike every other
               // column in this block.
               A584CRO_TipoOT = H006N2_A584CRO_TipoOT[0];
               // These three columns are also the first three values of each dynamic filter row,
               // right after that row's selector and operator in the dynParam list.
               A583CRO_NumOT = H006N2_A583CRO_NumOT[0];
               A582CRO_VELRANEX = H006N2_A582CRO_VELRANEX[0];
               // From here the block copies columns that take no part in any filter passed to
               // dynParam. They are set here only so they hold the current row's values when
               // E506N2 runs at the end of the body.
               A923CRO_ValoracionREPPVS = H006N2_A923CRO_ValoracionREPPVS[0];
               n923CRO_ValoracionREPPVS = H006N2_n923CRO_ValoracionREPPVS[0];
               A728CRO_Usuario = H006N2_A728CRO_Usuario[0];
               n728CRO_Usuario = H006N2_n728CRO_Usuario[0];
               A942CRO_TrabINT = H006N2_A942CRO_TrabINT[0];
               n942CRO_TrabINT = H006N2_n942CRO_TrabINT[0];
               A941CRO_TipoProd = H006N2_A941CRO_TipoProd[0];
               n941CRO_TipoProd = H006N2_n941CRO_TipoProd[0];
               A940CRO_TipoMov = H006N2_A940CRO_TipoMov[0];
               n940CRO_TipoMov = H006N2_n940CRO_TipoMov[0];
               A939CRO_TipoDev = H006N2_A939CRO_TipoDev[0];
               n939CRO_TipoDev = H006N2_n939CRO_TipoDev[0];
               A938CRO_TipoRecep = H006N2_A938CRO_TipoRecep[0];
               n938CRO_TipoRecep = H006N2_n938CRO_TipoRecep[0];
               A937CRO_TipoAcc = H006N2_A937CRO_TipoAcc[0];
               n937CRO_TipoAcc = H006N2_n937CRO_TipoAcc[0];
               A922CRO_TiempoObj = H006N2_A922CRO_TiempoObj[0];
               n922CRO_TiempoObj = H006N2_n922CRO_TiempoObj[0];
               A720CRO_Texto = H006N2_A720CRO_Texto[0];
               n720CRO_Texto = H006N2_n720CRO_Texto[0];
               // The Suma, SubSuma and Pos amount columns are copied exactly as read. This loop
               // computes no totals from them and does not compare them with one another.
               A936CRO_SumaTotalRepSubNeta = H006N2_A936CRO_SumaTotalRepSubNeta[0];
               n936CRO_SumaTotalRepSubNeta = H006N2_n936CRO_SumaTotalRepSubNeta[0];
               A935CRO_SumaTotalRepSubBruta = H006N2_A935CRO_SumaTotalRepSubBruta[0];
               n935CRO_SumaTotalRepSubBruta = H006N2_n935CRO_SumaTotalRepSubBruta[0];
               A934CRO_SumaTrab = H006N2_A934CRO_SumaTrab[0];
               n934CRO_SumaTrab = H006N2_n934CRO_SumaTrab[0];
               A933CRO_SumaMat = H006N2_A933CRO_SumaMat[0];
               n933CRO_SumaMat = H006N2_n933CRO_SumaMat[0];
               A932CRO_SubSumaRepGAR = H006N2_A932CRO_SubSumaRepGAR[0];
               n932CRO_SubSumaRepGAR = H006N2_n932CRO_SubSumaRepGAR[0];
               A931CRO_SubSumaRepCLNeta = H006N2_A931CRO_SubSumaRepCLNeta[0];
               n931CRO_SubSumaRepCLNeta = H006N2_n931CRO_SubSumaRepCLNeta[0];
               A930CRO_SubSumaRepCLBruta = H006N2_A930CRO_SubSumaRepCLBruta[0];
               n930CRO_SubSumaRepCLBruta = H006N2_n930CRO_SubSumaRepCLBruta[0];
               A929CRO_SubSumaFacInt = H006N2_A929CRO_SubSumaFacInt[0];
               n929CRO_SubSumaFacInt = H006N2_n929CRO_SubSumaFacInt[0];
               A928CRO_SubCostoVenta = H006N2_A928CRO_SubCostoVenta[0];
               n928CRO_SubCostoVenta = H006N2_n928CRO_SubCostoVenta[0];
               A710CRO_SUB = H006N2_A710CRO_SUB[0];
               n710CRO_SUB = H006N2_n710CRO_SUB[0];
               A709CRO_Seguro = H006N2_A709CRO_Seguro[0];
               n709CRO_Seguro = H006N2_n709CRO_Seguro[0];
               A708CRO_SE = H006N2_A708CRO_SE[0];
               n708CRO_SE = H006N2_n708CRO_SE[0];
               A707CRO_Registro = H006N2_A707CRO_Registro[0];
               n707CRO_Registro = H006N2_n707CRO_Registro[0];
               A706CRO_Reclamo = H006N2_A706CRO_Reclamo[0];
               n706CRO_Reclamo = H006N2_n706CRO_Reclamo[0];
               A916CRO_ReceptorFact = H006N2_A916CRO_ReceptorFact[0];
               n916CRO_ReceptorFact = H006N2_n916CRO_ReceptorFact[0];
               A704CRO_Recepcion = H006N2_A704CRO_Recepcion[0];
               n704CRO_Recepcion = H006N2_n704CRO_Recepcion[0];
               A915CRO_RazonTransfHist = H006N2_A915CRO_RazonTransfHist[0];
               n915CRO_RazonTransfHist = H006N2_n915CRO_RazonTransfHist[0];
               A927CRO_PVOrigen = H006N2_A927CRO_PVOrigen[0];
               n927CRO_PVOrigen = H006N2_n927CRO_PVOrigen[0];
               A701CRO_PV = H006N2_A701CRO_PV[0];
               n701CRO_PV = H006N2_n701CRO_PV[0];
               A700CRO_Proveedor = H006N2_A700CRO_Proveedor[0];
               n700CRO_Proveedor = H006N2_n700CRO_Proveedor[0];
               A914CRO_PrecioPrestPTIG = H006N2_A914CRO_PrecioPrestPTIG[0];
               n914CRO_PrecioPrestPTIG = H006N2_n914CRO_PrecioPrestPTIG[0];
               A913CRO_PosSumREPGar = H006N2_A913CRO_PosSumREPGar[0];
               n913CRO_PosSumREPGar = H006N2_n913CRO_PosSumREPGar[0];
               A912CRO_PosSumREPCLNeta = H006N2_A912CRO_PosSumREPCLNeta[0];
               n912CRO_PosSumREPCLNeta = H006N2_n912CRO_PosSumREPCLNeta[0];
               A911CRO_PosSumREPCLBruta = H006N2_A911CRO_PosSumREPCLBruta[0];
               n911CRO_PosSumREPCLBruta = H006N2_n911CRO_PosSumREPCLBruta[0];
               A910CRO_PosTablaPT = H006N2_A910CRO_PosTablaPT[0];
               n910CRO_PosTablaPT = H006N2_n910CRO_PosTablaPT[0];
               A909CRO_PosCostoVenta = H006N2_A909CRO_PosCostoVenta[0];
               n909CRO_PosCostoVenta = H006N2_n909CRO_PosCostoVenta[0];
               A908CRO_PosSumaFacInt = H006N2_A908CRO_PosSumaFacInt[0];
               n908CRO_PosSumaFacInt = H006N2_n908CRO_PosSumaFacInt[0];
               A907CRO_PosNeta = H006N2_A907CRO_PosNeta[0];
               n907CRO_PosNeta = H006N2_n907CRO_PosNeta[0];
               A906CRO_PosBruta = H006N2_A906CRO_PosBruta[0];
               n906CRO_PosBruta = H006N2_n906CRO_PosBruta[0];
               A690CRO_Pos = H006N2_A690CRO_Pos[0];
               n690CRO_Pos = H006N2_n690CRO_Pos[0];
               A689CRO_PC = H006N2_A689CRO_PC[0];
               n689CRO_PC = H006N2_n689CRO_PC[0];
               // Order and document number columns such as PaqAhorro, NumPedido and NumChasis are
               // copied in the same A/n pairs, and no value is checked or converted on the way.
               A905CRO_PaqAhorro = H006N2_A905CRO_PaqAhorro[0];
               n905CRO_PaqAhorro = H006N2_n905CRO_PaqAhorro[0];
               A904CRO_OrigenOrden = H006N2_A904CRO_OrigenOrden[0];
               n904CRO_OrigenOrden = H006N2_n904CRO_OrigenOrden[0];
               A903CRO_NumFactInt = H006N2_A903CRO_NumFactInt[0];
               n903CRO_NumFactInt = H006N2_n903CRO_NumFactInt[0];
               A902CRO_NombreAs = H006N2_A902CRO_NombreAs[0];
               n902CRO_NombreAs = H006N2_n902CRO_NombreAs[0];
               A901CRO_NoNumeros = H006N2_A901CRO_NoNumeros[0];
               n901CRO_NoNumeros = H006N2_n901CRO_NoNumeros[0];
               A900CRO_NumSolicGar = H006N2_A900CRO_NumSolicGar[0];
               n900CRO_NumSolicGar = H006N2_n900CRO_NumSolicGar[0];
               A899CRO_NumRepExterno = H006N2_A899CRO_NumRepExterno[0];
               n899CRO_NumRepExterno = H006N2_n899CRO_NumRepExterno[0];
               A898CRO_NumPTExterno = H006N2_A898CRO_NumPTExterno[0];
               n898CRO_NumPTExterno = H006N2_n898CRO_NumPTExterno[0];
               A897CRO_NumPedido = H006N2_A897CRO_NumPedido[0];
               n897CRO_NumPedido = H006N2_n897CRO_NumPedido[0];
               A896CRO_NumOrdenVU = H006N2_A896CRO_NumOrdenVU[0];
               n896CRO_NumOrdenVU = H006N2_n896CRO_NumOrdenVU[0];
               A895CRO_NumGDD = H006N2_A895CRO_NumGDD[0];
               n895CRO_NumGDD = H006N2_n895CRO_NumGDD[0];
               A894CRO_NumFactGar = H006N2_A894CRO_NumFactGar[0];
               n894CRO_NumFactGar = H006N2_n894CRO_NumFactGar[0];
               A893CRO_NumFactCL = H006N2_A893CRO_NumFactCL[0];
               n893CRO_NumFactCL = H006N2_n893CRO_NumFactCL[0];
               A892CRO_NumChasis = H006N2_A892CRO_NumChasis[0];
               n892CRO_NumChasis = H006N2_n892CRO_NumChasis[0];
               A891CRO_NumComisVN = H006N2_A891CRO_NumComisVN[0];
               n891CRO_NumComisVN = H006N2_n891CRO_NumComisVN[0];
               A890CRO_NumCF = H006N2_A890CRO_NumCF[0];
               n890CRO_NumCF = H006N2_n890CRO_NumCF[0];
               A889CRO_NumAS = H006N2_A889CRO_NumAS[0];
               n889CRO_NumAS = H006N2_n889CRO_NumAS[0];
               A888CRO_ModuloVNVU = H006N2_A888CRO_ModuloVNVU[0];
               n888CRO_ModuloVNVU = H006N2_n888CRO_ModuloVNVU[0];
               A887CRO_ModoTipoOrden = H006N2_A887CRO_ModoTipoOrden[0];
               n887CRO_ModoTipoOrden = H006N2_n887CRO_ModoTipoOrden[0];
               A886CRO_ModoOrden = H006N2_A886CRO_ModoOrden[0];
               n886CRO_ModoOrden = H006N2_n886CRO_ModoOrden[0];
               A885CRO_ModeloDesc = H006N2_A885CRO_ModeloDesc[0];
               n885CRO_ModeloDesc = H006N2_n885CRO_ModeloDesc[0];
               A667CRO_MKB = H006N2_A667CRO_MKB[0];
               n667CRO_MKB = H006N2_n667CRO_MKB[0];
               A666CRO_Mecanico = H006N2_A666CRO_Mecanico[0];
               n666CRO_Mecanico = H006N2_n666CRO_Mecanico[0];
               A884CRO_MatPintura = H006N2_A884CRO_MatPintura[0];
               n884CRO_MatPintura = H006N2_n884CRO_MatPintura[0];
               A883CRO_MatInt = H006N2_A883CRO_MatInt[0];
               n883CRO_MatInt = H006N2_n883CRO_MatInt[0];
               A882CRO_MatGar = H006N2_A882CRO_MatGar[0];
               n882CRO_MatGar = H006N2_n882CRO_MatGar[0];
               A881CRO_MatCL = H006N2_A881CRO_MatCL[0];
               n881CRO_MatCL = H006N2_n881CRO_MatCL[0];
               A880CRO_MarcaCod = H006N2_A880CRO_MarcaCod[0];
               n880CRO_MarcaCod = H006N2_n880CRO_MarcaCod[0];
               A879CRO_MarcaDesc = H006N2_A879CRO_MarcaDesc[0];
               n879CRO_MarcaDesc = H006N2_n879CRO_MarcaDesc[0];
               A878CRO_ManejoImp = H006N2_A878CRO_ManejoImp[0];
               n878CRO_ManejoImp = H006N2_n878CRO_ManejoImp[0];
               A877CRO_MandanteVNVU = H006N2_A877CRO_MandanteVNVU[0];
               n877CRO_MandanteVNVU = H006N2_n877CRO_MandanteVNVU[0];
               A876CRO_ListoHasta = H006N2_A876CRO_ListoHasta[0];
               n876CRO_ListoHasta = H006N2_n876CRO_ListoHasta[0];
               A925CRO_LimiteInt = H006N2_A925CRO_LimiteInt[0];
               n925CRO_LimiteInt = H006N2_n925CRO_LimiteInt[0];
               A875CRO_LimitePedido = H006N2_A875CRO_LimitePedido[0];
               n875CRO_LimitePedido = H006N2_n875CRO_LimitePedido[0];
               A874CRO_LecturaKM = H006N2_A874CRO_LecturaKM[0];
               n874CRO_LecturaKM = H006N2_n874CRO_LecturaKM[0];
               A873CRO_LeasGrpCliente = H006N2_A873CRO_LeasGrpCliente[0];
               n873CRO_LeasGrpCliente = H006N2_n873CRO_LeasGrpCliente[0];
               A652CRO_Leas = H006N2_A652CRO_Leas[0];
               n652CRO_Leas = H006N2_n652CRO_Leas[0];
               A872CRO_IVACL = H006N2_A872CRO_IVACL[0];
               n872CRO_IVACL = H006N2_n872CRO_IVACL[0];
               A871CRO_InformeNora = H006N2_A871CRO_InformeNora[0];
               n871CRO_InformeNora = H006N2_n871CRO_InformeNora[0];
               A870CRO_InformeCF = H006N2_A870CRO_InformeCF[0];
               n870CRO_InformeCF = H006N2_n870CRO_InformeCF[0];
               A869CRO_IDIVA = H006N2_A869CRO_IDIVA[0];
               n869CRO_IDIVA = H006N2_n869CRO_IDIVA[0];
               // A647CRO_ID gets no special treatment. The loop checks no column before calling
               // the Load event, so every row it reads reaches E506N2.
               A647CRO_ID = H006N2_A647CRO_ID[0];
               n647CRO_ID = H006N2_n647CRO_ID[0];
               A868CRO_GrpCLEfectivo = H006N2_A868CRO_GrpCLEfectivo[0];
               n868CRO_GrpCLEfectivo = H006N2_n868CRO_GrpCLEfectivo[0];
               A867CRO_GrpDscto = H006N2_A867CRO_GrpDscto[0];
               n867CRO_GrpDscto = H006N2_n867CRO_GrpDscto[0];
               A866CRO_GrpCliente = H006N2_A866CRO_GrpCliente[0];
               n866CRO_GrpCliente = H006N2_n866CRO_GrpCliente[0];
               A865CRO_GrpCLFact = H006N2_A865CRO_GrpCLFact[0];
               n865CRO_GrpCLFact = H006N2_n865CRO_GrpCLFact[0];
               A642CRO_GM = H006N2_A642CRO_GM[0];
               n642CRO_GM = H006N2_n642CRO_GM[0];
               A864CRO_GarTrab = H006N2_A864CRO_GarTrab[0];
               n864CRO_GarTrab = H006N2_n864CRO_GarTrab[0];
               A863CRO_FormaPago = H006N2_A863CRO_FormaPago[0];
               n863CRO_FormaPago = H006N2_n863CRO_FormaPago[0];
               A857CRO_FechadeFact = H006N2_A857CRO_FechadeFact[0];
               n857CRO_FechadeFact = H006N2_n857CRO_FechadeFact[0];
               A856CRO_FacColecSN = H006N2_A856CRO_FacColecSN[0];
               n856CRO_FacColecSN = H006N2_n856CRO_FacColecSN[0];
               A855CRO_EstadoOrden = H006N2_A855CRO_EstadoOrden[0];
               n855CRO_EstadoOrden = H006N2_n855CRO_EstadoOrden[0];
               A854CRO_EstadoSub = H006N2_A854CRO_EstadoSub[0];
               n854CRO_EstadoSub = H006N2_n854CRO_EstadoSub[0];
               A853CRO_EstadoRep = H006N2_A853CRO_EstadoRep[0];
               n853CRO_EstadoRep = H006N2_n853CRO_EstadoRep[0];
               A926CRO_EstadoImprGar = H006N2_A926CRO_EstadoImprGar[0];
               n926CRO_EstadoImprGar = H006N2_n926CRO_EstadoImprGar[0];
               A851CRO_EstadoFact = H006N2_A851CRO_EstadoFact[0];
               n851CRO_EstadoFact = H006N2_n851CRO_EstadoFact[0];
               A850CRO_EstadoGDD = H006N2_A850CRO_EstadoGDD[0];
               n850CRO_EstadoGDD = H006N2_n850CRO_EstadoGDD[0];
               A849CRO_EnvioGrpCliente = H006N2_A849CRO_EnvioGrpCliente[0];
               n849CRO_EnvioGrpCliente = H006N2_n849CRO_EnvioGrpCliente[0];
               A848CRO_EncabSumaRepGar = H006N2_A848CRO_EncabSumaRepGar[0];
               // This is the last column copy in the body. Every field of the row is set before
               // E506N2 runs, so the event sees the complete current row.
               n848CRO_EncabSumaRepGar = H006N2_n848CRO_EncabSumaRepGar[0];
               /* Execute user event: Load */
               E506N2 ();
               // The cursor advances only after E506N2 returns. The loop condition then re-reads
               // the status, so the status left by the final readNext is the one that sets
               // GRID_nEOF.
               pr_default.readNext(0);
            }
            // GRID_nEOF is 1 when the loop ended on status 101 and 0 when it stopped at the page
            // limit. A full page whose last row is also the final row gives 1, because readNext
            // reports 101 before the page check is reached.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The same flag is also written to a hidden field named GRID_nEOF as "1" or "0",
            // formatted with width 1 and no decimals, so the page carries it as text.
            GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            // The cursor is closed whichever way the loop ended, page limit or end of data. This
            // happens only inside the guard, the same block in which execute opened the cursor.
            pr_default.close(0);
            // wbEnd is set to the same 325 as wbStart just before WB6N0 runs.
            wbEnd = 325;
            // WB6N0 runs only after the rows are loaded, GRID_nEOF is written and the cursor is
            // closed.
            WB6N0( ) ;
         }
         // Set to true as the last step on every path, including when the redirect or nUserReturn
         // guard skipped the query entirely.
         bGXsfl_325_Refreshing = true;
      }
   }
}
