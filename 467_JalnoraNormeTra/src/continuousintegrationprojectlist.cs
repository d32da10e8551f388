/*
 * Renders a web component that lists continuous-integration projects in a grid named "Projects"
 * and lets the user act on each row. Start-up runs STRUP8S0, whose start event E128S2 redirects to
 * the pipelines page when no default provider is set. Each Refresh first writes signed hidden
 * fields, then RF8S2 prepares the grid, and the load event E138S2 adds one row per project the
 * user may view. When "ShowMine" is set in the session, only the user's own projects get rows. The
 * row actions E158S2, E168S2 and E178S2 first check a permission on AV24kbname. They then either
 * navigate or open a popup through the shared AV43window, leaving a "CallBack" value in
 * AV6WebSession.
 */
namespace Jalnora.NormeTra {
  using System;
  using System.Resources;
  using GeneXus.Application;
  using GeneXus.Utils;
  using GeneXus.Http;
  using GeneXus.Http.Server;
  using GeneXus.WebControls;
  using GeneXus.Encryption;
  using GeneXus.Search;
  using GeneXus.Configuration;
  using GeneXus.Programs;

  public partial class continuousintegrationprojectlist : GXWebComponent, System.Web.SessionState.IRequiresSessionState
  {
    /// <summary>
    /// Writes five values twice: once as a signed token under a "gxhash_" name, and once as the
    /// plain value. Text values are right-trimmed and formatted before signing, while the two
    /// booleans are signed as they are. Every field name carries sPrefix, so two instances of this
    /// component on one page keep separate fields.
    /// </summary>
    protected void send_integrity_hashes( )
    {
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCREATOR", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV46creator, "")), context));
       GxWebStd.gx_hidden_field( context, sPrefix+"vCREATOR", StringUtil.RTrim( AV46creator));
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSTATUS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV37Status, "")), context));
       GxWebStd.gx_hidden_field( context, sPrefix+"vSTATUS", StringUtil.RTrim( AV37Status));
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vKBNAME", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV24kbname, "")), context));
       GxWebStd.gx_hidden_field( context, sPrefix+"vKBNAME", StringUtil.RTrim( AV24kbname));
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFORCEREBUILD", GetSecureSignedToken( sPrefix, AV55forcerebuild, context));
       GxWebStd.gx_hidden_field( context, sPrefix+"vFORCEREBUILD", StringUtil.BoolToStr( AV55forcerebuild));
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRUNTESTS", GetSecureSignedToken( sPrefix, AV54runtests, context));
       GxWebStd.gx_hidden_field( context, sPrefix+"vRUNTESTS", StringUtil.BoolToStr( AV54runtests));
    }

    /// <summary>
    /// Does nothing outside Ajax requests. On an Ajax request it re-runs dynload_actions and
    /// before_start_formulas, which disables the grid cells again before rows are rebuilt.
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
    /// Has an empty body. RF8S2 calls it between setting and clearing gxdyncontrolsrefreshing, and
    /// before_start_formulas calls it last.
    /// </summary>
    protected void fix_multi_value_controls( )
    {
    }

    /// <summary>
    /// Sends the integrity hashes before rendering, so they are already in the response when the
    /// grid is drawn. The footer hashes are sent only in full Ajax mode.
    /// </summary>
    public void Refresh( )
    {
       send_integrity_hashes( ) ;
       /* Execute Rendering event */
       RF8S2( ) ;
       if ( isFullAjaxMode( ) )
       {
          send_integrity_footer_hashes( ) ;
       }
    }

    /// <summary>
    /// Sets Enabled to 0 on each column control of the grid, both the edit fields and the two
    /// checkboxes, which makes every cell read-only. Each change is also pushed to the client with
    /// AssignProp. The last argument is the negation of bGXsfl_5_Refreshing, which RF8S2 sets to
    /// true before the rows are loaded.
    /// </summary>
    protected void initialize_formulas( )
    {
       edtavStatus_Enabled = 0;
       AssignProp(sPrefix, false, edtavStatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStatus_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavFriendlyname_Enabled = 0;
       AssignProp(sPrefix, false, edtavFriendlyname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFriendlyname_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavKbname_Enabled = 0;
       AssignProp(sPrefix, false, edtavKbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavKbname_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavKbversion_Enabled = 0;
       AssignProp(sPrefix, false, edtavKbversion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavKbversion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavEnvironment_Enabled = 0;
       AssignProp(sPrefix, false, edtavEnvironment_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEnvironment_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavProjectnameelement_Enabled = 0;
       AssignProp(sPrefix, false, edtavProjectnameelement_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProjectnameelement_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavCreator_Enabled = 0;
       AssignProp(sPrefix, false, edtavCreator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCreator_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavBuild_Enabled = 0;
       AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavTimestampstring_Enabled = 0;
       AssignProp(sPrefix, false, edtavTimestampstring_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTimestampstring_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavTimestamp_Enabled = 0;
       AssignProp(sPrefix, false, edtavTimestamp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTimestamp_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavNextexecutionstring_Enabled = 0;
       AssignProp(sPrefix, false, edtavNextexecutionstring_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNextexecutionstring_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavNextexecution_Enabled = 0;
       AssignProp(sPrefix, false, edtavNextexecution_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNextexecution_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       chkavForcerebuild.Enabled = 0;
       AssignProp(sPrefix, false, chkavForcerebuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavForcerebuild.Enabled), 5, 0), !bGXsfl_5_Refreshing);
       chkavRuntests.Enabled = 0;
       AssignProp(sPrefix, false, chkavRuntests_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRuntests.Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavForcebuildoption_Enabled = 0;
       AssignProp(sPrefix, false, edtavForcebuildoption_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavForcebuildoption_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavEditproject_Enabled = 0;
       AssignProp(sPrefix, false, edtavEditproject_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEditproject_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavRemoveproject_Enabled = 0;
       AssignProp(sPrefix, false, edtavRemoveproject_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRemoveproject_Enabled), 5, 0), !bGXsfl_5_Refreshing);
    }

    protected void RF8S2( )
    {
       initialize_formulas( ) ;
       clear_multi_value_controls( ) ;
       // In Ajax call mode the old rows are cleared first; otherwise the reloaded projects would
       // be added after the rows already on the client.
       if ( isAjaxCallMode( ) )
       {
          ProjectsContainer.ClearRows();
       }
       wbStart = 5;
       nGXsfl_5_idx = 1;
       // Left-pads the row index with zeros to four characters, so row 1 becomes "0001". The
       // per-row field names use this suffix.
       sGXsfl_5_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_5_idx), 4, 0), 4, "0");
       SubsflControlProps_52( ) ;
       bGXsfl_5_Refreshing = true;
       ProjectsContainer.AddObjectProperty("GridName", "Projects");
       ProjectsContainer.AddObjectProperty("CmpContext", sPrefix);
       ProjectsContainer.AddObjectProperty("InMasterPage", "false");
       ProjectsContainer.AddObjectProperty("Class", "PipelinesGrid");
       ProjectsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
       ProjectsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
       ProjectsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Backcolorstyle), 1, 0, ".", "")));
       ProjectsContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Width), 9, 0, ".", "")));
       // subProjects_fnc_Recordsperpage returns -1, so the container gets a page size of -1.
       ProjectsContainer.PageSize = subProjects_fnc_Recordsperpage( );
       if ( subProjects_Islastpage != 0 )
       {
          // With both helper functions returning -1, the first record on the last page works out
          // to -1 - (-1) = 0.
          PROJECTS_nFirstRecordOnPage = (long)((subProjects_fnc_Recordcount( )-subProjects_fnc_Recordsperpage( )));
          GxWebStd.gx_hidden_field( context, sPrefix+"PROJECTS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(PROJECTS_nFirstRecordOnPage), 15, 0, ".", "")));
          ProjectsContainer.AddObjectProperty("PROJECTS_nFirstRecordOnPage", PROJECTS_nFirstRecordOnPage);
       }
       gxdyncontrolsrefreshing = true;
       fix_multi_value_controls( ) ;
       gxdyncontrolsrefreshing = false;
       // Rows are loaded only when no redirect is pending and nUserReturn is not 1.
       if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
       {
          SubsflControlProps_52( ) ;
          /* Execute user event: E138S2 */
          E138S2 ();
          wbEnd = 5;
          WB8S0( ) ;
       }
       bGXsfl_5_Refreshing = true;
    }

    /// <summary>
    /// Writes the signed token of each row-bound value with the row suffix added to both the field
    /// name and the signing key; for example, row "0003" gets "gxhash_vCREATOR_0003". It signs the
    /// values these fields hold at the moment of the call.
    /// </summary>
    protected void send_integrity_lvl_hashes8S2( )
    {
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCREATOR_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, StringUtil.RTrim( context.localUtil.Format( AV46creator, "")), context));
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSTATUS_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, StringUtil.RTrim( context.localUtil.Format( AV37Status, "")), context));
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vKBNAME_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, StringUtil.RTrim( context.localUtil.Format( AV24kbname, "")), context));
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFORCEREBUILD_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, AV55forcerebuild, context));
       GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRUNTESTS_"+sGXsfl_5_idx, GetSecureSignedToken( sPrefix+sGXsfl_5_idx, AV54runtests, context));
    }

    /// <summary>
    /// This function and the next three each return the fixed value -1. RF8S2 uses two of them for
    /// the page size and for the last-page arithmetic.
    /// </summary>
    protected int subProjects_fnc_Pagecount( )
    {
       return -1 ;
    }

    protected int subProjects_fnc_Recordcount( )
    {
       return -1 ;
    }

    protected int subProjects_fnc_Recordsperpage( )
    {
       return -1 ;
    }

    protected int subProjects_fnc_Currentpage( )
    {
       return -1 ;
    }

    /// <summary>
    /// Disables the same controls as initialize_formulas and then also calls
    /// fix_multi_value_controls.
    /// </summary>
    protected void before_start_formulas( )
    {
       edtavStatus_Enabled = 0;
       AssignProp(sPrefix, false, edtavStatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStatus_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavFriendlyname_Enabled = 0;
       AssignProp(sPrefix, false, edtavFriendlyname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFriendlyname_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavKbname_Enabled = 0;
       AssignProp(sPrefix, false, edtavKbname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavKbname_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavKbversion_Enabled = 0;
       AssignProp(sPrefix, false, edtavKbversion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavKbversion_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavEnvironment_Enabled = 0;
       AssignProp(sPrefix, false, edtavEnvironment_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEnvironment_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavProjectnameelement_Enabled = 0;
       AssignProp(sPrefix, false, edtavProjectnameelement_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavProjectnameelement_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavCreator_Enabled = 0;
       AssignProp(sPrefix, false, edtavCreator_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCreator_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavBuild_Enabled = 0;
       AssignProp(sPrefix, false, edtavBuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuild_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavTimestampstring_Enabled = 0;
       AssignProp(sPrefix, false, edtavTimestampstring_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTimestampstring_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavTimestamp_Enabled = 0;
       AssignProp(sPrefix, false, edtavTimestamp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavTimestamp_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavNextexecutionstring_Enabled = 0;
       AssignProp(sPrefix, false, edtavNextexecutionstring_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNextexecutionstring_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavNextexecution_Enabled = 0;
       AssignProp(sPrefix, false, edtavNextexecution_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNextexecution_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       chkavForcerebuild.Enabled = 0;
       AssignProp(sPrefix, false, chkavForcerebuild_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavForcerebuild.Enabled), 5, 0), !bGXsfl_5_Refreshing);
       chkavRuntests.Enabled = 0;
       AssignProp(sPrefix, false, chkavRuntests_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavRuntests.Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavForcebuildoption_Enabled = 0;
       AssignProp(sPrefix, false, edtavForcebuildoption_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavForcebuildoption_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavEditproject_Enabled = 0;
       AssignProp(sPrefix, false, edtavEditproject_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavEditproject_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       edtavRemoveproject_Enabled = 0;
       AssignProp(sPrefix, false, edtavRemoveproject_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavRemoveproject_Enabled), 5, 0), !bGXsfl_5_Refreshing);
       fix_multi_value_controls( ) ;
    }

    /// <summary>
    /// Runs the start event with wbGlbDoneStart at 0, then marks start as done. It then reads the
    /// posted event name.
    /// </summary>
    protected void STRUP8S0( )
    {
       before_start_formulas( ) ;
       /* Execute Start event */
       context.wbGlbDoneStart = 0;
       E128S2 ();
       context.wbGlbDoneStart = 1;
       nDoneStart = 1;
       sXEvt = cgiGet( "_EventName");
       // Posted state is read back only when the request is a POST and the component was not just
       // created. In every other case dynload_actions runs instead.
       if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
       {
          // The posted row count is parsed using the current language's decimal point and
          // thousands separator. The rounding keeps 18 decimals and the cast to int then drops any
          // fraction, so "3.9" becomes 3.
          nRC_GXsfl_5 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_5"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
          // The four wcpO values are the parameters as they were posted back by the previous
          // request.
          wcpOAV26KnowledgeBaseName = cgiGet( sPrefix+"wcpOAV26KnowledgeBaseName");
          wcpOAV5ProjectName = cgiGet( sPrefix+"wcpOAV5ProjectName");
          wcpOAV9BuildId = cgiGet( sPrefix+"wcpOAV9BuildId");
          wcpOAV21Filter = cgiGet( sPrefix+"wcpOAV21Filter");
          subProjects_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subProjects_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
          // GXKey is decrypted from the GX_SESSION_ID cookie with the server key.
          GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
       }
       else
       {
          dynload_actions( ) ;
       }
    }

    protected void GXStart( )
    {
       /* Execute user event: E128S2 */
       E128S2 ();
       // Stops here if the start event set returnInSub.
       if (returnInSub) return;
    }

    protected void E128S2( )
    {
       /* Start Routine */
       returnInSub = false;
       // Gets the default provider id. If that id is empty after right-trimming, the page
       // navigates to the pipelines page instead of showing the list.
       new getdefaultprovider(context ).execute( out  AV33ProviderId) ;
       if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33ProviderId)) )
       {
          // Passes on the current knowledge base, project and build ids, with "pvd" as the
          // component and empty detail and mode values.
          CallWebObject(formatLink("continuousintegrationpipelines.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV26KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV5ProjectName)),UrlEncode(StringUtil.RTrim(AV9BuildId)),UrlEncode(StringUtil.RTrim("pvd")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {"KnowledgeBaseName","ProjectName","BuildId","Component","detail","trnmode"}) );
          // Sets wjLocDisableFrm to 1 on this redirect, while the row navigations in E148S2 and
          // E178S2 set it to 0.
          context.wjLocDisableFrm = 1;
       }
    }

    private void E138S2( )
    {
       /* Projects_Load Routine */
       returnInSub = false;
       // Asks the provider for the projects matching AV21Filter and AV26KnowledgeBaseName. Success
       // or failure comes back through the AV56ResultEO status passed by reference.
       AV31Projects = AV16ContinuousIntegration_Provider.getprojectsbykbversion("", AV21Filter, AV26KnowledgeBaseName, "", ref  AV56ResultEO) ;
       if ( AV56ResultEO.gxTpr_Status )
       {
          // Reads the "ShowMine" session value as a boolean once, before the loop.
          AV49showmine = BooleanUtil.Val( AV6WebSession.Get("ShowMine"));
          AV57GXV1 = 1;
          // The collection is indexed from 1 up to Count, both ends included.
          while ( AV57GXV1 <= AV31Projects.Count )
          {
             AV29Project = ((SdtProjectEO)AV31Projects.Item(AV57GXV1));
             // Projects the user may not "ViewProject" on their own knowledge base get no row, and
             // S112 and S122 do not run for them.
             if ( new checkcontinuousintegrationpermission(context).executeUdp(AV29Project.gxTpr_Knowledgebase, "ViewProject") )
             {
                /* Execute user subroutine: S112 */
                S112 ();
                // If a subroutine sets returnInSub, the whole load stops at once, and rows not yet
                // reached are not sent.
                if (returnInSub) return;
                /* Execute user subroutine: S122 */
                S122 ();
                if (returnInSub) return;
                // The GAM session is fetched for every permitted project, and the current user's
                // name is built as authentication type, a backslash, then the trimmed name.
                AV48GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get( out  AV47GAMError) ;
                AV45GAMUser = AV48GAMSession.gxTpr_User;
                AV50creatoruser = AV45GAMUser.gxTpr_Authenticationtypename + "\\" + StringUtil.Trim( AV45GAMUser.gxTpr_Name);
                // A row is sent unless ShowMine is on and AV46creator, as left after S112 and
                // S122, differs from the current user. With ShowMine off, every permitted project
                // is shown.
                if ( ! ( AV49showmine && ( StringUtil.StrCmp(AV46creator, AV50creatoruser) != 0 ) ) )
                {
                   // wbStart is set back to 5 unless it already holds -1.
                   if ( wbStart != -1 )
                   {
                      wbStart = 5;
                   }
                   sendrow_52( ) ;
                   // In full Ajax mode, rows loaded outside a grid refresh are sent straight to
                   // the client with DoAjaxLoad.
                   if ( isFullAjaxMode( ) && !bGXsfl_5_Refreshing )
                   {
                      context.DoAjaxLoad(5, ProjectsRow);
                   }
                }
             }
             AV57GXV1 = (int)(AV57GXV1+1);
          }
       }
       else
       {
          // When the provider reports failure, no rows are sent and its message opens in a
          // notification popup.
          AV43window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV56ResultEO.gxTpr_Message)),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
          AV43window.SetReturnParms(new Object[] {});
          AV43window.Autoresize = 1;
          context.NewWindow(AV43window);
       }
       // After the loop, AV29Project is the last project read, or its earlier value if the list
       // was empty. That value is sent to the client.
       context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV29Project", AV29Project);
    }

    protected void E148S2( )
    {
       context.wbHandled = 1;
       dynload_actions( ) ;
       returnInSub = false;
       // Saves the current filter in the session, then asks getnavigationci for the target page
       // for this knowledge base.
       AV6WebSession.Set("Filter", AV21Filter);
       GXt_char1 = AV38Target;
       new getnavigationci(context ).execute(  AV26KnowledgeBaseName, out  GXt_char1) ;
       AV38Target = GXt_char1;
       // Navigates with the knowledge base, the row's project name and the build id, with "pjs"
       // and "bld" as the next two arguments.
       CallWebObject(formatLink(AV38Target, new object[] {UrlEncode(StringUtil.RTrim(AV26KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV30ProjectNameElement)),UrlEncode(StringUtil.RTrim(AV9BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("bld")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
       context.wjLocDisableFrm = 0;
    }

    protected void E158S2( )
    {
       context.wbHandled = 1;
       dynload_actions( ) ;
       /* 'BuildCI' Routine */
       returnInSub = false;
       // "BuildCIProject" permission is checked against the row's AV24kbname. If it is denied,
       // only a "Not Authorized" popup opens.
       if ( new checkcontinuousintegrationpermission(context).executeUdp(AV24kbname, "BuildCIProject") )
       {
          // The comparison is against the display description of BUILDING, so a row whose status
          // text matches it offers a cancel instead of a new run.
          if ( StringUtil.StrCmp(AV37Status, gxdomaincontinuousintegrationstatus.getDescription(context,"BUILDING")) == 0 )
          {
             AV6WebSession.Set("CallBack", "CancelBuild");
             // The confirmation popup returns its answer into AV11cancelbuild.
             AV43window.Url = formatLink("confirmationpopupcontinuousintegration.aspx", new object[] {UrlEncode(StringUtil.RTrim("Are you sure you want to cancel this run?")),UrlEncode(StringUtil.BoolToStr(AV11cancelbuild))}, new string[] {"Message","Confirmed"}) ;
             AV43window.SetReturnParms(new Object[] {"AV11cancelbuild"});
          }
          else
          {
             AV6WebSession.Set("CallBack", "ForceBuild");
             // The row's rebuild and run-tests flags are copied into AV18dorebuild and
             // AV52doruntests and pushed to the client. The popup starts with these flags and can
             // return changed values.
             AV18dorebuild = AV55forcerebuild;
             AssignAttri(sPrefix, false, "AV18dorebuild", AV18dorebuild);
             AV52doruntests = AV54runtests;
             AssignAttri(sPrefix, false, "AV52doruntests", AV52doruntests);
             // AV51confirmed is passed as a single digit with no decimals. The popup returns the
             // two flags and the confirmation into these same three variables.
             AV43window.Url = formatLink("confirmationpopupbuild.aspx", new object[] {UrlEncode(StringUtil.RTrim("Run parameters")),UrlEncode(StringUtil.BoolToStr(AV18dorebuild)),UrlEncode(StringUtil.BoolToStr(AV52doruntests)),UrlEncode(StringUtil.LTrimStr((decimal)(AV51confirmed),1,0))}, new string[] {"Message","dorebuild","dorunTests","Confirmed"}) ;
             AV43window.SetReturnParms(new Object[] {"AV18dorebuild","AV52doruntests","AV51confirmed"});
          }
       }
       else
       {
          AV43window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
          AV43window.SetReturnParms(new Object[] {});
       }
       // All three branches share this window setup, so each branch only sets the URL and the
       // return parameters.
       AV43window.Autoresize = 1;
       context.NewWindow(AV43window);
    }

    protected void E168S2( )
    {
       context.wbHandled = 1;
       dynload_actions( ) ;
       /* 'RemoveProject' Routine */
       returnInSub = false;
       // "DeleteCIProject" permission is checked against the row's knowledge base before any
       // confirmation is shown.
       if ( new checkcontinuousintegrationpermission(context).executeUdp(AV24kbname, "DeleteCIProject") )
       {
          AV6WebSession.Set("CallBack", "DeleteProject");
          // The confirmation popup returns its answer into AV17deleteProject, and the
          // "DeleteProject" callback is set in the session first.
          AV43window.Url = formatLink("confirmationpopupcontinuousintegration.aspx", new object[] {UrlEncode(StringUtil.RTrim("Are you sure you want to remove this pipeline?")),UrlEncode(StringUtil.BoolToStr(AV17deleteProject))}, new string[] {"Message","Confirmed"}) ;
          AV43window.SetReturnParms(new Object[] {"AV17deleteProject"});
       }
       else
       {
          AV43window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
          AV43window.SetReturnParms(new Object[] {});
       }
       AV43window.Autoresize = 1;
       context.NewWindow(AV43window);
    }

    protected void E178S2( )
    {
       context.wbHandled = 1;
       dynload_actions( ) ;
       /* 'EditProject' Routine */
       returnInSub = false;
       // The user needs the "ModifyProject" permission on the row's knowledge base to go on to the
       // edit page.
       if ( new checkcontinuousintegrationpermission(context).executeUdp(AV24kbname, "ModifyProject") )
       {
          AV6WebSession.Set("Filter", AV21Filter);
          GXt_char1 = AV38Target;
          new getnavigationci(context ).execute(  AV26KnowledgeBaseName, out  GXt_char1) ;
          AV38Target = GXt_char1;
          // Uses the same target lookup as E148S2, but passes "pj" and "UPD" instead of "bld", so
          // the target gets an update mode.
          CallWebObject(formatLink(AV38Target, new object[] {UrlEncode(StringUtil.RTrim(AV26KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV30ProjectNameElement)),UrlEncode(StringUtil.RTrim(AV9BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("pj")),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {}) );
          context.wjLocDisableFrm = 0;
       }
       else
       {
          AV43window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
          AV43window.SetReturnParms(new Object[] {});
          // Only the denied branch opens a window, because the permitted branch navigates away
          // instead.
          AV43window.Autoresize = 1;
          context.NewWindow(AV43window);
       }
    }
  }
}
