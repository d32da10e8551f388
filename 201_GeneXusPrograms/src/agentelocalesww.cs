/*
 * Handles the server-side events of a web list page over agent local records: the refresh pass,
 * the pagination bar, the column header dropdown (ordering and per-column filters), per-row
 * loading with action links, saving the column selector, and adding or removing dynamic filter
 * rows. The AV variables hold the page state between requests, and each change is pushed to the
 * client through AssignAttri, AssignProp or ajax_rsp_assign_sdt_attri so that the next request
 * carries it back. The S routines share the returnInSub flag with these handlers. A routine sets
 * the flag to stop its caller, and each handler checks it after every call and returns at once.
 * Handlers that change ordering, filters or page size end by moving the grid to its first page.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class agentelocalesww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Refresh handler. It loads the WWP context, advances the manage-filters step, restores
        /// the column selector, sets column visibility and paging values, builds the
        /// applied-filters text, snapshots the filters into AV78 through AV105, and sends the
        /// structured values.
        /// </summary>
        protected void E27812()
        {
            // The gx_refresh_fired guard makes the body run at most once while the flag stays set.
            // A second call returns here with nothing changed.
            if (gx_refresh_fired)
            {
                return;
            }
            gx_refresh_fired = true;
            // The flag is cleared first so that a true value left by an earlier routine cannot cut
            // this handler short.
            returnInSub = false;

            // Load WWP context from wwpbaseobjects
            new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context).execute(out AV6WWPContext);

            // Execute step 182
            S182();
            // If S182 set returnInSub, the handler stops before any later step and leaves the flag
            // true for its own caller.
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }

            // Handle ManageFiltersExecutionStep
            if (AV39ManageFiltersExecutionStep == 1)
            {
                // The step works as a two-pass counter. A value of 1 only becomes 2. A value of 2
                // becomes 0 and runs S112. Any other value, such as 0, skips both branches, so
                // S112 runs only on a pass that finds the step at 2.
                AV39ManageFiltersExecutionStep = 2;
                // Str with length 1 and no decimals formats the step as a single digit, for
                // example 2 becomes "2". Pushing it to the client keeps the counter for the next
                // request.
                AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str((decimal)AV39ManageFiltersExecutionStep, 1, 0));
            }
            else if (AV39ManageFiltersExecutionStep == 2)
            {
                AV39ManageFiltersExecutionStep = 0;
                AssignAttri("", false, "AV39ManageFiltersExecutionStep", StringUtil.Str((decimal)AV39ManageFiltersExecutionStep, 1, 0));
                S112();
                if (returnInSub)
                {
                    returnInSub = true;
                    return;
                }
            }

            // Execute step 192
            S192();
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }

            // Check if a columns selector state is stored in the session
            if (StringUtil.StrCmp(AV36Session.Get("AGENTELocalesWWColumnsSelector"), "") != 0)
            {
                // Load columns selector from session state
                AV32ColumnsSelectorXML = AV36Session.Get("AGENTELocalesWWColumnsSelector");
                // A non-empty value stored under this key is parsed as XML into
                // AV34ColumnsSelector. The same key string is passed to savecolumnsselectorstate
                // in E16812. An empty value means nothing is stored, and S202 runs instead.
                AV34ColumnsSelector.FromXml(AV32ColumnsSelectorXML, null, "", "");
            }
            else
            {
                // Execute alternative step 202
                S202();
                if (returnInSub)
                {
                    returnInSub = true;
                    return;
                }
            }

            // Set visibility properties based on columns selector
            edttbCountry_Visible = AV34ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible ? 1 : 0;
            // Columns are read by position, with items 1 to 9 mapped in order to tbCountry,
            // AgenteCodigo, AgenteLocalId, AgenteDirDest, AgenteTelefonoDest, AgenteLocalEstado,
            // AgenteLocalTaller, AgenteKvpsService and AgenteKvpsSales. Reordering the selector's
            // columns would shift this mapping. Visible is stored as 1 or 0 and sent as that
            // digit.
            AssignProp("", false, edttbCountry_Internalname, "Visible", StringUtil.LTrimStr((decimal)edttbCountry_Visible, 5, 0), !bGXsfl_105_Refreshing);

            edtAgenteCodigo_Visible = AV34ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible ? 1 : 0;
            AssignProp("", false, edtAgenteCodigo_Internalname, "Visible", StringUtil.LTrimStr((decimal)edtAgenteCodigo_Visible, 5, 0), !bGXsfl_105_Refreshing);

            edtAgenteLocalId_Visible = AV34ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible ? 1 : 0;
            AssignProp("", false, edtAgenteLocalId_Internalname, "Visible", StringUtil.LTrimStr((decimal)edtAgenteLocalId_Visible, 5, 0), !bGXsfl_105_Refreshing);

            edtAgenteDirDest_Visible = AV34ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible ? 1 : 0;
            AssignProp("", false, edtAgenteDirDest_Internalname, "Visible", StringUtil.LTrimStr((decimal)edtAgenteDirDest_Visible, 5, 0), !bGXsfl_105_Refreshing);

            edtAgenteTelefonoDest_Visible = AV34ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible ? 1 : 0;
            AssignProp("", false, edtAgenteTelefonoDest_Internalname, "Visible", StringUtil.LTrimStr((decimal)edtAgenteTelefonoDest_Visible, 5, 0), !bGXsfl_105_Refreshing);

            // The estado column is a combo box, so its visibility is set on the combo object's
            // Visible property instead of a separate integer field.
            cmbAgenteLocalEstado.Visible = AV34ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible ? 1 : 0;
            AssignProp("", false, cmbAgenteLocalEstado_Internalname, "Visible", StringUtil.LTrimStr((decimal)cmbAgenteLocalEstado.Visible, 5, 0), !bGXsfl_105_Refreshing);

            edtAgenteLocalTaller_Visible = AV34ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible ? 1 : 0;
            AssignProp("", false, edtAgenteLocalTaller_Internalname, "Visible", StringUtil.LTrimStr((decimal)edtAgenteLocalTaller_Visible, 5, 0), !bGXsfl_105_Refreshing);

            edtAgenteKvpsService_Visible = AV34ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible ? 1 : 0;
            AssignProp("", false, edtAgenteKvpsService_Internalname, "Visible", StringUtil.LTrimStr((decimal)edtAgenteKvpsService_Visible, 5, 0), !bGXsfl_105_Refreshing);

            edtAgenteKvpsSales_Visible = AV34ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible ? 1 : 0;
            AssignProp("", false, edtAgenteKvpsSales_Internalname, "Visible", StringUtil.LTrimStr((decimal)edtAgenteKvpsSales_Visible, 5, 0), !bGXsfl_105_Refreshing);

            // Get grid pagination info
            AV62GridCurrentPage = subGrid_fnc_Currentpage();
            // The current page and the page count are both sent as left-trimmed numbers of up to
            // 10 digits.
            AssignAttri("", false, "AV62GridCurrentPage", StringUtil.LTrimStr((decimal)AV62GridCurrentPage, 10, 0));

            AV63GridPageCount = subGrid_fnc_Pagecount();
            AssignAttri("", false, "AV63GridPageCount", StringUtil.LTrimStr((decimal)AV63GridPageCount, 10, 0));

            // Execute wwp_getappliedfiltersdescription
            new GeneXus.Programs.wwpbaseobjects.wwp_getappliedfiltersdescription(context).execute(AV77Pgmname, out GXt_char3);
            AV64GridAppliedFilters = GXt_char3;
            AssignAttri("", false, "AV64GridAppliedFilters", AV64GridAppliedFilters);

            // Copy filter variables to the data selector parameters
            AV78Agentelocaleswwds_1_dynamicfiltersselector1 = AV17DynamicFiltersSelector1;
            AV79Agentelocaleswwds_2_dynamicfiltersoperator1 = AV18DynamicFiltersOperator1;
            AV80Agentelocaleswwds_3_agentedirdest1 = AV19AgenteDirDest1;
            AV81Agentelocaleswwds_4_dynamicfiltersenabled2 = AV20DynamicFiltersEnabled2;
            AV82Agentelocaleswwds_5_dynamicfiltersselector2 = AV21DynamicFiltersSelector2;
            AV83Agentelocaleswwds_6_dynamicfiltersoperator2 = AV22DynamicFiltersOperator2;
            AV84Agentelocaleswwds_7_agentedirdest2 = AV23AgenteDirDest2;
            AV85Agentelocaleswwds_8_dynamicfiltersenabled3 = AV24DynamicFiltersEnabled3;
            AV86Agentelocaleswwds_9_dynamicfiltersselector3 = AV25DynamicFiltersSelector3;
            AV87Agentelocaleswwds_10_dynamicfiltersoperator3 = AV26DynamicFiltersOperator3;
            AV88Agentelocaleswwds_11_agentedirdest3 = AV27AgenteDirDest3;
            AV89Agentelocaleswwds_12_tftbcountry = AV40TFtbCountry;
            AV90Agentelocaleswwds_13_tftbcountry_sel = AV41TFtbCountry_Sel;
            AV91Agentelocaleswwds_14_tfagentecodigo = AV42TFAgenteCodigo;
            AV92Agentelocaleswwds_15_tfagentecodigo_to = AV43TFAgenteCodigo_To;
            AV93Agentelocaleswwds_16_tfagentelocalid = AV44TFAgenteLocalId;
            AV94Agentelocaleswwds_17_tfagentelocalid_sel = AV45TFAgenteLocalId_Sel;
            AV95Agentelocaleswwds_18_tfagentedirdest = AV46TFAgenteDirDest;
            AV96Agentelocaleswwds_19_tfagentedirdest_sel = AV47TFAgenteDirDest_Sel;
            AV97Agentelocaleswwds_20_tfagentetelefonodest = AV48TFAgenteTelefonoDest;
            AV98Agentelocaleswwds_21_tfagentetelefonodest_sel = AV49TFAgenteTelefonoDest_Sel;
            AV99Agentelocaleswwds_22_tfagentelocalestado_sels = AV51TFAgenteLocalEstado_Sels;
            AV100Agentelocaleswwds_23_tfagentelocaltaller = AV52TFAgenteLocalTaller;
            AV101Agentelocaleswwds_24_tfagentelocaltaller_sel = AV53TFAgenteLocalTaller_Sel;
            AV102Agentelocaleswwds_25_tfagentekvpsservice = AV54TFAgenteKvpsService;
            AV103Agentelocaleswwds_26_tfagentekvpsservice_sel = AV55TFAgenteKvpsService_Sel;
            AV104Agentelocaleswwds_27_tfagentekvpssales = AV56TFAgenteKvpsSales;
            AV105Agentelocaleswwds_28_tfagentekvpssales_sel = AV57TFAgenteKvpsSales_Sel;

            // Send structured attributes in the ajax response
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
        }

        /// <summary>
        /// The pagination bar reports its choice as text. "Previous" and "Next" step one page. Any
        /// other text is parsed as a page number, for example "3" gives NumberUtil.Val 3 and then
        /// subgrid_gotopage(3).
        /// </summary>
        protected void E12812()
        {
            returnInSub = false;
            if (StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Previous") == 0)
            {
                subgrid_previouspage();
            }
            else if (StringUtil.StrCmp(Gridpaginationbar_Selectedpage, "Next") == 0)
            {
                subgrid_nextpage();
            }
            else
            {
                AV61PageToGo = (int)NumberUtil.Val(Gridpaginationbar_Selectedpage, ".");
                subgrid_gotopage(AV61PageToGo);
            }
        }

        /// <summary>
        /// A new rows-per-page value replaces subGrid_Rows and is written to the GRID_Rows hidden
        /// field with up to 6 digits, for example 25 becomes "25". The grid then returns to its
        /// first page.
        /// </summary>
        protected void E13812()
        {
            returnInSub = false;
            subGrid_Rows = Gridpaginationbar_Rowsperpageselectedvalue;
            GxWebStd.gx_hidden_field(context, "GRID_Rows", StringUtil.LTrim(StringUtil.NToC((decimal)subGrid_Rows, 6, 0, ".", "")));
            subgrid_firstpage();
        }

        /// <summary>
        /// Header dropdown events. Order keys set the sort column and direction. The Filter key
        /// stores the typed text and the selected value for the column named in
        /// Ddo_grid_Selectedcolumn.
        /// </summary>
        protected void E15812()
        {
            returnInSub = false;
            if (StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderASC#>") == 0 || StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0)
            {
                // The selected value is parsed as the sort column number. For example, key
                // "<#OrderDSC#>" with value "2" gives AV14OrderedBy 2 and AV15OrderedDsc true,
                // while "<#OrderASC#>" gives false.
                AV14OrderedBy = (short)NumberUtil.Val(Ddo_grid_Selectedvalue_get, ".");
                AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr((decimal)AV14OrderedBy, 4, 0));
                AV15OrderedDsc = StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#OrderDSC#>") == 0;
                AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
                // S172 runs after both order values are set and before the first-page reset. If it
                // sets returnInSub, the page is not reset.
                S172();
                if (returnInSub)
                {
                    returnInSub = true;
                    return;
                }
                subgrid_firstpage();
            }
            else if (StringUtil.StrCmp(Ddo_grid_Activeeventkey, "<#Filter#>") == 0)
            {
                // Each text column keeps two values: the typed filter text from Filteredtext_get
                // and the chosen list value from Selectedvalue_get.
                if (StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "tbCountry") == 0)
                {
                    AV40TFtbCountry = Ddo_grid_Filteredtext_get;
                    AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
                    AV41TFtbCountry_Sel = Ddo_grid_Selectedvalue_get;
                    AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
                }
                else if (StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AgenteCodigo") == 0)
                {
                    // AgenteCodigo filters by range. The lower bound comes from Filteredtext_get
                    // and the upper bound from Filteredtextto_get, both parsed as integers and
                    // sent with up to 9 digits, for example "10" and "50" give 10 to 50.
                    AV42TFAgenteCodigo = (int)NumberUtil.Val(Ddo_grid_Filteredtext_get, ".");
                    AssignAttri("", false, "AV42TFAgenteCodigo", StringUtil.LTrimStr((decimal)AV42TFAgenteCodigo, 9, 0));
                    AV43TFAgenteCodigo_To = (int)NumberUtil.Val(Ddo_grid_Filteredtextto_get, ".");
                    AssignAttri("", false, "AV43TFAgenteCodigo_To", StringUtil.LTrimStr((decimal)AV43TFAgenteCodigo_To, 9, 0));
                }
                else if (StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AgenteLocalId") == 0)
                {
                    AV44TFAgenteLocalId = Ddo_grid_Filteredtext_get;
                    AssignAttri("", false, "AV44TFAgenteLocalId", AV44TFAgenteLocalId);
                    AV45TFAgenteLocalId_Sel = Ddo_grid_Selectedvalue_get;
                    AssignAttri("", false, "AV45TFAgenteLocalId_Sel", AV45TFAgenteLocalId_Sel);
                }
                else if (StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AgenteDirDest") == 0)
                {
                    AV46TFAgenteDirDest = Ddo_grid_Filteredtext_get;
                    AssignAttri("", false, "AV46TFAgenteDirDest", AV46TFAgenteDirDest);
                    AV47TFAgenteDirDest_Sel = Ddo_grid_Selectedvalue_get;
                    AssignAttri("", false, "AV47TFAgenteDirDest_Sel", AV47TFAgenteDirDest_Sel);
                }
                else if (StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AgenteTelefonoDest") == 0)
                {
                    AV48TFAgenteTelefonoDest = Ddo_grid_Filteredtext_get;
                    AssignAttri("", false, "AV48TFAgenteTelefonoDest", AV48TFAgenteTelefonoDest);
                    AV49TFAgenteTelefonoDest_Sel = Ddo_grid_Selectedvalue_get;
                    AssignAttri("", false, "AV49TFAgenteTelefonoDest_Sel", AV49TFAgenteTelefonoDest_Sel);
                }
                else if (StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AgenteLocalEstado") == 0)
                {
                    // The estado multi-select keeps the raw JSON string in AV50. All double quotes
                    // are stripped before the text is loaded into the AV51 collection, so for
                    // example ["A","B"] is passed as [A,B].
                    AV50TFAgenteLocalEstado_SelsJson = Ddo_grid_Selectedvalue_get;
                    AssignAttri("", false, "AV50TFAgenteLocalEstado_SelsJson", AV50TFAgenteLocalEstado_SelsJson);
                    AV51TFAgenteLocalEstado_Sels.FromJSonString(StringUtil.StringReplace(AV50TFAgenteLocalEstado_SelsJson, "\"", ""), null);
                }
                else if (StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AgenteLocalTaller") == 0)
                {
                    AV52TFAgenteLocalTaller = Ddo_grid_Filteredtext_get;
                    AssignAttri("", false, "AV52TFAgenteLocalTaller", AV52TFAgenteLocalTaller);
                    AV53TFAgenteLocalTaller_Sel = Ddo_grid_Selectedvalue_get;
                    AssignAttri("", false, "AV53TFAgenteLocalTaller_Sel", AV53TFAgenteLocalTaller_Sel);
                }
                else if (StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AgenteKvpsService") == 0)
                {
                    AV54TFAgenteKvpsService = Ddo_grid_Filteredtext_get;
                    AssignAttri("", false, "AV54TFAgenteKvpsService", AV54TFAgenteKvpsService);
                    AV55TFAgenteKvpsService_Sel = Ddo_grid_Selectedvalue_get;
                    AssignAttri("", false, "AV55TFAgenteKvpsService_Sel", AV55TFAgenteKvpsService_Sel);
                }
                else if (StringUtil.StrCmp(Ddo_grid_Selectedcolumn, "AgenteKvpsSales") == 0)
                {
                    AV56TFAgenteKvpsSales = Ddo_grid_Filteredtext_get;
                    AssignAttri("", false, "AV56TFAgenteKvpsSales", AV56TFAgenteKvpsSales);
                    AV57TFAgenteKvpsSales_Sel = Ddo_grid_Selectedvalue_get;
                    AssignAttri("", false, "AV57TFAgenteKvpsSales_Sel", AV57TFAgenteKvpsSales_Sel);
                }
                // This reset runs for every Filter event, including a column name that matches no
                // branch, in which case no filter variable changes.
                subgrid_firstpage();
            }
            // The estado collection is sent after every dropdown event, whether the key was an
            // order, a filter or neither.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV51TFAgenteLocalEstado_Sels", AV51TFAgenteLocalEstado_Sels);
        }

        /// <summary>
        /// Row load handler. It sets the action icons for the current record, builds links only for
        /// authorized actions, then emits the row and counts it.
        /// </summary>
        private void E28812()
        {
            returnInSub = false;
            // The display, update and delete cells hold icon HTML. The icons are assigned on every
            // row whatever the authorization, and only the links depend on it.
            AV65Display = "<i class=\"fa fa-search\"></i>";
            AssignAttri("", false, edtavDisplay_Internalname, AV65Display);
            
            if (AV66IsAuthorized_Display)
            {
                // The view link passes the record key tbCountry, AgenteCodigo (up to 9 digits) and
                // AgenteLocalId, each URL-encoded, plus an empty TabCode.
                edtavDisplay_Link = formatLink("agentelocalesview.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)), UrlEncode(StringUtil.LTrimStr((decimal)A1212AgenteCodigo, 9, 0)), UrlEncode(StringUtil.RTrim(A1213AgenteLocalId)), UrlEncode(StringUtil.RTrim(""))}, new string[] {"tbCountry", "AgenteCodigo", "AgenteLocalId", "TabCode"});
            }
            
            AV67Update = "<i class=\"fa fa-pen\"></i>";
            AssignAttri("", false, edtavUpdate_Internalname, AV67Update);
            
            if (AV68IsAuthorized_Update)
            {
                // Update and delete both target agentelocales.aspx. They differ only in the Mode
                // parameter, "UPD" here and "DLT" below, followed by the same three key values.
                edtavUpdate_Link = formatLink("agentelocales.aspx", new object[] {UrlEncode(StringUtil.RTrim("UPD")), UrlEncode(StringUtil.RTrim(A1tbCountry)), UrlEncode(StringUtil.LTrimStr((decimal)A1212AgenteCodigo, 9, 0)), UrlEncode(StringUtil.RTrim(A1213AgenteLocalId))}, new string[] {"Mode", "tbCountry", "AgenteCodigo", "AgenteLocalId"});
            }
            
            AV69Delete = "<i class=\"fa fa-times\"></i>";
            AssignAttri("", false, edtavDelete_Internalname, AV69Delete);
            
            if (AV70IsAuthorized_Delete)
            {
                edtavDelete_Link = formatLink("agentelocales.aspx", new object[] {UrlEncode(StringUtil.RTrim("DLT")), UrlEncode(StringUtil.RTrim(A1tbCountry)), UrlEncode(StringUtil.LTrimStr((decimal)A1212AgenteCodigo, 9, 0)), UrlEncode(StringUtil.RTrim(A1213AgenteLocalId))}, new string[] {"Mode", "tbCountry", "AgenteCodigo", "AgenteLocalId"});
            }
            
            if (AV71IsAuthorized_AgenteDirDest)
            {
                // When AV71IsAuthorized_AgenteDirDest is true, the AgenteDirDest cell gets the
                // same view link as the display icon.
                edtAgenteDirDest_Link = formatLink("agentelocalesview.aspx", new object[] {UrlEncode(StringUtil.RTrim(A1tbCountry)), UrlEncode(StringUtil.LTrimStr((decimal)A1212AgenteCodigo, 9, 0)), UrlEncode(StringUtil.RTrim(A1213AgenteLocalId)), UrlEncode(StringUtil.RTrim(""))}, new string[] {"tbCountry", "AgenteCodigo", "AgenteLocalId", "TabCode"});
            }
            
            // Any wbStart other than -1 becomes 105. A value of -1 is left unchanged.
            if (wbStart != -1)
            {
                wbStart = 105;
            }
            
            // The row is emitted before GRID_nCurrentRecord is incremented. In full Ajax mode,
            // outside a grid refresh, the row is also pushed to grid 105 through DoAjaxLoad.
            sendrow_1052();
            GRID_nCurrentRecord++;
            
            if (isFullAjaxMode() && !bGXsfl_105_Refreshing)
            {
                context.DoAjaxLoad(105, GridRow);
            }
        }

        /// <summary>
        /// Column selector change. The control's value is parsed with FromJSonString even though it
        /// is held in a variable named XML.
        /// </summary>
        protected void E16812()
        {
            returnInSub = false;
            AV32ColumnsSelectorXML = Ddo_gridcolumnsselector_Columnsselectorvalues;
            AV34ColumnsSelector.FromJSonString(AV32ColumnsSelectorXML, null);
            // The selector state is saved under the same key that the refresh handler reads. When
            // the incoming value is blank after RTrim, an empty string is saved instead of the
            // XML, so the next refresh finds the key empty and runs S202.
            new GeneXus.Programs.wwpbaseobjects.savecolumnsselectorstate(context).execute("AGENTELocalesWWColumnsSelector", string.IsNullOrEmpty(StringUtil.RTrim(AV32ColumnsSelectorXML)) ? "" : AV34ColumnsSelector.ToXml(false, true, "", ""));
            // DoAjaxRefresh is requested after saving, so the refresh handler reapplies column
            // visibility from the new selector.
            context.DoAjaxRefresh();
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
        }

        /// <summary>
        /// Shows the second dynamic filter row: its enabled flag is set, the first row's add button
        /// is hidden and its remove button is shown, each pushed with AssignProp.
        /// </summary>
        protected void E21812()
        {
            returnInSub = false;
            AV20DynamicFiltersEnabled2 = true;
            AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
            imgAdddynamicfilters1_Visible = 0;
            AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr((decimal)imgAdddynamicfilters1_Visible, 5, 0), true);
            imgRemovedynamicfilters1_Visible = 1;
            AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", StringUtil.LTrimStr((decimal)imgRemovedynamicfilters1_Visible, 5, 0), true);
        }

        /// <summary>
        /// Removes the first dynamic filter row. Both flags are set to true before S212, S222 and
        /// S232 run, and they are reset only after all three return. An early return through
        /// returnInSub leaves both flags true.
        /// </summary>
        protected void E17812()
        {
            returnInSub = false;
            AV28DynamicFiltersRemoving = true;
            AssignAttri("", false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
            AV29DynamicFiltersIgnoreFirst = true;
            AssignAttri("", false, "AV29DynamicFiltersIgnoreFirst", AV29DynamicFiltersIgnoreFirst);
            S212();
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
            S222();
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
            S232();
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
            AV28DynamicFiltersRemoving = false;
            AssignAttri("", false, "AV28DynamicFiltersRemoving", AV28DynamicFiltersRemoving);
            AV29DynamicFiltersIgnoreFirst = false;
            AssignAttri("", false, "AV29DynamicFiltersIgnoreFirst", AV29DynamicFiltersIgnoreFirst);
            // The grid refresh receives every filter, order, selector, paging and authorization
            // value as an explicit argument. A new piece of page state that must survive this
            // refresh has to be added to this call.
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19AgenteDirDest1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV23AgenteDirDest2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV27AgenteDirDest3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV34ColumnsSelector, AV77Pgmname, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV42TFAgenteCodigo, AV43TFAgenteCodigo_To, AV44TFAgenteLocalId, AV45TFAgenteLocalId_Sel, AV46TFAgenteDirDest, AV47TFAgenteDirDest_Sel, AV48TFAgenteTelefonoDest, AV49TFAgenteTelefonoDest_Sel, AV51TFAgenteLocalEstado_Sels, AV52TFAgenteLocalTaller, AV53TFAgenteLocalTaller_Sel, AV54TFAgenteKvpsService, AV55TFAgenteKvpsService_Sel, AV56TFAgenteKvpsSales, AV57TFAgenteKvpsSales_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV66IsAuthorized_Display, AV68IsAuthorized_Update, AV70IsAuthorized_Delete, AV71IsAuthorized_AgenteDirDest, AV74IsAuthorized_Insert);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
            // After the refresh, each dynamic filter combo's current value is pushed back, with
            // rows 2 and 3 before row 1. Operators are formatted with Str of length 4 and trimmed,
            // for example 1 becomes "1".
            cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim(AV21DynamicFiltersSelector2);
            AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
            cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)AV22DynamicFiltersOperator2, 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
            cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim(AV25DynamicFiltersSelector3);
            AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
            cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)AV26DynamicFiltersOperator3, 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
            cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim(AV17DynamicFiltersSelector1);
            AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
            cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim(StringUtil.Str((decimal)AV18DynamicFiltersOperator1, 4, 0));
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
        }

        /// <summary>
        /// Only runs S122 and passes on its returnInSub result.
        /// </summary>
        protected void E22812()
        {
            returnInSub = false;
            S122();
            if (returnInSub)
            {
                returnInSub = true;
                return;
            }
        }
    }
}
