/*
 * Writes the opening markup of two read-only grids, one for methods and one for events, and sets
 * up the component's control names, default grid and control settings, Ajax event metadata and
 * cleanup. Each grid-start method works in one of two modes. When the grid's container is wrapped,
 * it writes the table start and the title row straight to the response. Otherwise it records the
 * grid's layout and its four columns as properties on the container object. Both modes depend on
 * values set elsewhere in this class: the internal names built by init_default_properties and the
 * class, back-color style and enabled flags set by initialize_properties, so these must be in
 * place before a grid is started.
 */
namespace Jalnora.NormeTra {
    public partial class exostructureparteditor : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Starts the methods grid, whose grid id is 20. In wrapped mode the title row gets four
        /// header cells. In the other mode the container gets four column objects, one each for
        /// method id, name, data type and the collection flag.
        /// </summary>
        protected void StartGridControl20() {
            // The skip flag holds the negated condition, so each `if (!skip)` below runs its body
            // only when the condition in parentheses is true; here that means the container
            // reports GetWrapped() == 1.
            bool skip = !(GridmethodsContainer.GetWrapped() == 1);
            if (!skip) {
                // The div id is prefixed with sPrefix so that two instances of the component with
                // different prefixes produce different element ids; data-gxgridid carries the same
                // number, 20, that this method is named after.
                base.context.WriteHtmlText("<div id=\"" + sPrefix + "GridmethodsContainerDivS\" data-gxgridid=\"20\">");
                sStyleString = "";
                // LTrimStr formats 100 with no decimals and no leading padding, so sStyleString
                // becomes " width: 100%;".
                sStyleString = sStyleString + " width: " + GeneXus.Utils.StringUtil.LTrimStr(new decimal(100), 10, 0) + "%;";
                // The table's id and name both come from subGridmethods_Internalname, which
                // init_default_properties sets to sPrefix + "GRIDMETHODS".
                GxWebStd.gx_table_start(base.context, subGridmethods_Internalname, subGridmethods_Internalname, "", "Grid", 0, "", "", 0, 0, sStyleString, "", "", 0);
                base.context.WriteHtmlText("<tr");
                base.context.WriteHtmlTextNl(">");
                // Chooses the title row's CSS class from the back-color style. Style 0 gives Class
                // + "Title". Style 1 copies the all-rows back color into the title and gives Class
                // + "UniformTitle". Any other style gives Class + "Title" again. With the defaults
                // from initialize_properties (Class "Grid", style 2), the result is "GridTitle".
                skip = !(subGridmethods_Backcolorstyle == 0);
                if (!skip) {
                    subGridmethods_Titlebackstyle = 0;
                    // When the class string is empty, Linesclass is not assigned and keeps
                    // whatever value it held before this call.
                    skip = GeneXus.Utils.StringUtil.Len(subGridmethods_Class) <= 0;
                    if (!skip) {
                        subGridmethods_Linesclass = subGridmethods_Class + "Title";
                    }
                } else {
                    // Every style other than 0 marks the title back style as 1, including style 2
                    // and any higher value.
                    subGridmethods_Titlebackstyle = 1;
                    skip = !(subGridmethods_Backcolorstyle == 1);
                    if (!skip) {
                        // Only style 1 copies Allbackcolor into the title back color. Style 0 and
                        // the fallback styles leave Titlebackcolor unchanged.
                        subGridmethods_Titlebackcolor = subGridmethods_Allbackcolor;
                        skip = GeneXus.Utils.StringUtil.Len(subGridmethods_Class) <= 0;
                        if (!skip) {
                            subGridmethods_Linesclass = subGridmethods_Class + "UniformTitle";
                        }
                    } else {
                        // The fallback branch handles every style that is neither 0 nor 1, which
                        // includes the default value 2.
                        skip = GeneXus.Utils.StringUtil.Len(subGridmethods_Class) <= 0;
                        if (!skip) {
                            subGridmethods_Linesclass = subGridmethods_Class + "Title";
                        }
                    }
                }
                GeneXus.Application.IGxContext stringHeaderContext = base.context;
                string[] headerParts = new string[5];
                // Each header cell is built from five string parts joined with string.Concat. The
                // width number sits between "width=" and "px", so this cell is 570px wide, and the
                // cell carries the title class chosen above.
                headerParts[0] = "<th align=\"start\"  width=";
                headerParts[1] = GeneXus.Utils.StringUtil.LTrimStr(new decimal(570), 4, 0);
                headerParts[2] = "px class=\"";
                headerParts[3] = subGridmethods_Linesclass;
                // The inline display:none hides this first header cell, unlike the three that
                // follow it.
                headerParts[4] = "\"  style=\"display:none;font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;\" >";
                stringHeaderContext.WriteHtmlText(string.Concat(headerParts));
                // The header text goes through the context's GetMessage lookup before SendWebValue
                // writes it, so the label shown is whatever that lookup returns for "String".
                base.context.SendWebValue(base.context.GetMessage("String", ""));
                base.context.WriteHtmlTextNl("</th>");
                GeneXus.Application.IGxContext nameHeaderContext = base.context;
                headerParts = new string[5];
                headerParts[0] = "<th align=\"start\"  width=";
                headerParts[1] = GeneXus.Utils.StringUtil.LTrimStr(new decimal(570), 4, 0);
                headerParts[2] = "px class=\"";
                headerParts[3] = subGridmethods_Linesclass;
                headerParts[4] = "\"  style=\"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;\" >";
                nameHeaderContext.WriteHtmlText(string.Concat(headerParts));
                base.context.SendWebValue(base.context.GetMessage("Name", ""));
                base.context.WriteHtmlTextNl("</th>");
                GeneXus.Application.IGxContext typeHeaderContext = base.context;
                headerParts = new string[5];
                headerParts[0] = "<th align=\"start\"  width=";
                headerParts[1] = GeneXus.Utils.StringUtil.LTrimStr(new decimal(570), 4, 0);
                headerParts[2] = "px class=\"";
                headerParts[3] = subGridmethods_Linesclass;
                headerParts[4] = "\"  style=\"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;\" >";
                typeHeaderContext.WriteHtmlText(string.Concat(headerParts));
                base.context.SendWebValue(base.context.GetMessage("Data Type", ""));
                base.context.WriteHtmlTextNl("</th>");
                GeneXus.Application.IGxContext collectionHeaderContext = base.context;
                headerParts = new string[5];
                // The last header cell is 30px wide instead of 570px and has an empty align
                // attribute.
                headerParts[0] = "<th align=\"\"  width=";
                headerParts[1] = GeneXus.Utils.StringUtil.LTrimStr(new decimal(30), 4, 0);
                headerParts[2] = "px class=\"";
                headerParts[3] = subGridmethods_Linesclass;
                headerParts[4] = "\"  style=\"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;\" >";
                collectionHeaderContext.WriteHtmlText(string.Concat(headerParts));
                base.context.SendWebValue(base.context.GetMessage("Is Collection", ""));
                base.context.WriteHtmlTextNl("</th>");
                // Closes the title row; the table element opened by gx_table_start is not closed
                // in this method.
                base.context.WriteHtmlTextNl("</tr>");
                // GridName is set in both branches, so the container always carries it whichever
                // mode is taken.
                GridmethodsContainer.AddObjectProperty("GridName", (object)"Gridmethods");
            } else {
                // Unwrapped mode: no HTML is written. The grid's settings are stored as named
                // properties on GridmethodsContainer instead.
                GridmethodsContainer.AddObjectProperty("GridName", (object)"Gridmethods");
                GridmethodsContainer.AddObjectProperty("Header", (object)subGridmethods_Header);
                GridmethodsContainer.AddObjectProperty("Class", (object)"Grid");
                // Numeric settings are turned into text with NToC (no decimals, "." as separator)
                // and then LTrim; for example, cell padding 0 becomes "0".
                GridmethodsContainer.AddObjectProperty("Cellpadding", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC(new decimal(0), 4, 0, ".", "")));
                GridmethodsContainer.AddObjectProperty("Cellspacing", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC(new decimal(0), 4, 0, ".", "")));
                // The back-color style is formatted with a length of 1, so the default value 2 is
                // stored as "2".
                GridmethodsContainer.AddObjectProperty("Backcolorstyle", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Backcolorstyle, 1, 0, ".", "")));
                GridmethodsContainer.AddObjectProperty("Titlefont", (object)GeneXus.Utils.StringUtil.RTrim(subGridmethods_Titlefont));
                GridmethodsContainer.AddObjectProperty("Sortable", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Sortable, 1, 0, ".", "")));
                // Width 100 from initialize_properties is formatted with a length of 9 and
                // left-trimmed to "100".
                GridmethodsContainer.AddObjectProperty("Width", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Width, 9, 0, ".", "")));
                // CmpContext carries sPrefix, the same prefix used in the wrapped-mode div id and
                // in every internal name.
                GridmethodsContainer.AddObjectProperty("CmpContext", (object)sPrefix);
                GridmethodsContainer.AddObjectProperty("InMasterPage", (object)"false");
                // A fresh column object is obtained for each column and stored in the shared
                // GridmethodsColumn field. Its properties are set before it is passed to
                // AddColumnProperties, and the next GetNew call replaces the field.
                GridmethodsColumn = GeneXus.WebControls.GXWebColumn.GetNew(this.isAjaxCallMode());
                // Trailing spaces are removed from the id with RTrim before ValueEncode is
                // applied.
                GridmethodsColumn.AddObjectProperty("Value", (object)GeneXus.Utils.GXUtil.ValueEncode(GeneXus.Utils.StringUtil.RTrim(AV6exoMethodId)));
                GridmethodsColumn.AddObjectProperty("Enabled", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)edtavExomethodid_Enabled, 5, 0, ".", "")));
                GridmethodsContainer.AddColumnProperties((object)GridmethodsColumn);
                GridmethodsColumn = GeneXus.WebControls.GXWebColumn.GetNew(this.isAjaxCallMode());
                GridmethodsColumn.AddObjectProperty("Value", (object)GeneXus.Utils.GXUtil.ValueEncode(GeneXus.Utils.StringUtil.RTrim(AV8exoMethodName)));
                GridmethodsColumn.AddObjectProperty("Enabled", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)edtavExomethodname_Enabled, 5, 0, ".", "")));
                // Of the four columns, only the name column carries a Format property; its value
                // comes from edtavExomethodname_Format, which initialize_properties sets to 0.
                GridmethodsColumn.AddObjectProperty("Format", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)edtavExomethodname_Format, 4, 0, ".", "")));
                GridmethodsContainer.AddColumnProperties((object)GridmethodsColumn);
                GridmethodsColumn = GeneXus.WebControls.GXWebColumn.GetNew(this.isAjaxCallMode());
                GridmethodsColumn.AddObjectProperty("Value", (object)GeneXus.Utils.GXUtil.ValueEncode(GeneXus.Utils.StringUtil.RTrim(AV5exoMethodDataType)));
                GridmethodsColumn.AddObjectProperty("Enabled", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)edtavExomethoddatatype_Enabled, 5, 0, ".", "")));
                GridmethodsContainer.AddColumnProperties((object)GridmethodsColumn);
                GridmethodsColumn = GeneXus.WebControls.GXWebColumn.GetNew(this.isAjaxCallMode());
                // The collection flag is a boolean, so it goes through BoolToStr instead of RTrim
                // before encoding.
                GridmethodsColumn.AddObjectProperty("Value", (object)GeneXus.Utils.GXUtil.ValueEncode(GeneXus.Utils.StringUtil.BoolToStr(AV7exoMethodIsCollection)));
                // The checkbox is cast to GXWebControl to read its Enabled value, which
                // initialize_properties sets to 0.
                GridmethodsColumn.AddObjectProperty("Enabled", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)((GeneXus.WebControls.GXWebControl)chkavExomethodiscollection).Enabled, 5, 0, ".", "")));
                GridmethodsContainer.AddColumnProperties((object)GridmethodsColumn);
                // The selection, hover and collapse settings come from the values set in
                // initialize_properties. For this grid, selection is allowed (1) and hovering and
                // collapsing are not (0).
                GridmethodsContainer.AddObjectProperty("Selectedindex", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Selectedindex, 4, 0, ".", "")));
                GridmethodsContainer.AddObjectProperty("Allowselection", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Allowselection, 1, 0, ".", "")));
                GridmethodsContainer.AddObjectProperty("Selectioncolor", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Selectioncolor, 9, 0, ".", "")));
                GridmethodsContainer.AddObjectProperty("Allowhover", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Allowhovering, 1, 0, ".", "")));
                GridmethodsContainer.AddObjectProperty("Hovercolor", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Hoveringcolor, 9, 0, ".", "")));
                GridmethodsContainer.AddObjectProperty("Allowcollapsing", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Allowcollapsing, 1, 0, ".", "")));
                GridmethodsContainer.AddObjectProperty("Collapsed", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridmethods_Collapsed, 1, 0, ".", "")));
            }
        }
        /// <summary>
        /// Starts the events grid, whose grid id is 26. It follows the same steps as
        /// StartGridControl20, but uses the events grid's fields and the event id, name, data type
        /// and collection-flag variables. The last header label passes "IsCollection", with no
        /// space, to GetMessage.
        /// </summary>
        protected void StartGridControl26() {
            // As in the methods grid, the wrapped check decides between writing HTML directly and
            // filling container properties.
            bool skip = !(GrideventsContainer.GetWrapped() == 1);
            if (!skip) {
                base.context.WriteHtmlText("<div id=\"" + sPrefix + "GrideventsContainerDivS\" data-gxgridid=\"26\">");
                sStyleString = "";
                sStyleString = sStyleString + " width: " + GeneXus.Utils.StringUtil.LTrimStr(new decimal(100), 10, 0) + "%;";
                GxWebStd.gx_table_start(base.context, subGridevents_Internalname, subGridevents_Internalname, "", "Grid", 0, "", "", 0, 0, sStyleString, "", "", 0);
                base.context.WriteHtmlText("<tr");
                base.context.WriteHtmlTextNl(">");
                // The title class follows the same three-way rule as the methods grid. With the
                // defaults (class "Grid", style 2), it ends up as "GridTitle".
                skip = !(subGridevents_Backcolorstyle == 0);
                if (!skip) {
                    subGridevents_Titlebackstyle = 0;
                    skip = GeneXus.Utils.StringUtil.Len(subGridevents_Class) <= 0;
                    if (!skip) {
                        subGridevents_Linesclass = subGridevents_Class + "Title";
                    }
                } else {
                    subGridevents_Titlebackstyle = 1;
                    skip = !(subGridevents_Backcolorstyle == 1);
                    if (!skip) {
                        subGridevents_Titlebackcolor = subGridevents_Allbackcolor;
                        skip = GeneXus.Utils.StringUtil.Len(subGridevents_Class) <= 0;
                        if (!skip) {
                            subGridevents_Linesclass = subGridevents_Class + "UniformTitle";
                        }
                    } else {
                        skip = GeneXus.Utils.StringUtil.Len(subGridevents_Class) <= 0;
                        if (!skip) {
                            subGridevents_Linesclass = subGridevents_Class + "Title";
                        }
                    }
                }
                GeneXus.Application.IGxContext stringHeaderContext = base.context;
                string[] headerParts = new string[5];
                headerParts[0] = "<th align=\"start\"  width=";
                headerParts[1] = GeneXus.Utils.StringUtil.LTrimStr(new decimal(570), 4, 0);
                headerParts[2] = "px class=\"";
                headerParts[3] = subGridevents_Linesclass;
                // This first header cell is hidden with display:none, just like the first one in
                // the methods grid.
                headerParts[4] = "\"  style=\"display:none;font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;\" >";
                stringHeaderContext.WriteHtmlText(string.Concat(headerParts));
                base.context.SendWebValue(base.context.GetMessage("String", ""));
                base.context.WriteHtmlTextNl("</th>");
                GeneXus.Application.IGxContext nameHeaderContext = base.context;
                headerParts = new string[5];
                headerParts[0] = "<th align=\"start\"  width=";
                headerParts[1] = GeneXus.Utils.StringUtil.LTrimStr(new decimal(570), 4, 0);
                headerParts[2] = "px class=\"";
                headerParts[3] = subGridevents_Linesclass;
                headerParts[4] = "\"  style=\"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;\" >";
                nameHeaderContext.WriteHtmlText(string.Concat(headerParts));
                base.context.SendWebValue(base.context.GetMessage("Name", ""));
                base.context.WriteHtmlTextNl("</th>");
                GeneXus.Application.IGxContext typeHeaderContext = base.context;
                headerParts = new string[5];
                headerParts[0] = "<th align=\"start\"  width=";
                headerParts[1] = GeneXus.Utils.StringUtil.LTrimStr(new decimal(570), 4, 0);
                headerParts[2] = "px class=\"";
                headerParts[3] = subGridevents_Linesclass;
                headerParts[4] = "\"  style=\"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;\" >";
                typeHeaderContext.WriteHtmlText(string.Concat(headerParts));
                base.context.SendWebValue(base.context.GetMessage("Data Type", ""));
                base.context.WriteHtmlTextNl("</th>");
                GeneXus.Application.IGxContext collectionHeaderContext = base.context;
                headerParts = new string[5];
                headerParts[0] = "<th align=\"\"  width=";
                headerParts[1] = GeneXus.Utils.StringUtil.LTrimStr(new decimal(30), 4, 0);
                headerParts[2] = "px class=\"";
                headerParts[3] = subGridevents_Linesclass;
                headerParts[4] = "\"  style=\"font-family:'Microsoft Sans Serif'; font-size:8.0pt; font-weight:normal; font-style:normal;\" >";
                collectionHeaderContext.WriteHtmlText(string.Concat(headerParts));
                // The label text is looked up as "IsCollection", which is not the same key as the
                // "Is Collection" used by the methods grid.
                base.context.SendWebValue(base.context.GetMessage("IsCollection", ""));
                base.context.WriteHtmlTextNl("</th>");
                base.context.WriteHtmlTextNl("</tr>");
                GrideventsContainer.AddObjectProperty("GridName", (object)"Gridevents");
            } else {
                // Unwrapped mode for the events grid: its settings and columns are stored on
                // GrideventsContainer instead of being written as HTML.
                GrideventsContainer.AddObjectProperty("GridName", (object)"Gridevents");
                GrideventsContainer.AddObjectProperty("Header", (object)subGridevents_Header);
                GrideventsContainer.AddObjectProperty("Class", (object)"Grid");
                GrideventsContainer.AddObjectProperty("Cellpadding", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC(new decimal(0), 4, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Cellspacing", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC(new decimal(0), 4, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Backcolorstyle", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Backcolorstyle, 1, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Titlefont", (object)GeneXus.Utils.StringUtil.RTrim(subGridevents_Titlefont));
                GrideventsContainer.AddObjectProperty("Sortable", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Sortable, 1, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Width", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Width, 9, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("CmpContext", (object)sPrefix);
                GrideventsContainer.AddObjectProperty("InMasterPage", (object)"false");
                // Each of the four event columns gets a new column object, reusing the
                // GrideventsColumn field, and is fully set up before being added to the container.
                GrideventsColumn = GeneXus.WebControls.GXWebColumn.GetNew(this.isAjaxCallMode());
                GrideventsColumn.AddObjectProperty("Value", (object)GeneXus.Utils.GXUtil.ValueEncode(GeneXus.Utils.StringUtil.RTrim(AV25exoEventId)));
                GrideventsColumn.AddObjectProperty("Enabled", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)edtavExoeventid_Enabled, 5, 0, ".", "")));
                GrideventsContainer.AddColumnProperties((object)GrideventsColumn);
                GrideventsColumn = GeneXus.WebControls.GXWebColumn.GetNew(this.isAjaxCallMode());
                GrideventsColumn.AddObjectProperty("Value", (object)GeneXus.Utils.GXUtil.ValueEncode(GeneXus.Utils.StringUtil.RTrim(AV27exoEventName)));
                GrideventsColumn.AddObjectProperty("Enabled", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)edtavExoeventname_Enabled, 5, 0, ".", "")));
                // As in the methods grid, only the name column carries a Format property.
                GrideventsColumn.AddObjectProperty("Format", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)edtavExoeventname_Format, 4, 0, ".", "")));
                GrideventsContainer.AddColumnProperties((object)GrideventsColumn);
                GrideventsColumn = GeneXus.WebControls.GXWebColumn.GetNew(this.isAjaxCallMode());
                GrideventsColumn.AddObjectProperty("Value", (object)GeneXus.Utils.GXUtil.ValueEncode(GeneXus.Utils.StringUtil.RTrim(AV24exoEventDataType)));
                GrideventsColumn.AddObjectProperty("Enabled", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)edtavExoeventdatatype_Enabled, 5, 0, ".", "")));
                GrideventsContainer.AddColumnProperties((object)GrideventsColumn);
                GrideventsColumn = GeneXus.WebControls.GXWebColumn.GetNew(this.isAjaxCallMode());
                // The event collection flag is a boolean and is encoded through BoolToStr.
                GrideventsColumn.AddObjectProperty("Value", (object)GeneXus.Utils.GXUtil.ValueEncode(GeneXus.Utils.StringUtil.BoolToStr(AV26exoEventIsCollection)));
                GrideventsColumn.AddObjectProperty("Enabled", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)((GeneXus.WebControls.GXWebControl)chkavExoeventiscollection).Enabled, 5, 0, ".", "")));
                GrideventsContainer.AddColumnProperties((object)GrideventsColumn);
                // Selection is allowed (1) and hovering and collapsing are off (0) for the events
                // grid, following initialize_properties.
                GrideventsContainer.AddObjectProperty("Selectedindex", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Selectedindex, 4, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Allowselection", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Allowselection, 1, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Selectioncolor", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Selectioncolor, 9, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Allowhover", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Allowhovering, 1, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Hovercolor", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Hoveringcolor, 9, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Allowcollapsing", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Allowcollapsing, 1, 0, ".", "")));
                GrideventsContainer.AddObjectProperty("Collapsed", (object)GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)subGridevents_Collapsed, 1, 0, ".", "")));
            }
        }
        /// <summary>
        /// Builds every control's internal name by putting sPrefix in front of a fixed suffix; with
        /// prefix "P1", for example, the methods grid becomes "P1GRIDMETHODS". The grid-start
        /// methods and the event metadata depend on these names, so this must run before them.
        /// </summary>
        protected void init_default_properties() {
            lblTextblock1_Internalname = sPrefix + "TEXTBLOCK1";
            edtavExopropid_Internalname = sPrefix + "vEXOPROPID";
            edtavExopropname_Internalname = sPrefix + "vEXOPROPNAME";
            edtavExopropinttype_Internalname = sPrefix + "vEXOPROPINTTYPE";
            chkavExopropiscollection_Internalname = sPrefix + "vEXOPROPISCOLLECTION";
            lblTextblock2_Internalname = sPrefix + "TEXTBLOCK2";
            edtavExomethodid_Internalname = sPrefix + "vEXOMETHODID";
            edtavExomethodname_Internalname = sPrefix + "vEXOMETHODNAME";
            edtavExomethoddatatype_Internalname = sPrefix + "vEXOMETHODDATATYPE";
            chkavExomethodiscollection_Internalname = sPrefix + "vEXOMETHODISCOLLECTION";
            lblTextblock3_Internalname = sPrefix + "TEXTBLOCK3";
            edtavExoeventid_Internalname = sPrefix + "vEXOEVENTID";
            edtavExoeventname_Internalname = sPrefix + "vEXOEVENTNAME";
            edtavExoeventdatatype_Internalname = sPrefix + "vEXOEVENTDATATYPE";
            chkavExoeventiscollection_Internalname = sPrefix + "vEXOEVENTISCOLLECTION";
            tblTable2_Internalname = sPrefix + "TABLE2";
            Cmddispatcher_Internalname = sPrefix + "CMDDISPATCHER";
            edtavString_Internalname = sPrefix + "vSTRING";
            // The form's internal name is prefixed in the same way as the controls.
            Form.Internalname = sPrefix + "FORM";
            subGridproperties_Internalname = sPrefix + "GRIDPROPERTIES";
            subGridmethods_Internalname = sPrefix + "GRIDMETHODS";
            subGridevents_Internalname = sPrefix + "GRIDEVENTS";
        }
        /// <summary>
        /// Sets the component's defaults in a fixed order. It first handles the theme and
        /// JavaScript output for the empty-prefix case, then builds internal names, then sets the
        /// grid and control properties. At the end it turns JavaScript output back on under the
        /// same condition that turned it off.
        /// </summary>
        public override void initialize_properties() {
            // The default theme "IDE_WEB" is applied only when sPrefix is empty.
            bool skip = !(GeneXus.Utils.StringUtil.Len(sPrefix) == 0);
            if (!skip) {
                base.context.SetDefaultTheme("IDE_WEB", false);
            }
            skip = !(GeneXus.Utils.StringUtil.Len(sPrefix) == 0);
            if (!skip) {
                // JavaScript output is disabled only when the prefix is empty and the request is
                // an SPA request. The matching enableJsOutput call at the end uses the same two
                // conditions, so output is turned back on exactly when it was turned off here.
                skip = !base.context.isSpaRequest();
                if (!skip) {
                    base.disableJsOutput();
                }
            }
            // Names are built before the property defaults below, so the later steps work with the
            // prefixed names.
            init_default_properties();
            // The events and methods grids both get selection on and hovering and collapsing off.
            // The properties grid below differs: it sets Allowhovering to -1 and gives a hovering
            // color.
            subGridevents_Allowcollapsing = 0;
            subGridevents_Allowhovering = 0;
            subGridevents_Selectioncolor = 14674166;
            subGridevents_Allowselection = 1;
            subGridevents_Header = "";
            subGridmethods_Allowcollapsing = 0;
            subGridmethods_Allowhovering = 0;
            subGridmethods_Selectioncolor = 14674166;
            subGridmethods_Allowselection = 1;
            subGridmethods_Header = "";
            subGridproperties_Allowcollapsing = 0;
            subGridproperties_Hoveringcolor = 15724527;
            subGridproperties_Allowhovering = -1;
            subGridproperties_Selectioncolor = 14674166;
            subGridproperties_Allowselection = 1;
            subGridproperties_Header = "";
            // Every editable field and checkbox in the three grids is given Enabled = 0 and an
            // empty Jsonclick, so the grids display their values without accepting input. The
            // Start methods pass these zeros to the container as each column's "Enabled" value.
            chkavExoeventiscollection.Caption = "";
            ((GeneXus.WebControls.GXWebControl)chkavExoeventiscollection).Enabled = 0;
            edtavExoeventdatatype_Jsonclick = "";
            edtavExoeventdatatype_Enabled = 0;
            edtavExoeventname_Jsonclick = "";
            edtavExoeventname_Enabled = 0;
            // A name Format of 0 is what the Start methods emit as the name column's "Format"
            // property.
            edtavExoeventname_Format = 0;
            edtavExoeventid_Jsonclick = "";
            edtavExoeventid_Enabled = 0;
            // The class "Grid" set here is what the title-class rule extends to "GridTitle" or
            // "GridUniformTitle".
            subGridevents_Class = "Grid";
            chkavExomethodiscollection.Caption = "";
            ((GeneXus.WebControls.GXWebControl)chkavExomethodiscollection).Enabled = 0;
            edtavExomethoddatatype_Jsonclick = "";
            edtavExomethoddatatype_Enabled = 0;
            edtavExomethodname_Jsonclick = "";
            edtavExomethodname_Enabled = 0;
            edtavExomethodname_Format = 0;
            edtavExomethodid_Jsonclick = "";
            edtavExomethodid_Enabled = 0;
            subGridmethods_Class = "Grid";
            chkavExopropiscollection.Caption = "";
            ((GeneXus.WebControls.GXWebControl)chkavExopropiscollection).Enabled = 0;
            edtavExopropinttype_Jsonclick = "";
            edtavExopropinttype_Enabled = 0;
            edtavExopropname_Jsonclick = "";
            edtavExopropname_Enabled = 0;
            edtavExopropid_Jsonclick = "";
            edtavExopropid_Enabled = 0;
            subGridproperties_Class = "Grid";
            // Width 100, Sortable 0 and Backcolorstyle 2 are the values the unwrapped branch
            // formats into the "Width", "Sortable" and "Backcolorstyle" properties. Style 2 sends
            // the wrapped branch down its fallback path.
            subGridevents_Width = 100;
            subGridevents_Sortable = 0;
            subGridevents_Titlefont = "font-family:Microsoft Sans Serif;font-size:8pt;";
            subGridevents_Backcolorstyle = 2;
            subGridmethods_Width = 100;
            subGridmethods_Sortable = 0;
            subGridmethods_Titlefont = "font-family:Microsoft Sans Serif;font-size:8pt;";
            subGridmethods_Backcolorstyle = 2;
            subGridproperties_Width = 100;
            subGridproperties_Sortable = 0;
            subGridproperties_Titlefont = "font-family:Microsoft Sans Serif;font-size:8pt;";
            subGridproperties_Backcolorstyle = 2;
            // The string field is disabled but left visible (Visible = 1).
            edtavString_Enabled = 0;
            edtavString_Visible = 1;
            edtavExopropname_Format = 0;
            // Turns JavaScript output back on under the same empty-prefix and SPA conditions used
            // earlier, ending the block that disableJsOutput began.
            skip = !(GeneXus.Utils.StringUtil.Len(sPrefix) == 0);
            if (!skip) {
                skip = !base.context.isSpaRequest();
                if (!skip) {
                    base.enableJsOutput();
                }
            }
        }
        /// <summary>
        /// Always returns true, so this component reports that it supports Ajax events.
        /// </summary>
        public override bool SupportAjaxEvent() {
            return true;
        }
        /// <summary>
        /// Always returns "Warn" as the component's response to a session timeout during an Ajax
        /// call.
        /// </summary>
        public override string AjaxOnSessionTimeout() {
            return "Warn";
        }
        /// <summary>
        /// Registers each event's metadata as two string fragments under the same key. The first
        /// fragment opens the braced object with the handler and iparms, and the second adds oparms
        /// and closes the brace, so each pair must stay in this order.
        /// </summary>
        public override void InitializeDynEvents() {
            // The refresh handler receives the first-record-on-page and end-of-file values for all
            // three grids, along with the three name-format properties and sPrefix; its output
            // list is empty.
            base.setEventMetadata("REFRESH", "{handler:'Refresh',iparms:[{av:'GRIDPROPERTIES_nFirstRecordOnPage'},{av:'GRIDPROPERTIES_nEOF'},{av:'edtavExopropname_Format',ctrl:'vEXOPROPNAME',prop:'Format'},{av:'GRIDMETHODS_nFirstRecordOnPage'},{av:'GRIDMETHODS_nEOF'},{av:'edtavExomethodname_Format',ctrl:'vEXOMETHODNAME',prop:'Format'},{av:'GRIDEVENTS_nFirstRecordOnPage'},{av:'GRIDEVENTS_nEOF'},{av:'edtavExoeventname_Format',ctrl:'vEXOEVENTNAME',prop:'Format'},{av:'sPrefix'}]");
            base.setEventMetadata("REFRESH", ",oparms:[]}");
            // Each grid's load handler takes no inputs. It returns the row's four variables, and
            // only the id field in each list is marked hsh:true.
            base.setEventMetadata("GRIDPROPERTIES.LOAD", "{handler:'E122W2',iparms:[]");
            base.setEventMetadata("GRIDPROPERTIES.LOAD", ",oparms:[{av:'AV11exoPropName',fld:'vEXOPROPNAME',pic:''},{av:'AV9exoPropIntType',fld:'vEXOPROPINTTYPE',pic:''},{av:'AV10exoPropIsCollection',fld:'vEXOPROPISCOLLECTION',pic:''},{av:'AV15exoPropId',fld:'vEXOPROPID',pic:'',hsh:true}]}");
            base.setEventMetadata("GRIDMETHODS.LOAD", "{handler:'E142W3',iparms:[]");
            base.setEventMetadata("GRIDMETHODS.LOAD", ",oparms:[{av:'AV8exoMethodName',fld:'vEXOMETHODNAME',pic:''},{av:'AV7exoMethodIsCollection',fld:'vEXOMETHODISCOLLECTION',pic:''},{av:'AV5exoMethodDataType',fld:'vEXOMETHODDATATYPE',pic:''},{av:'AV6exoMethodId',fld:'vEXOMETHODID',pic:'',hsh:true}]}");
            base.setEventMetadata("GRIDEVENTS.LOAD", "{handler:'E132W4',iparms:[]");
            base.setEventMetadata("GRIDEVENTS.LOAD", ",oparms:[{av:'AV27exoEventName',fld:'vEXOEVENTNAME',pic:''},{av:'AV26exoEventIsCollection',fld:'vEXOEVENTISCOLLECTION',pic:''},{av:'AV24exoEventDataType',fld:'vEXOEVENTDATATYPE',pic:''},{av:'AV25exoEventId',fld:'vEXOEVENTID',pic:'',hsh:true}]}");
            // The three validation handlers for the collection checkboxes are all registered under
            // the key "NULL", each with empty input and output lists.
            base.setEventMetadata("NULL", "{handler:'Validv_Exopropiscollection',iparms:[]");
            base.setEventMetadata("NULL", ",oparms:[]}");
            base.setEventMetadata("NULL", "{handler:'Validv_Exomethodiscollection',iparms:[]");
            base.setEventMetadata("NULL", ",oparms:[]}");
            base.setEventMetadata("NULL", "{handler:'Validv_Exoeventiscollection',iparms:[]");
            base.setEventMetadata("NULL", ",oparms:[]}");
        }
        /// <summary>
        /// Flushes the output buffer and closes open cursors. Database connections are closed only
        /// when IsMain is true; otherwise this call leaves them open.
        /// </summary>
        public override void cleanup() {
            base.flushBuffer();
            CloseOpenCursors();
            if (base.IsMain) {
                base.context.CloseConnections();
            }
        }
        protected void CloseOpenCursors() {
        }
    }
}
