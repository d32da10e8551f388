/*
 * Shows one continuous-integration pipeline's builds in a grid called "Builds" and offers actions
 * on the pipeline and its runs. STRUP910 runs the start formulas and the Start event; on a POST it
 * then reads the posted field values back into the AV variables. Refresh sends integrity hashes
 * and calls RF912, which sets up the grid and runs the Load event, E21912. E21912 sends one
 * read-only row for each build whose id contains AV28Filter. The action events check a permission
 * through checkcontinuousintegrationpermission, then open a confirmation or "Not Authorized"
 * popup, or navigate to a target URL returned by getnavigationci.
 */
using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace Jalnora.NormeTra
{
    public partial class buildsdetails : GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        #region  Methods

        /// <summary>
        /// Converts the two checkbox booleans to a string and back, then republishes them with
        /// AssignAttri so the client receives the values the server holds. RF912 and
        /// before_start_formulas both call it.
        /// </summary>
        protected void fix_multi_value_controls( )
        {
            AV38rebuild = StringUtil.StrToBool( StringUtil.BoolToStr( AV38rebuild));
            AssignAttri(sPrefix, false, "AV38rebuild", AV38rebuild);
            AV55runtests = StringUtil.StrToBool( StringUtil.BoolToStr( AV55runtests));
            AssignAttri(sPrefix, false, "AV55runtests", AV55runtests);
        }

        #region  Refresh

        /// <summary>
        /// Order matters here: integrity hashes go out before RF912 rebuilds the grid, and footer
        /// hashes are sent afterwards only in full Ajax mode.
        /// </summary>
        public void Refresh()
        {
            send_integrity_hashes();
            RF912();
            if (isFullAjaxMode())
                send_integrity_footer_hashes();
        }

        #endregion

        #region  Formulas

        /// <summary>
        /// Sets eight edit controls to read-only. NextExecutionString passes true as the last
        /// AssignProp argument. The other seven pass the negation of bGXsfl_60_Refreshing, so their
        /// call depends on whether a grid refresh is in progress.
        /// </summary>
        protected void initialize_formulas( )
        {
            edtavNextexecutionstring_Enabled = 0;
            AssignProp(sPrefix, false, edtavNextexecutionstring_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNextexecutionstring_Enabled), 5, 0), true);
            edtavBuildidentifier_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildidentifier_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildidentifier_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavBuildstatus_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildstatus_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavBuildtimestamp_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildtimestamp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildtimestamp_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavBuildtimestampstring_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildtimestampstring_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildtimestampstring_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavBuildduration_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildduration_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildduration_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavChanges_Enabled = 0;
            AssignProp(sPrefix, false, edtavChanges_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavChanges_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavOut_Enabled = 0;
            AssignProp(sPrefix, false, edtavOut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavOut_Enabled), 5, 0), !bGXsfl_60_Refreshing);
        }

        #endregion

        #region  Grid refresh
        /// <summary>
        /// Rebuilds the Builds grid: read-only formulas, grid properties, paging, checkbox values,
        /// then the Load event and rendering through WB910.
        /// </summary>
        protected void RF912( )
        {
            initialize_formulas();
            clear_multi_value_controls();
            // Rows are cleared only for Ajax calls, so an Ajax refresh rebuilds every row from
            // Load instead of appending to the old ones.
            if ( isAjaxCallMode( ) )
            {
                BuildsContainer.ClearRows();
            }
            wbStart = 60;
            nGXsfl_60_idx = 1;
            // The row index is kept both as a number and as a four-digit zero-padded string; for
            // example, index 1 becomes "0001".
            sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_60_idx), 4, 0), 4, "0");
            SubsflControlProps_602( ) ;
            bGXsfl_60_Refreshing = true;
            BuildsContainer.AddObjectProperty("GridName", "Builds");
            BuildsContainer.AddObjectProperty("CmpContext", sPrefix);
            BuildsContainer.AddObjectProperty("InMasterPage", "false");
            BuildsContainer.AddObjectProperty("Class", "KnowledgeBaseAllGrid");
            BuildsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Backcolorstyle), 1, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Width), 9, 0, ".", "")));
            // subBuilds_fnc_Recordsperpage always returns -1, so this is the page size the grid
            // receives.
            BuildsContainer.PageSize = subBuilds_fnc_Recordsperpage( );
            if ( subBuilds_Islastpage != 0 )
            {
                // With both paging functions returning -1, this works out as -1 - (-1) = 0, so the
                // first record on the last page is 0. The value is also written to a hidden field
                // and onto the container.
                BUILDS_nFirstRecordOnPage = (long)(subBuilds_fnc_Recordcount( )-subBuilds_fnc_Recordsperpage( ));
                GxWebStd.gx_hidden_field( context, sPrefix+"BUILDS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(BUILDS_nFirstRecordOnPage), 15, 0, ".", "")));
                BuildsContainer.AddObjectProperty("BUILDS_nFirstRecordOnPage", BUILDS_nFirstRecordOnPage);
            }
            // gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs here and is
            // reset right after.
            gxdyncontrolsrefreshing = true;
            fix_multi_value_controls();
            gxdyncontrolsrefreshing = false;
            // Load and rendering are skipped when a redirect is pending or nUserReturn is 1.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
            {
                // Row control properties are set again just before Load, so that sendrow_602 works
                // from the current row index.
                SubsflControlProps_602( ) ;
                /* Execute user event: Load */
                E21912 ();
                wbEnd = 60;
                WB910( ) ;
            }
            // The refreshing flag is left true after the grid is built. Load uses it to decide
            // whether to push rows through DoAjaxLoad.
            bGXsfl_60_Refreshing = true;
        }

        /// <summary>
        /// Writes the filter into a hidden field, alongside a signed token computed from the same
        /// formatted value under this component's prefix.
        /// </summary>
        protected void send_integrity_lvl_hashes912( )
        {
            GxWebStd.gx_hidden_field(context, sPrefix+"vFILTER", StringUtil.RTrim( AV28Filter));
            GxWebStd.gx_hidden_field(context, sPrefix+"gxhash_vFILTER", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV28Filter, "")), context));
        }

        /// <summary>
        /// This and the next three paging functions return -1 unconditionally. RF912's last-page
        /// arithmetic and the page size depend on that.
        /// </summary>
        protected int subBuilds_fnc_Pagecount( )
        {
            return -1;
        }

        protected int subBuilds_fnc_Recordcount( )
        {
            return -1;
        }

        protected int subBuilds_fnc_Recordsperpage( )
        {
            return -1;
        }

        protected int subBuilds_fnc_Currentpage( )
        {
            return -1;
        }

        #endregion

        #region  Start

        /// <summary>
        /// Disables the same eight controls as initialize_formulas, then normalizes the checkbox
        /// values. It runs only from STRUP910, before the Start event.
        /// </summary>
        protected void before_start_formulas( )
        {
            edtavNextexecutionstring_Enabled = 0;
            AssignProp(sPrefix, false, edtavNextexecutionstring_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavNextexecutionstring_Enabled), 5, 0), true);
            edtavBuildidentifier_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildidentifier_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildidentifier_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavBuildstatus_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildstatus_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildstatus_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavBuildtimestamp_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildtimestamp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildtimestamp_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavBuildtimestampstring_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildtimestampstring_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildtimestampstring_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavBuildduration_Enabled = 0;
            AssignProp(sPrefix, false, edtavBuildduration_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavBuildduration_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavChanges_Enabled = 0;
            AssignProp(sPrefix, false, edtavChanges_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavChanges_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            edtavOut_Enabled = 0;
            AssignProp(sPrefix, false, edtavOut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavOut_Enabled), 5, 0), !bGXsfl_60_Refreshing);
            fix_multi_value_controls();
        }

        /// <summary>
        /// Start-up sequence: start formulas, then the Start event with wbGlbDoneStart held at 0,
        /// then the event name is read. Posted values are read back only on a POST to a component
        /// that was not just created; otherwise dynload_actions runs instead.
        /// </summary>
        protected void STRUP910( )
        {
            /* Before Start, stand alone formulas. */
            before_start_formulas( ) ;
            // wbGlbDoneStart is 0 during the Start event and 1 after it. nDoneStart records that
            // start-up has finished.
            context.wbGlbDoneStart = 0;
            /* Execute Start event. */
            E20912 ();
            context.wbGlbDoneStart = 1;
            nDoneStart = 1;
            sXEvt = cgiGet( "_EventName");
            if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
                /* Read variables values. */
                nRC_GXsfl_60 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_60"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
                // Reads the three posted values held under the wcpOAV names for the knowledge
                // base, project and build id.
                wcpOAV32KnowledgeBaseName = cgiGet( sPrefix+"wcpOAV32KnowledgeBaseName");
                wcpOAV37ProjectName = cgiGet( sPrefix+"wcpOAV37ProjectName");
                wcpOAV11BuildId = cgiGet( sPrefix+"wcpOAV11BuildId");
                subBuilds_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subBuilds_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
                AV46NextExecutionString = cgiGet( edtavNextexecutionstring_Internalname);
                AssignAttri(sPrefix, false, "AV46NextExecutionString", AV46NextExecutionString);
                AV29kbname = cgiGet( edtavKbname_Internalname);
                AssignAttri(sPrefix, false, "AV29kbname", AV29kbname);
                AV30kbversion = cgiGet( edtavKbversion_Internalname);
                AssignAttri(sPrefix, false, "AV30kbversion", AV30kbversion);
                AV49applicationurl = cgiGet( edtavApplicationurl_Internalname);
                AssignAttri(sPrefix, false, "AV49applicationurl", AV49applicationurl);
                // Checkbox states come back as strings and are turned into booleans with
                // StrToBool, then reassigned for the client.
                AV38rebuild = StringUtil.StrToBool( cgiGet( chkavRebuild_Internalname));
                AssignAttri(sPrefix, false, "AV38rebuild", AV38rebuild);
                AV55runtests = StringUtil.StrToBool( cgiGet( chkavRuntests_Internalname));
                AssignAttri(sPrefix, false, "AV55runtests", AV55runtests);
                /* Read saved values. */
                GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            }
            else
            {
                dynload_actions( ) ;
            }
        }

        /// <summary>
        /// Runs only the Start event, without the formulas or the posted-value reading that
        /// STRUP910 performs.
        /// </summary>
        protected void GXStart( )
        {
            /* Execute user event: Start */
            E20912 ();
        }

        #endregion

        #region  Events

        /// <summary>
        /// Start event: runs S112, and runs S122 only if S112 did not set returnInSub.
        /// </summary>
        protected void E20912( )
        {
            /* Start Routine */
            returnInSub = false;
            S112 ();
            if ( returnInSub )
            {
                return;
            }
            S122 ();
        }

        /// <summary>
        /// Navigates to the target from getnavigationci, passing the knowledge base, project and
        /// build id plus the fixed values "pjs", "bld" and an empty string.
        /// </summary>
        protected void E12912( )
        {
            returnInSub = false;
            GXt_char1 = AV40Target;
            new getnavigationci(context ).execute(  AV32KnowledgeBaseName, out  GXt_char1) ;
            AV40Target = GXt_char1;
            CallWebObject(formatLink(AV40Target, new object[] {UrlEncode(StringUtil.RTrim(AV32KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV37ProjectName)),UrlEncode(StringUtil.RTrim(AV11BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("bld")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
            context.wjLocDisableFrm = 0;
        }

        /// <summary>
        /// Cancel-run action, gated on "BuildCIProject". When allowed, it stores "CancelBuild" as
        /// the session's CallbackEvent and opens a confirmation popup that returns AV18cancelbuild.
        /// When denied, it opens a "Not Authorized" notification. A window opens in both cases.
        /// </summary>
        protected void E13912( )
        {
            returnInSub = false;
            if ( new checkcontinuousintegrationpermission(context).executeUdp(  AV29kbname,  "BuildCIProject") )
            {
                AV43WebSession.Set("CallbackEvent", "CancelBuild");
                AV44window.Url = formatLink("confirmationpopupcontinuousintegration.aspx", new object[] {UrlEncode(StringUtil.RTrim("Are you sure you want to cancel this run?")),UrlEncode(StringUtil.BoolToStr(AV18cancelbuild))}, new string[] {"Message","Confirmed"}) ;
                AV44window.SetReturnParms(new object[] {"AV18cancelbuild"});
            }
            else
            {
                AV44window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
                AV44window.SetReturnParms(new object[] {});
            }
            AV44window.Autoresize = 1;
            context.NewWindow(AV44window);
        }

        /// <summary>
        /// Force-build action, gated on "BuildCIProject". The current checkbox states are copied
        /// into dorebuild and doruntests before the popup opens, so the popup starts from what the
        /// user ticked.
        /// </summary>
        protected void E14912( )
        {
            returnInSub = false;
            if ( new checkcontinuousintegrationpermission(context).executeUdp(  AV29kbname,  "BuildCIProject") )
            {
                AV43WebSession.Set("CallbackEvent", "ForceBuild");
                AV26dorebuild = AV38rebuild;
                AssignAttri(sPrefix, false, "AV26dorebuild", AV26dorebuild);
                AV56doruntests = AV55runtests;
                AssignAttri(sPrefix, false, "AV56doruntests", AV56doruntests);
                // AV54confirmed is formatted as a single digit with no decimals. The popup returns
                // dorebuild, doruntests and confirmed, in that order, through SetReturnParms.
                AV44window.Url = formatLink("confirmationpopupbuild.aspx", new object[] {UrlEncode(StringUtil.RTrim("Run parameters")),UrlEncode(StringUtil.BoolToStr(AV26dorebuild)),UrlEncode(StringUtil.BoolToStr(AV56doruntests)),UrlEncode(StringUtil.LTrimStr((decimal)(AV54confirmed),1,0))}, new string[] {"Message","dorebuild","dorunTests","Confirmed"}) ;
                AV44window.SetReturnParms(new object[] {"AV26dorebuild","AV56doruntests","AV54confirmed"});
            }
            else
            {
                AV44window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
                AV44window.SetReturnParms(new object[] {});
            }
            AV44window.Autoresize = 1;
            context.NewWindow(AV44window);
        }

        /// <summary>
        /// Modify-pipeline action, gated on "ModifyProject". It navigates with "pj" and "UPD".
        /// Unlike cancel and delete, it opens a popup only when permission is denied.
        /// </summary>
        protected void E15912( )
        {
            returnInSub = false;
            if ( new checkcontinuousintegrationpermission(context).executeUdp(  AV29kbname,  "ModifyProject") )
            {
                GXt_char1 = AV40Target;
                new getnavigationci(context ).execute(  AV32KnowledgeBaseName, out  GXt_char1) ;
                AV40Target = GXt_char1;
                CallWebObject(formatLink(AV40Target, new object[] {UrlEncode(StringUtil.RTrim(AV32KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV37ProjectName)),UrlEncode(StringUtil.RTrim(AV11BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("pj")),UrlEncode(StringUtil.RTrim("UPD"))}, new string[] {}) );
                context.wjLocDisableFrm = 0;
            }
            else
            {
                AV44window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
                AV44window.SetReturnParms(new object[] {});
                AV44window.Autoresize = 1;
                context.NewWindow(AV44window);
            }
        }

        /// <summary>
        /// Delete-pipeline action, gated on "DeleteCIProject". It stores "DeleteProject" as the
        /// CallbackEvent and asks for confirmation through AV25deleteProject.
        /// </summary>
        protected void E16912( )
        {
            returnInSub = false;
            if ( new checkcontinuousintegrationpermission(context).executeUdp(  AV29kbname,  "DeleteCIProject") )
            {
                AV43WebSession.Set("CallbackEvent", "DeleteProject");
                AV44window.Url = formatLink("confirmationpopupcontinuousintegration.aspx", new object[] {UrlEncode(StringUtil.RTrim("Are you sure you want to remove this pipeline?")),UrlEncode(StringUtil.BoolToStr(AV25deleteProject))}, new string[] {"Message","Confirmed"}) ;
                AV44window.SetReturnParms(new object[] {"AV25deleteProject"});
            }
            else
            {
                AV44window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
                AV44window.SetReturnParms(new object[] {});
            }
            AV44window.Autoresize = 1;
            context.NewWindow(AV44window);
        }

        /// <summary>
        /// Open-dashboard action, gated on "OpenKBProject". It clears the session's Filter value,
        /// then raises the NavigationComponent global event for the KB dashboard.
        /// </summary>
        protected void E17912( )
        {
            returnInSub = false;
            if ( new checkcontinuousintegrationpermission(context).executeUdp(  AV29kbname,  "OpenKBProject") )
            {
                AV43WebSession.Set("Filter", "");
                // Only %1 and %2 appear in the pattern, so the result is "name,version"; for
                // example, name "Sales" and version "v2" give "Sales,v2".
                AV35Parameters = StringUtil.Format( "%1,%2", AV29kbname, AV30kbversion, "", "", "", "", "", "", "");
                executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "NavigationComponent", new object[] {"KnowledgeBaseKBDashboard",AV35Parameters}, true);
            }
            else
            {
                AV44window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim("Not Authorized")),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
                AV44window.SetReturnParms(new object[] {});
                AV44window.Autoresize = 1;
                context.NewWindow(AV44window);
            }
        }

        /// <summary>
        /// Navigates with only the knowledge base name and "pjs", leaving the project, build and
        /// remaining values empty.
        /// </summary>
        protected void E18912( )
        {
            returnInSub = false;
            GXt_char1 = AV40Target;
            new getnavigationci(context ).execute(  AV32KnowledgeBaseName, out  GXt_char1) ;
            AV40Target = GXt_char1;
            CallWebObject(formatLink(AV40Target, new object[] {UrlEncode(StringUtil.RTrim(AV32KnowledgeBaseName)),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
            context.wjLocDisableFrm = 0;
        }

        /// <summary>
        /// Load event: walks AV13Builds and emits one grid row for each build whose id contains
        /// AV28Filter. Each emitted row carries the id, status with colour, parsed timestamp,
        /// formatted timestamp and duration.
        /// </summary>
        private void E21912( )
        {
            /* Load Routine */
            returnInSub = false;
            AV58GXV1 = 1;
            // The index runs from 1 through Count inclusive; an empty collection produces no rows.
            while ( AV58GXV1 <= AV13Builds.Count )
            {
                AV8Build = ((SdtBuildEO)AV13Builds.Item(AV58GXV1));
                // Each item is copied into AV14BuildSDT through its JSON form, and the row's
                // fields are read from that copy.
                AV14BuildSDT.FromJSonString(AV8Build.getjson(), null);
                if ( StringUtil.Contains( AV14BuildSDT.gxTpr_Id, AV28Filter) )
                {
                    AV12BuildIdentifier = AV14BuildSDT.gxTpr_Id;
                    AssignAttri(sPrefix, false, edtavBuildidentifier_Internalname, AV12BuildIdentifier);
                    // This raw status is replaced a few lines below by the description that
                    // getbuildstatus returns.
                    AV15BuildStatus = AV14BuildSDT.gxTpr_Status;
                    AssignAttri(sPrefix, false, edtavBuildstatus_Internalname, AV15BuildStatus);
                    GXt_dtime2 = AV16BuildTimestamp;
                    // The timestamp text is parsed by getdatefromstringci. The client gets it
                    // rendered with the language's date format, in 12-hour form when time_fmt is
                    // "12" and 24-hour form otherwise.
                    new getdatefromstringci(context ).execute(  AV14BuildSDT.gxTpr_Timestamp, out  GXt_dtime2) ;
                    AV16BuildTimestamp = GXt_dtime2;
                    AssignAttri(sPrefix, false, edtavBuildtimestamp_Internalname, context.localUtil.TToC( AV16BuildTimestamp, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (int)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
                    GXt_char1 = AV45BuildTimestampString;
                    new getformmateddateci(context ).execute(  AV16BuildTimestamp, out  GXt_char1) ;
                    AV45BuildTimestampString = GXt_char1;
                    AssignAttri(sPrefix, false, edtavBuildtimestampstring_Internalname, AV45BuildTimestampString);
                    AV9BuildDuration = AV14BuildSDT.gxTpr_Duration;
                    AssignAttri(sPrefix, false, edtavBuildduration_Internalname, AV9BuildDuration);
                    // getbuildstatus supplies both the displayed status text and the RGB
                    // components used for the status cell's colour.
                    new getbuildstatus(context ).execute(  AV14BuildSDT.gxTpr_Status, out  AV15BuildStatus, out  AV22ColorR, out  AV21ColorG, out  AV20ColorB) ;
                    AssignAttri(sPrefix, false, edtavBuildstatus_Internalname, AV15BuildStatus);
                    edtavBuildstatus_Forecolor = GXUtil.RGB( AV22ColorR, AV21ColorG, AV20ColorB);
                    // A blank status after trimming overrides the colour lookup: the cell shows
                    // the "BUILDING" description in black, and the duration is cleared.
                    if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14BuildSDT.gxTpr_Status)) )
                    {
                        AV15BuildStatus = gxdomaincontinuousintegrationstatus.getDescription(context,"BUILDING");
                        AssignAttri(sPrefix, false, edtavBuildstatus_Internalname, AV15BuildStatus);
                        edtavBuildstatus_Forecolor = GXUtil.RGB( 0, 0, 0);
                        AV9BuildDuration = "";
                        AssignAttri(sPrefix, false, edtavBuildduration_Internalname, AV9BuildDuration);
                    }
                    // wbStart is reset to 60 before each row unless it has been set to -1.
                    if ( wbStart != -1 )
                    {
                        wbStart = 60;
                    }
                    sendrow_602( ) ;
                    // Rows are pushed individually through DoAjaxLoad only in full Ajax mode and
                    // when no grid refresh is in progress.
                    if ( isFullAjaxMode( ) && ! bGXsfl_60_Refreshing )
                    {
                        context.DoAjaxLoad(60, BuildsRow);
                    }
                }
                AV58GXV1 = (int)(AV58GXV1+1);
            }
        }

        protected void E22912( )
        {
            returnInSub = false;
            GXt_char1 = AV40Target;
            new getnavigationci(context ).execute(  AV32KnowledgeBaseName, out  GXt_char1) ;
            AV40Target = GXt_char1;
            // Row-level action that uses AV12BuildIdentifier, which Load last set for a row, with
            // "det" as the fifth value.
            CallWebObject(formatLink(AV40Target, new object[] {UrlEncode(StringUtil.RTrim(AV32KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV37ProjectName)),UrlEncode(StringUtil.RTrim(AV12BuildIdentifier)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("det")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
            context.wjLocDisableFrm = 0;
        }

        protected void E23912( )
        {
            returnInSub = false;
            GXt_char1 = AV40Target;
            new getnavigationci(context ).execute(  AV32KnowledgeBaseName, out  GXt_char1) ;
            AV40Target = GXt_char1;
            // Same row-level navigation as E22912, but with "out" as the fifth value.
            CallWebObject(formatLink(AV40Target, new object[] {UrlEncode(StringUtil.RTrim(AV32KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV37ProjectName)),UrlEncode(StringUtil.RTrim(AV12BuildIdentifier)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("out")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
            context.wjLocDisableFrm = 0;
        }

        #endregion

        #endregion
    }
}
