/*
 * Renders and refreshes a user-editing web component that holds three free-style grids: groups
 * (150), server permissions (171) and server permission specs (202). STRUP620 runs first: it calls
 * the start event E14622, which hides and disables controls, and on a POST it reads the posted
 * grid row counts and form fields back into the AV variables. Refresh, or one of the per-grid Ajax
 * handlers, then calls RF622, RF623 and RF624. Each of these clears its container, fills in the
 * grid properties, runs the grid's events and calls WB620 with wbStart and wbEnd set to that
 * grid's number. The row index, the refreshing flags and the multi-value checkbox variables are
 * fields shared by all of these methods.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Window;
using GeneXus.Diagnostics;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Security;
using Jalnora.NormeTra.SDApi;
using Jalnora.NormeTra.SDApi.GenericParameters;
using Jalnora.NormeTra.Api.GenericTypes;
namespace Jalnora.NormeTra {
   public partial class securityuser : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Builds the rows of the server permissions spec grid for an Ajax new-row request and writes
      /// the whole container to the response as JavaScript source.
      /// </summary>
      protected void gxnrServerpermissionsspecgrid_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Runs once before the loop and again after each change of the row index, so that each
         // call sees the current sGXsfl_202_idx.
         SubsflControlProps_2024( ) ;
         // nRC_GXsfl_202 is the posted row count that STRUP620 reads, so the loop sends one row
         // per index from the current value up to that count.
         while ( ( nGXsfl_202_idx <= nRC_GXsfl_202 ) )
         {
            sendrow_2024( ) ;
            // Moves to the next row index. When the grid is on its last page and the next index
            // would pass the records-per-page value, the index wraps back to 1.
            nGXsfl_202_idx = ((subServerpermissionsspecgrid_Islastpage==1)&&(nGXsfl_202_idx+1>subServerpermissionsspecgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_202_idx+1);
            // Builds the zero-padded four-character form of the index, so index 7 becomes "0007".
            sGXsfl_202_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_idx), 4, 0), 4, "0");
            SubsflControlProps_2024( ) ;
         }
         // Sends the rows collected in the container to the client as a single JavaScript string.
         context.GX_webresponse.AddString(ServerpermissionsspecgridContainer.ToJavascriptSource());
      }
      /// <summary>
      /// Ajax refresh handler for the groups grid. It resets the record counter, re-renders the
      /// grid through RF622 and sends the footer integrity hashes.
      /// </summary>
      protected void gxgrGroupsgrid_refresh( string AV7OpenMode ,
                                             string AV25UserId ,
                                             string AV22UserAuthorization ,
                                             bool AV62EditingPassword ,
                                             bool AV51HasRole ,
                                             short AV55RolServerId ,
                                             bool AV113Active ,
                                             bool AV116editing ,
                                             bool AV85HasServerPermissions ,
                                             bool AV86HasServerPermissionSpec ,
                                             string Gx_msg ,
                                             string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         // RF622 starts counting rows from zero, so the counter must be cleared before the grid is
         // rendered again.
         GROUPSGRID_nCurrentRecord = 0;
         RF622( ) ;
         // GXKey comes from the GX_SESSION_ID cookie, decrypted with the server key, and it is set
         // before and after the footer hashes are sent.
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Ajax refresh handler for the server permissions grid, with the same steps as the groups
      /// handler but using the grid 171 counter and RF623.
      /// </summary>
      protected void gxgrServerpermissionsgrid_refresh( string AV7OpenMode ,
                                                        string AV25UserId ,
                                                        string AV22UserAuthorization ,
                                                        bool AV62EditingPassword ,
                                                        bool AV85HasServerPermissions ,
                                                        string AV91PermissionServerGUID ,
                                                        bool AV113Active ,
                                                        bool AV116editing ,
                                                        bool AV86HasServerPermissionSpec ,
                                                        string Gx_msg ,
                                                        string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         SERVERPERMISSIONSGRID_nCurrentRecord = 0;
         RF623( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Ajax refresh handler for the server permissions spec grid, with the same steps but using
      /// the grid 202 counter and RF624.
      /// </summary>
      protected void gxgrServerpermissionsspecgrid_refresh( string AV7OpenMode ,
                                                            string AV25UserId ,
                                                            string AV22UserAuthorization ,
                                                            bool AV62EditingPassword ,
                                                            bool AV86HasServerPermissionSpec ,
                                                            string AV92PermissionServerGUIDSpec ,
                                                            bool AV113Active ,
                                                            bool AV116editing ,
                                                            bool AV85HasServerPermissions ,
                                                            string Gx_msg ,
                                                            string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         SERVERPERMISSIONSSPECGRID_nCurrentRecord = 0;
         RF624( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>
      /// Writes nothing; Refresh still calls it first, before any grid is rendered.
      /// </summary>
      protected void send_integrity_hashes( )
      {
      }

      /// <summary>
      /// Acts only on Ajax requests. There it reruns dynload_actions and before_start_formulas, and
      /// the latter normalises the three checkbox variables.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Normalises the Active, EditingPassword and editing flags and sends each one back to the
      /// client under the component prefix.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // Converting the bool to its string form and back gives the canonical value that
         // StrToBool produces.
         AV113Active = StringUtil.StrToBool( StringUtil.BoolToStr( AV113Active));
         AssignAttri(sPrefix, false, "AV113Active", AV113Active);
         AV62EditingPassword = StringUtil.StrToBool( StringUtil.BoolToStr( AV62EditingPassword));
         AssignAttri(sPrefix, false, "AV62EditingPassword", AV62EditingPassword);
         AV116editing = StringUtil.StrToBool( StringUtil.BoolToStr( AV116editing));
         AssignAttri(sPrefix, false, "AV116editing", AV116editing);
      }

      /// <summary>
      /// Renders all three grids in a fixed order: groups, server permissions, then server
      /// permission specs. The footer hashes are sent only when the request is in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF622( ) ;
         RF623( ) ;
         RF624( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      protected void initialize_formulas( )
      {
      }

      /// <summary>
      /// Renders the groups grid. It resets the row index to 1, describes the container to the
      /// client, works out paging and calls WB620 for grid 150, unless a redirect or a user return
      /// is pending.
      /// </summary>
      protected void RF622( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // In Ajax call mode the existing rows are cleared, so the rows built below replace the
         // old ones instead of being added after them.
         if ( isAjaxCallMode( ) )
         {
            GroupsgridContainer.ClearRows();
         }
         // wbStart and wbEnd bracket the WB620 call with the grid's number, which matches the
         // suffix of the grid's row-index fields.
         wbStart = 150;
         /* Execute user event: E15622 */
         E15622 ();
         // Starts rendering at row 1; the string form "0001" is used in the per-row control names.
         nGXsfl_150_idx = 1;
         sGXsfl_150_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_150_idx), 4, 0), 4, "0");
         SubsflControlProps_1502( ) ;
         bGXsfl_150_Refreshing = true;
         // The container properties tell the client the grid name, the component prefix (sPrefix)
         // and the border, padding, spacing and CSS class settings.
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
         // Back color style is formatted as a single digit and border width as up to four digits,
         // each with leading spaces removed.
         GroupsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Backcolorstyle), 1, 0, ".", "")));
         GroupsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGroupsgrid_Borderwidth), 4, 0, ".", "")));
         // The container page size is whatever the records-per-page function returns.
         GroupsgridContainer.PageSize = subGroupsgrid_fnc_Recordsperpage( );
         // On the last page the first visible record is record count minus records per page. With
         // both functions returning -1 this gives -1 - (-1) = 0. The value goes both to a hidden
         // field and to the container.
         if ( subGroupsgrid_Islastpage != 0 )
         {
            GROUPSGRID_nFirstRecordOnPage = (long)(subGroupsgrid_fnc_Recordcount( )-subGroupsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPSGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("GROUPSGRID_nFirstRecordOnPage", GROUPSGRID_nFirstRecordOnPage);
         }
         // The flag is set only while fix_multi_value_controls runs and is cleared straight after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Row events and the WB620 output are skipped when the context will redirect or
         // nUserReturn is 1.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1502( ) ;
            /* Execute user event: E16622 */
            E16622 ();
            wbEnd = 150;
            WB620( ) ;
         }
         bGXsfl_150_Refreshing = true;
      }

      /// <summary>
      /// Writes the server-permission flags and the message as hidden fields. Each one is paired
      /// with a gxhash_ field holding a token from GetSecureSignedToken over the prefix and the
      /// value.
      /// </summary>
      protected void send_integrity_lvl_hashes622( )
      {
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASSERVERPERMISSIONS", AV85HasServerPermissions);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASSERVERPERMISSIONS", GetSecureSignedToken( sPrefix, AV85HasServerPermissions, context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHASSERVERPERMISSIONSPEC", AV86HasServerPermissionSpec);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHASSERVERPERMISSIONSPEC", GetSecureSignedToken( sPrefix, AV86HasServerPermissionSpec, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
         // The token for the message is computed over the formatted, right-trimmed text, while the
         // hidden field holds only the right-trimmed Gx_msg.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vMSG", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( Gx_msg, "")), context));
      }

      /// <summary>
      /// Renders the server permissions grid with the same sequence as RF622, but using grid 171's
      /// container, row index and refreshing flag, and running E18623 before WB620.
      /// </summary>
      protected void RF623( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            ServerpermissionsgridContainer.ClearRows();
         }
         wbStart = 171;
         /* Execute user event: E15622 */
         E15622 ();
         nGXsfl_171_idx = 1;
         sGXsfl_171_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_171_idx), 4, 0), 4, "0");
         SubsflControlProps_1713( ) ;
         bGXsfl_171_Refreshing = true;
         ServerpermissionsgridContainer.AddObjectProperty("GridName", "Serverpermissionsgrid");
         ServerpermissionsgridContainer.AddObjectProperty("CmpContext", sPrefix);
         ServerpermissionsgridContainer.AddObjectProperty("InMasterPage", "false");
         ServerpermissionsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         ServerpermissionsgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
         ServerpermissionsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Backcolorstyle), 1, 0, ".", "")));
         ServerpermissionsgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsgrid_Borderwidth), 4, 0, ".", "")));
         ServerpermissionsgridContainer.PageSize = subServerpermissionsgrid_fnc_Recordsperpage( );
         if ( subGroupsgrid_Islastpage != 0 )
         {
            GROUPSGRID_nFirstRecordOnPage = (long)(subGroupsgrid_fnc_Recordcount( )-subGroupsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPSGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("GROUPSGRID_nFirstRecordOnPage", GROUPSGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_1713( ) ;
            /* Execute user event: E18623 */
            E18623 ();
            wbEnd = 171;
            WB620( ) ;
         }
         bGXsfl_171_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes623( )
      {
      }

      /// <summary>
      /// Renders the server permission spec grid with the same sequence, using grid 202's fields
      /// and running E17624 before WB620.
      /// </summary>
      protected void RF624( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            ServerpermissionsspecgridContainer.ClearRows();
         }
         wbStart = 202;
         /* Execute user event: E15622 */
         E15622 ();
         nGXsfl_202_idx = 1;
         sGXsfl_202_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_202_idx), 4, 0), 4, "0");
         SubsflControlProps_2024( ) ;
         bGXsfl_202_Refreshing = true;
         ServerpermissionsspecgridContainer.AddObjectProperty("GridName", "Serverpermissionsspecgrid");
         ServerpermissionsspecgridContainer.AddObjectProperty("CmpContext", sPrefix);
         ServerpermissionsspecgridContainer.AddObjectProperty("InMasterPage", "false");
         ServerpermissionsspecgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsspecgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsspecgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsspecgridContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
         ServerpermissionsspecgridContainer.AddObjectProperty("Class", "FreeStyleGrid");
         ServerpermissionsspecgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsspecgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
         ServerpermissionsspecgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Backcolorstyle), 1, 0, ".", "")));
         ServerpermissionsspecgridContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subServerpermissionsspecgrid_Borderwidth), 4, 0, ".", "")));
         ServerpermissionsspecgridContainer.PageSize = subServerpermissionsspecgrid_fnc_Recordsperpage( );
         if ( subGroupsgrid_Islastpage != 0 )
         {
            GROUPSGRID_nFirstRecordOnPage = (long)(subGroupsgrid_fnc_Recordcount( )-subGroupsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+"GROUPSGRID_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GROUPSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            GroupsgridContainer.AddObjectProperty("GROUPSGRID_nFirstRecordOnPage", GROUPSGRID_nFirstRecordOnPage);
         }
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_2024( ) ;
            /* Execute user event: E17624 */
            E17624 ();
            wbEnd = 202;
            WB620( ) ;
         }
         bGXsfl_202_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes624( )
      {
      }

      /// <summary>
      /// Each paging query for every grid returns -1, and the newrow and refresh routines use these
      /// values directly.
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

      protected int subServerpermissionsgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subServerpermissionsgrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subServerpermissionsgrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subServerpermissionsgrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subServerpermissionsspecgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subServerpermissionsspecgrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subServerpermissionsspecgrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subServerpermissionsspecgrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Before any event runs, the checkbox variables are normalised and sent back to the client.
      /// </summary>
      protected void before_start_formulas( )
      {
         fix_multi_value_controls();
      }

      /// <summary>
      /// Start phase. It normalises the checkboxes and runs the start event with wbGlbDoneStart
      /// cleared, then sets it and nDoneStart to 1. On a POST to a component that was not just
      /// created it reads the posted values; otherwise it loads the dynamic actions.
      /// </summary>
      protected void STRUP620( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E14622 */
         E14622 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         /* Read variables values. */
         sXEvt = cgiGet( "_EventName");
         // Values are read back only on a POST, and only when GetJustCreated is false; in every
         // other case the else branch runs dynload_actions.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The split role server permission list comes from its prefixed hidden field and is
            // deserialised into AV102RoleServerPermissionSplitted.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vROLESERVERPERMISSIONSPLITTED"), AV102RoleServerPermissionSplitted);
            // Numeric hidden fields are parsed using the current language's decimal point and
            // thousands separator, rounded half to even and cast to int, so a posted "3" becomes
            // 3.
            nRC_GXsfl_150 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_150"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nRC_GXsfl_171 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_171"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            nRC_GXsfl_202 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_202"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // The wcpO fields take the posted user id and open mode so that they can be compared
            // with the current parameters.
            wcpOAV25UserId = cgiGet( sPrefix+"wcpOAV25UserId");
            wcpOAV7OpenMode = cgiGet( sPrefix+"wcpOAV7OpenMode");
            AV100RoleServerPermissionItem = cgiGet( sPrefix+"vROLESERVERPERMISSIONITEM");
            AV138GXV12 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"vGXV12"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subGroupsgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subGroupsgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subServerpermissionsgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subServerpermissionsgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            subServerpermissionsspecgrid_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subServerpermissionsspecgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
            // Each text field is read by its internal control name and then sent back to the
            // client through AssignAttri, so both sides keep the same value.
            AV27UserName = cgiGet( edtavUsername_Internalname);
            AssignAttri(sPrefix, false, "AV27UserName", AV27UserName);
            AV22UserAuthorization = cgiGet( edtavUserauthorization_Internalname);
            AssignAttri(sPrefix, false, "AV22UserAuthorization", AV22UserAuthorization);
            AV24UserFirstName = cgiGet( edtavUserfirstname_Internalname);
            AssignAttri(sPrefix, false, "AV24UserFirstName", AV24UserFirstName);
            AV26UserLastName = cgiGet( edtavUserlastname_Internalname);
            AssignAttri(sPrefix, false, "AV26UserLastName", AV26UserLastName);
            AV23UserEmail = cgiGet( edtavUseremail_Internalname);
            AssignAttri(sPrefix, false, "AV23UserEmail", AV23UserEmail);
            AV28UserPassword = cgiGet( edtavUserpassword_Internalname);
            AssignAttri(sPrefix, false, "AV28UserPassword", AV28UserPassword);
            AV64UserNewPass = cgiGet( edtavUsernewpass_Internalname);
            AssignAttri(sPrefix, false, "AV64UserNewPass", AV64UserNewPass);
            AV63UserNewConfirmPass = cgiGet( edtavUsernewconfirmpass_Internalname);
            AssignAttri(sPrefix, false, "AV63UserNewConfirmPass", AV63UserNewConfirmPass);
            // Checkbox values are converted to bool with StrToBool.
            AV113Active = StringUtil.StrToBool( cgiGet( chkavActive_Internalname));
            AssignAttri(sPrefix, false, "AV113Active", AV113Active);
            AV62EditingPassword = StringUtil.StrToBool( cgiGet( chkavEditingpassword_Internalname));
            AssignAttri(sPrefix, false, "AV62EditingPassword", AV62EditingPassword);
            AV116editing = StringUtil.StrToBool( cgiGet( chkavEditing_Internalname));
            AssignAttri(sPrefix, false, "AV116editing", AV116editing);
            /* Read hidden variables. */
            GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // Runs when the request is not a POST or when the component was just created.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the start event and stops here if that event set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E14622 */
         E14622 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the initial state of the form. It hides the editing checkboxes and the id and GUID
      /// columns, clears the error caption, applies the button class and makes the authorization
      /// field, name fields and selection checkbox read-only.
      /// </summary>
      protected void E14622( )
      {
         /* Start Routine */
         returnInSub = false;
         // Each property change is made in two steps: the field is set, then AssignProp sends the
         // new value to the client under the component prefix.
         chkavEditingpassword.Visible = 0;
         AssignProp(sPrefix, false, chkavEditingpassword_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditingpassword.Visible), 5, 0), true);
         lblErrortextblock_Caption = "";
         AssignProp(sPrefix, false, lblErrortextblock_Internalname, "Caption", lblErrortextblock_Caption, true);
         bttSavebutton_Class = "SecurityUsersButton";
         AssignProp(sPrefix, false, bttSavebutton_Internalname, "Class", bttSavebutton_Class, true);
         bttCancelbutton_Class = "SecurityUsersButton";
         AssignProp(sPrefix, false, bttCancelbutton_Internalname, "Class", bttCancelbutton_Class, true);
         // Enabled and Visible are sent to the client as integer strings of up to five digits; 0
         // here means disabled or hidden.
         edtavUserauthorization_Enabled = 0;
         AssignProp(sPrefix, false, edtavUserauthorization_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavUserauthorization_Enabled), 5, 0), true);
         edtavRolserverid_Visible = 0;
         // For controls tied to a grid, the last AssignProp argument is the negation of that
         // grid's refreshing flag; for form-level controls it is always true.
         AssignProp(sPrefix, false, edtavRolserverid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRolserverid_Visible), 5, 0), !bGXsfl_150_Refreshing);
         edtavPermissionserverguidspec_Visible = 0;
         AssignProp(sPrefix, false, edtavPermissionserverguidspec_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionserverguidspec_Visible), 5, 0), !bGXsfl_202_Refreshing);
         edtavPermissionserverguid_Visible = 0;
         AssignProp(sPrefix, false, edtavPermissionserverguid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPermissionserverguid_Visible), 5, 0), !bGXsfl_171_Refreshing);
         chkavAlreadyhaveserver.Visible = 0;
         AssignProp(sPrefix, false, chkavAlreadyhaveserver_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavAlreadyhaveserver.Visible), 5, 0), !bGXsfl_202_Refreshing);
         edtavPermissionservernamespec_Enabled = 0;
         AssignProp(sPrefix, false, edtavPermissionservernamespec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionservernamespec_Enabled), 5, 0), !bGXsfl_202_Refreshing);
         edtavRolservername_Enabled = 0;
         AssignProp(sPrefix, false, edtavRolservername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRolservername_Enabled), 5, 0), !bGXsfl_150_Refreshing);
         edtavRoleserverpermissions_Visible = 0;
         AssignProp(sPrefix, false, edtavRoleserverpermissions_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavRoleserverpermissions_Visible), 5, 0), !bGXsfl_150_Refreshing);
         edtavPermissionservername_Enabled = 0;
         AssignProp(sPrefix, false, edtavPermissionservername_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavPermissionservername_Enabled), 5, 0), !bGXsfl_171_Refreshing);
         // The permission selection checkbox in grid 171 is disabled, so the user cannot change it
         // directly.
         chkavPermissionserverselected.Enabled = 0;
         AssignProp(sPrefix, false, chkavPermissionserverselected_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavPermissionserverselected.Enabled), 5, 0), !bGXsfl_171_Refreshing);
         chkavEditing.Visible = 0;
         AssignProp(sPrefix, false, chkavEditing_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditing.Visible), 5, 0), true);
      }

   }

}
