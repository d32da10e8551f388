/*
 * Handles start-of-page setup and grid paging for a web list page over MarcaHomologa rows, built
 * on GXDataArea. Each paging handler first copies the current filter values (three dynamic filter
 * rows plus the per-column TF filters) into the AV92–AV127 set. It then recomputes
 * GRID_nFirstRecordOnPage, writes it to a hidden form field and, in full-Ajax mode, reruns
 * gxgrGrid_refresh with the live filter values. All four handlers share GRID_nFirstRecordOnPage as
 * the zero-based offset of the first visible row, and the next-page and last-page handlers also
 * refresh GRID_nRecordCount. Integrity footer hashes are sent only after the offset has been
 * stored.
 */
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using System.Web.Security;
namespace GeneXus.Programs
{
   public partial class marcahomologaww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Runs before the page's formulas. It sets today's date and the program name, clears the
      /// error code, and makes the display, update and delete edit controls read-only before the
      /// value-list routines run.
      /// </summary>
      protected void before_start_formulas( )
      {
         // Gx_date comes from the request context, and this same field is passed to each
         // gxgrGrid_refresh call in the paging handlers below.
         Gx_date = DateTimeUtil.Today( context);
         // AV91Pgmname is also among the arguments of every gxgrGrid_refresh call below.
         AV91Pgmname = "MarcaHomologaWW";
         // Resets the context error code to 0 so the formulas start without an error left over
         // from earlier processing.
         context.Gx_err = 0;
         edtavDisplay_Enabled = 0;
         // Each Enabled change is pushed to the client with AssignProp. LTrimStr formats the value
         // with width 5 and no decimals, so 0 is sent as "0". The last argument is true only while
         // the grid flag bGXsfl_150_Refreshing is false.
         AssignProp("", false, edtavDisplay_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDisplay_Enabled), 5, 0), !bGXsfl_150_Refreshing);
         edtavUpdate_Enabled = 0;
         AssignProp("", false, edtavUpdate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUpdate_Enabled), 5, 0), !bGXsfl_150_Refreshing);
         edtavDelete_Enabled = 0;
         AssignProp("", false, edtavDelete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDelete_Enabled), 5, 0), !bGXsfl_150_Refreshing);
         // The four _html6C2 routines run after the controls are locked and before
         // fix_multi_value_controls, which runs last.
         GXVvMARCAHOMO1_html6C2( ) ;
         GXVvMARCAHOMO2_html6C2( ) ;
         GXVvMARCAHOMO3_html6C2( ) ;
         GXAMARCAHOMO_html6C2( ) ;
         /* GeneXus formulas. */
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Moves the grid one page forward. Returns 0 when it advanced and GRID_nEOF is still 0, and
      /// 2 when it could not advance or GRID_nEOF is nonzero at the end.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         // Copies every filter value into the AV92–AV127 set before the record count is taken. The
         // same 36 assignments open all four paging handlers, so a filter added to one block needs
         // the same line in the other three to keep them in step.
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
         // GRID_nRecordCount is refreshed here, after the copy, and the test below compares it
         // with the page size.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // Advances only when the count reaches at least one full page and GRID_nEOF is 0. Example
         // with 10 rows per page: count 10, offset 0 and EOF 0 give offset 10. Count 7 fails the
         // test and returns 2 without touching the offset, the hidden field or the hashes.
         if ( ( GRID_nRecordCount >= subGrid_fnc_Recordsperpage( ) ) && ( GRID_nEOF == 0 ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         // Stores the new offset in the GRID_nFirstRecordOnPage hidden field. NToC renders it with
         // up to 15 digits, no decimals and "." as separator, and LTrim drops the leading padding,
         // so 10 is written as "10".
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only this handler also copies the offset onto GridContainer as an object property. The
         // other three handlers write the hidden field alone.
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            // In full-Ajax mode the grid is rebuilt here. The arguments are the original AV
            // variables, not the AV92–AV127 copies. Their order does not follow declaration order:
            // the three Fecha dates come after the third row's Hora value, and the three Fecha_To
            // values come after AV91Pgmname. Any change to the signature must keep these
            // positions.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV69MarcaReal1, AV19MarcaHomo1, AV70MarcaHomoUsuario1, AV73MarcaHomoHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV74MarcaReal2, AV23MarcaHomo2, AV75MarcaHomoUsuario2, AV78MarcaHomoHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV79MarcaReal3, AV27MarcaHomo3, AV80MarcaHomoUsuario3, AV83MarcaHomoHora3, AV71MarcaHomoFecha1, AV76MarcaHomoFecha2, AV81MarcaHomoFecha3, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV91Pgmname, AV72MarcaHomoFecha_To1, AV77MarcaHomoFecha_To2, AV82MarcaHomoFecha_To3, AV40TFMarcaReal, AV41TFMarcaReal_Sel, AV42TFMarcaHomo, AV43TFMarcaHomo_Sel, AV44TFMarcaHomoUsuario, AV45TFMarcaHomoUsuario_Sel, AV46TFMarcaHomoFecha, AV47TFMarcaHomoFecha_To, AV51TFMarcaHomoHora, AV52TFMarcaHomoHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV68TFMarcaHomo_SelDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV88IsAuthorized_Display, AV61IsAuthorized_Update, AV63IsAuthorized_Delete, Gx_date, AV67IsAuthorized_Insert) ;
         }
         // Hashes are sent on every path that changed the offset, whether or not the Ajax refresh
         // ran.
         send_integrity_footer_hashes( ) ;
         // GRID_nEOF is read again here, after the refresh may have run, and any nonzero value
         // makes the result 2 even though the offset already moved.
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Moves one page back. Returns 2 when already on the first page and 0 otherwise. Unlike the
      /// next-page handler, it never reads the record count or GRID_nEOF.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         // Same 36-value filter copy as in subgrid_nextpage.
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
         // Steps back only when the offset is at least one page size, so the subtraction below can
         // never go under 0. With 10 rows per page, offset 20 becomes 10 and offset 10 becomes 0.
         // Offset 0 or 5 returns 2 and leaves the offset, hidden field and hashes as they are.
         if ( ! ( GRID_nFirstRecordOnPage < subGrid_fnc_Recordsperpage( ) ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         // Writes the offset in the same 15-digit format. GridContainer is not updated here.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // Same refresh call and argument order as in subgrid_nextpage.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV69MarcaReal1, AV19MarcaHomo1, AV70MarcaHomoUsuario1, AV73MarcaHomoHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV74MarcaReal2, AV23MarcaHomo2, AV75MarcaHomoUsuario2, AV78MarcaHomoHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV79MarcaReal3, AV27MarcaHomo3, AV80MarcaHomoUsuario3, AV83MarcaHomoHora3, AV71MarcaHomoFecha1, AV76MarcaHomoFecha2, AV81MarcaHomoFecha3, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV91Pgmname, AV72MarcaHomoFecha_To1, AV77MarcaHomoFecha_To2, AV82MarcaHomoFecha_To3, AV40TFMarcaReal, AV41TFMarcaReal_Sel, AV42TFMarcaHomo, AV43TFMarcaHomo_Sel, AV44TFMarcaHomoUsuario, AV45TFMarcaHomoUsuario_Sel, AV46TFMarcaHomoFecha, AV47TFMarcaHomoFecha_To, AV51TFMarcaHomoHora, AV52TFMarcaHomoHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV68TFMarcaHomo_SelDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV88IsAuthorized_Display, AV61IsAuthorized_Update, AV63IsAuthorized_Delete, Gx_date, AV67IsAuthorized_Insert) ;
         }
         // Sent once the offset is stored; from this point the handler always returns 0.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Jumps to the start of the final page and always returns 0, even when the grid is empty.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         // Same filter copy, taken before the record count below.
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
         // The fresh count alone decides where the last page starts.
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         // When the count is at or below one page, the offset resets to 0. With 10 per page,
         // counts of 10, 3 and 0 all give 0.
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            // An exact multiple keeps the last page full. Count 30 with 10 per page gives 30 - 10
            // = 20.
            if ( ((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               // Otherwise the remainder forms a short last page. Count 25 with 10 per page gives
               // 25 % 10 = 5, so the offset is 25 - 5 = 20 and the last page holds the remaining 5
               // rows.
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-((int)((GRID_nRecordCount) % (subGrid_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         // Same hidden-field write as the other handlers.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // Same refresh call and argument order as in subgrid_nextpage.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV69MarcaReal1, AV19MarcaHomo1, AV70MarcaHomoUsuario1, AV73MarcaHomoHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV74MarcaReal2, AV23MarcaHomo2, AV75MarcaHomoUsuario2, AV78MarcaHomoHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV79MarcaReal3, AV27MarcaHomo3, AV80MarcaHomoUsuario3, AV83MarcaHomoHora3, AV71MarcaHomoFecha1, AV76MarcaHomoFecha2, AV81MarcaHomoFecha3, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV91Pgmname, AV72MarcaHomoFecha_To1, AV77MarcaHomoFecha_To2, AV82MarcaHomoFecha_To3, AV40TFMarcaReal, AV41TFMarcaReal_Sel, AV42TFMarcaHomo, AV43TFMarcaHomo_Sel, AV44TFMarcaHomoUsuario, AV45TFMarcaHomoUsuario_Sel, AV46TFMarcaHomoFecha, AV47TFMarcaHomoFecha_To, AV51TFMarcaHomoHora, AV52TFMarcaHomoHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV68TFMarcaHomo_SelDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV88IsAuthorized_Display, AV61IsAuthorized_Update, AV63IsAuthorized_Delete, Gx_date, AV67IsAuthorized_Insert) ;
         }
         // Sent after the offset is stored, on both the Ajax and non-Ajax paths.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Jumps to page nPageNo, counted from 1, and always returns 0.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         // Same filter copy. This handler takes no record count and does not read GRID_nEOF.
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
         // Page numbers are one-based. Page 3 with 10 rows per page gives offset 10 × (3 - 1) =
         // 20, and page 1 gives 0.
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            // A page number of zero or below falls back to offset 0, the first page.
            GRID_nFirstRecordOnPage = 0;
         }
         // Stores the computed offset in the same format as the other handlers.
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            // Same refresh call and argument order as in subgrid_nextpage.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV69MarcaReal1, AV19MarcaHomo1, AV70MarcaHomoUsuario1, AV73MarcaHomoHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV74MarcaReal2, AV23MarcaHomo2, AV75MarcaHomoUsuario2, AV78MarcaHomoHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV79MarcaReal3, AV27MarcaHomo3, AV80MarcaHomoUsuario3, AV83MarcaHomoHora3, AV71MarcaHomoFecha1, AV76MarcaHomoFecha2, AV81MarcaHomoFecha3, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV91Pgmname, AV72MarcaHomoFecha_To1, AV77MarcaHomoFecha_To2, AV82MarcaHomoFecha_To3, AV40TFMarcaReal, AV41TFMarcaReal_Sel, AV42TFMarcaHomo, AV43TFMarcaHomo_Sel, AV44TFMarcaHomoUsuario, AV45TFMarcaHomoUsuario_Sel, AV46TFMarcaHomoFecha, AV47TFMarcaHomoFecha_To, AV51TFMarcaHomoHora, AV52TFMarcaHomoHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV68TFMarcaHomo_SelDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV88IsAuthorized_Display, AV61IsAuthorized_Update, AV63IsAuthorized_Delete, Gx_date, AV67IsAuthorized_Insert) ;
         }
         // Hashes go out whether or not the Ajax refresh ran.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

   }

}
