/*
 * Drives paging and postback state for a page with two paged grids: an action grid (rows suffixed
 * 19) and a component-action grid (rows suffixed 49, eight rows per page). Each page-navigation
 * method moves a first-record offset, writes it to a hidden field so the next postback can read it
 * back, re-renders the grid in full Ajax mode, and then sends the integrity footer hashes.
 * STRUP330 runs the Start event and, on a POST, restores the collections, counters, offsets and
 * per-row control values from the posted fields. On other requests it loads the action list
 * instead. E11332 and E12332 turn the two search boxes into an uppercase filter, run a subroutine,
 * and push the refreshed data back to the client.
 */
using System;
using System.Web;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;

namespace GXflow.Programs
{
   public partial class wfcomponentactions : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Moves the action grid to the start of its last page. With R rows per page, a count of 25
      /// and R = 10 gives 25 % 10 = 5, so the offset is 20. A count of 20 gives remainder 0, so the
      /// offset is 20 − 10 = 10. A count not above R stays at offset 0. The method always returns
      /// 0.
      /// </summary>
      protected short subgridactions_lastpage( )
      {
         GRIDACTIONS_nRecordCount = subGridactions_fnc_Recordcount( );
         if ( GRIDACTIONS_nRecordCount > subGridactions_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDACTIONS_nRecordCount) % (subGridactions_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDACTIONS_nFirstRecordOnPage = (long)(GRIDACTIONS_nRecordCount-subGridactions_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDACTIONS_nFirstRecordOnPage = (long)(GRIDACTIONS_nRecordCount-((int)((GRIDACTIONS_nRecordCount) % (subGridactions_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDACTIONS_nFirstRecordOnPage = 0;
         }
         // The offset is written as a whole number (15 digits, no decimals, left-trimmed) into the
         // hidden field that STRUP330 parses back on the next POST. Without it the page position
         // would be lost between requests.
         GxWebStd.gx_hidden_field( context, "GRIDACTIONS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDACTIONS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Only in full Ajax mode is the grid re-rendered here, using the current row counts,
         // selection flag and AV7cliApp.
         if ( isFullAjaxMode( ) )
         {
            gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
         }
         // The hashes are sent after the hidden field is written, so they are built from the
         // updated value.
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Page numbers start at 1, so page 3 with R rows per page gives an offset of 2R. Zero or a
      /// negative number falls back to the first page. Nothing here checks the page number against
      /// the record count.
      /// </summary>
      protected int subgridactions_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDACTIONS_nFirstRecordOnPage = (long)(subGridactions_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDACTIONS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDACTIONS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDACTIONS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Counts pages by dividing the stored record count by 8, rounding to 18 decimals, then
      /// truncating with NumberUtil.Int. One page is added when a remainder exists. 17 records: 17
      /// % 8 = 1 and 17 / 8 = 2.125 → 2, plus 1 = 3 pages. 16 records give exactly 2, and 0 records
      /// give 0. The divisor is the constant 8, so it is never zero.
      /// </summary>
      protected int subGridcomponentactions_fnc_Pagecount( )
      {
         GRIDCOMPONENTACTIONS_nRecordCount = subGridcomponentactions_fnc_Recordcount( );
         if ( ((int)((GRIDCOMPONENTACTIONS_nRecordCount) % (subGridcomponentactions_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round(GRIDCOMPONENTACTIONS_nRecordCount/ (decimal)(subGridcomponentactions_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round(GRIDCOMPONENTACTIONS_nRecordCount/ (decimal)(subGridcomponentactions_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Returns the count restored from the posted "subGridcomponentactions_Recordcount" field in
      /// STRUP330, so it reflects the last value the client sent.
      /// </summary>
      protected int subGridcomponentactions_fnc_Recordcount( )
      {
         return subGridcomponentactions_Recordcount ;
      }

      /// <summary>
      /// The component-action grid shows a fixed 8 rows per page. Every page calculation for this
      /// grid depends on this value.
      /// </summary>
      protected int subGridcomponentactions_fnc_Recordsperpage( )
      {
         return (int)(8*1) ;
      }

      /// <summary>
      /// Derives the 1-based page from the offset. An offset of 16 gives 16 / 8 = 2, plus 1 = page
      /// 3. An offset of 0 gives page 1.
      /// </summary>
      protected int subGridcomponentactions_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round(GRIDCOMPONENTACTIONS_nFirstRecordOnPage/ (decimal)(subGridcomponentactions_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Returns the component grid to offset 0 and persists that offset before any refresh.
      /// </summary>
      protected short subgridcomponentactions_firstpage( )
      {
         GRIDCOMPONENTACTIONS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTACTIONS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTACTIONS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances by one page (8 rows) only while the EOF flag is 0, otherwise keeping the offset.
      /// It returns 2 when EOF was set and 0 when it was not. The offset is also added to the grid
      /// container as a property, besides the hidden field.
      /// </summary>
      protected short subgridcomponentactions_nextpage( )
      {
         if ( GRIDCOMPONENTACTIONS_nEOF == 0 )
         {
            GRIDCOMPONENTACTIONS_nFirstRecordOnPage = (long)(GRIDCOMPONENTACTIONS_nFirstRecordOnPage+subGridcomponentactions_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTACTIONS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTACTIONS_nFirstRecordOnPage), 15, 0, ".", "")));
         GridcomponentactionsContainer.AddObjectProperty("GRIDCOMPONENTACTIONS_nFirstRecordOnPage", GRIDCOMPONENTACTIONS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRIDCOMPONENTACTIONS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back 8 rows when the offset is at least 8. Offset 8 becomes 0. Offset 5 returns 2
      /// straight away, without touching the hidden field, refreshing, or sending hashes.
      /// </summary>
      protected short subgridcomponentactions_previouspage( )
      {
         if ( GRIDCOMPONENTACTIONS_nFirstRecordOnPage >= subGridcomponentactions_fnc_Recordsperpage( ) )
         {
            GRIDCOMPONENTACTIONS_nFirstRecordOnPage = (long)(GRIDCOMPONENTACTIONS_nFirstRecordOnPage-subGridcomponentactions_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTACTIONS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTACTIONS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Offset of the last 8-row page. 17 records: 17 % 8 = 1, so the offset is 16. 16 records:
      /// remainder 0, so the offset is 16 − 8 = 8. Counts of 8 or fewer stay at 0.
      /// </summary>
      protected short subgridcomponentactions_lastpage( )
      {
         GRIDCOMPONENTACTIONS_nRecordCount = subGridcomponentactions_fnc_Recordcount( );
         if ( GRIDCOMPONENTACTIONS_nRecordCount > subGridcomponentactions_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDCOMPONENTACTIONS_nRecordCount) % (subGridcomponentactions_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDCOMPONENTACTIONS_nFirstRecordOnPage = (long)(GRIDCOMPONENTACTIONS_nRecordCount-subGridcomponentactions_fnc_Recordsperpage( ));
            }
            else
            {
               GRIDCOMPONENTACTIONS_nFirstRecordOnPage = (long)(GRIDCOMPONENTACTIONS_nRecordCount-((int)((GRIDCOMPONENTACTIONS_nRecordCount) % (subGridcomponentactions_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRIDCOMPONENTACTIONS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTACTIONS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTACTIONS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Page n maps to offset 8 × (n − 1), so page 3 gives 16. A page number of 0 or below resets
      /// to 0, and there is no upper bound.
      /// </summary>
      protected int subgridcomponentactions_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDCOMPONENTACTIONS_nFirstRecordOnPage = (long)(subGridcomponentactions_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDCOMPONENTACTIONS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTACTIONS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTACTIONS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         }
         send_integrity_footer_hashes( ) ;
         return (int)(0) ;
      }

      /// <summary>
      /// Makes five grid column controls read-only (Enabled = 0) before the Start event runs, then
      /// calls fix_multi_value_controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavCtlid_Enabled = 0;
         edtavCtldescription_Enabled = 0;
         edtavCtlid1_Enabled = 0;
         edtavCtlname1_Enabled = 0;
         edtavCtlorder_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs the stand-alone formulas, then the Start event with context.wbGlbDoneStart held at 0
      /// and set to 1 once it finishes. The request method then decides between restoring posted
      /// state and loading the action list.
      /// </summary>
      protected void STRUP330( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E21332 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Componentactions"), AV37componentActions);
            // The action and component-action collections are each read from two differently named
            // hidden fields. The "v"-prefixed reads come later, at 210 and 211.
            ajax_req_read_hidden_sdt(cgiGet( "Actiondata"), AV32actionData);
            ajax_req_read_hidden_sdt(cgiGet( "vGRIDACTIONSSTATE"), AV45gridActionsState);
            ajax_req_read_hidden_sdt(cgiGet( "vGRIDCOMPONENTACTIONSSTATE"), AV46gridComponentActionsState);
            ajax_req_read_hidden_sdt(cgiGet( "vACTIONDATA"), AV32actionData);
            ajax_req_read_hidden_sdt(cgiGet( "vCOMPONENTACTIONS"), AV37componentActions);
            /* Read saved values. */
            nRC_GXsfl_19 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_19"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nRC_GXsfl_49 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_49"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDACTIONS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDACTIONS_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDCOMPONENTACTIONS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDCOMPONENTACTIONS_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDACTIONS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDACTIONS_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDCOMPONENTACTIONS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDCOMPONENTACTIONS_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGridactions_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGridactions_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGridcomponentactions_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGridcomponentactions_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGridactions_Class = cgiGet( "GRIDACTIONS_Class");
            subGridactions_Sortmode = cgiGet( "GRIDACTIONS_Sortmode");
            subGridcomponentactions_Class = cgiGet( "GRIDCOMPONENTACTIONS_Class");
            subGridcomponentactions_Sortmode = cgiGet( "GRIDCOMPONENTACTIONS_Sortmode");
            nRC_GXsfl_19 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_19"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nGXsfl_19_fel_idx = 0;
            // Walks every posted action-grid row, with the index running from 1 up to the posted
            // row count. When the grid is on its last page and the index would pass rows-per-page,
            // it wraps to 1. Each index is padded to four digits (row 3 → "0003") and used to
            // build the control names that cgiGet reads.
            while ( nGXsfl_19_fel_idx < nRC_GXsfl_19 )
            {
               nGXsfl_19_fel_idx = ((subGridactions_Islastpage==1)&&(nGXsfl_19_fel_idx+1>subGridactions_fnc_Recordsperpage( )) ? 1 : nGXsfl_19_fel_idx+1);
               sGXsfl_19_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_192( ) ;
               AV58GXV1 = nGXsfl_19_fel_idx;
               // Only rows with a matching 1-based item in AV32actionData are read.
               // AV53SelectedAction is overwritten on each such row, so after the loop it holds
               // the last matching row's value.
               if ( ( AV32actionData.Count >= AV58GXV1 ) && ( AV58GXV1 > 0 ) )
               {
                  AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
                  AV53SelectedAction = StringUtil.StrToBool( cgiGet( chkavSelectedaction_Internalname));
               }
            }
            // When no rows were posted, the row index is still set to 1 so the control names point
            // at a valid row suffix.
            if ( nGXsfl_19_fel_idx == 0 )
            {
               nGXsfl_19_idx = 1;
               sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
               SubsflControlProps_192( ) ;
            }
            nGXsfl_19_fel_idx = 1;
            nRC_GXsfl_49 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_49"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nGXsfl_49_fel_idx = 0;
            // Same row walk for the component-action grid. Each matching row in
            // AV37componentActions also reloads the Up and Down text values.
            while ( nGXsfl_49_fel_idx < nRC_GXsfl_49 )
            {
               nGXsfl_49_fel_idx = ((subGridcomponentactions_Islastpage==1)&&(nGXsfl_49_fel_idx+1>subGridcomponentactions_fnc_Recordsperpage( )) ? 1 : nGXsfl_49_fel_idx+1);
               sGXsfl_49_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_493( ) ;
               AV61GXV4 = nGXsfl_49_fel_idx;
               if ( ( AV37componentActions.Count >= AV61GXV4 ) && ( AV61GXV4 > 0 ) )
               {
                  AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
                  AV54SelectedComponentAction = StringUtil.StrToBool( cgiGet( chkavSelectedcomponentaction_Internalname));
                  AV55Up = cgiGet( edtavUp_Internalname);
                  AV43Down = cgiGet( edtavDown_Internalname);
               }
            }
            if ( nGXsfl_49_fel_idx == 0 )
            {
               nGXsfl_49_idx = 1;
               sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
               SubsflControlProps_493( ) ;
            }
            nGXsfl_49_fel_idx = 1;
            /* Read variables values. */
            AV51SearchAction = cgiGet( edtavSearchaction_Internalname);
            AssignAttri("", false, "AV51SearchAction", AV51SearchAction);
            AV52SearchAssignedAction = cgiGet( edtavSearchassignedaction_Internalname);
            AssignAttri("", false, "AV52SearchAssignedAction", AV52SearchAssignedAction);
            /* Read subfile selected row values. */
            nGXsfl_19_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGridactions_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
            AV58GXV1 = nGXsfl_19_idx;
            if ( nGXsfl_19_idx > 0 )
            {
               AV58GXV1 = nGXsfl_19_idx;
               if ( ( AV32actionData.Count >= AV58GXV1 ) && ( AV58GXV1 > 0 ) )
               {
                  AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
                  AV53SelectedAction = StringUtil.StrToBool( cgiGet( chkavSelectedaction_Internalname));
                  AssignAttri("", false, chkavSelectedaction_Internalname, AV53SelectedAction);
               }
               if ( ( AV58GXV1 > 0 ) && ( AV32actionData.Count >= AV58GXV1 ) )
               {
                  AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
               }
            }
            // Same selected-row handling for the component-action grid, also reloading that row's
            // Up and Down values.
            nGXsfl_49_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGridcomponentactions_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
            SubsflControlProps_493( ) ;
            AV61GXV4 = nGXsfl_49_idx;
            if ( nGXsfl_49_idx > 0 )
            {
               AV61GXV4 = nGXsfl_49_idx;
               if ( ( AV37componentActions.Count >= AV61GXV4 ) && ( AV61GXV4 > 0 ) )
               {
                  AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
                  AV54SelectedComponentAction = StringUtil.StrToBool( cgiGet( chkavSelectedcomponentaction_Internalname));
                  AssignAttri("", false, chkavSelectedcomponentaction_Internalname, AV54SelectedComponentAction);
                  AV55Up = cgiGet( edtavUp_Internalname);
                  AV43Down = cgiGet( edtavDown_Internalname);
               }
               if ( ( AV61GXV4 > 0 ) && ( AV37componentActions.Count >= AV61GXV4 ) )
               {
                  AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
               }
            }
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Requests other than POST skip state restoration and load the actions through
            // dynload_actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the Start event, without the formulas or state restoration that STRUP330
      /// performs.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E21332 ();
      }

      /// <summary>
      /// Loads two user values from the session under the keys "GXflowUsrSH" and "GXFlowUsrCod",
      /// then calls S112. returnInSub is cleared first so an earlier early exit does not carry
      /// over.
      /// </summary>
      protected void E21332( )
      {
         /* Start Routine */
         returnInSub = false;
         AV25UsrSH = AV19session.Get("GXflowUsrSH");
         AV24UsrCod = AV19session.Get("GXFlowUsrCod");
         S112 ();
      }

      /// <summary>
      /// Handles the action search. The component-action collection is first positioned on the
      /// current component row when that index is in range.
      /// </summary>
      protected void E11332( )
      {
         AV61GXV4 = nGXsfl_49_idx;
         if ( ( AV61GXV4 > 0 ) && ( AV37componentActions.Count >= AV61GXV4 ) )
         {
            AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
         }
         returnInSub = false;
         AV44filter = new SdtWFSDTFilter(context);
         // The search text is uppercased before it goes into the filter description, so "approve"
         // becomes "APPROVE".
         AV44filter.gxTpr_Description = StringUtil.Upper( AV51SearchAction);
         S122 ();
         // If the subroutine sets returnInSub, the handler stops before sending the filter or any
         // grid data to the client.
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44filter", AV44filter);
         // The action data is sent and the grid refreshed only when gx_BV19 is set. The current
         // row index is saved before the refresh and restored afterwards, and the control names
         // are rebuilt. This keeps later reads pointing at the same row.
         if ( gx_BV19 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32actionData", AV32actionData);
            nGXsfl_19_bak_idx = nGXsfl_19_idx;
            gxgrGridactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV53SelectedAction, AV7cliApp) ;
            nGXsfl_19_idx = nGXsfl_19_bak_idx;
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
         }
      }

      /// <summary>
      /// Handles the assigned-action search. Both collections are positioned on their current rows,
      /// and the uppercased text goes into a new filter passed to S132.
      /// </summary>
      protected void E12332( )
      {
         AV58GXV1 = nGXsfl_19_idx;
         if ( ( AV58GXV1 > 0 ) && ( AV32actionData.Count >= AV58GXV1 ) )
         {
            AV32actionData.CurrentItem = ((SdtWFSDTAction)AV32actionData.Item(AV58GXV1));
         }
         AV61GXV4 = nGXsfl_49_idx;
         if ( ( AV61GXV4 > 0 ) && ( AV37componentActions.Count >= AV61GXV4 ) )
         {
            AV37componentActions.CurrentItem = ((SdtWFSDTAction)AV37componentActions.Item(AV61GXV4));
         }
         returnInSub = false;
         AV44filter = new SdtWFSDTFilter(context);
         AV44filter.gxTpr_Description = StringUtil.Upper( AV52SearchAssignedAction);
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV44filter", AV44filter);
         // Unlike E11332, this sends the component-action collection and refreshes that grid with
         // no flag check. The row index is saved and restored around the refresh in the same way.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37componentActions", AV37componentActions);
         nGXsfl_49_bak_idx = nGXsfl_49_idx;
         gxgrGridcomponentactions_refresh( subGridactions_Rows, subGridcomponentactions_Rows, AV54SelectedComponentAction, AV55Up, AV43Down, AV7cliApp) ;
         nGXsfl_49_idx = nGXsfl_49_bak_idx;
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         SubsflControlProps_493( ) ;
      }

   }

}
