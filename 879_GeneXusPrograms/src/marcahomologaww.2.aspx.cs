/*
 * Part of the marcahomologaww page class that handles paging for its grid and protects certain
 * hidden values with signed tokens. subGrid_fnc_Recordcount copies the on-screen filter variables
 * into the AV92–AV127 set, builds LIKE patterns from them, and runs cursor 5 to count matching
 * rows. subGrid_fnc_Pagecount and subGrid_fnc_Currentpage derive page figures from that count,
 * from GRID_nFirstRecordOnPage and from subGrid_fnc_Recordsperpage. subgrid_firstpage refreshes
 * the same filter copies, resets the offset to zero and, in full Ajax mode, reloads the grid.
 * GRID_nRecordCount and GRID_nFirstRecordOnPage are fields shared by these methods, so a call to
 * one changes what the others see.
 */
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using GeneXus.XML;
   using GeneXus.Web;
   using GeneXus.Configuration;
   using GeneXus.Http.Server;
   using GeneXus.Http;
   using GeneXus.Management;
   using GeneXus.Reorg;

   public partial class marcahomologaww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes each protected value as a hidden field next to a gxhash_ field holding a token from
      /// GetSecureSignedToken, so a later request can be checked against the value that was sent.
      /// </summary>
      protected void send_integrity_lvl_hashes6C2( )
      {
         // The program name is right-trimmed for the hidden field, and the token is computed over
         // the same trimmed, formatted text.
         GxWebStd.gx_hidden_field( context, "vPGMNAME", StringUtil.RTrim( AV91Pgmname));
         GxWebStd.gx_hidden_field( context, "gxhash_vPGMNAME"+"", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV91Pgmname, "")), context));
         // Each authorization flag goes out as a boolean hidden field with its own token. The
         // display, update, delete and insert flags all follow the same pattern.
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DISPLAY", AV88IsAuthorized_Display);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DISPLAY"+"", GetSecureSignedToken( "", AV88IsAuthorized_Display, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_UPDATE", AV61IsAuthorized_Update);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_UPDATE"+"", GetSecureSignedToken( "", AV61IsAuthorized_Update, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_DELETE", AV63IsAuthorized_Delete);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_DELETE"+"", GetSecureSignedToken( "", AV63IsAuthorized_Delete, context));
         // The date is written as text using DToC with a "/" separator. Its token is built from
         // Gx_date itself, not from that text.
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "gxhash_vTODAY"+"", GetSecureSignedToken( "", Gx_date, context));
         GxWebStd.gx_boolean_hidden_field( context, "vISAUTHORIZED_INSERT", AV67IsAuthorized_Insert);
         GxWebStd.gx_hidden_field( context, "gxhash_vISAUTHORIZED_INSERT"+"", GetSecureSignedToken( "", AV67IsAuthorized_Insert, context));
         // Only a token is written here, with no value field. Its name and signature use the
         // current row index sGXsfl_150_idx, so it covers whichever row's A1023MarcaReal is
         // current when this runs.
         GxWebStd.gx_hidden_field( context, "gxhash_MARCAREAL_"+sGXsfl_150_idx, GetSecureSignedToken( sGXsfl_150_idx, StringUtil.RTrim( context.localUtil.Format( A1023MarcaReal, "")), context));
      }

      /// <summary>
      /// Returns the number of pages as a ceiling of the record count divided by records per page.
      /// It runs the count query each time it is called.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         // This call overwrites the shared GRID_nRecordCount field as a side effect.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // The divisor is never zero because subGrid_fnc_Recordsperpage returns either a positive
         // number or -1. With 30 records and 10 per page, the remainder is 0, so the result is 3.
         if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(((decimal)(GRID_nRecordCount))/ (decimal)(subGrid_fnc_Recordsperpage( )))));
         }
         // With 25 records and 10 per page, 25/10 is 2.5. That truncates to 2, and adding 1 gives
         // 3 pages. When records per page is -1, the remainder is always 0, so the earlier branch
         // returns the count negated, for example -25.
         return (int)(NumberUtil.Int( (long)(((decimal)(GRID_nRecordCount))/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Counts the rows that match the current filters. It copies the screen filters into the
      /// AV92–AV127 variables, builds wildcard patterns, runs cursor 5 and returns its single
      /// result.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         // The first filter group has a selector, an operator and a value for each field. Its date
         // filter has a from value and a to value.
         AV92Marcahomologawwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV93Marcahomologawwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV94Marcahomologawwds_3_marcareal1 = AV69MarcaReal1;
         AV95Marcahomologawwds_4_marcahomo1 = AV19MarcaHomo1;
         AV96Marcahomologawwds_5_marcahomousuario1 = AV70MarcaHomoUsuario1;
         AV97Marcahomologawwds_6_marcahomofecha1 = AV71MarcaHomoFecha1;
         AV98Marcahomologawwds_7_marcahomofecha_to1 = AV72MarcaHomoFecha_To1;
         AV99Marcahomologawwds_8_marcahomohora1 = AV73MarcaHomoHora1;
         // Only the second and third filter groups carry an enabled flag. The first group has
         // none, so it is always passed to the query.
         AV100Marcahomologawwds_9_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV101Marcahomologawwds_10_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV102Marcahomologawwds_11_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV103Marcahomologawwds_12_marcareal2 = AV74MarcaReal2;
         AV104Marcahomologawwds_13_marcahomo2 = AV23MarcaHomo2;
         AV105Marcahomologawwds_14_marcahomousuario2 = AV75MarcaHomoUsuario2;
         AV106Marcahomologawwds_15_marcahomofecha2 = AV76MarcaHomoFecha2;
         AV107Marcahomologawwds_16_marcahomofecha_to2 = AV77MarcaHomoFecha_To2;
         AV108Marcahomologawwds_17_marcahomohora2 = AV78MarcaHomoHora2;
         AV109Marcahomologawwds_18_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV110Marcahomologawwds_19_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV111Marcahomologawwds_20_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV112Marcahomologawwds_21_marcareal3 = AV79MarcaReal3;
         AV113Marcahomologawwds_22_marcahomo3 = AV27MarcaHomo3;
         AV114Marcahomologawwds_23_marcahomousuario3 = AV80MarcaHomoUsuario3;
         AV115Marcahomologawwds_24_marcahomofecha3 = AV81MarcaHomoFecha3;
         AV116Marcahomologawwds_25_marcahomofecha_to3 = AV82MarcaHomoFecha_To3;
         AV117Marcahomologawwds_26_marcahomohora3 = AV83MarcaHomoHora3;
         // Column filters come as pairs: a free-text value and a _sel value. The date filter is
         // the exception and uses a from/to range instead.
         AV118Marcahomologawwds_27_tfmarcareal = AV40TFMarcaReal;
         AV119Marcahomologawwds_28_tfmarcareal_sel = AV41TFMarcaReal_Sel;
         AV120Marcahomologawwds_29_tfmarcahomo = AV42TFMarcaHomo;
         AV121Marcahomologawwds_30_tfmarcahomo_sel = AV43TFMarcaHomo_Sel;
         AV122Marcahomologawwds_31_tfmarcahomousuario = AV44TFMarcaHomoUsuario;
         AV123Marcahomologawwds_32_tfmarcahomousuario_sel = AV45TFMarcaHomoUsuario_Sel;
         AV124Marcahomologawwds_33_tfmarcahomofecha = AV46TFMarcaHomoFecha;
         AV125Marcahomologawwds_34_tfmarcahomofecha_to = AV47TFMarcaHomoFecha_To;
         AV126Marcahomologawwds_35_tfmarcahomohora = AV51TFMarcaHomoHora;
         AV127Marcahomologawwds_36_tfmarcahomohora_sel = AV52TFMarcaHomoHora_Sel;
         // dynParam receives the filter values, the row attributes and the ordering
         // (AV14OrderedBy, AV15OrderedDsc) for cursor 5 before it executes. The integer array is
         // passed through unchanged.
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              AV92Marcahomologawwds_1_dynamicfiltersselector1 ,
                                              AV93Marcahomologawwds_2_dynamicfiltersoperator1 ,
                                              AV94Marcahomologawwds_3_marcareal1 ,
                                              AV95Marcahomologawwds_4_marcahomo1 ,
                                              AV96Marcahomologawwds_5_marcahomousuario1 ,
                                              AV97Marcahomologawwds_6_marcahomofecha1 ,
                                              AV98Marcahomologawwds_7_marcahomofecha_to1 ,
                                              AV99Marcahomologawwds_8_marcahomohora1 ,
                                              AV100Marcahomologawwds_9_dynamicfiltersenabled2 ,
                                              AV101Marcahomologawwds_10_dynamicfiltersselector2 ,
                                              AV102Marcahomologawwds_11_dynamicfiltersoperator2 ,
                                              AV103Marcahomologawwds_12_marcareal2 ,
                                              AV104Marcahomologawwds_13_marcahomo2 ,
                                              AV105Marcahomologawwds_14_marcahomousuario2 ,
                                              AV106Marcahomologawwds_15_marcahomofecha2 ,
                                              AV107Marcahomologawwds_16_marcahomofecha_to2 ,
                                              AV108Marcahomologawwds_17_marcahomohora2 ,
                                              AV109Marcahomologawwds_18_dynamicfiltersenabled3 ,
                                              AV110Marcahomologawwds_19_dynamicfiltersselector3 ,
                                              AV111Marcahomologawwds_20_dynamicfiltersoperator3 ,
                                              AV112Marcahomologawwds_21_marcareal3 ,
                                              AV113Marcahomologawwds_22_marcahomo3 ,
                                              AV114Marcahomologawwds_23_marcahomousuario3 ,
                                              AV115Marcahomologawwds_24_marcahomofecha3 ,
                                              AV116Marcahomologawwds_25_marcahomofecha_to3 ,
                                              AV117Marcahomologawwds_26_marcahomohora3 ,
                                              AV119Marcahomologawwds_28_tfmarcareal_sel ,
                                              AV118Marcahomologawwds_27_tfmarcareal ,
                                              AV121Marcahomologawwds_30_tfmarcahomo_sel ,
                                              AV120Marcahomologawwds_29_tfmarcahomo ,
                                              AV123Marcahomologawwds_32_tfmarcahomousuario_sel ,
                                              AV122Marcahomologawwds_31_tfmarcahomousuario ,
                                              AV124Marcahomologawwds_33_tfmarcahomofecha ,
                                              AV125Marcahomologawwds_34_tfmarcahomofecha_to ,
                                              AV127Marcahomologawwds_36_tfmarcahomohora_sel ,
                                              AV126Marcahomologawwds_35_tfmarcahomohora ,
                                              A1023MarcaReal ,
                                              A1024MarcaHomo ,
                                              A1030MarcaHomoUsuario ,
                                              A1031MarcaHomoFecha ,
                                              A1032MarcaHomoHora ,
                                              A1021MarcaNombre ,
                                              AV14OrderedBy ,
                                              AV15OrderedDsc } ,
                                              new int[]{
                                              2, 8, 8, 10, 2, 8, 8, 10, 2, 8, 8, 8, 8, 10, 10, 8, 10, 10, 10, 2, 10
                                              }
         });
         // Real-brand patterns are the right-trimmed text with a single "%" appended. For example,
         // "AB   " becomes "AB%".
         lV94Marcahomologawwds_3_marcareal1 = StringUtil.Concat( StringUtil.RTrim( AV94Marcahomologawwds_3_marcareal1), "%", "");
         lV94Marcahomologawwds_3_marcareal1 = StringUtil.Concat( StringUtil.RTrim( AV94Marcahomologawwds_3_marcareal1), "%", "");
         // Homologated-brand patterns are right-trimmed and then padded with "%" to width 2. For
         // example, "A" becomes "A%", while "AB" stays "AB" with no wildcard.
         lV95Marcahomologawwds_4_marcahomo1 = StringUtil.PadR( StringUtil.RTrim( AV95Marcahomologawwds_4_marcahomo1), 2, "%");
         lV95Marcahomologawwds_4_marcahomo1 = StringUtil.PadR( StringUtil.RTrim( AV95Marcahomologawwds_4_marcahomo1), 2, "%");
         // User patterns are padded with "%" to width 30. For example, "AB" becomes "AB" followed
         // by 28 "%" characters.
         lV96Marcahomologawwds_5_marcahomousuario1 = StringUtil.PadR( StringUtil.RTrim( AV96Marcahomologawwds_5_marcahomousuario1), 30, "%");
         lV96Marcahomologawwds_5_marcahomousuario1 = StringUtil.PadR( StringUtil.RTrim( AV96Marcahomologawwds_5_marcahomousuario1), 30, "%");
         // Time patterns are padded with "%" to width 8. For example, "10:" becomes "10:%%%%%".
         lV99Marcahomologawwds_8_marcahomohora1 = StringUtil.PadR( StringUtil.RTrim( AV99Marcahomologawwds_8_marcahomohora1), 8, "%");
         lV99Marcahomologawwds_8_marcahomohora1 = StringUtil.PadR( StringUtil.RTrim( AV99Marcahomologawwds_8_marcahomohora1), 8, "%");
         // The second filter group repeats the same pattern rules, with the same widths, for its
         // own values.
         lV103Marcahomologawwds_12_marcareal2 = StringUtil.Concat( StringUtil.RTrim( AV103Marcahomologawwds_12_marcareal2), "%", "");
         lV103Marcahomologawwds_12_marcareal2 = StringUtil.Concat( StringUtil.RTrim( AV103Marcahomologawwds_12_marcareal2), "%", "");
         lV104Marcahomologawwds_13_marcahomo2 = StringUtil.PadR( StringUtil.RTrim( AV104Marcahomologawwds_13_marcahomo2), 2, "%");
         lV104Marcahomologawwds_13_marcahomo2 = StringUtil.PadR( StringUtil.RTrim( AV104Marcahomologawwds_13_marcahomo2), 2, "%");
         lV105Marcahomologawwds_14_marcahomousuario2 = StringUtil.PadR( StringUtil.RTrim( AV105Marcahomologawwds_14_marcahomousuario2), 30, "%");
         lV105Marcahomologawwds_14_marcahomousuario2 = StringUtil.PadR( StringUtil.RTrim( AV105Marcahomologawwds_14_marcahomousuario2), 30, "%");
         lV108Marcahomologawwds_17_marcahomohora2 = StringUtil.PadR( StringUtil.RTrim( AV108Marcahomologawwds_17_marcahomohora2), 8, "%");
         lV108Marcahomologawwds_17_marcahomohora2 = StringUtil.PadR( StringUtil.RTrim( AV108Marcahomologawwds_17_marcahomohora2), 8, "%");
         // The third filter group applies the same rules once more.
         lV112Marcahomologawwds_21_marcareal3 = StringUtil.Concat( StringUtil.RTrim( AV112Marcahomologawwds_21_marcareal3), "%", "");
         lV112Marcahomologawwds_21_marcareal3 = StringUtil.Concat( StringUtil.RTrim( AV112Marcahomologawwds_21_marcareal3), "%", "");
         lV113Marcahomologawwds_22_marcahomo3 = StringUtil.PadR( StringUtil.RTrim( AV113Marcahomologawwds_22_marcahomo3), 2, "%");
         lV113Marcahomologawwds_22_marcahomo3 = StringUtil.PadR( StringUtil.RTrim( AV113Marcahomologawwds_22_marcahomo3), 2, "%");
         lV114Marcahomologawwds_23_marcahomousuario3 = StringUtil.PadR( StringUtil.RTrim( AV114Marcahomologawwds_23_marcahomousuario3), 30, "%");
         lV114Marcahomologawwds_23_marcahomousuario3 = StringUtil.PadR( StringUtil.RTrim( AV114Marcahomologawwds_23_marcahomousuario3), 30, "%");
         lV117Marcahomologawwds_26_marcahomohora3 = StringUtil.PadR( StringUtil.RTrim( AV117Marcahomologawwds_26_marcahomohora3), 8, "%");
         lV117Marcahomologawwds_26_marcahomohora3 = StringUtil.PadR( StringUtil.RTrim( AV117Marcahomologawwds_26_marcahomohora3), 8, "%");
         // Column filter patterns are built once per text field: real brand gets "%" appended,
         // user is padded to 30 and time is padded to 8. The matching _sel values are passed to
         // the query exactly as entered.
         lV118Marcahomologawwds_27_tfmarcareal = StringUtil.Concat( StringUtil.RTrim( AV118Marcahomologawwds_27_tfmarcareal), "%", "");
         lV122Marcahomologawwds_31_tfmarcahomousuario = StringUtil.PadR( StringUtil.RTrim( AV122Marcahomologawwds_31_tfmarcahomousuario), 30, "%");
         lV126Marcahomologawwds_35_tfmarcahomohora = StringUtil.PadR( StringUtil.RTrim( AV126Marcahomologawwds_35_tfmarcahomohora), 8, "%");
         /* Using cursor H006C7 */
         pr_default.execute(5, new Object[] {lV94Marcahomologawwds_3_marcareal1, lV94Marcahomologawwds_3_marcareal1, lV95Marcahomologawwds_4_marcahomo1, lV95Marcahomologawwds_4_marcahomo1, lV96Marcahomologawwds_5_marcahomousuario1, lV96Marcahomologawwds_5_marcahomousuario1, AV97Marcahomologawwds_6_marcahomofecha1, AV97Marcahomologawwds_6_marcahomofecha1, AV97Marcahomologawwds_6_marcahomofecha1, AV97Marcahomologawwds_6_marcahomofecha1, AV98Marcahomologawwds_7_marcahomofecha_to1, lV99Marcahomologawwds_8_marcahomohora1, lV99Marcahomologawwds_8_marcahomohora1, lV103Marcahomologawwds_12_marcareal2, lV103Marcahomologawwds_12_marcareal2, lV104Marcahomologawwds_13_marcahomo2, lV104Marcahomologawwds_13_marcahomo2, lV105Marcahomologawwds_14_marcahomousuario2, lV105Marcahomologawwds_14_marcahomousuario2, AV106Marcahomologawwds_15_marcahomofecha2, AV106Marcahomologawwds_15_marcahomofecha2, AV106Marcahomologawwds_15_marcahomofecha2, AV106Marcahomologawwds_15_marcahomofecha2, AV107Marcahomologawwds_16_marcahomofecha_to2, lV108Marcahomologawwds_17_marcahomohora2, lV108Marcahomologawwds_17_marcahomohora2, lV112Marcahomologawwds_21_marcareal3, lV112Marcahomologawwds_21_marcareal3, lV113Marcahomologawwds_22_marcahomo3, lV113Marcahomologawwds_22_marcahomo3, lV114Marcahomologawwds_23_marcahomousuario3, lV114Marcahomologawwds_23_marcahomousuario3, AV115Marcahomologawwds_24_marcahomofecha3, AV115Marcahomologawwds_24_marcahomofecha3, AV115Marcahomologawwds_24_marcahomofecha3, AV115Marcahomologawwds_24_marcahomofecha3, AV116Marcahomologawwds_25_marcahomofecha_to3, lV117Marcahomologawwds_26_marcahomohora3, lV117Marcahomologawwds_26_marcahomohora3, lV118Marcahomologawwds_27_tfmarcareal, AV119Marcahomologawwds_28_tfmarcareal_sel, AV121Marcahomologawwds_30_tfmarcahomo_sel, lV122Marcahomologawwds_31_tfmarcahomousuario, AV123Marcahomologawwds_32_tfmarcahomousuario_sel, AV124Marcahomologawwds_33_tfmarcahomofecha, AV125Marcahomologawwds_34_tfmarcahomofecha_to, lV126Marcahomologawwds_35_tfmarcahomohora, AV127Marcahomologawwds_36_tfmarcahomohora_sel});
         // The count is read from the first slot of the cursor's result buffer and is also kept in
         // GRID_nRecordCount.
         GRID_nRecordCount = H006C7_AGRID_nRecordCount[0];
         // Cursor 5 is closed as soon as its one value is read. Each later count call runs
         // dynParam and execute on the same cursor number again.
         pr_default.close(5);
         return (int)(GRID_nRecordCount) ;
      }

      /// <summary>
      /// Gives the page size used by the paging arithmetic.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         // A positive subGrid_Rows is returned as is. For example, 10 rows gives 10.
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            // Zero or negative rows give -1 rather than 0. Callers divide by this value, so it
            // must never be 0.
            return -1 ;
         }
      }

      /// <summary>
      /// Converts the zero-based offset of the first visible record into a one-based page number.
      /// An offset of 20 with 10 per page gives 20/10 + 1 = 3. An offset of 25 gives 2.5, which
      /// truncates to 2, so the page is also 3.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(((decimal)(GRID_nFirstRecordOnPage))/ (decimal)(subGrid_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves the grid to its first page. It refreshes the query's filter copies, resets the
      /// record offset and, in full Ajax mode, reloads the grid. The method always returns 0.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         // This is the same copy step as in subGrid_fnc_Recordcount. It keeps the AV92–AV127
         // values in line with the screen filters, so the count and the page use the same filters.
         AV92Marcahomologawwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
         AV93Marcahomologawwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
         AV94Marcahomologawwds_3_marcareal1 = AV69MarcaReal1;
         AV95Marcahomologawwds_4_marcahomo1 = AV19MarcaHomo1;
         AV96Marcahomologawwds_5_marcahomousuario1 = AV70MarcaHomoUsuario1;
         AV97Marcahomologawwds_6_marcahomofecha1 = AV71MarcaHomoFecha1;
         AV98Marcahomologawwds_7_marcahomofecha_to1 = AV72MarcaHomoFecha_To1;
         AV99Marcahomologawwds_8_marcahomohora1 = AV73MarcaHomoHora1;
         AV100Marcahomologawwds_9_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
         AV101Marcahomologawwds_10_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
         AV102Marcahomologawwds_11_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
         AV103Marcahomologawwds_12_marcareal2 = AV74MarcaReal2;
         AV104Marcahomologawwds_13_marcahomo2 = AV23MarcaHomo2;
         AV105Marcahomologawwds_14_marcahomousuario2 = AV75MarcaHomoUsuario2;
         AV106Marcahomologawwds_15_marcahomofecha2 = AV76MarcaHomoFecha2;
         AV107Marcahomologawwds_16_marcahomofecha_to2 = AV77MarcaHomoFecha_To2;
         AV108Marcahomologawwds_17_marcahomohora2 = AV78MarcaHomoHora2;
         AV109Marcahomologawwds_18_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
         AV110Marcahomologawwds_19_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
         AV111Marcahomologawwds_20_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
         AV112Marcahomologawwds_21_marcareal3 = AV79MarcaReal3;
         AV113Marcahomologawwds_22_marcahomo3 = AV27MarcaHomo3;
         AV114Marcahomologawwds_23_marcahomousuario3 = AV80MarcaHomoUsuario3;
         AV115Marcahomologawwds_24_marcahomofecha3 = AV81MarcaHomoFecha3;
         AV116Marcahomologawwds_25_marcahomofecha_to3 = AV82MarcaHomoFecha_To3;
         AV117Marcahomologawwds_26_marcahomohora3 = AV83MarcaHomoHora3;
         AV118Marcahomologawwds_27_tfmarcareal = AV40TFMarcaReal;
         AV119Marcahomologawwds_28_tfmarcareal_sel = AV41TFMarcaReal_Sel;
         AV120Marcahomologawwds_29_tfmarcahomo = AV42TFMarcaHomo;
         AV121Marcahomologawwds_30_tfmarcahomo_sel = AV43TFMarcaHomo_Sel;
         AV122Marcahomologawwds_31_tfmarcahomousuario = AV44TFMarcaHomoUsuario;
         AV123Marcahomologawwds_32_tfmarcahomousuario_sel = AV45TFMarcaHomoUsuario_Sel;
         AV124Marcahomologawwds_33_tfmarcahomofecha = AV46TFMarcaHomoFecha;
         AV125Marcahomologawwds_34_tfmarcahomofecha_to = AV47TFMarcaHomoFecha_To;
         AV126Marcahomologawwds_35_tfmarcahomohora = AV51TFMarcaHomoHora;
         AV127Marcahomologawwds_36_tfmarcahomohora_sel = AV52TFMarcaHomoHora_Sel;
         // Setting the offset to 0 is what selects the first page. The hidden field passes the new
         // offset back to the page as a whole number of up to 15 digits, with padding trimmed, so
         // it is sent as "0".
         GRID_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is reloaded from here only in full Ajax mode. Otherwise only the offset and
         // the footer hashes are written.
         if ( isFullAjaxMode( ) )
         {
            // The refresh is passed the on-screen filter variables rather than the AV92–AV127
            // copies. It also receives ordering, column selection, grid state, authorization flags
            // and the date.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV69MarcaReal1, AV19MarcaHomo1, AV70MarcaHomoUsuario1, AV73MarcaHomoHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV74MarcaReal2, AV23MarcaHomo2, AV75MarcaHomoUsuario2, AV78MarcaHomoHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV79MarcaReal3, AV27MarcaHomo3, AV80MarcaHomoUsuario3, AV83MarcaHomoHora3, AV71MarcaHomoFecha1, AV76MarcaHomoFecha2, AV81MarcaHomoFecha3, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV91Pgmname, AV72MarcaHomoFecha_To1, AV77MarcaHomoFecha_To2, AV82MarcaHomoFecha_To3, AV40TFMarcaReal, AV41TFMarcaReal_Sel, AV42TFMarcaHomo, AV43TFMarcaHomo_Sel, AV44TFMarcaHomoUsuario, AV45TFMarcaHomoUsuario_Sel, AV46TFMarcaHomoFecha, AV47TFMarcaHomoFecha_To, AV51TFMarcaHomoHora, AV52TFMarcaHomoHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV68TFMarcaHomo_SelDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV88IsAuthorized_Display, AV61IsAuthorized_Update, AV63IsAuthorized_Delete, Gx_date, AV67IsAuthorized_Insert) ;
         }
         // Footer hashes are written in both modes, after any refresh.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }
   }

}
