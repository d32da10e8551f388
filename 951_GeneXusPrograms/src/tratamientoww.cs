/*
 * Loads one page of rows into the "Grid" grid from a filtered database query, and supports it with
 * a record count, a page count and signed hidden fields. Three sets of dynamic filter values
 * (selector, operator and values, with enabled flags for sets two and three), plus the TF column
 * filters and a sort order, feed two cursors. Cursor 0 in RF6E2 returns the rows of one page, and
 * cursor 1 in subGrid_fnc_Recordcount returns only how many rows match. Both cursors read the
 * shared AV93–AV127 filter copies. subGrid_fnc_Recordcount refreshes those copies from the screen
 * variables, while RF6E2 uses them as they already are. subGrid_fnc_Pagecount builds on the count.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Webpanels;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using System.Data.Common;
namespace GeneXus.Programs {
   public partial class tratamientoww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the grid for the current request. It resets the grid container, sets its
      /// presentation properties, and runs cursor 0 for the current page window. Each fetched row
      /// is then handed to E346E2 and the end-of-data flag is recorded. The filter copies
      /// AV93–AV127 are not refreshed here, so whatever values they hold when this runs decide
      /// which rows appear.
      /// </summary>
      protected void RF6E2( )
      {
         // Formula and multi-value control state is reset first, so values from a previous pass
         // cannot leak into this refresh.
         initialize_formulas( ) ;
         clear_multi_value_controls( ) ;
         if ( isAjaxCallMode( ) )
         {
            // On an Ajax call the container may still hold rows from the earlier response, so they
            // are dropped before new ones are added; a full page load skips this.
            GridContainer.ClearRows();
         }
         // Grid number 150 is the suffix used by every sGXsfl_150_idx and nGXsfl_150_idx name
         // here. wbStart and wbEnd bracket its rendering.
         wbStart = 150;
         /* Execute user event: E336E2 */
         E336E2 ();
         nGXsfl_150_idx = 1;
         // The row index is written as a four-digit, zero-padded string that becomes the suffix of
         // per-row control names; for example, index 1 becomes "0001" and index 27 becomes "0027".
         sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
         // SubsflControlProps_1502 runs right after the index string is set, so it sees the suffix
         // for row one.
         SubsflControlProps_1502( ) ;
         bGXsfl_150_Refreshing = true;
         // These properties describe the grid itself (name, CSS class, cell padding and spacing,
         // back colour style, sortable flag). They are set on every refresh because the container
         // may have been cleared just above.
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         GridContainer.AddObjectProperty("Class", "GridWithPaginationBar GridNoBorder WorkWith");
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         GridContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Sortable), 1, 0, ".", "")));
         // The container's page size comes from the same subGrid_fnc_Recordsperpage used for the
         // paging window and the loop limit below, so all three agree.
         GridContainer.PageSize = (short)(subGrid_fnc_Recordsperpage( ));
         // The flag is raised only for the duration of fix_multi_value_controls and lowered right
         // after, so code checking it sees true only inside that call.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls( ) ;
         gxdyncontrolsrefreshing = false;
         // Rows are loaded only when the response is not going to redirect and nUserReturn is not
         // 1. Otherwise the query is skipped entirely, but the refreshing flag at the end is still
         // set.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1502( ) ;
            // When subGrid_Rows is 0, paging is off and the window starts at 0. Otherwise it
            // starts at GRID_nFirstRecordOnPage; for example, with 10 rows per page on the third
            // page that would be 20.
            GXPagingFrom2 = (int)((subGrid_Rows==0) ? 0 : GRID_nFirstRecordOnPage);
            // With paging off the upper value is 10000. With paging on it is one more than the
            // page size, for example 11 for a 10-row page. Reading one row beyond the page lets
            // the loop stop on a full page while the cursor has not yet reported end of data, so
            // GRID_nEOF stays 0 when more rows exist.
            GXPagingTo2 = ((subGrid_Rows==0) ? 10000 : subGrid_fnc_Recordsperpage( )+1);
            // dynParam receives the full filter state for cursor 0: every selector, operator and
            // enabled flag, the TF filter values, the count of selected homologado values, the
            // current row attributes and the sort settings (AV14OrderedBy, AV15OrderedDsc). The
            // execute call below gets only bound values. This list and its integer array must stay
            // identical to the one given to cursor 1 in subGrid_fnc_Recordcount, or the page and
            // the count would disagree.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 A1026TraHomologado ,
                                                 AV121Tratamientowwds_29_tftrahomologado_sels ,
                                                 AV93Tratamientowwds_1_dynamicfiltersselector1 ,
                                                 AV94Tratamientowwds_2_dynamicfiltersoperator1 ,
                                                 AV95Tratamientowwds_3_trareal1 ,
                                                 AV96Tratamientowwds_4_trahomologado1 ,
                                                 AV97Tratamientowwds_5_trausuario1 ,
                                                 AV98Tratamientowwds_6_trafecha1 ,
                                                 AV99Tratamientowwds_7_trafecha_to1 ,
                                                 AV100Tratamientowwds_8_trahora1 ,
                                                 AV101Tratamientowwds_9_dynamicfiltersenabled2 ,
                                                 AV102Tratamientowwds_10_dynamicfiltersselector2 ,
                                                 AV103Tratamientowwds_11_dynamicfiltersoperator2 ,
                                                 AV104Tratamientowwds_12_trareal2 ,
                                                 AV105Tratamientowwds_13_trahomologado2 ,
                                                 AV106Tratamientowwds_14_trausuario2 ,
                                                 AV107Tratamientowwds_15_trafecha2 ,
                                                 AV108Tratamientowwds_16_trafecha_to2 ,
                                                 AV109Tratamientowwds_17_trahora2 ,
                                                 AV110Tratamientowwds_18_dynamicfiltersenabled3 ,
                                                 AV111Tratamientowwds_19_dynamicfiltersselector3 ,
                                                 AV112Tratamientowwds_20_dynamicfiltersoperator3 ,
                                                 AV113Tratamientowwds_21_trareal3 ,
                                                 AV114Tratamientowwds_22_trahomologado3 ,
                                                 AV115Tratamientowwds_23_trausuario3 ,
                                                 AV116Tratamientowwds_24_trafecha3 ,
                                                 AV117Tratamientowwds_25_trafecha_to3 ,
                                                 AV118Tratamientowwds_26_trahora3 ,
                                                 AV120Tratamientowwds_28_tftrareal_sel ,
                                                 AV119Tratamientowwds_27_tftrareal ,
                                                 AV121Tratamientowwds_29_tftrahomologado_sels.Count ,
                                                 AV123Tratamientowwds_31_tftrausuario_sel ,
                                                 AV122Tratamientowwds_30_tftrausuario ,
                                                 AV124Tratamientowwds_32_tftrafecha ,
                                                 AV125Tratamientowwds_33_tftrafecha_to ,
                                                 AV127Tratamientowwds_35_tftrahora_sel ,
                                                 AV126Tratamientowwds_34_tftrahora ,
                                                 A1025TraReal ,
                                                 A1027TraUsuario ,
                                                 A1028TraFecha ,
                                                 A1029TraHora ,
                                                 AV14OrderedBy ,
                                                 AV15OrderedDsc } ,
                                                 new int[]{
                                                 10, 2, 8, 8, 10, 2, 8, 8, 10, 2, 8, 8, 3, 8, 8, 10, 8, 10, 10, 2, 10
                                                 }
            });
            // TraReal filter text is right-trimmed and given a single trailing '%'; for example,
            // "Abc   " becomes "Abc%". Only these lV copies, not the AV originals, are passed
            // where the text filters go.
            lV95Tratamientowwds_3_trareal1 = StringUtil.Concat( StringUtil.RTrim( AV95Tratamientowwds_3_trareal1), "%", "");
            lV95Tratamientowwds_3_trareal1 = StringUtil.Concat( StringUtil.RTrim( AV95Tratamientowwds_3_trareal1), "%", "");
            // TraUsuario filter text is right-trimmed and then padded with '%' to 30 characters;
            // for example, "ana" becomes "ana" followed by 27 '%' characters.
            lV97Tratamientowwds_5_trausuario1 = StringUtil.PadR( StringUtil.RTrim( AV97Tratamientowwds_5_trausuario1), 30, "%");
            lV97Tratamientowwds_5_trausuario1 = StringUtil.PadR( StringUtil.RTrim( AV97Tratamientowwds_5_trausuario1), 30, "%");
            // TraHora filter text is padded with '%' to 8 characters; for example, "10" becomes
            // "10%%%%%%". An empty value becomes eight '%' characters.
            lV100Tratamientowwds_8_trahora1 = StringUtil.PadR( StringUtil.RTrim( AV100Tratamientowwds_8_trahora1), 8, "%");
            lV100Tratamientowwds_8_trahora1 = StringUtil.PadR( StringUtil.RTrim( AV100Tratamientowwds_8_trahora1), 8, "%");
            lV104Tratamientowwds_12_trareal2 = StringUtil.Concat( StringUtil.RTrim( AV104Tratamientowwds_12_trareal2), "%", "");
            lV104Tratamientowwds_12_trareal2 = StringUtil.Concat( StringUtil.RTrim( AV104Tratamientowwds_12_trareal2), "%", "");
            lV106Tratamientowwds_14_trausuario2 = StringUtil.PadR( StringUtil.RTrim( AV106Tratamientowwds_14_trausuario2), 30, "%");
            lV106Tratamientowwds_14_trausuario2 = StringUtil.PadR( StringUtil.RTrim( AV106Tratamientowwds_14_trausuario2), 30, "%");
            lV109Tratamientowwds_17_trahora2 = StringUtil.PadR( StringUtil.RTrim( AV109Tratamientowwds_17_trahora2), 8, "%");
            lV109Tratamientowwds_17_trahora2 = StringUtil.PadR( StringUtil.RTrim( AV109Tratamientowwds_17_trahora2), 8, "%");
            lV113Tratamientowwds_21_trareal3 = StringUtil.Concat( StringUtil.RTrim( AV113Tratamientowwds_21_trareal3), "%", "");
            lV113Tratamientowwds_21_trareal3 = StringUtil.Concat( StringUtil.RTrim( AV113Tratamientowwds_21_trareal3), "%", "");
            lV115Tratamientowwds_23_trausuario3 = StringUtil.PadR( StringUtil.RTrim( AV115Tratamientowwds_23_trausuario3), 30, "%");
            lV115Tratamientowwds_23_trausuario3 = StringUtil.PadR( StringUtil.RTrim( AV115Tratamientowwds_23_trausuario3), 30, "%");
            lV118Tratamientowwds_26_trahora3 = StringUtil.PadR( StringUtil.RTrim( AV118Tratamientowwds_26_trahora3), 8, "%");
            lV118Tratamientowwds_26_trahora3 = StringUtil.PadR( StringUtil.RTrim( AV118Tratamientowwds_26_trahora3), 8, "%");
            // The TF column filters get the same treatment as the dynamic ones. TraReal gets a
            // trailing '%', and TraUsuario and TraHora are padded to 30 and 8 characters. The
            // matching _sel values are passed unchanged in the execute call.
            lV119Tratamientowwds_27_tftrareal = StringUtil.Concat( StringUtil.RTrim( AV119Tratamientowwds_27_tftrareal), "%", "");
            lV122Tratamientowwds_30_tftrausuario = StringUtil.PadR( StringUtil.RTrim( AV122Tratamientowwds_30_tftrausuario), 30, "%");
            lV126Tratamientowwds_34_tftrahora = StringUtil.PadR( StringUtil.RTrim( AV126Tratamientowwds_34_tftrahora), 8, "%");
            /* Using cursor H006E2 */
            pr_default.execute(0, new Object[] {lV95Tratamientowwds_3_trareal1, lV95Tratamientowwds_3_trareal1, AV96Tratamientowwds_4_trahomologado1, lV97Tratamientowwds_5_trausuario1, lV97Tratamientowwds_5_trausuario1, AV98Tratamientowwds_6_trafecha1, AV98Tratamientowwds_6_trafecha1, AV98Tratamientowwds_6_trafecha1, AV98Tratamientowwds_6_trafecha1, AV99Tratamientowwds_7_trafecha_to1, lV100Tratamientowwds_8_trahora1, lV100Tratamientowwds_8_trahora1, lV104Tratamientowwds_12_trareal2, lV104Tratamientowwds_12_trareal2, AV105Tratamientowwds_13_trahomologado2, lV106Tratamientowwds_14_trausuario2, lV106Tratamientowwds_14_trausuario2, AV107Tratamientowwds_15_trafecha2, AV107Tratamientowwds_15_trafecha2, AV107Tratamientowwds_15_trafecha2, AV107Tratamientowwds_15_trafecha2, AV108Tratamientowwds_16_trafecha_to2, lV109Tratamientowwds_17_trahora2, lV109Tratamientowwds_17_trahora2, lV113Tratamientowwds_21_trareal3, lV113Tratamientowwds_21_trareal3, AV114Tratamientowwds_22_trahomologado3, lV115Tratamientowwds_23_trausuario3, lV115Tratamientowwds_23_trausuario3, AV116Tratamientowwds_24_trafecha3, AV116Tratamientowwds_24_trafecha3, AV116Tratamientowwds_24_trafecha3, AV116Tratamientowwds_24_trafecha3, AV117Tratamientowwds_25_trafecha_to3, lV118Tratamientowwds_26_trahora3, lV118Tratamientowwds_26_trahora3, lV119Tratamientowwds_27_tftrareal, AV120Tratamientowwds_28_tftrareal_sel, lV122Tratamientowwds_30_tftrausuario, AV123Tratamientowwds_31_tftrausuario_sel, AV124Tratamientowwds_32_tftrafecha, AV125Tratamientowwds_33_tftrafecha_to, lV126Tratamientowwds_34_tftrahora, AV127Tratamientowwds_35_tftrahora_sel, GXPagingFrom2, GXPagingTo2, GXPagingTo2});
            nGXsfl_150_idx = 1;
            sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
            SubsflControlProps_1502( ) ;
            // The loop ends when cursor 0 reports status 101, or, with paging on, once
            // GRID_nCurrentRecord reaches the page size. With subGrid_Rows equal to 0, only the
            // cursor status can stop it.
            while ( (pr_default.getStatus(0) != 101) && ( ( subGrid_Rows == 0 ) || ( GRID_nCurrentRecord < subGrid_fnc_Recordsperpage( ) ) ) )
            {
               // Each column value is copied together with its n-prefixed null indicator from slot
               // 0 of the cursor buffers, which readNext overwrites on every step. The copies must
               // be taken before E346E2 runs for the row.
               A1029TraHora = H006E2_A1029TraHora[0];
               n1029TraHora = H006E2_n1029TraHora[0];
               A1028TraFecha = H006E2_A1028TraFecha[0];
               n1028TraFecha = H006E2_n1028TraFecha[0];
               A1027TraUsuario = H006E2_A1027TraUsuario[0];
               n1027TraUsuario = H006E2_n1027TraUsuario[0];
               A1026TraHomologado = H006E2_A1026TraHomologado[0];
               n1026TraHomologado = H006E2_n1026TraHomologado[0];
               // TraReal is copied without a null indicator, unlike the four columns above.
               A1025TraReal = H006E2_A1025TraReal[0];
               // E346E2 is called once per fetched row, after all A attributes hold that row's
               // values.
               E346E2 ();
               pr_default.readNext(0);
            }
            // GRID_nEOF is 1 only if the cursor reached status 101. If the loop stopped because
            // the page was full and another row had been fetched, it stays 0. For example, with 10
            // rows per page and 11 matching rows left, it is 0.
            GRID_nEOF = (short)(((pr_default.getStatus(0) == 101) ? 1 : 0));
            // The end-of-data flag is written as the GRID_nEOF hidden field, formatted as a single
            // digit.
            GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            // Cursor 0 is closed only inside this branch, after reading stops, whichever of the
            // two loop conditions ended it.
            pr_default.close(0);
            wbEnd = 150;
            WB6E0( ) ;
         }
         // bGXsfl_150_Refreshing is left true on both paths: after a load and when the load was
         // skipped because of a redirect or a user return.
         bGXsfl_150_Refreshing = true;
      }

      /// <summary>
      /// Writes program name, authorization flags and today's date as hidden fields. Each one is
      /// paired with a gxhash_ field holding a token that GetSecureSignedToken builds over the same
      /// value, so the value and its token travel together.
      /// </summary>
      protected void send_integrity_lvl_hashes6E2( )
      {
         // The program name is right-trimmed both in the hidden field and in the token input, so
         // the two are built from the same string.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV92Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV92Pgmname, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV89IsAuthorized_Display);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY", GetSecureSignedToken( "", AV89IsAuthorized_Display, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_UPDATE", AV52IsAuthorized_Update);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_UPDATE", GetSecureSignedToken( "", AV52IsAuthorized_Update, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DELETE", AV54IsAuthorized_Delete);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DELETE", GetSecureSignedToken( "", AV54IsAuthorized_Delete, context));
         // The date is written in text form with "/" as separator, while its token is built from
         // the Gx_date value itself.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV58IsAuthorized_Insert);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT", GetSecureSignedToken( "", AV58IsAuthorized_Insert, context));
         // Unlike the page-level fields, the TraReal token is keyed by the current row suffix
         // sGXsfl_150_idx. Both its field name and its token argument carry that suffix, so each
         // row gets its own gxhash_TRAREAL_nnnn entry, such as gxhash_TRAREAL_0003.
         GxWebStd.gx_hidden_field( context, "gxhash_TRAREAL"+"_"+sGXsfl_150_idx, GetSecureSignedToken( sGXsfl_150_idx, StringUtil.RTrim( context.localUtil.Format( A1025TraReal, "")), context));
      }

      /// <summary>
      /// Computes the number of pages as a ceiling division of the record count by the page size.
      /// It runs the count query through subGrid_fnc_Recordcount on every call and overwrites
      /// GRID_nRecordCount, which also refreshes the AV93–AV127 filter copies.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // When the count divides evenly, the quotient is the page count; for example, 20 records
         // at 10 per page give 2 pages, and 0 records give 0 pages.
         if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            // The division is done in decimal and then truncated with NumberUtil.Int, so an exact
            // multiple needs no rounding step.
            return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))) ;
         }
         // A remainder means a partly filled last page, so one is added to the truncated quotient;
         // for example, 25 records at 10 per page give 2 + 1 = 3 pages.
         return (int)(NumberUtil.Int( (long)(GRID_nRecordCount/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Counts the rows matching the current filters. It first copies all 35 screen filter
      /// variables into the AV93–AV127 set shared with RF6E2, then runs cursor 1 with the same
      /// patterns and values as cursor 0 but without paging. Because of the copy step, calling this
      /// method is what brings the filters RF6E2 will use up to date.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // The order of these assignments does not matter, but each AV93–AV127 field must receive
         // its matching screen variable. A mismatch would make the count and the displayed page
         // use different filters.
         AV93Tratamientowwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV94Tratamientowwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV95Tratamientowwds_3_trareal1 = AV70TraReal1;
         AV96Tratamientowwds_4_trahomologado1 = AV19TraHomologado1;
         AV97Tratamientowwds_5_trausuario1 = AV71TraUsuario1;
         AV98Tratamientowwds_6_trafecha1 = AV72TraFecha1;
         AV99Tratamientowwds_7_trafecha_to1 = AV73TraFecha_To1;
         AV100Tratamientowwds_8_trahora1 = AV74TraHora1;
         AV101Tratamientowwds_9_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV102Tratamientowwds_10_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV103Tratamientowwds_11_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV104Tratamientowwds_12_trareal2 = AV75TraReal2;
         AV105Tratamientowwds_13_trahomologado2 = AV23TraHomologado2;
         AV106Tratamientowwds_14_trausuario2 = AV76TraUsuario2;
         AV107Tratamientowwds_15_trafecha2 = AV77TraFecha2;
         AV108Tratamientowwds_16_trafecha_to2 = AV78TraFecha_To2;
         AV109Tratamientowwds_17_trahora2 = AV79TraHora2;
         AV110Tratamientowwds_18_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV111Tratamientowwds_19_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV112Tratamientowwds_20_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV113Tratamientowwds_21_trareal3 = AV80TraReal3;
         AV114Tratamientowwds_22_trahomologado3 = AV27TraHomologado3;
         AV115Tratamientowwds_23_trausuario3 = AV81TraUsuario3;
         AV116Tratamientowwds_24_trafecha3 = AV82TraFecha3;
         AV117Tratamientowwds_25_trafecha_to3 = AV83TraFecha_To3;
         AV118Tratamientowwds_26_trahora3 = AV84TraHora3;
         // From here on, the copies come from the TF column filters: a text value and a _sel value
         // for TraReal, TraUsuario and TraHora, a range for TraFecha, and a collection of selected
         // values for TraHomologado.
         AV119Tratamientowwds_27_tftrareal = AV40TFTraReal;
         AV120Tratamientowwds_28_tftrareal_sel = AV41TFTraReal_Sel;
         // Only the reference to the selected homologado values is stored here. Its Count is what
         // dynParam receives alongside the collection itself.
         AV121Tratamientowwds_29_tftrahomologado_sels = AV69TFTraHomologado_Sels;
         AV122Tratamientowwds_30_tftrausuario = AV59TFTraUsuario;
         AV123Tratamientowwds_31_tftrausuario_sel = AV60TFTraUsuario_Sel;
         AV124Tratamientowwds_32_tftrafecha = AV61TFTraFecha;
         AV125Tratamientowwds_33_tftrafecha_to = AV62TFTraFecha_To;
         AV126Tratamientowwds_34_tftrahora = AV66TFTraHora;
         AV127Tratamientowwds_35_tftrahora_sel = AV67TFTraHora_Sel;
         // This is the same dynParam list and integer array as for cursor 0 in RF6E2, but for
         // cursor 1. Keeping them identical ensures the count covers exactly the rows the paged
         // query would return.
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              A1026TraHomologado ,
                                              AV121Tratamientowwds_29_tftrahomologado_sels ,
                                              AV93Tratamientowwds_1_dynamicfiltersselector1 ,
                                              AV94Tratamientowwds_2_dynamicfiltersoperator1 ,
                                              AV95Tratamientowwds_3_trareal1 ,
                                              AV96Tratamientowwds_4_trahomologado1 ,
                                              AV97Tratamientowwds_5_trausuario1 ,
                                              AV98Tratamientowwds_6_trafecha1 ,
                                              AV99Tratamientowwds_7_trafecha_to1 ,
                                              AV100Tratamientowwds_8_trahora1 ,
                                              AV101Tratamientowwds_9_dynamicfiltersenabled2 ,
                                              AV102Tratamientowwds_10_dynamicfiltersselector2 ,
                                              AV103Tratamientowwds_11_dynamicfiltersoperator2 ,
                                              AV104Tratamientowwds_12_trareal2 ,
                                              AV105Tratamientowwds_13_trahomologado2 ,
                                              AV106Tratamientowwds_14_trausuario2 ,
                                              AV107Tratamientowwds_15_trafecha2 ,
                                              AV108Tratamientowwds_16_trafecha_to2 ,
                                              AV109Tratamientowwds_17_trahora2 ,
                                              AV110Tratamientowwds_18_dynamicfiltersenabled3 ,
                                              AV111Tratamientowwds_19_dynamicfiltersselector3 ,
                                              AV112Tratamientowwds_20_dynamicfiltersoperator3 ,
                                              AV113Tratamientowwds_21_trareal3 ,
                                              AV114Tratamientowwds_22_trahomologado3 ,
                                              AV115Tratamientowwds_23_trausuario3 ,
                                              AV116Tratamientowwds_24_trafecha3 ,
                                              AV117Tratamientowwds_25_trafecha_to3 ,
                                              AV118Tratamientowwds_26_trahora3 ,
                                              AV120Tratamientowwds_28_tftrareal_sel ,
                                              AV119Tratamientowwds_27_tftrareal ,
                                              AV121Tratamientowwds_29_tftrahomologado_sels.Count ,
                                              AV123Tratamientowwds_31_tftrausuario_sel ,
                                              AV122Tratamientowwds_30_tftrausuario ,
                                              AV124Tratamientowwds_32_tftrafecha ,
                                              AV125Tratamientowwds_33_tftrafecha_to ,
                                              AV127Tratamientowwds_35_tftrahora_sel ,
                                              AV126Tratamientowwds_34_tftrahora ,
                                              A1025TraReal ,
                                              A1027TraUsuario ,
                                              A1028TraFecha ,
                                              A1029TraHora ,
                                              AV14OrderedBy ,
                                              AV15OrderedDsc } ,
                                              new int[]{
                                              10, 2, 8, 8, 10, 2, 8, 8, 10, 2, 8, 8, 3, 8, 8, 10, 8, 10, 10, 2, 10
                                              }
         });
         // The pattern values are built the same way as in RF6E2: a trailing '%' for TraReal, and
         // '%' padding to 30 and 8 characters for TraUsuario and TraHora. They are recomputed here
         // because the AV copies were just refreshed.
         lV95Tratamientowwds_3_trareal1 = StringUtil.Concat( StringUtil.RTrim( AV95Tratamientowwds_3_trareal1), "%", "");
         lV95Tratamientowwds_3_trareal1 = StringUtil.Concat( StringUtil.RTrim( AV95Tratamientowwds_3_trareal1), "%", "");
         lV97Tratamientowwds_5_trausuario1 = StringUtil.PadR( StringUtil.RTrim( AV97Tratamientowwds_5_trausuario1), 30, "%");
         lV97Tratamientowwds_5_trausuario1 = StringUtil.PadR( StringUtil.RTrim( AV97Tratamientowwds_5_trausuario1), 30, "%");
         lV100Tratamientowwds_8_trahora1 = StringUtil.PadR( StringUtil.RTrim( AV100Tratamientowwds_8_trahora1), 8, "%");
         lV100Tratamientowwds_8_trahora1 = StringUtil.PadR( StringUtil.RTrim( AV100Tratamientowwds_8_trahora1), 8, "%");
         lV104Tratamientowwds_12_trareal2 = StringUtil.Concat( StringUtil.RTrim( AV104Tratamientowwds_12_trareal2), "%", "");
         lV104Tratamientowwds_12_trareal2 = StringUtil.Concat( StringUtil.RTrim( AV104Tratamientowwds_12_trareal2), "%", "");
         lV106Tratamientowwds_14_trausuario2 = StringUtil.PadR( StringUtil.RTrim( AV106Tratamientowwds_14_trausuario2), 30, "%");
         lV106Tratamientowwds_14_trausuario2 = StringUtil.PadR( StringUtil.RTrim( AV106Tratamientowwds_14_trausuario2), 30, "%");
         lV109Tratamientowwds_17_trahora2 = StringUtil.PadR( StringUtil.RTrim( AV109Tratamientowwds_17_trahora2), 8, "%");
         lV109Tratamientowwds_17_trahora2 = StringUtil.PadR( StringUtil.RTrim( AV109Tratamientowwds_17_trahora2), 8, "%");
         lV113Tratamientowwds_21_trareal3 = StringUtil.Concat( StringUtil.RTrim( AV113Tratamientowwds_21_trareal3), "%", "");
         lV113Tratamientowwds_21_trareal3 = StringUtil.Concat( StringUtil.RTrim( AV113Tratamientowwds_21_trareal3), "%", "");
         lV115Tratamientowwds_23_trausuario3 = StringUtil.PadR( StringUtil.RTrim( AV115Tratamientowwds_23_trausuario3), 30, "%");
         lV115Tratamientowwds_23_trausuario3 = StringUtil.PadR( StringUtil.RTrim( AV115Tratamientowwds_23_trausuario3), 30, "%");
         lV118Tratamientowwds_26_trahora3 = StringUtil.PadR( StringUtil.RTrim( AV118Tratamientowwds_26_trahora3), 8, "%");
         lV118Tratamientowwds_26_trahora3 = StringUtil.PadR( StringUtil.RTrim( AV118Tratamientowwds_26_trahora3), 8, "%");
         lV119Tratamientowwds_27_tftrareal = StringUtil.Concat( StringUtil.RTrim( AV119Tratamientowwds_27_tftrareal), "%", "");
         lV122Tratamientowwds_30_tftrausuario = StringUtil.PadR( StringUtil.RTrim( AV122Tratamientowwds_30_tftrausuario), 30, "%");
         lV126Tratamientowwds_34_tftrahora = StringUtil.PadR( StringUtil.RTrim( AV126Tratamientowwds_34_tftrahora), 8, "%");
         /* Using cursor H006E3 */
         pr_default.execute(1, new Object[] {lV95Tratamientowwds_3_trareal1, lV95Tratamientowwds_3_trareal1, AV96Tratamientowwds_4_trahomologado1, lV97Tratamientowwds_5_trausuario1, lV97Tratamientowwds_5_trausuario1, AV98Tratamientowwds_6_trafecha1, AV98Tratamientowwds_6_trafecha1, AV98Tratamientowwds_6_trafecha1, AV98Tratamientowwds_6_trafecha1, AV99Tratamientowwds_7_trafecha_to1, lV100Tratamientowwds_8_trahora1, lV100Tratamientowwds_8_trahora1, lV104Tratamientowwds_12_trareal2, lV104Tratamientowwds_12_trareal2, AV105Tratamientowwds_13_trahomologado2, lV106Tratamientowwds_14_trausuario2, lV106Tratamientowwds_14_trausuario2, AV107Tratamientowwds_15_trafecha2, AV107Tratamientowwds_15_trafecha2, AV107Tratamientowwds_15_trafecha2, AV107Tratamientowwds_15_trafecha2, AV108Tratamientowwds_16_trafecha_to2, lV109Tratamientowwds_17_trahora2, lV109Tratamientowwds_17_trahora2, lV113Tratamientowwds_21_trareal3, lV113Tratamientowwds_21_trareal3, AV114Tratamientowwds_22_trahomologado3, lV115Tratamientowwds_23_trausuario3, lV115Tratamientowwds_23_trausuario3, AV116Tratamientowwds_24_trafecha3, AV116Tratamientowwds_24_trafecha3, AV116Tratamientowwds_24_trafecha3, AV116Tratamientowwds_24_trafecha3, AV117Tratamientowwds_25_trafecha_to3, lV118Tratamientowwds_26_trahora3, lV118Tratamientowwds_26_trahora3, lV119Tratamientowwds_27_tftrareal, AV120Tratamientowwds_28_tftrareal_sel, lV122Tratamientowwds_30_tftrausuario, AV123Tratamientowwds_31_tftrausuario_sel, AV124Tratamientowwds_32_tftrafecha, AV125Tratamientowwds_33_tftrafecha_to, lV126Tratamientowwds_34_tftrahora, AV127Tratamientowwds_35_tftrahora_sel});
         // Cursor 1 returns a single value, read from slot 0 of H006E3_AGRID_nRecordCount and kept
         // in GRID_nRecordCount for later use by subGrid_fnc_Pagecount.
         GRID_nRecordCount = H006E3_AGRID_nRecordCount[0];
         // Cursor 1 is closed right after its one value is read; no readNext is used because only
         // one result is expected.
         pr_default.close(1);
         // The stored count is cast to int for the return value, while GRID_nRecordCount keeps its
         // own type.
         return (int)(GRID_nRecordCount) ;
      }

   }
}
