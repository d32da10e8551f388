/*
 * Builds the server side of a web component that shows one security user (name, names, e-mail,
 * authentication type) next to three free-style grids: Groupsgrid (grid 72), Kbpermissionsgrid
 * (grid 93) and Kbpermissionsspecgrid (grid 124). STRUP810 runs the start event E12812 and, on a
 * POST, reads posted values back into the AV fields. Refresh then renders the grids through RF812,
 * RF813 and RF814. Each RF method runs the shared refresh event E13812, which fills the user
 * fields according to AV52OpenMode, and then writes its grid's container properties. The numbers
 * 72, 93 and 124 tie together each grid's row index, row counter and refreshing flag.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Xml.Serialization;
using Jalnora.NormeTra;
using Jalnora.NormeTra.Common;
using GeneXus.Programs.genexussecurity;
namespace Jalnora.NormeTra
{
   public partial class securitydefaultskbsuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Refreshes only the permissions-spec grid (124). The body reads none of the parameters and
      /// works from the component's fields. It resets the grid's record counter, renders the grid
      /// through RF814 and sends the footer hashes. GXKey is re-read from the GX_SESSION_ID cookie,
      /// decrypted with the server key, both before and after the footer hashes are sent.
      /// </summary>
      protected void gxgrKbpermissionsspecgrid_refresh( string AV52OpenMode ,
                                                        string AV83UserId ,
                                                        bool AV6HasKBPermissionSpec ,
                                                        string AV54PermissionKBGUIDSpec ,
                                                        bool AV102assignExistingSelected ,
                                                        bool AV46HasRole ,
                                                        bool AV5HasKBPermissions ,
                                                        bool AV7HasKBPermissionss ,
                                                        string Gx_msg ,
                                                        bool AV13EditingPassword ,
                                                        string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // Rendering restarts at the grid's first record, so rows from an earlier render are not
         // counted.
         KBPERMISSIONSSPECGRID_nCurrentRecord = 0;
         RF814( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      }

      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Runs dynload_actions and the before-start formulas only on Ajax requests. Full page
      /// requests skip this step.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      protected void fix_multi_value_controls( )
      {
         // Converts the checkbox value to a string and back, so that it holds a plain true or
         // false. AssignAttri then sends that value to the client under the component's prefix.
         AV102assignExistingSelected = StringUtil.StrToBool( StringUtil.BoolToStr( AV102assignExistingSelected));
         AssignAttri(sPrefix, false, "AV102assignExistingSelected", AV102assignExistingSelected);
      }

      /// <summary>
      /// Renders the three grids in a fixed order: groups, KB permissions, then KB permissions
      /// spec. Footer hashes are sent only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         // RF812 is the first to call E13812, which sets gx_refresh_fired. Nothing in the shown
         // code clears that flag, so the E13812 calls from RF813 and RF814 in the same Refresh
         // return at once.
         RF812( ) ;
         RF813( ) ;
         RF814( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
      }

      /// <summary>
      /// Renders Groupsgrid (72). It runs the refresh event, resets the row index, and writes the
      /// container's layout properties and page size. If the page is not ending in a redirect or a
      /// user return, it runs E14812 and writes the grid's HTML through WB810.
      /// </summary>
      protected void RF812( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // On an Ajax call the container may already hold rows from an earlier response, so they
         // are cleared before new rows are added.
         if ( isAjaxCallMode( ) )
         {
            GroupsgridContainer.ClearRows();
         }
         // wbStart and the later wbEnd mark the control number 72 as the first and last control
         // that WB810 writes for this grid.
         wbStart = 72;
         E13812 ();
         nGXsfl_72_idx = 1;
         // The row index is turned into a four-digit, zero-padded suffix, so index 1 becomes
         // "0001". SubsflControlProps_722 uses this suffix when it builds the names of the row
         // controls.
         sGXsfl_72_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_72_idx), 4, 0), 4, "0");
         SubsflControlProps_722( ) ;
         // While this flag is true, E12812 passes false as the last argument of AssignProp for the
         // controls that belong to this grid.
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
         // subGroupsgrid_fnc_Recordsperpage always returns -1, so PageSize is set to -1.
         GroupsgridContainer.PageSize = subGroupsgrid_fnc_Recordsperpage( );
         if ( subGroupsgrid_Islastpage != 0 )
         {
            // Both helpers return -1, so the first record on the last page works out to -1 - (-1)
            // = 0. That value goes to a prefixed hidden field and also to the container.
            GROUPSGRID_nFirstRecordOnPage = (long)(subGroupsgrid_fnc_Recordcount( )-subGroupsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPSGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("GROUPSGRID_nFirstRecordOnPage", GROUPSGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // If a redirect is pending or the user already returned (nUserReturn is 1), the row event
         // and the HTML output are skipped.
         if ( ! ( context.WillRedirect( ) || ( 1 == context.nUserReturn ) ) )
         {
            SubsflControlProps_722( ) ;
            E14812 ();
            wbEnd = 72;
            WB810( ) ;
         }
         // The flag is still true after the render. Nothing in this method sets it back to false.
         bGXsfl_72_Refreshing = true;
      }

      /// <summary>
      /// Writes six values of grid 72's context into prefixed hidden fields: the four KB or role
      /// booleans, the message and the editing-password flag. Each value gets a matching gxhash_
      /// field that holds a token from GetSecureSignedToken, computed for the same value.
      /// </summary>
      protected void send_integrity_lvl_hashes812( )
      {
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASROLE", AV46HasRole);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_"+"vHASROLE", GetSecureSignedToken( sPrefix, AV46HasRole, context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASKBPERMISSIONS", AV5HasKBPermissions);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_"+"vHASKBPERMISSIONS", GetSecureSignedToken( sPrefix, AV5HasKBPermissions, context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASKBPERMISSIONSS", AV7HasKBPermissionss);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_"+"vHASKBPERMISSIONSS", GetSecureSignedToken( sPrefix, AV7HasKBPermissionss, context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASKBPERMISSIONSPEC", AV6HasKBPermissionSpec);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_"+"vHASKBPERMISSIONSPEC", GetSecureSignedToken( sPrefix, AV6HasKBPermissionSpec, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
         // The token for vMSG is computed from the message after formatting and right-trimming.
         // The field itself holds only the right-trimmed message.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_"+"vMSG", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vEDITINGPASSWORD", AV13EditingPassword);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_"+"vEDITINGPASSWORD", GetSecureSignedToken( sPrefix, AV13EditingPassword, context));
      }

      /// <summary>
      /// Renders Kbpermissionsgrid (93) in the same steps as RF812, using wbStart and wbEnd 93,
      /// suffix "0001" and SubsflControlProps_933. Its row event is E16813.
      /// </summary>
      protected void RF813( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            KbpermissionsgridContainer.ClearRows();
         }
         wbStart = 93;
         // The refresh event runs only once per request. Within Refresh it has already run in
         // RF812, so this call returns at once.
         E13812 ();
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
         KbpermissionsgridContainer.PageSize = subKbpermissionsgrid_fnc_Recordsperpage( );
         if ( subGroupsgrid_Islastpage != 0 )
         {
            GROUPSGRID_nFirstRecordOnPage = (long)(subGroupsgrid_fnc_Recordcount( )-subGroupsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPSGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("GROUPSGRID_nFirstRecordOnPage", GROUPSGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( 1 == context.nUserReturn ) ) )
         {
            SubsflControlProps_933( ) ;
            E16813 ();
            wbEnd = 93;
            WB810( ) ;
         }
         bGXsfl_93_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes813( )
      {
      }

      /// <summary>
      /// Renders Kbpermissionsspecgrid (124) in the same steps, using wbStart and wbEnd 124 and
      /// SubsflControlProps_1244. Its row event is E15814.
      /// </summary>
      protected void RF814( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            KbpermissionsspecgridContainer.ClearRows();
         }
         // Marks 124 as the first control of this grid for WB810, matching nGXsfl_124_idx and
         // nRC_GXsfl_124.
         wbStart = 124;
         E13812 ();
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
         KbpermissionsspecgridContainer.PageSize = subKbpermissionsspecgrid_fnc_Recordsperpage( );
         if ( subGroupsgrid_Islastpage != 0 )
         {
            GROUPSGRID_nFirstRecordOnPage = (long)(subGroupsgrid_fnc_Recordcount( )-subGroupsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPSGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("GROUPSGRID_nFirstRecordOnPage", GROUPSGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! ( context.WillRedirect( ) || ( 1 == context.nUserReturn ) ) )
         {
            SubsflControlProps_1244( ) ;
            E15814 ();
            wbEnd = 124;
            WB810( ) ;
         }
         bGXsfl_124_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes814( )
      {
      }

      /// <summary>
      /// All twelve paging helpers return -1, three grids with four helpers each. Any value derived
      /// from them, such as a page size or a first-record offset, is built from -1.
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
      /// Normalizes the multi-value checkbox before the start event runs, so E12812 and the
      /// posted-value reads work from a true or false value.
      /// </summary>
      protected void before_start_formulas( )
      {
         fix_multi_value_controls();
      }

      /// <summary>
      /// Runs the start event first, then reads values from the request. On a POST that is not the
      /// component's first creation, it reads the row counts, the stored user ID and open mode, the
      /// password fields and the edited user fields. Any other request loads the dynamic actions
      /// instead.
      /// </summary>
      protected void STRUP810( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         /* Execute Start event if defined. */
         context.wbGlbDoneStart = 0;
         /* Execute user event: E12812 */
         E12812 ();
         // wbGlbDoneStart goes from 0 to 1 around E12812, and nDoneStart is set to 1, marking the
         // start phase as finished before the posted values are read.
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read saved values. */
         sXEvt = cgiGet( "_EventName");
         // Only a POST to a component that already existed carries values to read back. On a GET,
         // or on a fresh instance, the hidden fields would be empty.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Row counts come back as text. They are parsed with the request language's decimal
            // point and thousands separator, then rounded half to even to whole numbers before the
            // cast to int.
            nRC_GXsfl_72 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_72"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nRC_GXsfl_93 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_93"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nRC_GXsfl_124 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_124"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // The wcpO values keep the user ID and open mode that were posted for the previous
            // render, separate from the current AV52OpenMode read next.
            wcpOAV83UserId = cgiGet( sPrefix+"wcpOAV83UserId");
            wcpOAV52OpenMode = cgiGet( sPrefix+"wcpOAV52OpenMode");
            AV92UserNewConfirmPass = cgiGet( sPrefix+"vUSERNEWCONFIRMPASS");
            AV93UserNewPass = cgiGet( sPrefix+"vUSERNEWPASS");
            AV95UserPassword = cgiGet( sPrefix+"vUSERPASSWORD");
            AV52OpenMode = cgiGet( sPrefix+"vOPENMODE");
            subGroupsgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subGroupsgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subKbpermissionsgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subKbpermissionsgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subKbpermissionsspecgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subKbpermissionsspecgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // The user fields are read from the controls' internal names, and each value is sent
            // back to the client right away with AssignAttri.
            AV91UserName = cgiGet( edtavUsername_Internalname);
            AssignAttri(sPrefix, false, "AV91UserName", AV91UserName);
            AV80UserAuthorization = cgiGet( edtavUserauthorization_Internalname);
            AssignAttri(sPrefix, false, "AV80UserAuthorization", AV80UserAuthorization);
            AV82UserFirstName = cgiGet( edtavUserfirstname_Internalname);
            AssignAttri(sPrefix, false, "AV82UserFirstName", AV82UserFirstName);
            AV90UserLastName = cgiGet( edtavUserlastname_Internalname);
            AssignAttri(sPrefix, false, "AV90UserLastName", AV90UserLastName);
            AV81UserEmail = cgiGet( edtavUseremail_Internalname);
            AssignAttri(sPrefix, false, "AV81UserEmail", AV81UserEmail);
            // The checkbox text becomes a bool through StrToBool, the same conversion
            // fix_multi_value_controls uses.
            AV102assignExistingSelected = StringUtil.StrToBool( cgiGet( chkavAssignexistingselected_Internalname));
            AssignAttri(sPrefix, false, "AV102assignExistingSelected", AV102assignExistingSelected);
            // The session key is decrypted again from the GX_SESSION_ID cookie with the server key
            // after the posted values are read.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         }
         else
         {
            // Requests that are not a POST, or that hit a newly created component, get the dynamic
            // actions in place of the posted-value reads.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event. returnInSub lets a subroutine inside E12812 stop further
      /// processing.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E12812 */
         E12812 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the initial look of the form. It clears the error caption, gives both buttons the
      /// SecurityUsersButton class, makes the authorization field read-only and hides the ID or
      /// GUID columns of the three grids. It also disables the name and selection columns.
      /// </summary>
      protected void E12812( )
      {
         /* Start Routine */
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
         // Grid-cell controls pass the negated refreshing flag of their own grid (72, 93 or 124)
         // as the last argument. Form-level controls such as the buttons and the authorization
         // field pass true.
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
      /// Fills the user section according to AV52OpenMode and then sends the user object to the
      /// Ajax response. "Hidden" runs the warnings subroutine. "Create" clears the fields for a new
      /// local user. Any other mode loads an existing user, then disables every section for "View"
      /// or updates the sections for any other value.
      /// </summary>
      protected void E13812( )
      {
         /* Refresh Routine */
         if ( gx_refresh_fired )
         {
            // The guard lets each request run this body at most once, although RF812, RF813 and
            // RF814 all call it.
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // The mode strings are compared exactly and are case-sensitive, so a value such as
         // "create" falls through to the branch that loads an existing user.
         if ( StringUtil.StrCmp(AV52OpenMode, "Hidden") == 0 )
         {
            /* Execute user subroutine: 'WARNINGS' */
            S112 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV52OpenMode, "Create") == 0 )
         {
            tblUserstable_Visible = 1;
            AssignProp(sPrefix, false, tblUserstable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblUserstable_Visible), 5, 0), true);
            edtavUsername_Enabled = 1;
            AssignProp(sPrefix, false, edtavUsername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUsername_Enabled), 5, 0), true);
            // A new user starts with the authorization "Local" and empty name, last name, e-mail
            // and first name. The user-name field is enabled so a name can be typed in.
            AV80UserAuthorization = "Local";
            AssignAttri(sPrefix, false, "AV80UserAuthorization", AV80UserAuthorization);
            AV91UserName = "";
            AssignAttri(sPrefix, false, "AV91UserName", AV91UserName);
            AV90UserLastName = "";
            AssignAttri(sPrefix, false, "AV90UserLastName", AV90UserLastName);
            AV81UserEmail = "";
            AssignAttri(sPrefix, false, "AV81UserEmail", AV81UserEmail);
            AV82UserFirstName = "";
            AssignAttri(sPrefix, false, "AV82UserFirstName", AV82UserFirstName);
            /* Execute user subroutine: 'PREPARELIST' */
            S122 ();
            if (returnInSub) return;
         }
         else
         {
            // The repository is read by AV83UserId only when AV41GAMUser has no GUID yet, so a
            // user that is already loaded is not read again. Any error is returned in
            // AV20GAMError.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41GAMUser.gxTpr_Guid)) )
            {
               AV41GAMUser = new SdtGAMRepository(context).getuserbyguid(AV83UserId, out  AV20GAMError);
            }
            AV91UserName = AV41GAMUser.gxTpr_Name;
            AssignAttri(sPrefix, false, "AV91UserName", AV91UserName);
            AV82UserFirstName = AV41GAMUser.gxTpr_Firstname;
            AssignAttri(sPrefix, false, "AV82UserFirstName", AV82UserFirstName);
            AV90UserLastName = AV41GAMUser.gxTpr_Lastname;
            AssignAttri(sPrefix, false, "AV90UserLastName", AV90UserLastName);
            // The authentication type name goes through GetMessage, so the field shows the
            // localized text for that name.
            AV80UserAuthorization = context.GetMessage( AV41GAMUser.gxTpr_Authenticationtypename, "");
            AssignAttri(sPrefix, false, "AV80UserAuthorization", AV80UserAuthorization);
            AV81UserEmail = AV41GAMUser.gxTpr_Email;
            AssignAttri(sPrefix, false, "AV81UserEmail", AV81UserEmail);
            // Only the exact value "View" makes the sections read-only. Every other mode that
            // reaches this point runs UPDATESECTIONS.
            if ( StringUtil.StrCmp(AV52OpenMode, "View") == 0 )
            {
               /* Execute user subroutine: 'DISABLEALLSECTIONS' */
               S132 ();
               if (returnInSub) return;
            }
            else
            {
               /* Execute user subroutine: 'UPDATESECTIONS' */
               S142 ();
               if (returnInSub) return;
            }
         }
         // This runs after every branch that finishes without returnInSub, so the client gets the
         // current AV41GAMUser whether it was just loaded or left as it was.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV41GAMUser", AV41GAMUser);
      }

   }

}
