/*
 * Shows one continuous-integration build of a project as a web component: its timestamp, duration
 * and status, plus a commits grid where each commit row holds a nested objects grid. At start,
 * E208X2 runs S112, which first runs S132 to find the requested build among the project's builds
 * and then reads the project's properties into screen variables. E218X2 fills the commits grid row
 * by row, and RF8X3 refreshes the nested objects grid. Buttons either navigate to the page named
 * by getnavigationci or open popups. ForceBuild and CancelBuild store a callback name in the web
 * session, and E118X2 reads it back after the popup returns to act on the provider.
 */
using System;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   public partial class continuousintegrationrevisions : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the objects grid (control 106) inside the current commits row. On Ajax calls it
      /// clears the existing rows, then sets the row index and pushes the grid's layout properties.
      /// It runs E228X3 and WB8X0 to load and render the rows only when no redirect or user return
      /// is pending.
      /// </summary>
      protected void RF8X3( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            ObjectsgridContainer.ClearRows();
         }
         wbStart = 106;
         nGXsfl_106_idx = 1;
         // The nested row suffix is the objects row number, padded to four digits, followed by the
         // enclosing commits row suffix. For example, object row 1 in commits row "0003" gives
         // "00010003", so controls in different commits rows get distinct names.
         sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0") + sGXsfl_80_idx;
         // Applies control names built from the new suffix; RF8X3 calls it again before the user
         // event so that event sees the same names.
         SubsflControlProps_1063( ) ;
         bGXsfl_106_Refreshing = true;
         ObjectsgridContainer.AddObjectProperty("GridName", "Objectsgrid");
         ObjectsgridContainer.AddObjectProperty("CmpContext", sPrefix);
         ObjectsgridContainer.AddObjectProperty("InMasterPage", "false");
         ObjectsgridContainer.AddObjectProperty("Class", "KnowledgeBaseAllGrid");
         ObjectsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         ObjectsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         ObjectsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Backcolorstyle), 1, 0, ".", "")));
         ObjectsgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Width), 9, 0, ".", "")));
         ObjectsgridContainer.PageSize = (int)(subObjectsgrid_fnc_Recordsperpage( ));
         // The hidden field name also carries the commits row suffix, so each nested grid posts
         // its own first-record value.
         GXCCtl = "OBJECTSGRID_nFirstRecordOnPage_" + sGXsfl_80_idx;
         // On the last page, the first record is record count minus page size. With both functions
         // returning -1 as shown, this gives -1 - (-1) = 0, and that value goes to both the hidden
         // field and the grid container.
         if ( subObjectsgrid_Islastpage != 0 )
         {
            OBJECTSGRID_nFirstRecordOnPage = (long)(subObjectsgrid_fnc_Recordcount( ) - subObjectsgrid_fnc_Recordsperpage( ));
            GxWebStd.gx_hidden_field( context, sPrefix+GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(OBJECTSGRID_nFirstRecordOnPage), 15, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("OBJECTSGRID_nFirstRecordOnPage", OBJECTSGRID_nFirstRecordOnPage);
         }
         // The flag is true only for the duration of fix_multi_value_controls, so that call runs
         // in refreshing mode.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // Rendering is skipped when the response will redirect or nUserReturn equals 1; only the
         // properties set above are kept in that case.
         if ( ! ( ( context.WillRedirect( ) ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_1063( ) ;
            /* Execute user event: E228X3 */
            E228X3 ();
            wbEnd = 106;
            WB8X0( ) ;
         }
         bGXsfl_106_Refreshing = true;
      }

      protected void send_integrity_lvl_hashes8X3( )
      {
      }

      /// <summary>
      /// These paging functions for both grids return -1 as shown; RF8X3 takes the objects-grid
      /// values directly, so its PageSize becomes -1.
      /// </summary>
      protected int subCommitsgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subCommitsgrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subCommitsgrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subCommitsgrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      protected int subObjectsgrid_fnc_Pagecount( )
      {
         return -1 ;
      }

      protected int subObjectsgrid_fnc_Recordcount( )
      {
         return -1 ;
      }

      protected int subObjectsgrid_fnc_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subObjectsgrid_fnc_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Sets Enabled to 0 on the build fields and the objects-grid fields, making them read-only,
      /// and sends each value to the client. For the four build fields the last AssignProp argument
      /// is true; for the four grid fields it is !bGXsfl_106_Refreshing, so the grid refresh flag
      /// decides for those.
      /// </summary>
      protected void before_start_formulas( )
      {
         edtavBuildid_Enabled = 0;
         AssignProp(sPrefix, false, edtavBuildid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildid_Enabled), 5, 0), true);
         edtavBuildtimestampstring_Enabled = 0;
         AssignProp(sPrefix, false, edtavBuildtimestampstring_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildtimestampstring_Enabled), 5, 0), true);
         edtavBuildduration_Enabled = 0;
         AssignProp(sPrefix, false, edtavBuildduration_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildduration_Enabled), 5, 0), true);
         edtavStatus_Enabled = 0;
         AssignProp(sPrefix, false, edtavStatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavStatus_Enabled), 5, 0), true);
         edtavObjectguid_Enabled = 0;
         AssignProp(sPrefix, false, edtavObjectguid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavObjectguid_Enabled), 5, 0), !bGXsfl_106_Refreshing);
         edtavObjectname_Enabled = 0;
         AssignProp(sPrefix, false, edtavObjectname_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavObjectname_Enabled), 5, 0), !bGXsfl_106_Refreshing);
         edtavObjectaction_Enabled = 0;
         AssignProp(sPrefix, false, edtavObjectaction_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavObjectaction_Enabled), 5, 0), !bGXsfl_106_Refreshing);
         edtavType_Enabled = 0;
         AssignProp(sPrefix, false, edtavType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavType_Enabled), 5, 0), !bGXsfl_106_Refreshing);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Startup order: read-only formulas first, then the start event E208X2 between
      /// wbGlbDoneStart 0 and 1. After that, posted values are restored only on a POST to a
      /// component that was not just created; in every other case dynload_actions runs instead.
      /// </summary>
      protected void STRUP8X0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute user event: E208X2 */
         E208X2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // Numeric posted values are parsed with the language's decimal point and thousands
            // separator, so the row count is read the same way it was written out.
            nRC_GXsfl_80 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_80"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The wcpO-prefixed values are the component parameters as posted back from the
            // previous request.
            wcpOAV5KnowledgeBaseName = cgiGet( sPrefix+"wcpOAV5KnowledgeBaseName");
            wcpOAV39ProjectName = cgiGet( sPrefix+"wcpOAV39ProjectName");
            wcpOAV9BuildId = cgiGet( sPrefix+"wcpOAV9BuildId");
            subCommitsgrid_Recordcount = (int)(context.localUtil.CToN( cgiGet( sPrefix+"subCommitsgrid_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // Each restored value is also pushed back through AssignAttri so the client and server
            // copies stay aligned.
            AV11BuildTimestampString = (String)(cgiGet( edtavBuildtimestampstring_Internalname));
            AssignAttri(sPrefix, false, "AV11BuildTimestampString", AV11BuildTimestampString);
            AV7BuildDuration = (String)(cgiGet( edtavBuildduration_Internalname));
            AssignAttri(sPrefix, false, "AV7BuildDuration", AV7BuildDuration);
            AV42Status = (String)(cgiGet( edtavStatus_Internalname));
            AssignAttri(sPrefix, false, "AV42Status", AV42Status);
            AV30kbversion = (String)(cgiGet( edtavKbversion_Internalname));
            AssignAttri(sPrefix, false, "AV30kbversion", AV30kbversion);
            AV29kbname = (String)(cgiGet( edtavKbname_Internalname));
            AssignAttri(sPrefix, false, "AV29kbname", AV29kbname);
            AV55applicationurl = (String)(cgiGet( edtavApplicationurl_Internalname));
            AssignAttri(sPrefix, false, "AV55applicationurl", AV55applicationurl);
            // Checkbox values arrive as text and are converted with StrToBool.
            AV62runtests = StringUtil.StrToBool( cgiGet( chkavRuntests_Internalname));
            AssignAttri(sPrefix, false, "AV62runtests", AV62runtests);
            AV41rebuild = StringUtil.StrToBool( cgiGet( chkavRebuild_Internalname));
            AssignAttri(sPrefix, false, "AV41rebuild", AV41rebuild);
            // GXKey is the session cookie value decrypted with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         }
         else
         {
            dynload_actions( ) ;
         }
      }

      protected void GXStart( )
      {
         /* Execute user event: E208X2 */
         E208X2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Runs LOADPROJECT, then GETBUILD. If either sets returnInSub, the remaining steps are
      /// skipped.
      /// </summary>
      protected void E208X2( )
      {
         /* Start Routine */
         returnInSub = false;
         /* Execute user subroutine: 'LOADPROJECT' */
         S112 ();
         if (returnInSub) return;
         /* Execute user subroutine: 'GETBUILD' */
         S122 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Fetches the build's revisions from the provider. On success, each revision becomes one
      /// commits-grid row; on failure, the provider's message is shown in a notification popup.
      /// </summary>
      private void E218X2( )
      {
         /* 'LoadCommits' Routine */
         returnInSub = false;
         // AV63ResultEO is passed by reference and carries the status and message that choose the
         // branch below.
         AV21Commits = AV25ContinuousIntegration_Provider.getbuildinfoproject(AV39ProjectName, AV9BuildId, ref  AV63ResultEO);
         if ( AV63ResultEO.gxTpr_Status )
         {
            AV64GXV1 = 1;
            // The collection is walked 1-based, from Item(1) to Item(Count).
            while ( AV64GXV1 <= AV21Commits.Count )
            {
               AV17Commit = ((SdtGXRevisionEO)AV21Commits.Item(AV64GXV1));
               // Each revision is round-tripped through JSON into AV22CommitSDT so that its date,
               // revision, user, message and objects can be read as fields.
               AV22CommitSDT.FromJSonString(AV17Commit.getjson(), null);
               GXt_dtime1 = AV26DateTime;
               // The commit's date string is parsed into a DateTime and then formatted for
               // display, the same two steps S132 uses for the build timestamp.
               new getdatefromstringci(context ).execute(  AV22CommitSDT.gxTpr_Date, out  GXt_dtime1) ;
               AV26DateTime = GXt_dtime1;
               GXt_char2 = "";
               new getformmateddateci(context ).execute(  AV26DateTime, out  GXt_char2) ;
               // For example, revision 42 by user "ana" yields "Revision 42 - <formatted date> -
               // by ana". GetMessage lets the template be translated.
               lblSummary_Caption = StringUtil.Format( context.GetMessage( "Revision %1 - %2 - by %3", ""), AV22CommitSDT.gxTpr_Revision, GXt_char2, AV22CommitSDT.gxTpr_User, "", "", "", "", "", "");
               lblMessage_Caption = StringUtil.Format( context.GetMessage( "Message: %1", ""), AV22CommitSDT.gxTpr_Message, "", "", "", "", "", "", "", "");
               AV35Objects = AV22CommitSDT.gxTpr_Objects;
               // The objects table is shown in a row only when that commit has at least one
               // object.
               if ( AV35Objects.Count > 0 )
               {
                  tblObjectscontainer_Visible = 1;
                  AssignProp(sPrefix, false, tblObjectscontainer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblObjectscontainer_Visible), 5, 0), !bGXsfl_80_Refreshing);
               }
               else
               {
                  tblObjectscontainer_Visible = 0;
                  AssignProp(sPrefix, false, tblObjectscontainer_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblObjectscontainer_Visible), 5, 0), !bGXsfl_80_Refreshing);
               }
               // A wbStart of -1 is kept; any other value is set to 80 before the row is sent.
               if ( wbStart != -1 )
               {
                  wbStart = 80;
               }
               // sendrow_802 emits the row from the current variable values, so the captions,
               // AV35Objects and the visibility must be set before it.
               sendrow_802( ) ;
               if ( isFullAjaxMode( ) && !bGXsfl_80_Refreshing )
               {
                  // In full Ajax mode, a row sent outside a grid refresh is pushed to the client
                  // at once.
                  context.DoAjaxLoad(80, CommitsgridRow);
               }
               AV64GXV1 = (int)(AV64GXV1+1);
            }
         }
         else
         {
            AV46window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV63ResultEO.gxTpr_Message)),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
            AV46window.SetReturnParms(new Object[] {});
            AV46window.Autoresize = 1;
            context.NewWindow(AV46window);
         }
         // After the loop, AV35Objects holds the objects of the last commit processed, and that is
         // the value sent to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35Objects", AV35Objects);
      }

      /// <summary>
      /// Asks getnavigationci for the target page of the knowledge base, then navigates with six
      /// positional values: knowledge base, project, build id, "pjs", "det" and an empty string.
      /// </summary>
      protected void E128X2( )
      {
         /* 'ViewBuild' Routine */
         returnInSub = false;
         GXt_char2 = AV43Target;
         new getnavigationci(context ).execute(  AV5KnowledgeBaseName, out  GXt_char2) ;
         AV43Target = GXt_char2;
         CallWebObject(formatLink( AV43Target, new object[] {UrlEncode(StringUtil.RTrim(AV5KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV39ProjectName)),UrlEncode(StringUtil.RTrim(AV9BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("det")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Only users with "BuildCIProject" permission on the knowledge base get the confirmation
      /// popup. "CancelBuild" is stored in the session so E118X2 knows which action to act on, and
      /// the popup's answer returns into AV13cancelbuild. Everyone else gets "Not Authorized".
      /// </summary>
      protected void E138X2( )
      {
         /* 'CancelBuild' Routine */
         returnInSub = false;
         if ( new checkcontinuousintegrationpermission(context).executeUdp(  AV29kbname,  "BuildCIProject") )
         {
            AV45WebSession.Set("CallbackEvent", "CancelBuild");
            AV46window.Url = formatLink("confirmationpopupcontinuousintegration.aspx", new object[] {UrlEncode(StringUtil.RTrim("Are you sure you want to cancel this run?")),UrlEncode(StringUtil.BoolToStr( AV13cancelbuild))}, new string[] {"Message","Confirmed"}) ;
            AV46window.SetReturnParms(new Object[] {"AV13cancelbuild"});
         }
         else
         {
            AV46window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
            AV46window.SetReturnParms(new Object[] {});
         }
         // Both branches share the autoresize setting and open the popup.
         AV46window.Autoresize = 1;
         context.NewWindow(AV46window);
      }

      /// <summary>
      /// Asks the provider for an external link to this build and opens it through the client-side
      /// window extension.
      /// </summary>
      protected void E148X2( )
      {
         /* 'ViewExternalBuild' Routine */
         returnInSub = false;
         AV53link = AV25ContinuousIntegration_Provider.getexternallinkbuild(AV39ProjectName, AV9BuildId);
         this.executeExternalObjectMethod(sPrefix, false, "gx.extensions.web.window", "open", new Object[] {AV53link}, false);
      }

      /// <summary>
      /// Same permission check as CancelBuild. The current rebuild and run-tests values are copied
      /// into the do* variables that the popup receives and may change. The popup returns those two
      /// variables plus AV60confirmed, which is passed in as a single digit.
      /// </summary>
      protected void E158X2( )
      {
         /* 'ForceBuild' Routine */
         returnInSub = false;
         if ( new checkcontinuousintegrationpermission(context).executeUdp(  AV29kbname,  "BuildCIProject") )
         {
            AV45WebSession.Set("CallbackEvent", "ForceBuild");
            AV27dorebuild = AV41rebuild;
            AssignAttri(sPrefix, false, "AV27dorebuild", AV27dorebuild);
            AV61doruntests = AV62runtests;
            AssignAttri(sPrefix, false, "AV61doruntests", AV61doruntests);
            AV46window.Url = formatLink("confirmationpopupbuild.aspx", new object[] {UrlEncode(StringUtil.RTrim("Run parameters")),UrlEncode(StringUtil.BoolToStr( AV27dorebuild)),UrlEncode(StringUtil.BoolToStr( AV61doruntests)),UrlEncode(StringUtil.LTrimStr((decimal)(AV60confirmed),1,0))}, new string[] {"Message","dorebuild","dorunTests","Confirmed"}) ;
            AV46window.SetReturnParms(new Object[] {"AV27dorebuild","AV61doruntests","AV60confirmed"});
         }
         else
         {
            AV46window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
            AV46window.SetReturnParms(new Object[] {});
         }
         AV46window.Autoresize = 1;
         context.NewWindow(AV46window);
      }

      /// <summary>
      /// Same navigation as ViewBuild, but with the "out" section.
      /// </summary>
      protected void E168X2( )
      {
         /* 'OutputBuildProject' Routine */
         returnInSub = false;
         GXt_char2 = AV43Target;
         new getnavigationci(context ).execute(  AV5KnowledgeBaseName, out  GXt_char2) ;
         AV43Target = GXt_char2;
         CallWebObject(formatLink( AV43Target, new object[] {UrlEncode(StringUtil.RTrim(AV5KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV39ProjectName)),UrlEncode(StringUtil.RTrim(AV9BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("out")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Navigates with an empty build id and the "bld" section, so the target page is given only
      /// the knowledge base and project.
      /// </summary>
      protected void E178X2( )
      {
         /* 'JobsDuration' Routine */
         returnInSub = false;
         GXt_char2 = AV43Target;
         new getnavigationci(context ).execute(  AV5KnowledgeBaseName, out  GXt_char2) ;
         AV43Target = GXt_char2;
         CallWebObject(formatLink( AV43Target, new object[] {UrlEncode(StringUtil.RTrim(AV5KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV39ProjectName)),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("bld")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// With "OpenKBProject" permission, clears the "Filter" session value and raises the
      /// NavigationComponent global event for "KnowledgeBaseKBDashboard". The event parameter is
      /// "name,version", for example "Sales,2". Without permission, a "Not Authorized" popup opens.
      /// </summary>
      protected void E188X2( )
      {
         /* 'E_CI_KnowledgeBase' Routine */
         returnInSub = false;
         if ( new checkcontinuousintegrationpermission(context).executeUdp(  AV29kbname,  "OpenKBProject") )
         {
            AV45WebSession.Set("Filter", "");
            AV36Parameters = StringUtil.Format( "%1,%2", AV29kbname, AV30kbversion, "", "", "", "", "", "", "");
            this.executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "NavigationComponent", new Object[] {(string)"KnowledgeBaseKBDashboard",(string)AV36Parameters}, true);
         }
         else
         {
            AV46window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
            AV46window.SetReturnParms(new Object[] {});
            AV46window.Autoresize = 1;
            context.NewWindow(AV46window);
         }
      }

      /// <summary>
      /// Navigates with only the knowledge base and the "pjs" section; project and build are left
      /// empty.
      /// </summary>
      protected void E198X2( )
      {
         /* 'AllKnowledgeBaseProjects' Routine */
         returnInSub = false;
         GXt_char2 = AV43Target;
         new getnavigationci(context ).execute(  AV5KnowledgeBaseName, out  GXt_char2) ;
         AV43Target = GXt_char2;
         CallWebObject(formatLink( AV43Target, new object[] {UrlEncode(StringUtil.RTrim(AV5KnowledgeBaseName)),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Runs after a popup closes and acts on the session's CallbackEvent. ForceBuild proceeds
      /// only when AV60confirmed equals 1 and passes the two flags as strings. CancelBuild proceeds
      /// only when AV13cancelbuild is true. In both cases the code calls GXUtil.Sleep (1 and 5
      /// respectively) and then reloads the build's "det" view.
      /// </summary>
      protected void E118X2( )
      {
         /* Callback_Startedasynccallback */
         returnInSub = false;
         AV12callback = AV45WebSession.Get("CallbackEvent");
         GXt_char2 = AV24Component;
         new getnavigationci(context ).execute(  AV5KnowledgeBaseName, out  GXt_char2) ;
         AV24Component = GXt_char2;
         if ( StringUtil.StrCmp(AV12callback, "ForceBuild") == 0 )
         {
            if ( AV60confirmed == 1 )
            {
               AV25ContinuousIntegration_Provider.forcebuildproject(AV39ProjectName, StringUtil.BoolToStr( AV27dorebuild), StringUtil.BoolToStr( AV61doruntests));
               AV44wait = GXUtil.Sleep( 1);
               CallWebObject(formatLink( AV24Component, new object[] {UrlEncode(StringUtil.RTrim(AV5KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV39ProjectName)),UrlEncode(StringUtil.RTrim(AV9BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("det")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
               context.wjLocDisableFrm = 0;
            }
         }
         else if ( StringUtil.StrCmp(AV12callback, "CancelBuild") == 0 )
         {
            if ( AV13cancelbuild )
            {
               AV25ContinuousIntegration_Provider.cancelbuildproject(AV39ProjectName);
               AV44wait = GXUtil.Sleep( 5);
               CallWebObject(formatLink( AV24Component, new object[] {UrlEncode(StringUtil.RTrim(AV5KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV39ProjectName)),UrlEncode(StringUtil.RTrim(AV9BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("det")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
               context.wjLocDisableFrm = 0;
            }
         }
         // Clearing CallbackEvent means a later callback without a new button press matches
         // neither branch.
         AV45WebSession.Set("CallbackEvent", "");
      }

      /// <summary>
      /// Loads the project from the provider and runs GETKB before anything else. It then parses
      /// the project's properties JSON and fills the knowledge-base name and version, the rebuild
      /// and run-tests flags, and the application URL.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADPROJECT' Routine */
         returnInSub = false;
         AV38ProjectEO = AV25ContinuousIntegration_Provider.getproject(AV39ProjectName);
         /* Execute user subroutine: 'GETKB' */
         S132 ();
         if (returnInSub) return;
         AV40Properties.FromJSonString(AV38ProjectEO.getproperties(), null);
         AV29kbname = AV38ProjectEO.gxTpr_Knowledgebase;
         AssignAttri(sPrefix, false, "AV29kbname", AV29kbname);
         AV30kbversion = AV38ProjectEO.gxTpr_Version;
         AssignAttri(sPrefix, false, "AV30kbversion", AV30kbversion);
         // Property values are text and are read with BooleanUtil.Val.
         AV56deployToCloud = BooleanUtil.Val( AV40Properties.Get("deploytocloud"));
         AV41rebuild = BooleanUtil.Val( AV40Properties.Get("forcerebuild"));
         AssignAttri(sPrefix, false, "AV41rebuild", AV41rebuild);
         AV62runtests = BooleanUtil.Val( AV40Properties.Get("runtests"));
         AssignAttri(sPrefix, false, "AV62runtests", AV62runtests);
         AV55applicationurl = AV40Properties.Get("applicationbaseurl");
         AssignAttri(sPrefix, false, "AV55applicationurl", AV55applicationurl);
         // The browse table is shown only when deploytocloud is true and the base URL is not blank
         // after a right trim; otherwise it is hidden.
         if ( AV56deployToCloud && ! String.IsNullOrEmpty(StringUtil.RTrim( AV55applicationurl)) )
         {
            tblTablebrowse_Visible = 1;
            AssignProp(sPrefix, false, tblTablebrowse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablebrowse_Visible), 5, 0), true);
         }
         else
         {
            tblTablebrowse_Visible = 0;
            AssignProp(sPrefix, false, tblTablebrowse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablebrowse_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Fetches the project's builds and scans them for the one whose id exactly equals
      /// AV9BuildId. The first match fills the timestamp, duration and colored status, then stops
      /// the loop. With no match, these fields keep their earlier values; a provider failure opens
      /// a notification popup instead.
      /// </summary>
      protected void S132( )
      {
         /* 'GETKB' Routine */
         returnInSub = false;
         AV10Builds = AV25ContinuousIntegration_Provider.getbuildsproject(AV39ProjectName, ref  AV63ResultEO);
         if ( AV63ResultEO.gxTpr_Status )
         {
            AV66GXV3 = 1;
            while ( AV66GXV3 <= AV10Builds.Count )
            {
               AV8BuildEO = ((SdtBuildEO)AV10Builds.Item(AV66GXV3));
               if ( StringUtil.StrCmp(AV8BuildEO.gxTpr_Id, AV9BuildId) == 0 )
               {
                  GXt_char2 = AV11BuildTimestampString;
                  GXt_dtime1 = DateTime.MinValue;
                  new getdatefromstringci(context ).execute(  AV8BuildEO.gxTpr_Timestamp, out  GXt_dtime1) ;
                  new getformmateddateci(context ).execute(  GXt_dtime1, out  GXt_char2) ;
                  AV11BuildTimestampString = GXt_char2;
                  AssignAttri(sPrefix, false, "AV11BuildTimestampString", AV11BuildTimestampString);
                  AV7BuildDuration = AV8BuildEO.gxTpr_Duration;
                  AssignAttri(sPrefix, false, "AV7BuildDuration", AV7BuildDuration);
                  // getbuildstatus turns the raw status into display text and RGB parts, which
                  // become the status field's fore color.
                  new getbuildstatus(context ).execute(  AV8BuildEO.gxTpr_Status, out  AV42Status, out  AV16ColorR, out  AV15ColorG, out  AV14ColorB) ;
                  AssignAttri(sPrefix, false, "AV42Status", AV42Status);
                  edtavStatus_Forecolor = GXUtil.RGB( (int)(AV16ColorR), (int)(AV15ColorG), (int)(AV14ColorB));
                  AssignProp(sPrefix, false, edtavStatus_Internalname, "Forecolor", StringUtil.LTrimStr( (decimal)(edtavStatus_Forecolor), 9, 0), true);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               AV66GXV3 = (int)(AV66GXV3+1);
            }
         }
         else
         {
            AV46window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV63ResultEO.gxTpr_Message)),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
            AV46window.SetReturnParms(new Object[] {});
            AV46window.Autoresize = 1;
            context.NewWindow(AV46window);
         }
      }

   }

}
