/*
 * Refreshes the inventory work-with grid on a session-aware web page, in one method, RF6K2. It
 * resets the grid container and sets its display properties and page size. It then builds the
 * paging window and wildcard patterns from up to three dynamic filter groups and a set of column
 * filters, and runs cursor 0 with them. Each fetched row is copied into the page's attribute
 * fields and handed to the grid load event. The method finishes by recording whether the cursor
 * ran out, closing it, and calling WB6K0. The filter values, the row attributes and the grid
 * counters are all instance fields shared with the rest of the partial class, so they must be set
 * before this method runs.
 */
using System;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Security;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class cro_inventarioww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the grid's rows for the current filters, sort order and page. The grid row index,
      /// GRID_nFirstRecordOnPage, GRID_nCurrentRecord and subGrid_Rows are read as instance state.
      /// Its outputs are GRID_nEOF, a hidden field of the same name, and whatever the per-row load
      /// event writes into the grid.
      /// </summary>
      protected void RF6K2( )
      {
         // Formulas are initialized first, so later steps in the refresh start from their initial
         // values rather than values left from a previous request.
         initialize_formulas( ) ;
         // Multi-value controls are cleared here at the start and only fixed again further down,
         // after the grid container has been configured.
         clear_multi_value_controls();
         // Existing grid rows are cleared only on an Ajax call, so a partial refresh does not
         // append new rows after the old ones. Non-Ajax requests skip the clear.
         if ( isAjaxCallMode( ) )
         {
            GridContainer.ClearRows();
         }
         // wbStart and wbEnd are both set to 226, the same number used in the grid's row-index
         // names (nGXsfl_226_idx, sGXsfl_226_idx). wbEnd is only assigned inside the query branch
         // below.
         wbStart = 226;
         // E386K2 runs before the row index is reset and before the grid properties are written,
         // so anything it sets is already in place when those properties are built.
         E386K2 ();
         // The row index restarts at 1 for each refresh. Its string form is zero-padded to four
         // characters: LTrimStr(1, 4, 0) gives "1", and PadL to width 4 with "0" gives "0001".
         // Index 27 would become "0027".
         nGXsfl_226_idx = 1;
         sGXsfl_226_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_226_idx), 4, 0), 4, "0");
         // SubsflControlProps_2262 is called right after the index string is updated, here and
         // twice more below. It therefore always sees the index that matches the row about to be
         // produced.
         SubsflControlProps_2262( ) ;
         // The refreshing flag is set before any rows are loaded, and it is set to true again at
         // the very end of the method.
         bGXsfl_226_Refreshing = true;
         // These properties describe the grid to the client: its name, an empty component context,
         // and that it is not in a master page.
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         // The CSS class string is passed through unchanged, so styling changes for this grid go
         // here.
         GridContainer.AddObjectProperty("Class", "GridWithPaginationBar GridNoBorder WorkWith");
         // Numbers are sent as trimmed text with no decimals. For example, NToC(1, 4, 0, ".", "")
         // gives "   1" and LTrim makes it "1".
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // The back-color style and the sortable setting come from instance fields. Each is
         // formatted with width 1, so only single-digit values are expected here.
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
         // The page size shown to the client uses the same records-per-page value that bounds the
         // paging window and the fetch loop below.
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         // gxdyncontrolsrefreshing is true only for the duration of fix_multi_value_controls. It
         // is reset to false immediately afterwards, so the rest of the method runs with it false.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // The query and row load are skipped when the request will redirect, or when nUserReturn
         // is 1. In that case GRID_nEOF, its hidden field and WB6K0 are not touched, but the
         // refreshing flag at the end is still set.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_2262( ) ;
            // The paging window starts at GRID_nFirstRecordOnPage when the grid is limited to a
            // number of rows. When subGrid_Rows is 0 it starts at 0.
            GXPagingFrom2 = (int)(subGrid_Rows==0 ? 0 : GRID_nFirstRecordOnPage);
            // The upper bound asks for one row more than a page. With 10 records per page,
            // GXPagingTo2 is 11, so after a full page the cursor can still hold a row and does not
            // report end of data. When subGrid_Rows is 0, the bound is a fixed 10000.
            GXPagingTo2 = (subGrid_Rows == 0) ? 10000 : subGrid_fnc_Recordsperpage( )+1;
            // Cursor 0 receives the dynamic parameters before it is executed. These are the values
            // of the three dynamic filter groups (selector, operator, enabled flag and values),
            // the column filters, the current row attribute fields, and the sort order in
            // AV14OrderedBy and AV15OrderedDsc. The accompanying integer array is passed as is and
            // must stay aligned with the object array.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 AV137Cro_inventariowwds_1_dynamicfiltersselector1 ,
                                                 AV138Cro_inventariowwds_2_dynamicfiltersoperator1 ,
                                                 AV139Cro_inventariowwds_3_tbcountry1 ,
                                                 AV140Cro_inventariowwds_4_croinv_velranex1 ,
                                                 AV141Cro_inventariowwds_5_croinv_mandante1 ,
                                                 AV142Cro_inventariowwds_6_croinv_modulo1 ,
                                                 AV143Cro_inventariowwds_7_croinv_ninv1 ,
                                                 AV144Cro_inventariowwds_8_croinv_nc1 ,
                                                 AV145Cro_inventariowwds_9_croinv_empresa1 ,
                                                 AV146Cro_inventariowwds_10_croinv_homologado1 ,
                                                 AV147Cro_inventariowwds_11_croinv_cargausuario1 ,
                                                 AV148Cro_inventariowwds_12_croinv_fecharecepsocio1 ,
                                                 AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1 ,
                                                 AV150Cro_inventariowwds_14_croinv_cargafecha1 ,
                                                 AV151Cro_inventariowwds_15_croinv_cargafecha_to1 ,
                                                 AV152Cro_inventariowwds_16_croinv_cargahora1 ,
                                                 AV153Cro_inventariowwds_17_dynamicfiltersenabled2 ,
                                                 AV154Cro_inventariowwds_18_dynamicfiltersselector2 ,
                                                 AV155Cro_inventariowwds_19_dynamicfiltersoperator2 ,
                                                 AV156Cro_inventariowwds_20_tbcountry2 ,
                                                 AV157Cro_inventariowwds_21_croinv_velranex2 ,
                                                 AV158Cro_inventariowwds_22_croinv_mandante2 ,
                                                 AV159Cro_inventariowwds_23_croinv_modulo2 ,
                                                 AV160Cro_inventariowwds_24_croinv_ninv2 ,
                                                 AV161Cro_inventariowwds_25_croinv_nc2 ,
                                                 AV162Cro_inventariowwds_26_croinv_empresa2 ,
                                                 AV163Cro_inventariowwds_27_croinv_homologado2 ,
                                                 AV164Cro_inventariowwds_28_croinv_cargausuario2 ,
                                                 AV165Cro_inventariowwds_29_croinv_fecharecepsocio2 ,
                                                 AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2 ,
                                                 AV167Cro_inventariowwds_31_croinv_cargafecha2 ,
                                                 AV168Cro_inventariowwds_32_croinv_cargafecha_to2 ,
                                                 AV169Cro_inventariowwds_33_croinv_cargahora2 ,
                                                 AV170Cro_inventariowwds_34_dynamicfiltersenabled3 ,
                                                 AV171Cro_inventariowwds_35_dynamicfiltersselector3 ,
                                                 AV172Cro_inventariowwds_36_dynamicfiltersoperator3 ,
                                                 AV173Cro_inventariowwds_37_tbcountry3 ,
                                                 AV174Cro_inventariowwds_38_croinv_velranex3 ,
                                                 AV175Cro_inventariowwds_39_croinv_mandante3 ,
                                                 AV176Cro_inventariowwds_40_croinv_modulo3 ,
                                                 AV177Cro_inventariowwds_41_croinv_ninv3 ,
                                                 AV178Cro_inventariowwds_42_croinv_nc3 ,
                                                 AV179Cro_inventariowwds_43_croinv_empresa3 ,
                                                 AV180Cro_inventariowwds_44_croinv_homologado3 ,
                                                 AV181Cro_inventariowwds_45_croinv_cargausuario3 ,
                                                 AV182Cro_inventariowwds_46_croinv_fecharecepsocio3 ,
                                                 AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3 ,
                                                 AV184Cro_inventariowwds_48_croinv_cargafecha3 ,
                                                 AV185Cro_inventariowwds_49_croinv_cargafecha_to3 ,
                                                 AV186Cro_inventariowwds_50_croinv_cargahora3 ,
                                                 AV188Cro_inventariowwds_52_tftbcountry_sel ,
                                                 AV187Cro_inventariowwds_51_tftbcountry ,
                                                 AV189Cro_inventariowwds_53_tfcroinv_velranex ,
                                                 AV190Cro_inventariowwds_54_tfcroinv_velranex_to ,
                                                 AV191Cro_inventariowwds_55_tfcroinv_mandante ,
                                                 AV192Cro_inventariowwds_56_tfcroinv_mandante_to ,
                                                 AV193Cro_inventariowwds_57_tfcroinv_modulo ,
                                                 AV194Cro_inventariowwds_58_tfcroinv_modulo_to ,
                                                 AV195Cro_inventariowwds_59_tfcroinv_ninv ,
                                                 AV196Cro_inventariowwds_60_tfcroinv_ninv_to ,
                                                 AV198Cro_inventariowwds_62_tfcroinv_empresa_sel ,
                                                 AV197Cro_inventariowwds_61_tfcroinv_empresa ,
                                                 AV199Cro_inventariowwds_63_tfcroinv_homologado ,
                                                 AV200Cro_inventariowwds_64_tfcroinv_homologado_to ,
                                                 AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel ,
                                                 AV201Cro_inventariowwds_65_tfcroinv_cargausuario ,
                                                 AV203Cro_inventariowwds_67_tfcroinv_cargafecha ,
                                                 AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to ,
                                                 AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel ,
                                                 AV205Cro_inventariowwds_69_tfcroinv_cargahora ,
                                                 A1tbCountry ,
                                                 A1071CROINV_VELRANEX ,
                                                 A1035CROINV_Mandante ,
                                                 A1036CROINV_Modulo ,
                                                 A1037CROINV_NINV ,
                                                 A1038CROINV_NC ,
                                                 A1072CROINV_Empresa ,
                                                 A1070CROINV_Homologado ,
                                                 A1067CROINV_CargaUsuario ,
                                                 A1066CROINV_FechaRecepSocio ,
                                                 A1068CROINV_CargaFecha ,
                                                 A1069CROINV_CargaHora ,
                                                 AV14OrderedBy ,
                                                 AV15OrderedDsc } ,
                                                 new int[]{
                                                 2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 10, 2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 10, 2, 3, 3, 3, 3, 3, 2, 8, 8, 8, 8, 3, 3, 3, 3, 3, 3, 3, 3, 2, 2, 8, 8, 3, 3, 3, 3, 3, 10, 2, 10, 10, 8, 10, 8, 10, 10, 2, 10
                                                 }
            });
            // Country filters become patterns padded with "%" to 3 characters. "AR" becomes "AR%",
            // "A" becomes "A%%", and an empty filter becomes "%%%". RTrim runs first, so trailing
            // blanks do not take up positions before the padding.
            lV139Cro_inventariowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV139Cro_inventariowwds_3_tbcountry1), 3, "%");
            lV139Cro_inventariowwds_3_tbcountry1 = StringUtil.PadR( StringUtil.RTrim( AV139Cro_inventariowwds_3_tbcountry1), 3, "%");
            // Company filters keep their full trimmed text and get a single "%" appended. "ACME  "
            // becomes "ACME%", and an empty value becomes "%".
            lV145Cro_inventariowwds_9_croinv_empresa1 = StringUtil.Concat( StringUtil.RTrim( AV145Cro_inventariowwds_9_croinv_empresa1), "%", "");
            lV145Cro_inventariowwds_9_croinv_empresa1 = StringUtil.Concat( StringUtil.RTrim( AV145Cro_inventariowwds_9_croinv_empresa1), "%", "");
            // Load-user filters are padded with "%" to 30 characters. A 5-character name gains 25
            // wildcard characters, and a value that is already 30 characters long gets none.
            lV147Cro_inventariowwds_11_croinv_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV147Cro_inventariowwds_11_croinv_cargausuario1), 30, "%");
            lV147Cro_inventariowwds_11_croinv_cargausuario1 = StringUtil.PadR( StringUtil.RTrim( AV147Cro_inventariowwds_11_croinv_cargausuario1), 30, "%");
            // Load-time filters are padded with "%" to 8 characters. "10:3" becomes "10:3%%%%".
            lV152Cro_inventariowwds_16_croinv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV152Cro_inventariowwds_16_croinv_cargahora1), 8, "%");
            lV152Cro_inventariowwds_16_croinv_cargahora1 = StringUtil.PadR( StringUtil.RTrim( AV152Cro_inventariowwds_16_croinv_cargahora1), 8, "%");
            // The second and third dynamic filter groups get the same pattern treatment as the
            // first: 3 characters for country, an appended "%" for company, 30 characters for user
            // and 8 characters for time.
            lV156Cro_inventariowwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV156Cro_inventariowwds_20_tbcountry2), 3, "%");
            lV156Cro_inventariowwds_20_tbcountry2 = StringUtil.PadR( StringUtil.RTrim( AV156Cro_inventariowwds_20_tbcountry2), 3, "%");
            lV162Cro_inventariowwds_26_croinv_empresa2 = StringUtil.Concat( StringUtil.RTrim( AV162Cro_inventariowwds_26_croinv_empresa2), "%", "");
            lV162Cro_inventariowwds_26_croinv_empresa2 = StringUtil.Concat( StringUtil.RTrim( AV162Cro_inventariowwds_26_croinv_empresa2), "%", "");
            lV164Cro_inventariowwds_28_croinv_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV164Cro_inventariowwds_28_croinv_cargausuario2), 30, "%");
            lV164Cro_inventariowwds_28_croinv_cargausuario2 = StringUtil.PadR( StringUtil.RTrim( AV164Cro_inventariowwds_28_croinv_cargausuario2), 30, "%");
            lV169Cro_inventariowwds_33_croinv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV169Cro_inventariowwds_33_croinv_cargahora2), 8, "%");
            lV169Cro_inventariowwds_33_croinv_cargahora2 = StringUtil.PadR( StringUtil.RTrim( AV169Cro_inventariowwds_33_croinv_cargahora2), 8, "%");
            lV173Cro_inventariowwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV173Cro_inventariowwds_37_tbcountry3), 3, "%");
            lV173Cro_inventariowwds_37_tbcountry3 = StringUtil.PadR( StringUtil.RTrim( AV173Cro_inventariowwds_37_tbcountry3), 3, "%");
            lV179Cro_inventariowwds_43_croinv_empresa3 = StringUtil.Concat( StringUtil.RTrim( AV179Cro_inventariowwds_43_croinv_empresa3), "%", "");
            lV179Cro_inventariowwds_43_croinv_empresa3 = StringUtil.Concat( StringUtil.RTrim( AV179Cro_inventariowwds_43_croinv_empresa3), "%", "");
            lV181Cro_inventariowwds_45_croinv_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV181Cro_inventariowwds_45_croinv_cargausuario3), 30, "%");
            lV181Cro_inventariowwds_45_croinv_cargausuario3 = StringUtil.PadR( StringUtil.RTrim( AV181Cro_inventariowwds_45_croinv_cargausuario3), 30, "%");
            lV186Cro_inventariowwds_50_croinv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV186Cro_inventariowwds_50_croinv_cargahora3), 8, "%");
            lV186Cro_inventariowwds_50_croinv_cargahora3 = StringUtil.PadR( StringUtil.RTrim( AV186Cro_inventariowwds_50_croinv_cargahora3), 8, "%");
            // The column filters for country, company, user and time use the same widths as the
            // dynamic filters. Their "_sel" counterparts are passed to the cursor unchanged,
            // without wildcards.
            lV187Cro_inventariowwds_51_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV187Cro_inventariowwds_51_tftbcountry), 3, "%");
            lV197Cro_inventariowwds_61_tfcroinv_empresa = StringUtil.Concat( StringUtil.RTrim( AV197Cro_inventariowwds_61_tfcroinv_empresa), "%", "");
            lV201Cro_inventariowwds_65_tfcroinv_cargausuario = StringUtil.PadR( StringUtil.RTrim( AV201Cro_inventariowwds_65_tfcroinv_cargausuario), 30, "%");
            lV205Cro_inventariowwds_69_tfcroinv_cargahora = StringUtil.PadR( StringUtil.RTrim( AV205Cro_inventariowwds_69_tfcroinv_cargahora), 8, "%");
            /* Using cursor H006K2 */
            pr_default.execute(0, new Object[] {lV139Cro_inventariowwds_3_tbcountry1, lV139Cro_inventariowwds_3_tbcountry1, AV140Cro_inventariowwds_4_croinv_velranex1, AV140Cro_inventariowwds_4_croinv_velranex1, AV140Cro_inventariowwds_4_croinv_velranex1, AV141Cro_inventariowwds_5_croinv_mandante1, AV141Cro_inventariowwds_5_croinv_mandante1, AV141Cro_inventariowwds_5_croinv_mandante1, AV142Cro_inventariowwds_6_croinv_modulo1, AV142Cro_inventariowwds_6_croinv_modulo1, AV142Cro_inventariowwds_6_croinv_modulo1, AV143Cro_inventariowwds_7_croinv_ninv1, AV143Cro_inventariowwds_7_croinv_ninv1, AV143Cro_inventariowwds_7_croinv_ninv1, AV144Cro_inventariowwds_8_croinv_nc1, AV144Cro_inventariowwds_8_croinv_nc1, AV144Cro_inventariowwds_8_croinv_nc1, lV145Cro_inventariowwds_9_croinv_empresa1, lV145Cro_inventariowwds_9_croinv_empresa1, AV146Cro_inventariowwds_10_croinv_homologado1, AV146Cro_inventariowwds_10_croinv_homologado1, AV146Cro_inventariowwds_10_croinv_homologado1, lV147Cro_inventariowwds_11_croinv_cargausuario1, lV147Cro_inventariowwds_11_croinv_cargausuario1, AV148Cro_inventariowwds_12_croinv_fecharecepsocio1, AV148Cro_inventariowwds_12_croinv_fecharecepsocio1, AV148Cro_inventariowwds_12_croinv_fecharecepsocio1, AV148Cro_inventariowwds_12_croinv_fecharecepsocio1, AV149Cro_inventariowwds_13_croinv_fecharecepsocio_to1, AV150Cro_inventariowwds_14_croinv_cargafecha1, AV150Cro_inventariowwds_14_croinv_cargafecha1, AV150Cro_inventariowwds_14_croinv_cargafecha1, AV150Cro_inventariowwds_14_croinv_cargafecha1, AV151Cro_inventariowwds_15_croinv_cargafecha_to1, lV152Cro_inventariowwds_16_croinv_cargahora1, lV152Cro_inventariowwds_16_croinv_cargahora1, lV156Cro_inventariowwds_20_tbcountry2, lV156Cro_inventariowwds_20_tbcountry2, AV157Cro_inventariowwds_21_croinv_velranex2, AV157Cro_inventariowwds_21_croinv_velranex2, AV157Cro_inventariowwds_21_croinv_velranex2, AV158Cro_inventariowwds_22_croinv_mandante2, AV158Cro_inventariowwds_22_croinv_mandante2, AV158Cro_inventariowwds_22_croinv_mandante2, AV159Cro_inventariowwds_23_croinv_modulo2, AV159Cro_inventariowwds_23_croinv_modulo2, AV159Cro_inventariowwds_23_croinv_modulo2, AV160Cro_inventariowwds_24_croinv_ninv2, AV160Cro_inventariowwds_24_croinv_ninv2, AV160Cro_inventariowwds_24_croinv_ninv2, AV161Cro_inventariowwds_25_croinv_nc2, AV161Cro_inventariowwds_25_croinv_nc2, AV161Cro_inventariowwds_25_croinv_nc2, lV162Cro_inventariowwds_26_croinv_empresa2, lV162Cro_inventariowwds_26_croinv_empresa2, AV163Cro_inventariowwds_27_croinv_homologado2, AV163Cro_inventariowwds_27_croinv_homologado2, AV163Cro_inventariowwds_27_croinv_homologado2, lV164Cro_inventariowwds_28_croinv_cargausuario2, lV164Cro_inventariowwds_28_croinv_cargausuario2, AV165Cro_inventariowwds_29_croinv_fecharecepsocio2, AV165Cro_inventariowwds_29_croinv_fecharecepsocio2, AV165Cro_inventariowwds_29_croinv_fecharecepsocio2, AV165Cro_inventariowwds_29_croinv_fecharecepsocio2, AV166Cro_inventariowwds_30_croinv_fecharecepsocio_to2, AV167Cro_inventariowwds_31_croinv_cargafecha2, AV167Cro_inventariowwds_31_croinv_cargafecha2, AV167Cro_inventariowwds_31_croinv_cargafecha2, AV167Cro_inventariowwds_31_croinv_cargafecha2, AV168Cro_inventariowwds_32_croinv_cargafecha_to2, lV169Cro_inventariowwds_33_croinv_cargahora2, lV169Cro_inventariowwds_33_croinv_cargahora2, lV173Cro_inventariowwds_37_tbcountry3, lV173Cro_inventariowwds_37_tbcountry3, AV174Cro_inventariowwds_38_croinv_velranex3, AV174Cro_inventariowwds_38_croinv_velranex3, AV174Cro_inventariowwds_38_croinv_velranex3, AV175Cro_inventariowwds_39_croinv_mandante3, AV175Cro_inventariowwds_39_croinv_mandante3, AV175Cro_inventariowwds_39_croinv_mandante3, AV176Cro_inventariowwds_40_croinv_modulo3, AV176Cro_inventariowwds_40_croinv_modulo3, AV176Cro_inventariowwds_40_croinv_modulo3, AV177Cro_inventariowwds_41_croinv_ninv3, AV177Cro_inventariowwds_41_croinv_ninv3, AV177Cro_inventariowwds_41_croinv_ninv3, AV178Cro_inventariowwds_42_croinv_nc3, AV178Cro_inventariowwds_42_croinv_nc3, AV178Cro_inventariowwds_42_croinv_nc3, lV179Cro_inventariowwds_43_croinv_empresa3, lV179Cro_inventariowwds_43_croinv_empresa3, AV180Cro_inventariowwds_44_croinv_homologado3, AV180Cro_inventariowwds_44_croinv_homologado3, AV180Cro_inventariowwds_44_croinv_homologado3, lV181Cro_inventariowwds_45_croinv_cargausuario3, lV181Cro_inventariowwds_45_croinv_cargausuario3, AV182Cro_inventariowwds_46_croinv_fecharecepsocio3, AV182Cro_inventariowwds_46_croinv_fecharecepsocio3, AV182Cro_inventariowwds_46_croinv_fecharecepsocio3, AV182Cro_inventariowwds_46_croinv_fecharecepsocio3, AV183Cro_inventariowwds_47_croinv_fecharecepsocio_to3, AV184Cro_inventariowwds_48_croinv_cargafecha3, AV184Cro_inventariowwds_48_croinv_cargafecha3, AV184Cro_inventariowwds_48_croinv_cargafecha3, AV184Cro_inventariowwds_48_croinv_cargafecha3, AV185Cro_inventariowwds_49_croinv_cargafecha_to3, lV186Cro_inventariowwds_50_croinv_cargahora3, lV186Cro_inventariowwds_50_croinv_cargahora3, lV187Cro_inventariowwds_51_tftbcountry, AV188Cro_inventariowwds_52_tftbcountry_sel, AV189Cro_inventariowwds_53_tfcroinv_velranex, AV190Cro_inventariowwds_54_tfcroinv_velranex_to, AV191Cro_inventariowwds_55_tfcroinv_mandante, AV192Cro_inventariowwds_56_tfcroinv_mandante_to, AV193Cro_inventariowwds_57_tfcroinv_modulo, AV194Cro_inventariowwds_58_tfcroinv_modulo_to, AV195Cro_inventariowwds_59_tfcroinv_ninv, AV196Cro_inventariowwds_60_tfcroinv_ninv_to, lV197Cro_inventariowwds_61_tfcroinv_empresa, AV198Cro_inventariowwds_62_tfcroinv_empresa_sel, AV199Cro_inventariowwds_63_tfcroinv_homologado, AV200Cro_inventariowwds_64_tfcroinv_homologado_to, lV201Cro_inventariowwds_65_tfcroinv_cargausuario, AV202Cro_inventariowwds_66_tfcroinv_cargausuario_sel, AV203Cro_inventariowwds_67_tfcroinv_cargafecha, AV204Cro_inventariowwds_68_tfcroinv_cargafecha_to, lV205Cro_inventariowwds_69_tfcroinv_cargahora, AV206Cro_inventariowwds_70_tfcroinv_cargahora_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            // The row index is reset to "0001" after the cursor is executed. This ensures the
            // first fetched row is numbered 1 no matter what ran in between.
            nGXsfl_226_idx = 1;
            sGXsfl_226_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_226_idx), 4, 0), 4, "0");
            SubsflControlProps_2262( ) ;
            // Rows are read until the cursor reports status 101, which this loop and GRID_nEOF
            // both treat as the end of the data. When rows are limited, the loop also stops once
            // GRID_nCurrentRecord reaches the records-per-page value. The loop itself never
            // changes GRID_nCurrentRecord, so the per-row code is what makes that second limit
            // take effect.
            while ( ( (pr_default.getStatus(0) != 101) ) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
            {
               // Each column is copied from element 0 of its H006K2 buffer, which holds the row
               // the cursor is currently on. Nullable columns also copy their matching n-prefixed
               // flag, so the load event can tell an empty value from a null one.
               A1065CROINV_SCProvPpal = H006K2_A1065CROINV_SCProvPpal[0];
               n1065CROINV_SCProvPpal = H006K2_n1065CROINV_SCProvPpal[0];
               A1064CROINV_UnidadMedida = H006K2_A1064CROINV_UnidadMedida[0];
               n1064CROINV_UnidadMedida = H006K2_n1064CROINV_UnidadMedida[0];
               A1063CROINV_GrupoDscto = H006K2_A1063CROINV_GrupoDscto[0];
               n1063CROINV_GrupoDscto = H006K2_n1063CROINV_GrupoDscto[0];
               A1062CROINV_PV = H006K2_A1062CROINV_PV[0];
               n1062CROINV_PV = H006K2_n1062CROINV_PV[0];
               A1061CROINV_UltimoVV = H006K2_A1061CROINV_UltimoVV[0];
               n1061CROINV_UltimoVV = H006K2_n1061CROINV_UltimoVV[0];
               A1060CROINV_ProvPpalActual = H006K2_A1060CROINV_ProvPpalActual[0];
               n1060CROINV_ProvPpalActual = H006K2_n1060CROINV_ProvPpalActual[0];
               A1059CROINV_PromPC = H006K2_A1059CROINV_PromPC[0];
               n1059CROINV_PromPC = H006K2_n1059CROINV_PromPC[0];
               A1058CROINV_UltimoPC = H006K2_A1058CROINV_UltimoPC[0];
               n1058CROINV_UltimoPC = H006K2_n1058CROINV_UltimoPC[0];
               A1057CROINV_MayorPC = H006K2_A1057CROINV_MayorPC[0];
               n1057CROINV_MayorPC = H006K2_n1057CROINV_MayorPC[0];
               A1056CROINV_MenorPC = H006K2_A1056CROINV_MenorPC[0];
               n1056CROINV_MenorPC = H006K2_n1056CROINV_MenorPC[0];
               A1055CROINV_SubBodega = H006K2_A1055CROINV_SubBodega[0];
               n1055CROINV_SubBodega = H006K2_n1055CROINV_SubBodega[0];
               A1054CROINV_NListaConteo = H006K2_A1054CROINV_NListaConteo[0];
               n1054CROINV_NListaConteo = H006K2_n1054CROINV_NListaConteo[0];
               A1053CROINV_Descripcion = H006K2_A1053CROINV_Descripcion[0];
               n1053CROINV_Descripcion = H006K2_n1053CROINV_Descripcion[0];
               A1052CROINV_NRep = H006K2_A1052CROINV_NRep[0];
               n1052CROINV_NRep = H006K2_n1052CROINV_NRep[0];
               A1051CROINV_CodigoMarca = H006K2_A1051CROINV_CodigoMarca[0];
               n1051CROINV_CodigoMarca = H006K2_n1051CROINV_CodigoMarca[0];
               A1050CROINV_ModificaStockReal = H006K2_A1050CROINV_ModificaStockReal[0];
               n1050CROINV_ModificaStockReal = H006K2_n1050CROINV_ModificaStockReal[0];
               A1049CROINV_SaltarStockReal = H006K2_A1049CROINV_SaltarStockReal[0];
               n1049CROINV_SaltarStockReal = H006K2_n1049CROINV_SaltarStockReal[0];
               A1048CROINV_StockRealAnt = H006K2_A1048CROINV_StockRealAnt[0];
               n1048CROINV_StockRealAnt = H006K2_n1048CROINV_StockRealAnt[0];
               A1047CROINV_StockReal = H006K2_A1047CROINV_StockReal[0];
               n1047CROINV_StockReal = H006K2_n1047CROINV_StockReal[0];
               A1046CROINV_StockObj = H006K2_A1046CROINV_StockObj[0];
               n1046CROINV_StockObj = H006K2_n1046CROINV_StockObj[0];
               A1045CROINV_NrepInt = H006K2_A1045CROINV_NrepInt[0];
               n1045CROINV_NrepInt = H006K2_n1045CROINV_NrepInt[0];
               A1044CROINV_TipoProd = H006K2_A1044CROINV_TipoProd[0];
               n1044CROINV_TipoProd = H006K2_n1044CROINV_TipoProd[0];
               A1043CROINV_GrupoMarca = H006K2_A1043CROINV_GrupoMarca[0];
               n1043CROINV_GrupoMarca = H006K2_n1043CROINV_GrupoMarca[0];
               A1042CROINV_NsubBodega = H006K2_A1042CROINV_NsubBodega[0];
               n1042CROINV_NsubBodega = H006K2_n1042CROINV_NsubBodega[0];
               A1041CROINV_Lagerort2 = H006K2_A1041CROINV_Lagerort2[0];
               n1041CROINV_Lagerort2 = H006K2_n1041CROINV_Lagerort2[0];
               A1040CROINV_SitioBodega = H006K2_A1040CROINV_SitioBodega[0];
               n1040CROINV_SitioBodega = H006K2_n1040CROINV_SitioBodega[0];
               A1039CROINV_TipoREP = H006K2_A1039CROINV_TipoREP[0];
               n1039CROINV_TipoREP = H006K2_n1039CROINV_TipoREP[0];
               A1069CROINV_CargaHora = H006K2_A1069CROINV_CargaHora[0];
               n1069CROINV_CargaHora = H006K2_n1069CROINV_CargaHora[0];
               A1068CROINV_CargaFecha = H006K2_A1068CROINV_CargaFecha[0];
               n1068CROINV_CargaFecha = H006K2_n1068CROINV_CargaFecha[0];
               A1066CROINV_FechaRecepSocio = H006K2_A1066CROINV_FechaRecepSocio[0];
               n1066CROINV_FechaRecepSocio = H006K2_n1066CROINV_FechaRecepSocio[0];
               A1067CROINV_CargaUsuario = H006K2_A1067CROINV_CargaUsuario[0];
               n1067CROINV_CargaUsuario = H006K2_n1067CROINV_CargaUsuario[0];
               A1070CROINV_Homologado = H006K2_A1070CROINV_Homologado[0];
               n1070CROINV_Homologado = H006K2_n1070CROINV_Homologado[0];
               A1072CROINV_Empresa = H006K2_A1072CROINV_Empresa[0];
               n1072CROINV_Empresa = H006K2_n1072CROINV_Empresa[0];
               // NC, NINV, Modulo, Mandante, VELRANEX and country are copied without a null flag.
               // Any n-prefixed flags they may have keep whatever values they already held.
               A1038CROINV_NC = H006K2_A1038CROINV_NC[0];
               A1037CROINV_NINV = H006K2_A1037CROINV_NINV[0];
               A1036CROINV_Modulo = H006K2_A1036CROINV_Modulo[0];
               A1035CROINV_Mandante = H006K2_A1035CROINV_Mandante[0];
               A1071CROINV_VELRANEX = H006K2_A1071CROINV_VELRANEX[0];
               A1tbCountry = H006K2_A1tbCountry[0];
               /* Execute user event: Grid.Load */
               E396K2 ();
               // The cursor advances only after the load event has handled the current row. Moving
               // this call earlier would hand the event the next row's buffer values.
               pr_default.readNext(0);
            }
            // GRID_nEOF is 1 only when the cursor has reached the end of its data. With the extra
            // row requested by the paging window, a full page followed by more rows leaves
            // GRID_nEOF at 0. A short last page, or an unlimited grid, ends at status 101 and sets
            // it to 1.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The end-of-data value is written as a one-digit hidden field, so the client receives
            // the same "0" or "1" held in GRID_nEOF.
            GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            // The cursor is closed only after GRID_nEOF has been computed, because that value
            // comes from the cursor's status.
            pr_default.close(0);
            // wbEnd is assigned just before WB6K0, so it is set only when the query branch ran.
            wbEnd = 226;
            WB6K0( ) ;
         }
         // The refreshing flag is set to true whether or not the query branch ran.
         bGXsfl_226_Refreshing = true;
      }
   }
}
