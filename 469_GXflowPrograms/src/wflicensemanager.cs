/*
 * Serves a web panel with two paged grids, one of license data items and one of license user data
 * items, plus a form with a protection method, host, user, password, offline and log options, and
 * a search box. Each paging method moves its grid's first-record offset, writes it to a hidden
 * field so the next POST carries it back, and in full Ajax mode re-runs that grid's refresh.
 * STRUP4Q0 runs first in a request: it makes the grid columns read-only, runs the start routine
 * E174Q2, which checks license and administrator access and hides sections, and on a POST restores
 * offsets, counts, grid states, selected rows and form values from the request. E184Q2 shows or
 * hides form parts by protection method, and E194Q2 fills the license grid from a data provider
 * using a filter and order derived from the grid state.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.XMLSerialize;
using System;
using System.Drawing.Printing;
using System.Diagnostics.CodeAnalysis;
using System.Web.SessionState;
using System.Web;
namespace GXflow.Programs {
   public partial class wflicensemanager : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets the license grid to its first page by zeroing the offset; always returns 0.
      /// </summary>
      protected short subgridlicenses_firstpage( )
      {
         GRIDLICENSES_nFirstRecordOnPage = 0;
         // The hidden field name matches what STRUP4Q0 reads back on the next POST, which is how
         // the offset survives between requests.
         GxWebStd.gx_hidden_field( context, "GRIDLICENSES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLICENSES_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is re-rendered here only in full Ajax mode; otherwise only the hidden offset
         // changes.
         if ( isFullAjaxMode( ) )
         {
            gxgrGridlicenses_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV97gridLicensesState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances the license grid by one page only while GRIDLICENSES_nEOF is 0; at end of data
      /// the offset stays put and the method returns 2 instead of 0, so the caller can tell a
      /// blocked move from a completed one.
      /// </summary>
      protected short subgridlicenses_nextpage( )
      {
         if ( GRIDLICENSES_nEOF == 0 )
         {
            GRIDLICENSES_nFirstRecordOnPage += subGridlicenses_fnc_Recordsperpage( );
         }
         GxWebStd.gx_hidden_field( context, "GRIDLICENSES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLICENSES_nFirstRecordOnPage), 15, 0, ".", "")));
         // Unlike the other license paging methods, this one also places the new offset on the
         // grid container as a property.
         GridlicensesContainer.AddObjectProperty("GRIDLICENSES_nFirstRecordOnPage", GRIDLICENSES_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridlicenses_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV97gridLicensesState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRIDLICENSES_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page; when the offset is below one page's worth of rows (the first page),
      /// it returns 2 at once, without writing the hidden field or refreshing.
      /// </summary>
      protected short subgridlicenses_previouspage( )
      {
         if ( GRIDLICENSES_nFirstRecordOnPage >= subGridlicenses_fnc_Recordsperpage( ) )
         {
            GRIDLICENSES_nFirstRecordOnPage -= subGridlicenses_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDLICENSES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLICENSES_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridlicenses_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV97gridLicensesState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// With n records and r rows per page, the last page starts at n−r when r divides n,
      /// otherwise at n minus the remainder. For example n=25, r=10 gives 25−5=20; n=30 gives
      /// 30−10=20; any n not above r gives 0.
      /// </summary>
      protected short subgridlicenses_lastpage( )
      {
         GRIDLICENSES_nRecordCount = subGridlicenses_fnc_Recordcount( );
         if ( GRIDLICENSES_nRecordCount > subGridlicenses_fnc_Recordsperpage( ) )
         {
            if ( (int)(GRIDLICENSES_nRecordCount%(subGridlicenses_fnc_Recordsperpage( ))) == 0 )
            {
               GRIDLICENSES_nFirstRecordOnPage = GRIDLICENSES_nRecordCount-subGridlicenses_fnc_Recordsperpage( );
            }
            else
            {
               GRIDLICENSES_nFirstRecordOnPage = GRIDLICENSES_nRecordCount-((int)(GRIDLICENSES_nRecordCount%(subGridlicenses_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            GRIDLICENSES_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDLICENSES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLICENSES_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridlicenses_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV97gridLicensesState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Page numbers are 1-based: page p starts at r×(p−1), so page 3 with 10 rows per page starts
      /// at offset 20; zero or negative page numbers fall back to offset 0. The number is not
      /// checked against the record count.
      /// </summary>
      protected int subgridlicenses_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDLICENSES_nFirstRecordOnPage = subGridlicenses_fnc_Recordsperpage( ) * (nPageNo-1);
         }
         else
         {
            GRIDLICENSES_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDLICENSES_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLICENSES_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridlicenses_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV97gridLicensesState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Page count is record count divided by rows per page, truncated, plus one when a remainder
      /// leaves a partial last page; the divisor comes from subGridusers_fnc_Recordsperpage.
      /// </summary>
      protected int subGridusers_fnc_Pagecount( )
      {
         // The count is cached in GRIDUSERS_nRecordCount before dividing.
         GRIDUSERS_nRecordCount = subGridusers_fnc_Recordcount( );
         if ( (int)(GRIDUSERS_nRecordCount%(subGridusers_fnc_Recordsperpage( ))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDUSERS_nRecordCount)/ (decimal)(subGridusers_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))) ;
         }
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDUSERS_nRecordCount)/ (decimal)(subGridusers_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Returns the users record count, which STRUP4Q0 restores from the posted
      /// subGridusers_Recordcount field.
      /// </summary>
      protected int subGridusers_fnc_Recordcount( )
      {
         return subGridusers_Recordcount ;
      }

      /// <summary>
      /// Always returns -1; every users paging calculation below takes this value as its page size.
      /// </summary>
      protected int subGridusers_fnc_Recordsperpage( )
      {
         if ( true )
         {
            return -1 ;
         }
      }

      /// <summary>
      /// Current page is the offset divided by rows per page, truncated, plus one.
      /// </summary>
      protected int subGridusers_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(Math.Round((decimal)(GRIDUSERS_nFirstRecordOnPage)/ (decimal)(subGridusers_fnc_Recordsperpage( )), 18, MidpointRounding.ToEven)))+1) ;
      }

      /// <summary>
      /// Resets the users grid to its first page; it mirrors the license version but refreshes with
      /// the users grid state AV98gridUsersState.
      /// </summary>
      protected short subgridusers_firstpage( )
      {
         GRIDUSERS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, "GRIDUSERS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSERS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusers_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV98gridUsersState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Advances the users grid by the users page size only while GRIDUSERS_nEOF is 0, returning 2
      /// instead of 0 when at end of data.
      /// </summary>
      protected short subgridusers_nextpage( )
      {
         if ( GRIDUSERS_nEOF == 0 )
         {
            GRIDUSERS_nFirstRecordOnPage += subGridusers_fnc_Recordsperpage( );
         }
         GxWebStd.gx_hidden_field( context, "GRIDUSERS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSERS_nFirstRecordOnPage), 15, 0, ".", "")));
         // As with the license grid, only next-page also puts the offset on the grid container.
         GridusersContainer.AddObjectProperty("GRIDUSERS_nFirstRecordOnPage", GRIDUSERS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusers_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV98gridUsersState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRIDUSERS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps the users grid back one page, or returns 2 without writing anything when the offset
      /// is below one page size.
      /// </summary>
      protected short subgridusers_previouspage( )
      {
         if ( GRIDUSERS_nFirstRecordOnPage >= subGridusers_fnc_Recordsperpage( ) )
         {
            GRIDUSERS_nFirstRecordOnPage -= subGridusers_fnc_Recordsperpage( );
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, "GRIDUSERS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSERS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusers_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV98gridUsersState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Moves the users grid to its last page with the same remainder rule as the license grid,
      /// using the users record count and page size.
      /// </summary>
      protected short subgridusers_lastpage( )
      {
         GRIDUSERS_nRecordCount = subGridusers_fnc_Recordcount( );
         if ( GRIDUSERS_nRecordCount > subGridusers_fnc_Recordsperpage( ) )
         {
            if ( (int)(GRIDUSERS_nRecordCount%(subGridusers_fnc_Recordsperpage( ))) == 0 )
            {
               GRIDUSERS_nFirstRecordOnPage = GRIDUSERS_nRecordCount-subGridusers_fnc_Recordsperpage( );
            }
            else
            {
               GRIDUSERS_nFirstRecordOnPage = GRIDUSERS_nRecordCount-((int)(GRIDUSERS_nRecordCount%(subGridusers_fnc_Recordsperpage( ))));
            }
         }
         else
         {
            GRIDUSERS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDUSERS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSERS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusers_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV98gridUsersState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Sets the users grid offset for a 1-based page number, falling back to 0 for zero or
      /// negative input.
      /// </summary>
      protected int subgridusers_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRIDUSERS_nFirstRecordOnPage = subGridusers_fnc_Recordsperpage( ) * (nPageNo-1);
         }
         else
         {
            GRIDUSERS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, "GRIDUSERS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDUSERS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridusers_refresh( subGridlicenses_Rows, subGridusers_Rows, AV88protectionMethod, AV98gridUsersState, AV101search, AV100order, AV85offline, AV83generateLog) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0 ;
      }

      /// <summary>
      /// Disables each listed row column of the grids (product, version, status, dates, copies,
      /// days, run level, type, remaining days, id) so they render as read-only display; STRUP4Q0
      /// calls this before anything else.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavCtlproduct_Enabled = 0;
         edtavCtlproductname_Enabled = 0;
         edtavCtlversion_Enabled = 0;
         edtavCtlversionname_Enabled = 0;
         cmbavCtlstatus.Enabled = 0;
         edtavCtlstatusname_Enabled = 0;
         edtavCtlstartdate_Enabled = 0;
         edtavCtlenddate_Enabled = 0;
         edtavCtlcopies_Enabled = 0;
         edtavCtlunassignedcopies_Enabled = 0;
         edtavCtldays_Enabled = 0;
         cmbavCtlrunlevel.Enabled = 0;
         edtavCtlrunlevelname_Enabled = 0;
         cmbavCtltype.Enabled = 0;
         edtavCtltypename_Enabled = 0;
         edtavCtlremainingdays_Enabled = 0;
         edtavCtlid_Enabled = 0;
         fix_multi_value_controls( ) ;
      }

      protected void STRUP4Q0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart stays 0 while the start routine runs and becomes 1 after it, marking
         // that the start step is done.
         context.wbGlbDoneStart = 0;
         E174Q2 ();
         context.wbGlbDoneStart = 1;
         // Posted-back state is read only on a POST; any other method runs dynload_actions
         // instead.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
            /* Read variables values. */
            ajax_req_read_hidden_sdt(cgiGet( "Usersdata"), AV102usersData);
            ajax_req_read_hidden_sdt(cgiGet( "Licensedata"), AV99licenseData);
            ajax_req_read_hidden_sdt(cgiGet( "vTOOLBARLICENSES"), AV66toolbarLicenses);
            ajax_req_read_hidden_sdt(cgiGet( "vACTIONGROUPITEMIDLICENSES"), AV92actionGroupItemIdLicenses);
            ajax_req_read_hidden_sdt(cgiGet( "vGRIDLICENSESSTATE"), AV97gridLicensesState);
            ajax_req_read_hidden_sdt(cgiGet( "vTOOLBARUSERS"), AV67toolbarUsers);
            ajax_req_read_hidden_sdt(cgiGet( "vACTIONGROUPITEMPRESSED"), AV93ActionGroupItemPressed);
            ajax_req_read_hidden_sdt(cgiGet( "vGRIDUSERSSTATE"), AV98gridUsersState);
            ajax_req_read_hidden_sdt(cgiGet( "vLICENSEDATA"), AV99licenseData);
            ajax_req_read_hidden_sdt(cgiGet( "vUSERSDATA"), AV102usersData);
            // Row counts rendered for each grid on the last response; the row walks below use them
            // as their limits.
            nRC_GXsfl_78 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_78"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nRC_GXsfl_120 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_120"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // The offsets and end-of-data flags written by the paging methods come back here, so
            // next and previous page start from the client's current page.
            GRIDLICENSES_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDLICENSES_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDUSERS_nFirstRecordOnPage = (long)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDUSERS_nFirstRecordOnPage"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDLICENSES_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDLICENSES_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            GRIDUSERS_nEOF = (short)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDUSERS_nEOF"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGridlicenses_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGridlicenses_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGridusers_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( "subGridusers_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGridlicenses_Class = cgiGet( "GRIDLICENSES_Class");
            subGridlicenses_Sortmode = cgiGet( "GRIDLICENSES_Sortmode");
            subGridusers_Class = cgiGet( "GRIDUSERS_Class");
            subGridusers_Sortmode = cgiGet( "GRIDUSERS_Sortmode");
            subGridusers_Visible = (int)(Math.Round(context.localUtil.CToN( cgiGet( "GRIDUSERS_Visible"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            /* Read subfile selected row values. */
            nRC_GXsfl_78 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_78"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nGXsfl_78_fel_idx = 0;
            while ( nGXsfl_78_fel_idx < nRC_GXsfl_78 )
            {
               // The row index counts 1, 2, 3 and so on, but on the last page
               // (subGridlicenses_Islastpage is 1) it wraps back to 1 once it passes the rows per
               // page.
               nGXsfl_78_fel_idx = (int)(((subGridlicenses_Islastpage==1)&&(nGXsfl_78_fel_idx+1>subGridlicenses_fnc_Recordsperpage( )) ? 1 : nGXsfl_78_fel_idx+1));
               // The index is left-padded to four digits, so row 7 becomes "0007".
               sGXsfl_78_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_782( ) ;
               AV103GXV1 = nGXsfl_78_fel_idx;
               // Only an index from 1 to the collection's Count selects an item; a row beyond the
               // collection leaves CurrentItem as it was.
               if ( ( AV99licenseData.Count >= AV103GXV1 ) && ( AV103GXV1 > 0 ) )
               {
                  AV99licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1));
               }
            }
            // When no license rows were posted, row 1 still gets its control properties set.
            if ( nGXsfl_78_fel_idx == 0 )
            {
               nGXsfl_78_idx = 1;
               sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
               SubsflControlProps_782( ) ;
            }
            // After the walk the index is reset to 1.
            nGXsfl_78_fel_idx = 1;
            nRC_GXsfl_120 = (int)(Math.Round(context.localUtil.CToN( cgiGet( "nRC_GXsfl_120"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nGXsfl_120_fel_idx = 0;
            // Walks the posted users rows in the same way, wrapping by the users grid's last-page
            // flag and page size.
            while ( nGXsfl_120_fel_idx < nRC_GXsfl_120 )
            {
               nGXsfl_120_fel_idx = (int)(((subGridusers_Islastpage==1)&&(nGXsfl_120_fel_idx+1>subGridusers_fnc_Recordsperpage( )) ? 1 : nGXsfl_120_fel_idx+1));
               sGXsfl_120_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_120_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_1203( ) ;
               AV120GXV18 = nGXsfl_120_fel_idx;
               // Selects the users item for the row only when the index lies between 1 and the
               // collection's Count.
               if ( ( AV102usersData.Count >= AV120GXV18 ) && ( AV120GXV18 > 0 ) )
               {
                  AV102usersData.CurrentItem = ((SdtWFGridLicenseUserData_Item)AV102usersData.Item(AV120GXV18));
               }
            }
            // With no posted users rows, row 1 still gets its control properties set.
            if ( nGXsfl_120_fel_idx == 0 )
            {
               nGXsfl_120_idx = 1;
               sGXsfl_120_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_120_idx), 4, 0), 4, "0");
               SubsflControlProps_1203( ) ;
            }
            nGXsfl_120_fel_idx = 1;
            /* Read variables values. */
            cmbavProtectionmethod.Name = cmbavProtectionmethod_Internalname;
            // The protection method combo keeps its raw text as CurrentValue, while
            // AV88protectionMethod gets it parsed as a number with "." as decimal point.
            cmbavProtectionmethod.CurrentValue = cgiGet( cmbavProtectionmethod_Internalname);
            AV88protectionMethod = (short)(Math.Round(NumberUtil.Val( cgiGet( cmbavProtectionmethod_Internalname), "."), 18, MidpointRounding.ToEven));
            // Each AssignAttri pushes the read value back to the client so both sides agree.
            AssignAttri("", false, "AV88protectionMethod", StringUtil.Str( (decimal)(AV88protectionMethod), 1, 0));
            AV19host = cgiGet( edtavHost_Internalname);
            AssignAttri("", false, "AV19host", AV19host);
            AV71user = cgiGet( edtavUser_Internalname);
            AssignAttri("", false, "AV71user", AV71user);
            AV36password = cgiGet( edtavPassword_Internalname);
            AssignAttri("", false, "AV36password", AV36password);
            // Checkbox values arrive as text and are converted to booleans.
            AV85offline = StringUtil.StrToBool( cgiGet( chkavOffline_Internalname));
            AssignAttri("", false, "AV85offline", AV85offline);
            AV83generateLog = StringUtil.StrToBool( cgiGet( chkavGeneratelog_Internalname));
            AssignAttri("", false, "AV83generateLog", AV83generateLog);
            AV101search = cgiGet( edtavSearch_Internalname);
            AssignAttri("", false, "AV101search", AV101search);
            /* Read saved values. */
            AV101search = cgiGet( edtavSearch_Internalname);
            AssignAttri("", false, "AV101search", AV101search);
            /* Read subfile selected row values. */
            nGXsfl_78_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGridlicenses_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            sGXsfl_78_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_78_idx), 4, 0), 4, "0");
            SubsflControlProps_782( ) ;
            AV103GXV1 = nGXsfl_78_idx;
            /* Start of Valid/Refresh logic. */
            /* End of Valid/Refresh logic. */
            if ( nGXsfl_78_idx > 0 )
            {
               AV103GXV1 = nGXsfl_78_idx;
               if ( ( AV99licenseData.Count >= AV103GXV1 ) && ( AV103GXV1 > 0 ) )
               {
                  AV99licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1));
               }
               // The empty branch covers index 0 or an index past the end; otherwise the same item
               // is selected again.
               if ( (0==AV103GXV1) || ( AV99licenseData.Count < AV103GXV1 ) )
               {
               }
               else
               {
                  AV99licenseData.CurrentItem = ((SdtWFGridLicenseData_Item)AV99licenseData.Item(AV103GXV1));
               }
            }
            // Restores the selected users row the same way from the users grid's "_ROW" field.
            nGXsfl_120_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGridusers_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            sGXsfl_120_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_120_idx), 4, 0), 4, "0");
            SubsflControlProps_1203( ) ;
            AV120GXV18 = nGXsfl_120_idx;
            /* Start of Valid/Refresh logic. */
            /* End of Valid/Refresh logic. */
            if ( nGXsfl_120_idx > 0 )
            {
               AV120GXV18 = nGXsfl_120_idx;
               if ( ( AV102usersData.Count >= AV120GXV18 ) && ( AV120GXV18 > 0 ) )
               {
                  AV102usersData.CurrentItem = ((SdtWFGridLicenseUserData_Item)AV102usersData.Item(AV120GXV18));
               }
               // Index 0 or past the end falls into the empty branch; otherwise the users item is
               // selected again.
               if ( (0==AV120GXV18) || ( AV102usersData.Count < AV120GXV18 ) )
               {
               }
               else
               {
                  AV102usersData.CurrentItem = ((SdtWFGridLicenseUserData_Item)AV102usersData.Item(AV120GXV18));
               }
            }
            // GXKey is decrypted from the GX_SESSION_ID cookie using the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start routine on its own, outside STRUP4Q0.
      /// </summary>
      protected void GXStart( )
      {
         E174Q2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine: checks the license and the signed-in user's rights, reports any protection
      /// error, and hides the sections that start out invisible.
      /// </summary>
      protected void E174Q2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The flag is preset to true and then overwritten through the out parameter of the
         // license check.
         AV89isAuthorized = true;
         new pwfislicenseauthorized(context ).execute( out  AV90protectionError, out  AV89isAuthorized) ;
         // Session checks run only when the license is authorized and the pwfexistsadminauthorized
         // procedure returns true.
         if ( AV89isAuthorized && new pwfexistsadminauthorized(context).executeUdp( ) )
         {
            AV75UsrSH = AV56session.Get("GXflowUsrSH");
            AV74UsrCod = AV56session.Get("GXFlowUsrCod");
            // An empty session value or a nonzero result from pwfvalidatesh sends the user to
            // wfsignin.aspx with empty parmUsrCod and parmUsrPwd and sets wjLocDisableFrm to 1; a
            // valid session whose user is not an administrator gets pwfreturnhttpforbidden.aspx
            // and wjLocDisableFrm 2.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV75UsrSH)) || ( new pwfvalidatesh(context).executeUdp( ref  AV75UsrSH) > 0 ) )
            {
               CallWebObject(formatLink("wfsignin.aspx", new object[] {UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {"parmUsrCod","parmUsrPwd"}) );
               context.wjLocDisableFrm = 1;
            }
            else if ( ! new pwfisadministrator(context).executeUdp( ref  AV74UsrCod) )
            {
               CallWebObject(formatLink("pwfreturnhttpforbidden.aspx") );
               context.wjLocDisableFrm = 2;
            }
         }
         // Any protection error text, whether or not authorization passed, is copied to
         // AV91errorMessage and S112 runs; the routine stops there if returnInSub is set
         // afterwards.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV90protectionError)) )
         {
            AV91errorMessage = AV90protectionError;
            AssignAttri("", false, "AV91errorMessage", AV91errorMessage);
            S112 ();
            if (returnInSub) return;
         }
         // S122 runs next, and the routine again stops if it leaves returnInSub set.
         S122 ();
         if (returnInSub) return;
         AV77versionToUninstall = 29;
         // Hides the new-license button, both headers, the users grid table and its container;
         // each change is sent with AssignProp so the client view matches.
         bttLicenses_new_Visible = 0;
         AssignProp("", false, bttLicenses_new_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttLicenses_new_Visible), 5, 0), true);
         divHeaderusers_Visible = 0;
         AssignProp("", false, divHeaderusers_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divHeaderusers_Visible), 5, 0), true);
         divHeaderlicenses_Visible = 0;
         AssignProp("", false, divHeaderlicenses_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divHeaderlicenses_Visible), 5, 0), true);
         divTablegridusers_Visible = 0;
         AssignProp("", false, divTablegridusers_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTablegridusers_Visible), 5, 0), true);
         subGridusers_Visible = 0;
         AssignProp("", false, "GridusersContainerDiv", "Visible", StringUtil.LTrimStr( (decimal)(subGridusers_Visible), 5, 0), true);
      }

      /// <summary>
      /// Asks the context for an Ajax refresh.
      /// </summary>
      protected void E124Q2( )
      {
         /* Refresh Routine */
         returnInSub = false;
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// The body runs once; gx_refresh_fired is set on the first call, and later calls return at
      /// once while it stays true.
      /// </summary>
      protected void E184Q2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         /* Refresh Routine */
         returnInSub = false;
         // Method 0 shows the remote table and method 1 shows the generate-log checkbox; any other
         // value hides both. For example method 1 hides the remote table and shows the checkbox.
         divTableremote_Visible = (AV88protectionMethod==0 ? 1 : 0);
         AssignProp("", false, divTableremote_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTableremote_Visible), 5, 0), true);
         chkavGeneratelog.Visible = (AV88protectionMethod==1 ? 1 : 0);
         AssignProp("", false, chkavGeneratelog_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavGeneratelog.Visible), 5, 0), true);
      }

      /// <summary>
      /// Fills the license grid: turns the grid state into a filter and order, then loads the
      /// matching items and their count.
      /// </summary>
      protected void E194Q2( )
      {
         /* Gridlicenses_Refresh Routine */
         returnInSub = false;
         // pwfprocessgridstate gets "LICENSES", the grid state, the current page and the search
         // text, returns the filter, and may change the order through ref; the new order is pushed
         // to the client.
         new pwfprocessgridstate(context ).execute(  "LICENSES",  AV97gridLicensesState,  subGridlicenses_fnc_Currentpage(),  AV101search, out  AV96filter, ref  AV100order) ;
         AssignAttri("", false, "AV100order", AV100order);
         // A temporary holds the collection across the out parameter, and the result is then
         // stored back in AV99licenseData.
         GXt_objcol_SdtWFGridLicenseData_Item2 = AV99licenseData;
         new wflicensesdataprovider(context ).execute(  AV96filter,  AV100order, out  AV95count, out  GXt_objcol_SdtWFGridLicenseData_Item2) ;
         AV99licenseData = GXt_objcol_SdtWFGridLicenseData_Item2;
         gx_BV78 = true;
         // The returned count is truncated to int and kept as the license record count, the same
         // field STRUP4Q0 reads from the post.
         subGridlicenses_Recordcount = (int)(AV95count);
         // The new license data is sent in the Ajax response so the client grid shows it.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV99licenseData", AV99licenseData);
      }

   }

}
