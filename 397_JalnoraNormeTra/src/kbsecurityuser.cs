/*
 * Renders the web component that shows, creates or edits one security user, with a groups grid
 * (suffix 72), a KB permissions grid (93) and a KB permissions spec grid (124). Refresh and the
 * two grid refresh entry points call RF7G2, RF7G3 and RF7G4. Each of these resets its grid
 * container, runs the shared refresh event E147G2, sets the grid's layout properties, then runs
 * its own load event and WB7G0. E147G2 sets gx_refresh_fired, so within one instance only its
 * first call loads user data. STRUP7G0 reads posted values before rendering, and E137G2 sets the
 * starting enabled and visible state of the controls.
 */
using System;
using GeneXus;
using GeneXus.Utils;
using GeneXus.Web;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
   public partial class kbsecurityuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes only the KB permissions grid: resets its record counter, rebuilds its rows
      /// through RF7G3, then sends the footer hashes. The body works on the component's fields and
      /// sPrefix, not on these parameters.
      /// </summary>
      protected void gxgrKbpermissionsgrid_refresh( string AV28OpenMode ,
                                                    string AV40UserId ,
                                                    bool AV46HasKBPermissions ,
                                                    string AV30PermissionKBName ,
                                                    bool AV48HasKBPermissionss ,
                                                    bool AV25HasRole ,
                                                    bool AV47HasKBPermissionSpec ,
                                                    string Gx_msg ,
                                                    bool AV53EditingPassword ,
                                                    string sPrefix )
      {
         // The formulas are run first so the grid rebuild below starts from current derived
         // values.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // Counting starts again from zero so rows emitted by this refresh are numbered from the
         // first record.
         KBPERMISSIONSGRID_nCurrentRecord = 0;
         /* No data retrieved */
         RF7G3( ) ;
         // GXKey is taken from the GX_SESSION_ID cookie, decrypted with the server key, before the
         // footer hashes are written.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Same sequence as the KB permissions grid refresh, but resets the spec grid counter and
      /// rebuilds its rows through RF7G4.
      /// </summary>
      protected void gxgrKbpermissionsspecgrid_refresh( string AV28OpenMode ,
                                                        string AV40UserId ,
                                                        bool AV47HasKBPermissionSpec ,
                                                        string AV74PermissionKBNameSpec ,
                                                        bool AV25HasRole ,
                                                        bool AV46HasKBPermissions ,
                                                        bool AV48HasKBPermissionss ,
                                                        string Gx_msg ,
                                                        bool AV53EditingPassword ,
                                                        string sPrefix )
      {
         // The formulas are run first, as in the other grid refresh, before the spec grid counter
         // is reset.
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         KBPERMISSIONSSPECGRID_nCurrentRecord = 0;
         /* No data retrieved */
         RF7G4( ) ;
         // GXKey is taken from the session cookie again before the footer hashes for the spec grid
         // are sent.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      }

      /// <summary>
      /// Refresh calls this before the grids are rebuilt. The body is empty, so no header hashes
      /// are written at that point.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Does work only for Ajax requests: it reloads the dynamic actions and reruns the
      /// before-start formulas. Each RF7G* routine calls it, so on a full page request it has no
      /// effect.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions();
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
      }

      /// <summary>
      /// Rebuilds all three grids in a fixed order: groups, KB permissions, then spec. Footer
      /// hashes are added only in full Ajax mode. Because E147G2 is guarded, only the groups grid
      /// call reaches the user-loading logic.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF7G2( ) ;
         RF7G3( ) ;
         RF7G4( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
      }

      /// <summary>
      /// Rebuilds the groups grid (suffix 72). The order is: clear old rows on Ajax calls, run the
      /// refresh event, set the row index and layout properties, fix the paging start, then run
      /// load event E157G2 and write output through WB7G0.
      /// </summary>
      protected void RF7G2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            // On an Ajax callback the existing rows are cleared so the rows built in this pass
            // replace them instead of being appended.
            GroupsgridContainer.ClearRows();
         }
         // wbStart marks grid 72 as the one being written. It is set before E147G2 runs and is
         // paired with wbEnd below.
         wbStart = 72;
         /* Execute user event: E147G2 */
         E147G2 ();
         nGXsfl_72_idx = 1;
         // The row index is turned into a four-character zero-padded suffix, so 1 becomes "0001".
         // SubsflControlProps_722 uses it for the per-row control names.
         sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
         SubsflControlProps_722( ) ;
         // E137G2 reads this flag when it assigns properties to controls inside grid 72.
         bGXsfl_72_Refreshing = true;
         GroupsgridContainer.AddObjectProperty("GridName", "Groupsgrid");
         GroupsgridContainer.AddObjectProperty("CmpContext", sPrefix);
         GroupsgridContainer.AddObjectProperty("InMasterPage", "false");
         GroupsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GroupsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GroupsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GroupsgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         GroupsgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
         GroupsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GroupsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         GroupsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Backcolorstyle), 1, 0, ".", "")));
         GroupsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Borderwidth), 4, 0, ".", "")));
         // The page size comes from subGroupsgrid_fnc_Recordsperpage, which returns -1, so the
         // container's PageSize is set to -1.
         GroupsgridContainer.PageSize = (int)(subGroupsgrid_fnc_Recordsperpage( ));
         // On the last page the first record is Recordcount minus Recordsperpage, which is (-1) -
         // (-1) = 0. That value goes both to a hidden field whose name is prefixed with sPrefix
         // and to a container property.
         if ( subGroupsgrid_Islastpage != 0 )
         {
            GROUPSGRID_nFirstRecordOnPage = (long)(subGroupsgrid_fnc_Recordcount( )-subGroupsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPSGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("GROUPSGRID_nFirstRecordOnPage", GROUPSGRID_nFirstRecordOnPage);
         }
         // The flag is raised only while fix_multi_value_controls runs, so code that checks it can
         // tell this pass apart from a normal one.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // When a redirect is pending or nUserReturn is 1, the load event and the grid output are
         // skipped. The grid then keeps only the properties set above.
         if ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) )
         {
         }
         else
         {
            SubsflControlProps_722( ) ;
            /* Execute user event: E157G2 */
            E157G2 ();
            // wbEnd closes the grid 72 range opened by wbStart before WB7G0 writes the output.
            wbEnd = 72;
            WB7G0( ) ;
         }
         // The refreshing flag stays true after the rebuild, so later property assignments in
         // E137G2 still see grid 72 as refreshing.
         bGXsfl_72_Refreshing = true;
      }

      /// <summary>
      /// Writes the role and permission flags, the message and the password-editing flag as hidden
      /// fields. Each one is paired with a gxhash_ field holding the token GetSecureSignedToken
      /// returns for the prefix and that value.
      /// </summary>
      protected void send_integrity_lvl_hashes7G2( )
      {
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASROLE", AV25HasRole);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASROLE", GetSecureSignedToken( sPrefix, AV25HasRole, context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASKBPERMISSIONS", AV46HasKBPermissions);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONS", GetSecureSignedToken( sPrefix, AV46HasKBPermissions, context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASKBPERMISSIONSS", AV48HasKBPermissionss);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONSS", GetSecureSignedToken( sPrefix, AV48HasKBPermissionss, context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASKBPERMISSIONSPEC", AV47HasKBPermissionSpec);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASKBPERMISSIONSPEC", GetSecureSignedToken( sPrefix, AV47HasKBPermissionSpec, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
         // The token for vMSG is computed on the formatted, right-trimmed message, while the field
         // itself holds the message right-trimmed only.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMSG", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vEDITINGPASSWORD", AV53EditingPassword);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEDITINGPASSWORD", GetSecureSignedToken( sPrefix, AV53EditingPassword, context));
      }

      /// <summary>
      /// Rebuilds the KB permissions grid (suffix 93) in the same order as RF7G2 and ends with load
      /// event E177G3. Its last-page block reads and writes the groups grid paging fields.
      /// </summary>
      protected void RF7G3( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            KbpermissionsgridContainer.ClearRows();
         }
         // wbStart = 93 is set before the shared refresh event, as in the other two grid routines.
         wbStart = 93;
         /* Execute user event: E147G2 */
         E147G2 ();
         nGXsfl_93_idx = 1;
         sGXsfl_93_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_93_idx), 4, 0), 4, "0");
         SubsflControlProps_933( ) ;
         bGXsfl_93_Refreshing = true;
         KbpermissionsgridContainer.AddObjectProperty("GridName", "Kbpermissionsgrid");
         KbpermissionsgridContainer.AddObjectProperty("CmpContext", sPrefix);
         KbpermissionsgridContainer.AddObjectProperty("InMasterPage", "false");
         KbpermissionsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         KbpermissionsgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
         KbpermissionsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Backcolorstyle), 1, 0, ".", "")));
         KbpermissionsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsgrid_Borderwidth), 4, 0, ".", "")));
         // The page size comes from subKbpermissionsgrid_fnc_Recordsperpage, which returns -1.
         KbpermissionsgridContainer.PageSize = (int)(subKbpermissionsgrid_fnc_Recordsperpage( ));
         // This condition and the values computed inside it use the groups grid's last-page flag,
         // record functions and container, not this grid's.
         if ( subGroupsgrid_Islastpage != 0 )
         {
            GROUPSGRID_nFirstRecordOnPage = (long)(subGroupsgrid_fnc_Recordcount( )-subGroupsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPSGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("GROUPSGRID_nFirstRecordOnPage", GROUPSGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // A pending redirect or a user return skips E177G3 and WB7G0 for this grid.
         if ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) )
         {
         }
         else
         {
            SubsflControlProps_933( ) ;
            /* Execute user event: E177G3 */
            E177G3 ();
            wbEnd = 93;
            WB7G0( ) ;
         }
         // As with grid 72, the flag is left true after the rebuild and E137G2 reads it for
         // controls in grid 93.
         bGXsfl_93_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body, so grid 93 writes no row-level integrity fields through this routine.
      /// </summary>
      protected void send_integrity_lvl_hashes7G3( )
      {
      }

      /// <summary>
      /// Rebuilds the KB permissions spec grid (suffix 124) in the same order as RF7G2 and ends
      /// with load event E167G4.
      /// </summary>
      protected void RF7G4( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            KbpermissionsspecgridContainer.ClearRows();
         }
         // wbStart = 124 is set before the shared refresh event runs.
         wbStart = 124;
         /* Execute user event: E147G2 */
         E147G2 ();
         nGXsfl_124_idx = 1;
         sGXsfl_124_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_124_idx), 4, 0), 4, "0");
         SubsflControlProps_1244( ) ;
         bGXsfl_124_Refreshing = true;
         KbpermissionsspecgridContainer.AddObjectProperty("GridName", "Kbpermissionsspecgrid");
         KbpermissionsspecgridContainer.AddObjectProperty("CmpContext", sPrefix);
         KbpermissionsspecgridContainer.AddObjectProperty("InMasterPage", "false");
         KbpermissionsspecgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsspecgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsspecgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsspecgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         KbpermissionsspecgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
         KbpermissionsspecgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsspecgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         KbpermissionsspecgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Backcolorstyle), 1, 0, ".", "")));
         KbpermissionsspecgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subKbpermissionsspecgrid_Borderwidth), 4, 0, ".", "")));
         // The page size comes from subKbpermissionsspecgrid_fnc_Recordsperpage, which returns -1.
         KbpermissionsspecgridContainer.PageSize = (int)(subKbpermissionsspecgrid_fnc_Recordsperpage( ));
         // The last-page handling here also reads and writes the groups grid paging fields.
         if ( subGroupsgrid_Islastpage != 0 )
         {
            GROUPSGRID_nFirstRecordOnPage = (long)(subGroupsgrid_fnc_Recordcount( )-subGroupsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPSGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("GROUPSGRID_nFirstRecordOnPage", GROUPSGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // When a redirect or user return is pending, E167G4 and the spec grid output are skipped.
         if ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) )
         {
         }
         else
         {
            SubsflControlProps_1244( ) ;
            /* Execute user event: E167G4 */
            E167G4 ();
            wbEnd = 124;
            WB7G0( ) ;
         }
         // The flag stays true after the rebuild and is read by E137G2 for spec grid controls.
         bGXsfl_124_Refreshing = true;
      }

      /// <summary>
      /// Has an empty body, so grid 124 writes no row-level integrity fields through this routine.
      /// </summary>
      protected void send_integrity_lvl_hashes7G4( )
      {
      }

      /// <summary>
      /// Each of the twelve paging functions for the three grids returns -1. The page sizes and the
      /// last-page arithmetic in the RF7G* routines are computed from these values.
      /// </summary>
      protected int subGroupsgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subGroupsgrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subGroupsgrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGroupsgrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subKbpermissionsgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subKbpermissionsgrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subKbpermissionsgrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subKbpermissionsgrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subKbpermissionsspecgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subKbpermissionsspecgrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subKbpermissionsspecgrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subKbpermissionsspecgrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Calls fix_multi_value_controls, whose body is empty, so this call has no effect.
      /// </summary>
      protected void before_start_formulas( )
      {
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Runs before rendering. It applies the before-start formulas, runs E137G2 while
      /// wbGlbDoneStart is 0, marks the start as done, and reads the event name. On a POST to a
      /// component that was not just created it then reads the posted state; otherwise it loads the
      /// dynamic actions.
      /// </summary>
      protected void STRUP7G0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E137G2 */
         E137G2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read variables values. */
         sXEvt = cgiGet( "_EventName");
         // Posted values are read only when the component already existed and the request is a
         // POST. A first display skips them and keeps the defaults set by E137G2.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Row counts are parsed using the language's decimal point and thousands separator,
            // rounded to even, and cast to int. A posted "12" gives 12.
            nRC_GXsfl_72 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_72"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nRC_GXsfl_93 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_93"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nRC_GXsfl_124 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_124"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // These hold the parameter values as they were when the component was last rendered,
            // read back from the posted prefixed fields.
            wcpOAV108KBName = cgiGet( sPrefix+"wcpOAV108KBName");
            wcpOAV109KBVersion = cgiGet( sPrefix+"wcpOAV109KBVersion");
            wcpOAV40UserId = cgiGet( sPrefix+"wcpOAV40UserId");
            wcpOAV28OpenMode = cgiGet( sPrefix+"wcpOAV28OpenMode");
            subGroupsgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subGroupsgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subKbpermissionsgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subKbpermissionsgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subKbpermissionsspecgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subKbpermissionsspecgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // User fields are read from the inputs' internal names. Each is echoed back with
            // AssignAttri so the client and the server hold the same value.
            AV42UserName = cgiGet( edtavUsername_Internalname);
            AssignAttri(sPrefix, false, "AV42UserName", AV42UserName);
            AV37UserAuthorization = cgiGet( edtavUserauthorization_Internalname);
            AssignAttri(sPrefix, false, "AV37UserAuthorization", AV37UserAuthorization);
            AV39UserFirstName = cgiGet( edtavUserfirstname_Internalname);
            AssignAttri(sPrefix, false, "AV39UserFirstName", AV39UserFirstName);
            AV41UserLastName = cgiGet( edtavUserlastname_Internalname);
            AssignAttri(sPrefix, false, "AV41UserLastName", AV41UserLastName);
            AV38UserEmail = cgiGet( edtavUseremail_Internalname);
            AssignAttri(sPrefix, false, "AV38UserEmail", AV38UserEmail);
            // GXKey is taken from the session cookie again after the posted values are read.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the same start event as STRUP7G0, but without the before-start formulas or reading
      /// posted values.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E137G2 */
         E137G2 ();
      }

      /// <summary>
      /// Sets the starting control state: clears the error caption, sets the class on both buttons,
      /// disables the authorization field, hides the id and guid columns, the role permissions
      /// field and the already-have-KB checkbox, and disables the name fields and selection
      /// checkboxes. The last AssignProp argument is true for controls outside the grids and the
      /// negation of the owning grid's refreshing flag for controls inside one.
      /// </summary>
      protected void E137G2( )
      {
         returnInSub = false;
         lblErrortextblock_Caption = "";
         AssignProp(sPrefix, false, lblErrortextblock_Internalname, "Caption", lblErrortextblock_Caption, true);
         bttSavebutton_Class = "SecurityUsersButton";
         AssignProp(sPrefix, false, bttSavebutton_Internalname, "Class", bttSavebutton_Class, true);
         bttCancelbutton_Class = "SecurityUsersButton";
         AssignProp(sPrefix, false, bttCancelbutton_Internalname, "Class", bttCancelbutton_Class, true);
         edtavUserauthorization_Enabled = 0;
         AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Enabled), 5, 0), true);
         edtavRolserverid_Visible = 0;
         AssignProp(sPrefix, false, edtavRolserverid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolserverid_Visible), 5, 0), !bGXsfl_72_Refreshing);
         edtavPermissionkbguidspec_Visible = 0;
         AssignProp(sPrefix, false, edtavPermissionkbguidspec_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionkbguidspec_Visible), 5, 0), !bGXsfl_124_Refreshing);
         edtavPermissionkbguid_Visible = 0;
         AssignProp(sPrefix, false, edtavPermissionkbguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionkbguid_Visible), 5, 0), !bGXsfl_93_Refreshing);
         chkavAlreadyhavekb.Visible = 0;
         AssignProp(sPrefix, false, chkavAlreadyhavekb_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavAlreadyhavekb.Visible), 5, 0), !bGXsfl_124_Refreshing);
         edtavPermissionkbnamespec_Enabled = 0;
         AssignProp(sPrefix, false, edtavPermissionkbnamespec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionkbnamespec_Enabled), 5, 0), !bGXsfl_124_Refreshing);
         edtavRolservername_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolservername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolservername_Enabled), 5, 0), !bGXsfl_72_Refreshing);
         edtavRolekbpermissions_Visible = 0;
         AssignProp(sPrefix, false, edtavRolekbpermissions_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolekbpermissions_Visible), 5, 0), !bGXsfl_72_Refreshing);
         edtavPermissionkbname_Enabled = 0;
         AssignProp(sPrefix, false, edtavPermissionkbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionkbname_Enabled), 5, 0), !bGXsfl_93_Refreshing);
         chkavPermissionkbselected.Enabled = 0;
         AssignProp(sPrefix, false, chkavPermissionkbselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionkbselected.Enabled), 5, 0), !bGXsfl_93_Refreshing);
         chkavRolservernameselected.Enabled = 0;
         AssignProp(sPrefix, false, chkavRolservernameselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRolservernameselected.Enabled), 5, 0), !bGXsfl_72_Refreshing);
      }

      /// <summary>
      /// Shared refresh event called by all three RF7G* routines. Once gx_refresh_fired is set,
      /// later calls return at once, so the user is loaded and the mode branch runs once per
      /// instance.
      /// </summary>
      protected void E147G2( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            return ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // In "Hidden" mode only S112 runs, and no user fields are loaded.
         if ( StringUtil.StrCmp(AV28OpenMode, "Hidden") == 0 )
         {
            S112();
            // returnInSub is checked after each subroutine, so a subroutine that sets it also
            // stops AV23GAMUser from being sent to the client.
            if (returnInSub) return;
         }
         else
         {
            // In "Create" mode the users table is shown and the user name is enabled.
            // Authorization defaults to "Local" and the other user fields are emptied before S122
            // runs.
            if ( StringUtil.StrCmp(AV28OpenMode, "Create") == 0 )
            {
               tblUserstable_Visible = 1;
               AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
               edtavUsername_Enabled = 1;
               AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsername_Enabled), 5, 0), true);
               AV37UserAuthorization = "Local";
               AssignAttri(sPrefix, false, "AV37UserAuthorization", AV37UserAuthorization);
               AV42UserName = "";
               AssignAttri(sPrefix, false, "AV42UserName", AV42UserName);
               AV41UserLastName = "";
               AssignAttri(sPrefix, false, "AV41UserLastName", AV41UserLastName);
               AV38UserEmail = "";
               AssignAttri(sPrefix, false, "AV38UserEmail", AV38UserEmail);
               AV39UserFirstName = "";
               AssignAttri(sPrefix, false, "AV39UserFirstName", AV39UserFirstName);
               S122();
               if (returnInSub) return;
            }
            else
            {
               // For any other mode the user is fetched by AV40UserId only when the current
               // object's Guid is blank after trimming, so an object that is already loaded is
               // reused. AV10GAMError receives the error output of that call.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV23GAMUser.gxTpr_Guid), "") == 0 )
               {
                  AV23GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getuserbyguid(AV40UserId, out  AV10GAMError) ;
               }
               AV42UserName = AV23GAMUser.gxTpr_Name;
               AssignAttri(sPrefix, false, "AV42UserName", AV42UserName);
               AV39UserFirstName = AV23GAMUser.gxTpr_Firstname;
               AssignAttri(sPrefix, false, "AV39UserFirstName", AV39UserFirstName);
               AV41UserLastName = AV23GAMUser.gxTpr_Lastname;
               AssignAttri(sPrefix, false, "AV41UserLastName", AV41UserLastName);
               // The authentication type name is passed through context.GetMessage before it is
               // shown in the authorization field.
               AV37UserAuthorization = context.GetMessage( AV23GAMUser.gxTpr_Authenticationtypename, "");
               AssignAttri(sPrefix, false, "AV37UserAuthorization", AV37UserAuthorization);
               AV38UserEmail = AV23GAMUser.gxTpr_Email;
               AssignAttri(sPrefix, false, "AV38UserEmail", AV38UserEmail);
               // "View" runs S132. Any other mode except Hidden and Create, for example "Edit",
               // runs S142.
               if ( StringUtil.StrCmp(AV28OpenMode, "View") == 0 )
               {
                  S132();
                  if (returnInSub) return;
               }
               else
               {
                  S142();
                  if (returnInSub) return;
               }
            }
         }
         // The user object is sent in the Ajax response after every mode branch, unless a
         // subroutine has set returnInSub.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV23GAMUser", AV23GAMUser);
      }
   }
}
