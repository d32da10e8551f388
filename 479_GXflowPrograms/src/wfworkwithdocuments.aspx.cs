/*
 * Shows a paged grid of workflow documents for one process instance and work item, and runs the
 * document actions a user picks from a toolbar. The start event reads the user code and session
 * handle from the web session, and the refresh path turns the saved grid state and search text
 * into a filter, loads the rows and the total count, and then draws the grid. The paging helpers
 * move GRID_nFirstRecordOnPage, write it back as a hidden field and, in full Ajax mode, ask for a
 * grid refresh. Toolbar actions first load the selected row's document through S132, which fills
 * AV19documentId, AV21documentVersion, AV18document and AV22error. They then open another page in
 * a popup or start a download, and a nonzero AV22error is passed to S122.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.HttpHandlerFactory;
using GXflow.Programs;
using System;
using System.Drawing.Text;
using System.Security;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
namespace GXflow.Programs
{
   public partial class wfworkwithdocuments : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes the user code to the page with a second hidden field holding a signed token built
      /// from the trimmed, "@!"-formatted value, so the posted user code can be matched against its
      /// signature later.
      /// </summary>
      protected void send_integrity_lvl_hashes202( )
      {
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "vUSRCOD", AV39UsrCod);
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39UsrCod, "@!")), context));
      }
      /// <summary>
      /// Refresh pass for grid 32: it runs the load event E13202, sets the grid container
      /// properties, starts the error web component and then emits the rows through E16202 and
      /// WB200.
      /// </summary>
      protected void RF202( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // On an Ajax call the grid is rebuilt from scratch, so any rows from an earlier pass are
         // dropped before the reload.
         if ( isAjaxCallMode( ) )
         {
            GridContainer.ClearRows();
         }
         wbStart = 32;
         /* Execute user event: E13202 */
         E13202 ();
         // The row index starts at 1 and its text form is zero-padded to four digits, so index 7
         // becomes "0007"; SubsflControlProps_322 uses this suffix to name the row's controls.
         nGXsfl_32_idx = 1;
         sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
         SubsflControlProps_322( ) ;
         bGXsfl_32_Refreshing = true;
         GridContainer.AddObjectProperty("GridName", "Grid");
         GridContainer.AddObjectProperty("CmpContext", "");
         GridContainer.AddObjectProperty("InMasterPage", "false");
         GridContainer.AddObjectProperty("Class", "Grid GridHighlightedRow w-100");
         GridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Backcolorstyle), 1, 0, ".", "")));
         // The page size comes from subGrid_fnc_Recordsperpage, which is -1 when GRID_Rows is not
         // positive.
         GridContainer.PageSize = subGrid_fnc_Recordsperpage( );
         // The component and the rows are only produced when the request is not being redirected
         // and nUserReturn is not 1.
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            if ( StringUtil.Len( WebComp_Wcerror_Component) != 0 )
            {
               WebComp_Wcerror.componentstart();
            }
         }
         // The flag is set only while the multi-value controls are being fixed, so that code can
         // tell this refresh call apart from other calls.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && context.nUserReturn != 1 )
         {
            /* Refresh rows */
            SubsflControlProps_322( ) ;
            /* Execute user event: E16202 */
            E16202 ();
            // No row was emitted (the index is still 1) even though the grid is positioned past
            // record 0 and is not on its last page, so the saved page is out of range. The grid
            // jumps to the first page and loads once more, and setting GRID_nGridOutOfScope to 1
            // stops this from happening a second time.
            if ( ( subGrid_Islastpage == 0 ) && ( GRID_nCurrentRecord > 0 ) && ( GRID_nGridOutOfScope == 0 ) && ( nGXsfl_32_idx == 1 ) )
            {
               GRID_nCurrentRecord = 0;
               GRID_nGridOutOfScope = 1;
               subgrid_firstpage( ) ;
               /* Execute user event: E16202 */
               E16202 ();
            }
            wbEnd = 32;
            WB200( ) ;
         }
         bGXsfl_32_Refreshing = true;
      }

      /// <summary>
      /// Page count from the record count and page size. With 20 records and 10 per page the
      /// remainder is 0, giving 20/10 = 2 pages. With 25 records the remainder is 5, so 2.5 is cut
      /// to 2 by the long cast and 1 is added, giving 3.
      /// </summary>
      protected int subGrid_fnc_Pagecount( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( (int)(GRID_nRecordCount%((long)(subGrid_fnc_Recordsperpage( )))) == 0 )
         {
            // The rounding to 18 decimals leaves the quotient as it is; the cast to long is what
            // cuts off the fraction.
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID_nRecordCount/(decimal)(subGrid_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))));
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID_nRecordCount/(decimal)(subGrid_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven))+1));
      }

      /// <summary>
      /// The record count is the value E13202 takes from the data provider's count, or the value
      /// posted back in subGrid_Recordcount.
      /// </summary>
      protected int subGrid_fnc_Recordcount( )
      {
         return subGrid_Recordcount ;
      }

      /// <summary>
      /// A positive GRID_Rows is the page size, and -1 stands for an unpaged grid. All the paging
      /// arithmetic below divides by or adds this value.
      /// </summary>
      protected int subGrid_fnc_Recordsperpage( )
      {
         if ( subGrid_Rows > 0 )
         {
            return subGrid_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      /// <summary>
      /// One-based page number from the first record shown. With first record 20 and 10 per page,
      /// 20/10 = 2, plus 1 gives page 3.
      /// </summary>
      protected int subGrid_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRID_nFirstRecordOnPage/(decimal)(subGrid_fnc_Recordsperpage( ))), 18, MidpointRounding.ToEven)))+1);
      }

      /// <summary>
      /// Each paging helper changes GRID_nFirstRecordOnPage, stores it in the hidden field the next
      /// postback reads back, refreshes the grid with the current filter values when in full Ajax
      /// mode, and sends the integrity hashes.
      /// </summary>
      protected short subgrid_firstpage( )
      {
         GRID_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV53gridState, AV33search, AV54order, AV30processInstanceId, AV43workitemId, AV22error, AV39UsrCod) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// The grid moves forward only when GRID_nEOF is 0. The result 2 tells the caller the grid
      /// was already at the end.
      /// </summary>
      protected short subgrid_nextpage( )
      {
         if ( GRID_nEOF == 0 )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage+subGrid_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         GridContainer.AddObjectProperty("GRID_nFirstRecordOnPage", GRID_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV53gridState, AV33search, AV54order, AV30processInstanceId, AV43workitemId, AV22error, AV39UsrCod) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRID_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Returns 2 without changing anything when the first record is less than one page from the
      /// start. For example, a first record of 5 with 10 per page is already the first page.
      /// </summary>
      protected short subgrid_previouspage( )
      {
         if ( GRID_nFirstRecordOnPage >= subGrid_fnc_Recordsperpage( ) )
         {
            GRID_nFirstRecordOnPage = (long)(GRID_nFirstRecordOnPage-subGrid_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV53gridState, AV33search, AV54order, AV30processInstanceId, AV43workitemId, AV22error, AV39UsrCod) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Places the first record at the start of the last page. With 10 per page, 25 records give
      /// 25 - 5 = 20, and 30 records give 30 - 10 = 20. With at most one page of records the grid
      /// starts at 0.
      /// </summary>
      protected short subgrid_lastpage( )
      {
         GRID_nRecordCount = subGrid_fnc_Recordcount( );
         if ( GRID_nRecordCount > subGrid_fnc_Recordsperpage( ) )
         {
            if ( (int)(GRID_nRecordCount%((long)(subGrid_fnc_Recordsperpage( )))) == 0 )
            {
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-subGrid_fnc_Recordsperpage( ));
            }
            else
            {
               GRID_nFirstRecordOnPage = (long)(GRID_nRecordCount-((int)(GRID_nRecordCount%((long)(subGrid_fnc_Recordsperpage( ))))));
            }
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV53gridState, AV33search, AV54order, AV30processInstanceId, AV43workitemId, AV22error, AV39UsrCod) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Page numbers are one-based, so page 3 with 10 per page starts at record 20. Zero or a
      /// negative page number goes to the first page.
      /// </summary>
      protected int subgrid_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRID_nFirstRecordOnPage = (long)(subGrid_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRID_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrid_refresh( subGrid_Rows, AV53gridState, AV33search, AV54order, AV30processInstanceId, AV43workitemId, AV22error, AV39UsrCod) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// All grid columns for the document fields are disabled, so the grid only displays data and
      /// no row field can be edited.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavId_Enabled = 0;
         edtavName_Enabled = 0;
         edtavVersion_Enabled = 0;
         edtavType_id_Enabled = 0;
         edtavCreated_Enabled = 0;
         edtavUpdated_Enabled = 0;
         edtavSigned_id_Enabled = 0;
         edtavCtrlchecked_out_Enabled = 0;
         edtavChecked_out_by_Enabled = 0;
         edtavCheckout_time_Enabled = 0;
         fix_multi_value_controls();
      }

      /// <summary>
      /// Start-up for each request: the disabled-column formulas, then the start event E12202
      /// between the wbGlbDoneStart markers. On a POST it then reads back the values the previous
      /// response stored in hidden fields.
      /// </summary>
      protected void STRUP200( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E12202 */
         E12202 ();
         context.wbGlbDoneStart = 1;
         /* After Start, stand alone formulas. */
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            ajax_req_read_hidden_sdt(cgiGet( "Documentdata"), AV52documentData);
            // The toolbar, the pressed action item, the grid state and the document list are read
            // back from hidden fields, so event handlers see the same collections the page was
            // drawn with.
            ajax_req_read_hidden_sdt(cgiGet( "vTOOLBAR"), AV37toolbar);
            ajax_req_read_hidden_sdt(cgiGet( "vACTIONGROUPITEMPRESSED"), AV50ActionGroupItemPressed);
            ajax_req_read_hidden_sdt(cgiGet( "vGRIDSTATE"), AV53gridState);
            ajax_req_read_hidden_sdt(cgiGet( "vDOCUMENTDATA"), AV52documentData);
            // Numeric hidden fields are parsed with the language's decimal point and thousands
            // separator and then rounded to whole numbers.
            nRC_GXsfl_32 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_32"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRID_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRID_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRID_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRID_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGrid_Rows = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRID_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // GRID_Rows is written out again right away so the next response carries the same page
            // size.
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
            subGrid_Class = cgiGet( "GRID_Class");
            subGrid_Sortmode = cgiGet( "GRID_Sortmode");
            /* Read saved values. */
            nRC_GXsfl_32 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_32"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            /* Read subfile selected row values. */
            nGXsfl_32_fel_idx = 0;
            // Walks every row posted for grid 32 and points AV52documentData.CurrentItem at the
            // matching item when that index exists in the collection.
            while ( nGXsfl_32_fel_idx < nRC_GXsfl_32 )
            {
               // On the last page the index goes back to 1 once it passes the page size. With 10
               // per page, the step from 10 to 11 becomes 1.
               nGXsfl_32_fel_idx = ((subGrid_Islastpage==1)&&(nGXsfl_32_fel_idx+1>subGrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_32_fel_idx+1);
               sGXsfl_32_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_322( ) ;
               AV55GXV1 = nGXsfl_32_fel_idx;
               if ( ( AV52documentData.Count >= AV55GXV1 ) && ( AV55GXV1 > 0 ) )
               {
                  AV52documentData.CurrentItem = ((SdtWFDocumentData_Item)AV52documentData.Item(AV55GXV1));
               }
            }
            // When no rows were posted, the row index is reset to 1 so the control names still get
            // a valid "0001" suffix.
            if ( nGXsfl_32_fel_idx == 0 )
            {
               nGXsfl_32_idx = 1;
               sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
               SubsflControlProps_322( ) ;
            }
            nGXsfl_32_fel_idx = 1;
            AV33search = cgiGet( edtavSearch_Internalname);
            AssignAttri("", false, "AV33search", AV33search);
            // The row the event came from is read from the grid's _ROW field, and the current item
            // is moved to that row so action routines work on the clicked document.
            nGXsfl_32_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGrid_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            sGXsfl_32_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_32_idx), 4, 0), 4, "0");
            SubsflControlProps_322( ) ;
            AV55GXV1 = nGXsfl_32_idx;
            if ( nGXsfl_32_idx > 0 )
            {
               AV55GXV1 = nGXsfl_32_idx;
               if ( ( AV52documentData.Count >= AV55GXV1 ) && ( AV55GXV1 > 0 ) )
               {
                  AV52documentData.CurrentItem = ((SdtWFDocumentData_Item)AV52documentData.Item(AV55GXV1));
               }
               if ( ( AV55GXV1 > 0 ) && ( AV52documentData.Count >= AV55GXV1 ) )
               {
                  AV52documentData.CurrentItem = ((SdtWFDocumentData_Item)AV52documentData.Item(AV55GXV1));
               }
            }
            /* Get saved state */
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         }
         else
         {
            // On a first GET nothing is read back, and only the dynamic load actions run.
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E12202 */
         E12202 ();
         // Stops right after the start event when a routine it called asked to end processing.
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: reads the session handle and the user code from the web session, publishes
      /// them, renews the signed user-code hash and runs S112. It hides the script label and the
      /// panel title unless S112 ends the routine.
      /// </summary>
      protected void E12202( )
      {
         /* Start Routine */
         returnInSub = false;
         // Both session values are copied into page attributes here, and the user code is signed
         // again, because later routines and the grid refresh pass them on.
         AV40UsrSH = AV36session.Get("GXflowUsrSH");
         AssignAttri("", false, "AV40UsrSH", AV40UsrSH);
         AV39UsrCod = AV36session.Get("GXFlowUsrCod");
         AssignAttri("", false, "AV39UsrCod", AV39UsrCod);
         GxWebStd.gx_hidden_field( context, "gxhash_vUSRCOD", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV39UsrCod, "@!")), context));
         S112 ();
         if (returnInSub) return;
         lblTxbjs_Visible = 0;
         AssignProp("", false, lblTxbjs_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTxbjs_Visible), 5, 0), true);
         lblWfpanelheaderwithaction_title_Visible = 0;
         AssignProp("", false, lblWfpanelheaderwithaction_title_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblWfpanelheaderwithaction_title_Visible), 5, 0), true);
      }

      /// <summary>
      /// Grid load event: points CurrentItem at the current row if it exists, then builds the query
      /// and fetches the documents.
      /// </summary>
      protected void E13202( )
      {
         /* Load Subfile Variables */
         AV55GXV1 = nGXsfl_32_idx;
         if ( ( AV55GXV1 > 0 ) && ( AV52documentData.Count >= AV55GXV1 ) )
         {
            AV52documentData.CurrentItem = ((SdtWFDocumentData_Item)AV52documentData.Item(AV55GXV1));
         }
         returnInSub = false;
         // pwfprocessgridstate turns the "WORK_WITH_DOCUMENTS" grid state, current page and search
         // text into AV23filter and may change AV54order.
         new pwfprocessgridstate(context ).execute(  "WORK_WITH_DOCUMENTS",  AV53gridState,  subGrid_fnc_Currentpage( ),  AV33search, out  AV23filter, ref  AV54order) ;
         AssignAttri("", false, "AV54order", AV54order);
         // The filter is narrowed to this page's process instance and work item after the grid
         // state is applied, so these two values win over anything the state held.
         AV23filter.gxTpr_Processinstanceid = AV30processInstanceId;
         AV23filter.gxTpr_Workitemid = AV43workitemId;
         GXt_int1 = AV22error;
         // The error code goes through the temporary GXt_int1 because an out argument must be a
         // plain variable. AV22error is updated from it afterwards.
         new wfdocumentsdataprovider(context ).execute(  AV23filter,  AV54order, out  AV51count, out  AV52documentData, out  GXt_int1) ;
         gx_BV32 = true;
         AV22error = GXt_int1;
         AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
         if ( AV22error > 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
         // The provider's count becomes the record count that the page-count and last-page
         // calculations use.
         subGrid_Recordcount = (int)(AV51count);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV23filter", AV23filter);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV52documentData", AV52documentData);
      }

      /// <summary>
      /// Enter event: replaces the toolbar with the action items returned for the
      /// "WORK_WITH_DOCUMENTS" screen and sends them to the client.
      /// </summary>
      protected void E14202( )
      {
         /* Enter Routine */
         returnInSub = false;
         GXt_objcol_SdtActionGroupItem2 = AV37toolbar;
         new pwfgettoolbaractionitems(context ).execute(  "WORK_WITH_DOCUMENTS", out  GXt_objcol_SdtActionGroupItem2) ;
         AV37toolbar = GXt_objcol_SdtActionGroupItem2;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37toolbar", AV37toolbar);
      }

      /// <summary>
      /// Toolbar dispatch: it selects the clicked row, loads its document through S132, and then
      /// runs the routine whose action id matches the pressed item.
      /// </summary>
      protected void E15202( )
      {
         /* 'DoActionGroupItemPressed' Routine */
         /* Load Subfile Variables */
         AV55GXV1 = nGXsfl_32_idx;
         if ( ( AV55GXV1 > 0 ) && ( AV52documentData.Count >= AV55GXV1 ) )
         {
            AV52documentData.CurrentItem = ((SdtWFDocumentData_Item)AV52documentData.Item(AV55GXV1));
         }
         returnInSub = false;
         // S132 must run before any action routine, because all of them build their URLs or calls
         // from the document id, version and document it sets.
         S132 ();
         if (returnInSub) return;
         // Action ids are compared as exact strings. An id that matches no branch runs no action
         // and only reaches the error check below.
         AV49ActionId = AV50ActionGroupItemPressed.gxTpr_Id;
         if ( StringUtil.StrCmp(AV49ActionId, "RENAME") == 0 )
         {
            S142 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV49ActionId, "VIEW_COMMENTS") == 0 )
         {
            S152 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV49ActionId, "VIEW_VERSIONS") == 0 )
         {
            S162 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV49ActionId, "VIEW_DIGITAL_SIGNATURE") == 0 )
         {
            S172 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV49ActionId, "READ") == 0 )
         {
            S182 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV49ActionId, "CHECKIN") == 0 )
         {
            S192 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV49ActionId, "CHECKOUT") == 0 )
         {
            S202 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV49ActionId, "UNDO_CHECKOUT") == 0 )
         {
            S212 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV49ActionId, "REMOVE") == 0 )
         {
            S222 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV49ActionId, "VIEW_ATTRIBUTES") == 0 )
         {
            S232 ();
            if (returnInSub) return;
         }
         // An error left by S132 or by the chosen routine is handled here, once, after the
         // dispatch.
         if ( AV22error > 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18document", AV18document);
      }

      /// <summary>
      /// Loads the selected row's document. It fetches the session handle again, takes the id and
      /// version from CurrentItem and calls pwfgetdocument, which returns the document and an error
      /// code.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADDOCUMENT' Routine */
         returnInSub = false;
         AV40UsrSH = AV36session.Get("GXflowUsrSH");
         AssignAttri("", false, "AV40UsrSH", AV40UsrSH);
         // The cast expects CurrentItem to have been set by one of the row-selection loops before
         // this routine runs.
         AV19documentId = ((SdtWFDocumentData_Item)AV52documentData.CurrentItem).gxTpr_Id;
         AssignAttri("", false, "AV19documentId", StringUtil.LTrimStr( (decimal)(AV19documentId), 10, 0));
         AV21documentVersion = ((SdtWFDocumentData_Item)AV52documentData.CurrentItem).gxTpr_Version;
         AssignAttri("", false, "AV21documentVersion", StringUtil.LTrimStr( (decimal)(AV21documentVersion), 6, 0));
         GXt_int1 = AV22error;
         new pwfgetdocument(context ).execute(  AV40UsrSH,  AV19documentId,  AV21documentVersion, out  AV18document, out  GXt_int1) ;
         AV22error = GXt_int1;
         AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
      }

      /// <summary>
      /// Add-document action: it loads the selected row's document, then checks whether the user
      /// may add documents to this work item.
      /// </summary>
      protected void E11202( )
      {
         /* 'DOCUMENTADD' Routine */
         /* Load Subfile Variables */
         AV55GXV1 = nGXsfl_32_idx;
         if ( ( AV55GXV1 > 0 ) && ( AV52documentData.Count >= AV55GXV1 ) )
         {
            AV52documentData.CurrentItem = ((SdtWFDocumentData_Item)AV52documentData.Item(AV55GXV1));
         }
         returnInSub = false;
         S132 ();
         if (returnInSub) return;
         // The authorization check runs with the session handle, the work item, document type 0
         // and action 1.
         if ( new GXflow.Programs.pwfauthorizedocumentaction(context).executeUdp( AV40UsrSH, AV43workitemId, 0, 1) )
         {
            GXt_int1 = AV22error;
            new pwfgetworkitem(context ).execute(  AV40UsrSH,  AV43workitemId, out  AV42workitem, out  GXt_int1) ;
            AV22error = GXt_int1;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            // The filter is reused to ask for the document types this user can use in this work
            // item's process and task with action 1.
            AV23filter.gxTpr_Processdefinitionid = AV42workitem.gxTpr_Processdefinitionid;
            AV23filter.gxTpr_Activityid = AV42workitem.gxTpr_Taskid;
            AV23filter.gxTpr_Userid = AV39UsrCod;
            AV23filter.gxTpr_Actionid = 1;
            GXt_int1 = AV22error;
            new pwflistdocumenttypes(context ).execute(  AV40UsrSH,  AV23filter, out  AV20documentTypes, out  GXt_int1) ;
            AV22error = GXt_int1;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            // The creation page opens only when there is no error and at least one document type
            // is available. An empty type list sets error 105 instead.
            if ( AV22error == 0 )
            {
               if ( AV20documentTypes.Count > 0 )
               {
                  AV41window.Url = formatLink("wfcreatenewdocument.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV43workitemId,10,0))}, new string[] {"workitemId"}) ;
                  AV41window.SetReturnParms(new Object[] {});
                  context.NewWindow(AV41window);
                  context.DoAjaxRefresh();
               }
               else
               {
                  AV22error = 105;
                  AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
               }
            }
         }
         else
         {
            // Denied authorization sets error 105 and runs S122 right away.
            AV22error = 105;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            S122 ();
            if (returnInSub) return;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV23filter", AV23filter);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV18document", AV18document);
      }

      /// <summary>
      /// Opens the rename page for the loaded document id and version. DoAjaxRefresh afterwards
      /// makes the grid load again so a new name can appear.
      /// </summary>
      protected void S142( )
      {
         /* 'MODIFYDOCUMENT' Routine */
         returnInSub = false;
         AV41window.Url = formatLink("wfrenamedocument.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV19documentId,10,0)),UrlEncode(StringUtil.LTrimStr(AV21documentVersion,6,0))}, new string[] {"docId","docVersion"}) ;
         AV41window.SetReturnParms(new Object[] {});
         context.NewWindow(AV41window);
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Opens the comments page with target "D", the document id and version as parm1 and parm2,
      /// and readonly 0. No grid refresh follows.
      /// </summary>
      protected void S152( )
      {
         /* 'VIEWCOMMENTS' Routine */
         returnInSub = false;
         AV41window.Url = formatLink("wfcomments.aspx", new object[] {UrlEncode(StringUtil.RTrim("D")),UrlEncode(StringUtil.LTrimStr(AV19documentId,10,0)),UrlEncode(StringUtil.LTrimStr(AV21documentVersion,6,0)),UrlEncode(StringUtil.LTrimStr(0,1,0))}, new string[] {"target","parm1","parm2","readonly"}) ;
         AV41window.SetReturnParms(new Object[] {});
         context.NewWindow(AV41window);
      }

      /// <summary>
      /// Opens the versions page in a fixed 1080 by 340 window with auto-resize turned off. Only
      /// the document id is passed.
      /// </summary>
      protected void S162( )
      {
         /* 'VIEWVERSIONS' Routine */
         returnInSub = false;
         AV41window.Autoresize = 0;
         AV41window.Width = 1080;
         AV41window.Height = 340;
         AV41window.Url = formatLink("wfdocumentversions.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV19documentId,10,0))}, new string[] {"documentId"}) ;
         AV41window.SetReturnParms(new Object[] {});
         context.NewWindow(AV41window);
      }

      /// <summary>
      /// Opens the attributes page for the loaded document id and version in a popup.
      /// </summary>
      protected void S232( )
      {
         /* 'VIEWATTRIBUTES' Routine */
         returnInSub = false;
         AV41window.Url = formatLink("wfdocumentattributes.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV19documentId,10,0)),UrlEncode(StringUtil.LTrimStr(AV21documentVersion,6,0))}, new string[] {"documentId","documentVersion"}) ;
         AV41window.SetReturnParms(new Object[] {});
         context.NewWindow(AV41window);
      }

      /// <summary>
      /// Open action: it checks permission for the loaded document's type with action 4, records
      /// the read through pwfreaddocument, and on success starts the download in the browser.
      /// </summary>
      protected void S182( )
      {
         /* 'OPENDOCUMENT' Routine */
         returnInSub = false;
         if ( new GXflow.Programs.pwfauthorizedocumentaction(context).executeUdp( AV40UsrSH, AV43workitemId, AV18document.gxTpr_Typeid, 4) )
         {
            GXt_int1 = AV22error;
            new pwfreaddocument(context ).execute(  AV40UsrSH,  AV30processInstanceId,  AV43workitemId,  AV19documentId,  AV21documentVersion, out  AV14CACon, out  GXt_int1) ;
            AV22error = GXt_int1;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            if ( AV22error == 0 )
            {
               // The download is started by putting a script into the hidden label's caption. The
               // script opens apwfwsdownload with the document id, version and action 4.
               lblTxbjs_Caption = "<script language=\"JavaScript\" type=\"text/javascript\">window.open(\"" + formatLink("apwfwsdownload.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV19documentId,10,0)),UrlEncode(StringUtil.LTrimStr(AV21documentVersion,6,0)),UrlEncode(StringUtil.LTrimStr(4,1,0))}, new string[] {"CAConId","CAConVers","action"}) + context.GetMessage( "\");</script>", "");
               AssignProp("", false, lblTxbjs_Internalname, "Caption", lblTxbjs_Caption, true);
            }
            else
            {
               S122 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // Denied permission sets error 105 and runs S122.
            AV22error = 105;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            S122 ();
            if (returnInSub) return;
         }
      }
   }

}
