/*
 * Handles paging, startup and search for a web panel with two paged grids of workflow components:
 * a components grid and an assigned-components grid. Apart from the early return in the
 * previous-page methods, each paging method moves its grid's first-record offset and writes that
 * offset to a hidden form field, so the POST branch of STRUP320 can read it back on the next
 * request. In full Ajax mode it then refreshes that grid, and it always sends the integrity footer
 * hashes. STRUP320 runs the before-start formulas and the Start event, then on POST restores the
 * saved collections, offsets, EOF flags, record counts and per-row values from the request. The
 * two search events build an upper-cased description filter, run a subroutine and push the results
 * back to the client.
 */
namespace GXflow.Programs {
   using System;
   using System.Web.UI;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Http;
   using GeneXus.Encryption;
   using GeneXus.Web.Security;
   public partial class wfmenucomponents : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Steps the components grid back one page. It returns 2 with no change and no hidden-field
      /// write when already within the first page; otherwise it returns 0.
      /// </summary>
      protected short subgridcomponents_previouspage( )
      {
         // An offset below one page size means the grid is already on the first page, so there is
         // nothing to move back to.
         if ( GRIDCOMPONENTS_nFirstRecordOnPage < subGridcomponents_fnc_Recordsperpage( ) )
         {
            return 2 ;
         }
         else
         {
            GRIDCOMPONENTS_nFirstRecordOnPage -= (long)(subGridcomponents_fnc_Recordsperpage( ));
         }
         // Stores the offset as a left-trimmed integer of up to 15 digits with no decimals; the
         // POST branch of STRUP320 parses this same field back into
         // GRIDCOMPONENTS_nFirstRecordOnPage.
         GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTS_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is refreshed on the server only in full Ajax mode; in other modes only the
         // hidden field carries the new offset.
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
         }
         // Sent after the offset field is written, so the footer hashes are produced after that
         // field is set.
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Sets the offset to the first record of the last page. For example, with 8 rows per page,
      /// 20 records give 20 - 20 % 8 = 16, and 16 records give 16 - 8 = 8.
      /// </summary>
      protected short subgridcomponents_lastpage( )
      {
         // Takes the count from the record-count field, which on POST is restored from the
         // subGridcomponents_Recordcount request value.
         GRIDCOMPONENTS_nRecordCount = subGridcomponents_fnc_Recordcount( );
         if ( GRIDCOMPONENTS_nRecordCount > subGridcomponents_fnc_Recordsperpage( ) )
         {
            // When the count is an exact multiple of the page size, the remainder is 0, so one
            // full page is subtracted instead of the remainder.
            if ( ((int)((GRIDCOMPONENTS_nRecordCount) % (subGridcomponents_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDCOMPONENTS_nFirstRecordOnPage = GRIDCOMPONENTS_nRecordCount-subGridcomponents_fnc_Recordsperpage( );
            }
            else
            {
               GRIDCOMPONENTS_nFirstRecordOnPage = GRIDCOMPONENTS_nRecordCount-((int)((GRIDCOMPONENTS_nRecordCount) % (subGridcomponents_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            // A count that fits on one page, including zero, keeps the grid at offset 0.
            GRIDCOMPONENTS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Takes a 1-based page number; page 3 with 8 rows per page gives offset 8 * (3 - 1) = 16.
      /// Zero or negative numbers go to offset 0.
      /// </summary>
      protected int subgridcomponents_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDCOMPONENTS_nFirstRecordOnPage = (long)(subGridcomponents_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDCOMPONENTS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDCOMPONENTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDCOMPONENTS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Page count for the assigned grid. The (long) cast truncates the quotient, and one page is
      /// added when there is a remainder: 20 records give 2.5, truncated to 2, plus 1 = 3. 16
      /// records give 2, and 0 records give 0.
      /// </summary>
      protected int subGridassignedcomponents_fnc_Pagecount( )
      {
         GRIDASSIGNEDCOMPONENTS_nRecordCount = subGridassignedcomponents_fnc_Recordcount( );
         if ( ((int)((GRIDASSIGNEDCOMPONENTS_nRecordCount) % (subGridassignedcomponents_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDASSIGNEDCOMPONENTS_nRecordCount)/ (decimal)(subGridassignedcomponents_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDASSIGNEDCOMPONENTS_nRecordCount)/ (decimal)(subGridassignedcomponents_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      protected int subGridassignedcomponents_fnc_Recordcount( )
      {
         // Returns the stored record count, which STRUP320 restores from the posted
         // subGridassignedcomponents_Recordcount value.
         return subGridassignedcomponents_Recordcount ;
      }

      protected int subGridassignedcomponents_fnc_Recordsperpage( )
      {
         // Fixed page size of the assigned-components grid; all offset arithmetic for this grid
         // steps by 8.
         return 8 ;
      }

      /// <summary>
      /// 1-based current page from the offset, truncated: an offset of 16 gives 16 / 8 + 1 = 3, and
      /// an offset of 0 gives page 1.
      /// </summary>
      protected int subGridassignedcomponents_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage)/ (decimal)(subGridassignedcomponents_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1);
      }

      /// <summary>
      /// Resets the assigned grid to its first page. It also passes the Up and Down values and the
      /// selected-assigned flag to the refresh.
      /// </summary>
      protected short subgridassignedcomponents_firstpage( )
      {
         GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Advances one page only while GRIDASSIGNEDCOMPONENTS_nEOF is 0, for example from 8 to 16.
      /// Once EOF is set, the offset stays put and the method returns 2.
      /// </summary>
      protected short subgridassignedcomponents_nextpage( )
      {
         if ( GRIDASSIGNEDCOMPONENTS_nEOF == 0 )
         {
            GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage += (long)(subGridassignedcomponents_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Unlike the other paging methods, this one also records the new offset as a property on
         // the grid container object.
         GridassignedcomponentsContainer.AddObjectProperty("GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage", GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
         }
         send_integrity_footer_hashes( ) ;
         // Returns 0 when a further page was available and 2 when EOF is set, matching the 2
         // returned by previous-page at the first page.
         return (short)(((GRIDASSIGNEDCOMPONENTS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Same logic as the components previous-page method, with a page size of 8: an offset of 16
      /// becomes 8, and an offset of 5 returns 2 unchanged.
      /// </summary>
      protected short subgridassignedcomponents_previouspage( )
      {
         if ( GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage < subGridassignedcomponents_fnc_Recordsperpage( ) )
         {
            return 2 ;
         }
         else
         {
            GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage -= (long)(subGridassignedcomponents_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Last-page offset for the assigned grid, using the same remainder rule: 20 records give 16,
      /// 16 records give 8, and 8 or fewer give 0.
      /// </summary>
      protected short subgridassignedcomponents_lastpage( )
      {
         GRIDASSIGNEDCOMPONENTS_nRecordCount = subGridassignedcomponents_fnc_Recordcount( );
         if ( GRIDASSIGNEDCOMPONENTS_nRecordCount > subGridassignedcomponents_fnc_Recordsperpage( ) )
         {
            if ( ((int)((GRIDASSIGNEDCOMPONENTS_nRecordCount) % (subGridassignedcomponents_fnc_Recordsperpage( )))) == 0 )
            {
               GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage = GRIDASSIGNEDCOMPONENTS_nRecordCount-subGridassignedcomponents_fnc_Recordsperpage( );
            }
            else
            {
               GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage = GRIDASSIGNEDCOMPONENTS_nRecordCount-((int)((GRIDASSIGNEDCOMPONENTS_nRecordCount) % (subGridassignedcomponents_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Same 1-based page arithmetic as the components grid, here with a page size of 8.
      /// </summary>
      protected int subgridassignedcomponents_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage = (long)(subGridassignedcomponents_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Sets Enabled to 0 on five grid-column edit controls before the Start event runs, then
      /// calls fix_multi_value_controls.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavCtlid_Enabled = 0;
         edtavCtldescription_Enabled = 0;
         edtavCtlid1_Enabled = 0;
         edtavCtldescription1_Enabled = 0;
         edtavCtlorder_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Startup sequence: the formulas and the Start event run on every request. Only a POST then
      /// restores state from the request; any other method calls dynload_actions instead.
      /// </summary>
      protected void STRUP320( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while the Start event runs and becomes 1 right after it, marking
         // the point where Start has finished.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E21322 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved SDTs. */
            ajax_req_read_hidden_sdt(cgiGet( "Componentassigned"), AV31componentAssigned);
            // AV36componentData is filled from two hidden fields, first Componentdata and then
            // vCOMPONENTDATA; AV31componentAssigned follows the same pattern with
            // Componentassigned and vCOMPONENTASSIGNED.
            ajax_req_read_hidden_sdt(cgiGet( "Componentdata"), AV36componentData);
            ajax_req_read_hidden_sdt(cgiGet( "vGRIDCOMPONENTSSTATE"), AV45gridComponentsState);
            ajax_req_read_hidden_sdt(cgiGet( "vGRIDMENUCOMPONENTSSTATE"), AV46gridMenuComponentsState);
            ajax_req_read_hidden_sdt(cgiGet( "vCOMPONENTDATA"), AV36componentData);
            ajax_req_read_hidden_sdt(cgiGet( "vCOMPONENTASSIGNED"), AV31componentAssigned);
            /* Read variables values. */
            nRC_GXsfl_19 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_19"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // Numeric hidden fields are parsed with the request language's decimal point and
            // thousands separator. They are then rounded to even and cast to the field's integer
            // type.
            nRC_GXsfl_49 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_49"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDCOMPONENTS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDCOMPONENTS_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDASSIGNEDCOMPONENTS_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDCOMPONENTS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDCOMPONENTS_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDASSIGNEDCOMPONENTS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDASSIGNEDCOMPONENTS_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGridcomponents_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGridcomponents_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGridassignedcomponents_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGridassignedcomponents_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGridcomponents_Class = cgiGet( "GRIDCOMPONENTS_Class");
            subGridcomponents_Sortmode = cgiGet( "GRIDCOMPONENTS_Sortmode");
            subGridassignedcomponents_Class = cgiGet( "GRIDASSIGNEDCOMPONENTS_Class");
            subGridassignedcomponents_Sortmode = cgiGet( "GRIDASSIGNEDCOMPONENTS_Sortmode");
            /* Read subfile selected row values. */
            nRC_GXsfl_19 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_19"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // Walks every posted row of grid 19 with a 1-based index. On the last page, an index
            // that would pass the page size wraps back to 1.
            nGXsfl_19_fel_idx = 0;
            while ( nGXsfl_19_fel_idx < nRC_GXsfl_19 )
            {
               nGXsfl_19_fel_idx = ((subGridcomponents_Islastpage==1)&&(nGXsfl_19_fel_idx+1>subGridcomponents_fnc_Recordsperpage( )) ? 1 : nGXsfl_19_fel_idx+1);
               sGXsfl_19_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_fel_idx), 4, 0), 4, "0");
               // Called before chkavSelectedcomponent_Internalname is used, so the checkbox read
               // below uses the value set for the current row.
               SubsflControlProps_fel_192( ) ;
               AV58GXV1 = nGXsfl_19_fel_idx;
               // Only rows that have a matching item, 1 through Count, select that item and read
               // its checkbox; posted rows beyond the collection are skipped.
               if ( ( AV36componentData.Count >= AV58GXV1 ) && ( AV58GXV1 > 0 ) )
               {
                  AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
                  // AV54SelectedComponent is a single variable, so after the loop it holds the
                  // value read for the last matching row.
                  AV54SelectedComponent = StringUtil.StrToBool( cgiGet( chkavSelectedcomponent_Internalname));
               }
            }
            // An index still at 0 means no rows were posted, so row 1 becomes the current row as a
            // default.
            if ( nGXsfl_19_fel_idx == 0 )
            {
               nGXsfl_19_idx = 1;
               sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
               SubsflControlProps_192( ) ;
            }
            // Resets the row-walk index to 1 after the loop, leaving it at 1 for later use.
            nGXsfl_19_fel_idx = 1;
            /* Read subfile selected row values. */
            nRC_GXsfl_49 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_49"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nGXsfl_49_fel_idx = 0;
            while ( nGXsfl_49_fel_idx < nRC_GXsfl_49 )
            {
               // Same row walk for grid 49, which also reads the Up and Down values of each
               // matching row into single variables.
               nGXsfl_49_fel_idx = ((subGridassignedcomponents_Islastpage==1)&&(nGXsfl_49_fel_idx+1>subGridassignedcomponents_fnc_Recordsperpage( )) ? 1 : nGXsfl_49_fel_idx+1);
               sGXsfl_49_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_493( ) ;
               AV61GXV4 = nGXsfl_49_fel_idx;
               if ( ( AV31componentAssigned.Count >= AV61GXV4 ) && ( AV61GXV4 > 0 ) )
               {
                  AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
                  AV53SelectedAssignedCompoent = StringUtil.StrToBool( cgiGet( chkavSelectedassignedcompoent_Internalname));
                  AV55Up = cgiGet( edtavUp_Internalname);
                  AV42Down = cgiGet( edtavDown_Internalname);
               }
            }
            // With no posted rows, row 1 of the assigned grid becomes the current row, as for grid
            // 19.
            if ( nGXsfl_49_fel_idx == 0 )
            {
               nGXsfl_49_idx = 1;
               sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
               SubsflControlProps_493( ) ;
            }
            nGXsfl_49_fel_idx = 1;
            /* Read variables values. */
            AV52SearchComponent = cgiGet( edtavSearchcomponent_Internalname);
            // The search texts are echoed back to the client with AssignAttri, so the client keeps
            // the typed values.
            AssignAttri("", false, "AV52SearchComponent", AV52SearchComponent);
            AV51searchAssignedComponents = cgiGet( edtavSearchassignedcomponents_Internalname);
            AssignAttri("", false, "AV51searchAssignedComponents", AV51searchAssignedComponents);
            /* Read subfile selected row values. */
            nGXsfl_19_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGridcomponents_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
            AV58GXV1 = nGXsfl_19_idx;
            if ( nGXsfl_19_idx > 0 )
            {
               AV58GXV1 = nGXsfl_19_idx;
               // The index is bounds-checked against Count before Item is called, so an
               // out-of-range row only leaves the current item unchanged.
               if ( ( AV36componentData.Count >= AV58GXV1 ) && ( AV58GXV1 > 0 ) )
               {
                  AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
                  AV54SelectedComponent = StringUtil.StrToBool( cgiGet( chkavSelectedcomponent_Internalname));
                  AssignAttri("", false, chkavSelectedcomponent_Internalname, AV54SelectedComponent);
               }
               if ( ( AV58GXV1 > 0 ) && ( AV36componentData.Count >= AV58GXV1 ) )
               {
                  AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
               }
            }
            /* Read subfile selected row values. */
            nGXsfl_49_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGridassignedcomponents_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
            SubsflControlProps_493( ) ;
            AV61GXV4 = nGXsfl_49_idx;
            if ( nGXsfl_49_idx > 0 )
            {
               AV61GXV4 = nGXsfl_49_idx;
               if ( ( AV31componentAssigned.Count >= AV61GXV4 ) && ( AV61GXV4 > 0 ) )
               {
                  AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
                  AV53SelectedAssignedCompoent = StringUtil.StrToBool( cgiGet( chkavSelectedassignedcompoent_Internalname));
                  AssignAttri("", false, chkavSelectedassignedcompoent_Internalname, AV53SelectedAssignedCompoent);
                  AV55Up = cgiGet( edtavUp_Internalname);
                  AV42Down = cgiGet( edtavDown_Internalname);
               }
               if ( ( AV61GXV4 > 0 ) && ( AV31componentAssigned.Count >= AV61GXV4 ) )
               {
                  AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
               }
            }
            // GXKey is obtained by decrypting the GX_SESSION_ID cookie with the server key from
            // Crypto.GetServerKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Requests other than POST skip the whole restore and only call dynload_actions.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event directly; the returnInSub check stops after it if a subroutine has
      /// requested a return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E21322 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: reads the user values stored under GXflowUsrSH and GXFlowUsrCod in the
      /// session, then runs subroutine S112.
      /// </summary>
      protected void E21322( )
      {
         /* Start Routine */
         returnInSub = false;
         AV27UsrSH = AV23session.Get("GXflowUsrSH");
         AV26UsrCod = AV23session.Get("GXFlowUsrCod");
         /* Execute user subroutine: 'SAVE.PARAMS.GRIDS' */
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Search event for the components grid. It makes the assigned row at nGXsfl_49_idx current
      /// when it is within range, then builds a fresh filter from the upper-cased
      /// AV52SearchComponent text.
      /// </summary>
      protected void E11322( )
      {
         AV61GXV4 = nGXsfl_49_idx;
         if ( ( AV61GXV4 > 0 ) && ( AV31componentAssigned.Count >= AV61GXV4 ) )
         {
            AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
         }
         returnInSub = false;
         AV43filter = new SdtWFSDTFilter(context);
         // Upper-casing the description means a search for "abc" and a search for "ABC" produce
         // the same filter text.
         AV43filter.gxTpr_Description = StringUtil.Upper( AV52SearchComponent);
         S122 ();
         // If S122 sets returnInSub, the event ends here and neither the filter nor the grid is
         // sent back.
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43filter", AV43filter);
         // The components collection is sent and the grid refreshed only when gx_BV19 is true;
         // otherwise only the filter goes back.
         if ( gx_BV19 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36componentData", AV36componentData);
            // The refresh is given the current row index of grid 19 and it is restored afterwards.
            // The row's control properties are then recomputed for that restored index.
            nGXsfl_19_bak_idx = nGXsfl_19_idx;
            gxgrGridcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV54SelectedComponent, AV44filterComponents, AV14menu) ;
            nGXsfl_19_idx = nGXsfl_19_bak_idx;
            sGXsfl_19_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_19_idx), 4, 0), 4, "0");
            SubsflControlProps_192( ) ;
         }
      }

      /// <summary>
      /// Search event for the assigned grid. It positions both collections on their current rows
      /// and filters on the upper-cased AV51searchAssignedComponents text.
      /// </summary>
      protected void E12322( )
      {
         AV58GXV1 = nGXsfl_19_idx;
         if ( ( AV58GXV1 > 0 ) && ( AV36componentData.Count >= AV58GXV1 ) )
         {
            AV36componentData.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV36componentData.Item(AV58GXV1));
         }
         AV61GXV4 = nGXsfl_49_idx;
         if ( ( AV61GXV4 > 0 ) && ( AV31componentAssigned.Count >= AV61GXV4 ) )
         {
            AV31componentAssigned.CurrentItem = ((SdtWFSDTComponents_WFSDTComponent)AV31componentAssigned.Item(AV61GXV4));
         }
         returnInSub = false;
         AV43filter = new SdtWFSDTFilter(context);
         AV43filter.gxTpr_Description = StringUtil.Upper( AV51searchAssignedComponents);
         // S132 runs with the new filter; as in the other search event, a returnInSub set by it
         // skips all the client updates below.
         S132 ();
         if (returnInSub) return;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV43filter", AV43filter);
         // Unlike the components search, this event always sends the assigned collection and
         // refreshes its grid, with no flag check.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31componentAssigned", AV31componentAssigned);
         // The row index is saved around the refresh and restored afterwards, and the control
         // properties are recomputed for that row, as for grid 19.
         nGXsfl_49_bak_idx = nGXsfl_49_idx;
         gxgrGridassignedcomponents_refresh( subGridcomponents_Rows, subGridassignedcomponents_Rows, AV53SelectedAssignedCompoent, AV55Up, AV42Down, AV44filterComponents, AV14menu) ;
         nGXsfl_49_idx = nGXsfl_49_bak_idx;
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         SubsflControlProps_493( ) ;
      }

   }
}
