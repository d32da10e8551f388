/*
 * Prepares the calendar form's input controls and starts rendering two grids: a schedules grid (id
 * 35) with work-day and work-hour columns, and a holidays grid (id 51) with month and day columns.
 * init_web_controls names each per-row control from the current row index of its grid, fills the
 * day-of-week and mode combos, and writes the current variable values back to the client. Each
 * StartGridControl method either writes the grid's header row straight into the HTML output or,
 * when the container is not wrapped, records the grid and its columns as properties on the
 * container object. All three methods share the page's AV variables, the row indexes and the
 * scratch name GXCCtl.
 */
using System;
using System.Web;
using GeneXus.Utils;

namespace GXflow.Programs
{
    public partial class wfcalendar : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Sets up the per-row checkbox and combos of both grids and the page-level mode combo. For
        /// each one it fixes the control name, loads its items and coerces the bound variable to a
        /// valid item before sending it to the client. Names use sGXsfl_35_idx and sGXsfl_51_idx as
        /// they stand at call time, so the method names controls for whichever rows those indexes
        /// point at.
        /// </summary>
        protected void init_web_controls()
        {
            // GXCCtl is a scratch field reused for every per-row name in this method. If
            // sGXsfl_35_idx held "0003", the checkbox would be named "vREMOVESCHEDULE_0003".
            GXCCtl = "vREMOVESCHEDULE_" + sGXsfl_35_idx;
            chkavRemoveschedule.Name = GXCCtl;
            chkavRemoveschedule.WebTags = "";
            chkavRemoveschedule.Caption = "";
            // The last argument is true only while grid 35 is not refreshing, so the caption push
            // depends on the grid's refresh state.
            AssignProp("", false, chkavRemoveschedule_Internalname, "TitleCaption", chkavRemoveschedule.Caption, !bGXsfl_35_Refreshing);
            chkavRemoveschedule.CheckedValue = "false";
            // Converts the flag to its string form and parses it back, so the variable keeps its
            // boolean value before it is assigned to the client control.
            AV67RemoveSchedule = StringUtil.StrToBool( StringUtil.BoolToStr( AV67RemoveSchedule));
            AssignAttri("", false, chkavRemoveschedule_Internalname, AV67RemoveSchedule);
            GXCCtl = "vWRKDAYBEGIN_" + sGXsfl_35_idx;
            cmbavWrkdaybegin.Name = GXCCtl;
            cmbavWrkdaybegin.WebTags = "";
            // Codes 1 to 7 map Sunday to Saturday, and code 0 is an explicit "None" entry. Each
            // label is localized through GetMessage.
            cmbavWrkdaybegin.addItem("1", context.GetMessage( "Sunday", ""), 0);
            cmbavWrkdaybegin.addItem("2", context.GetMessage( "Monday", ""), 0);
            cmbavWrkdaybegin.addItem("3", context.GetMessage( "Tuesday", ""), 0);
            cmbavWrkdaybegin.addItem("4", context.GetMessage( "Wednesday", ""), 0);
            cmbavWrkdaybegin.addItem("5", context.GetMessage( "Thursday", ""), 0);
            cmbavWrkdaybegin.addItem("6", context.GetMessage( "Friday", ""), 0);
            cmbavWrkdaybegin.addItem("7", context.GetMessage( "Saturday", ""), 0);
            cmbavWrkdaybegin.addItem("0", context.GetMessage( "None", ""), 0);
            // Eight items were added just above, so this guard always passes here.
            if ( cmbavWrkdaybegin.ItemCount > 0 )
            {
                // Formats the current value as a one-digit string, lets getValidValue match it
                // against the combo items, then parses the result with "." as the decimal
                // separator, rounds it to even and narrows it to short. For example, 2 becomes
                // "2", matches Monday and stays 2.
                AV60WrkDayBegin = (short)(Math.Round(NumberUtil.Val( cmbavWrkdaybegin.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV60WrkDayBegin), 1, 0))), "."), 18, MidpointRounding.ToEven));
                // Sends the coerced value back with the same one-digit width it was looked up
                // with.
                AssignAttri("", false, cmbavWrkdaybegin_Internalname, StringUtil.Str( (decimal)(AV60WrkDayBegin), 1, 0));
            }
            // The end-day combo repeats the begin-day setup item for item, so both columns offer
            // the same codes.
            GXCCtl = "vWRKDAYEND_" + sGXsfl_35_idx;
            cmbavWrkdayend.Name = GXCCtl;
            cmbavWrkdayend.WebTags = "";
            cmbavWrkdayend.addItem("1", context.GetMessage( "Sunday", ""), 0);
            cmbavWrkdayend.addItem("2", context.GetMessage( "Monday", ""), 0);
            cmbavWrkdayend.addItem("3", context.GetMessage( "Tuesday", ""), 0);
            cmbavWrkdayend.addItem("4", context.GetMessage( "Wednesday", ""), 0);
            cmbavWrkdayend.addItem("5", context.GetMessage( "Thursday", ""), 0);
            cmbavWrkdayend.addItem("6", context.GetMessage( "Friday", ""), 0);
            cmbavWrkdayend.addItem("7", context.GetMessage( "Saturday", ""), 0);
            cmbavWrkdayend.addItem("0", context.GetMessage( "None", ""), 0);
            if ( cmbavWrkdayend.ItemCount > 0 )
            {
                AV61WrkDayEnd = (short)(Math.Round(NumberUtil.Val( cmbavWrkdayend.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV61WrkDayEnd), 1, 0))), "."), 18, MidpointRounding.ToEven));
                AssignAttri("", false, cmbavWrkdayend_Internalname, StringUtil.Str( (decimal)(AV61WrkDayEnd), 1, 0));
            }
            // Holiday controls take their suffix from grid 51's row index, not grid 35's.
            GXCCtl = "vREMOVEHOLIDAY_" + sGXsfl_51_idx;
            chkavRemoveholiday.Name = GXCCtl;
            chkavRemoveholiday.WebTags = "";
            chkavRemoveholiday.Caption = "";
            AssignProp("", false, chkavRemoveholiday_Internalname, "TitleCaption", chkavRemoveholiday.Caption, !bGXsfl_51_Refreshing);
            chkavRemoveholiday.CheckedValue = "false";
            AV66RemoveHoliday = StringUtil.StrToBool( StringUtil.BoolToStr( AV66RemoveHoliday));
            AssignAttri("", false, chkavRemoveholiday_Internalname, AV66RemoveHoliday);
            GXCCtl = "vHOLMONTH_" + sGXsfl_51_idx;
            cmbavHolmonth.Name = GXCCtl;
            cmbavHolmonth.WebTags = "";
            // No items are added to the month combo in this method, so this block runs only if
            // items were loaded into it elsewhere before the call.
            if ( cmbavHolmonth.ItemCount > 0 )
            {
                // Uses width 2 for two-digit values and trims the padding before the lookup. For
                // example, 12 formats as "12" and a value of 5 is trimmed to "5" before
                // getValidValue sees it.
                AV14HolMonth = (short)(Math.Round(NumberUtil.Val( cmbavHolmonth.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV14HolMonth), 2, 0))), "."), 18, MidpointRounding.ToEven));
                // LTrimStr sends the value without leading spaces, unlike the one-digit Str used
                // for the day-of-week combos.
                AssignAttri("", false, cmbavHolmonth_Internalname, StringUtil.LTrimStr( (decimal)(AV14HolMonth), 2, 0));
            }
            GXCCtl = "vHOLDAY_" + sGXsfl_51_idx;
            cmbavHolday.Name = GXCCtl;
            cmbavHolday.WebTags = "";
            // As with the month combo, this runs only when items were added to the day combo
            // outside this method.
            if ( cmbavHolday.ItemCount > 0 )
            {
                AV12HolDay = (short)(Math.Round(NumberUtil.Val( cmbavHolday.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(AV12HolDay), 2, 0))), "."), 18, MidpointRounding.ToEven));
                AssignAttri("", false, cmbavHolday_Internalname, StringUtil.LTrimStr( (decimal)(AV12HolDay), 2, 0));
            }
            // The mode combo sits outside both grids, so it gets a fixed name with no row suffix.
            cmbavWfmode.Name = "vWFMODE";
            cmbavWfmode.WebTags = "";
            // The stored codes are the three-letter values INS, UPD, DLT, DSP and UPR, and the
            // localized words are only their labels.
            cmbavWfmode.addItem("INS", context.GetMessage( "INSERT", ""), 0);
            cmbavWfmode.addItem("UPD", context.GetMessage( "UPDATE", ""), 0);
            cmbavWfmode.addItem("DLT", context.GetMessage( "DELETE", ""), 0);
            cmbavWfmode.addItem("DSP", context.GetMessage( "DISPLAY", ""), 0);
            cmbavWfmode.addItem("UPR", context.GetMessage( "UPDATE_ BASIC", ""), 0);
            if ( cmbavWfmode.ItemCount > 0 )
            {
                // The value is already a string, so it goes to getValidValue directly with no
                // numeric round trip.
                AV64wfmode = cmbavWfmode.getValidValue(AV64wfmode);
                AssignAttri("", false, "AV64wfmode", AV64wfmode);
            }
        }

        /// <summary>
        /// Begins the schedules grid, either as literal HTML headers or as a property description
        /// on SfschedulesContainer. The column set in both branches is, in order: remove flag,
        /// begin day, begin hour, end day and end hour.
        /// </summary>
        protected void StartGridControl35( )
        {
            // Wrapped grids get their header row written straight into the response. Otherwise
            // only container and column properties are recorded.
            if ( SfschedulesContainer.GetWrapped() == 1 )
            {
                /*  Grid Control  */
                context.WriteHtmlText( "<div id=\""+"SfschedulesContainerDivS"+"\" data-gxgridid=\"35\">") ;
                sStyleString = "";
                // Opens the grid table with the same "GridWithBorder w-100" class that the
                // unwrapped branch records as a property.
                GxWebStd.gx_table_start( context, subSfschedules_Internalname, subSfschedules_Internalname, "", "GridWithBorder w-100", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tr") ;
                context.WriteHtmlTextNl( ">") ;
                // Picks the title styling from the back-colour style. Style 0 gives title style 0
                // with class suffix "Title". Style 1 copies the all-rows back colour to the title
                // and uses suffix "UniformTitle". Any other style keeps title style 1 with suffix
                // "Title". An empty base class leaves Linesclass unchanged in every case.
                if ( subSfschedules_Backcolorstyle == 0 )
                {
                    subSfschedules_Titlebackstyle = 0;
                    if ( StringUtil.Len( subSfschedules_Class) > 0 )
                    {
                        subSfschedules_Linesclass = subSfschedules_Class+"Title";
                    }
                }
                else
                {
                    subSfschedules_Titlebackstyle = 1;
                    if ( subSfschedules_Backcolorstyle == 1 )
                    {
                        subSfschedules_Titlebackcolor = subSfschedules_Allbackcolor;
                        if ( StringUtil.Len( subSfschedules_Class) > 0 )
                        {
                            subSfschedules_Linesclass = subSfschedules_Class+"UniformTitle";
                        }
                    }
                    else
                    {
                        if ( StringUtil.Len( subSfschedules_Class) > 0 )
                        {
                            subSfschedules_Linesclass = subSfschedules_Class+"Title";
                        }
                    }
                }
                // The remove header is emitted even when the checkbox is hidden, but with
                // display:none so the columns stay aligned with the row cells.
                context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\""+(((int)(chkavRemoveschedule.Visible)==0) ? "display:none;" : "")+"\" >") ;
                context.SendWebValue( context.GetMessage( "GXWF_REMOVE", "")) ;
                context.WriteHtmlTextNl( "</th>") ;
                context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\"\" >") ;
                // Titleformat 0 sends the title through SendWebValue. Any other value writes the
                // title text into the output as raw HTML.
                if ( cmbavWrkdaybegin_Titleformat == 0 )
                {
                    context.SendWebValue( cmbavWrkdaybegin.Title.Text) ;
                }
                else
                {
                    context.WriteHtmlText( cmbavWrkdaybegin.Title.Text) ;
                }
                context.WriteHtmlTextNl( "</th>") ;
                // The hour columns get a fixed width, where LTrimStr turns 80 into "80" and gives
                // width=80px.
                context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\"Attribute\"  style=\"\" >") ;
                if ( edtavWrkhourbegin_Titleformat == 0 )
                {
                    context.SendWebValue( edtavWrkhourbegin_Title) ;
                }
                else
                {
                    context.WriteHtmlText( edtavWrkhourbegin_Title) ;
                }
                context.WriteHtmlTextNl( "</th>") ;
                context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\"\" >") ;
                if ( cmbavWrkdayend_Titleformat == 0 )
                {
                    context.SendWebValue( cmbavWrkdayend.Title.Text) ;
                }
                else
                {
                    context.WriteHtmlText( cmbavWrkdayend.Title.Text) ;
                }
                context.WriteHtmlTextNl( "</th>") ;
                context.WriteHtmlText( "<th align=\"start\"  width="+StringUtil.LTrimStr( (decimal)(80), 4, 0)+"px class=\"Attribute\"  style=\"\" >") ;
                if ( edtavWrkhourend_Titleformat == 0 )
                {
                    context.SendWebValue( edtavWrkhourend_Title) ;
                }
                else
                {
                    context.WriteHtmlText( edtavWrkhourend_Title) ;
                }
                context.WriteHtmlTextNl( "</th>") ;
                context.WriteHtmlTextNl( "</tr>") ;
                // GridName is set in both branches, so the container is identified whichever way
                // the header is produced.
                SfschedulesContainer.AddObjectProperty("GridName", "Sfschedules");
            }
            else
            {
                SfschedulesContainer.AddObjectProperty("GridName", "Sfschedules");
                SfschedulesContainer.AddObjectProperty("Header", subSfschedules_Header);
                SfschedulesContainer.AddObjectProperty("Class", "GridWithBorder w-100");
                // Padding and spacing are fixed at zero, rendered as "0" once the four-wide number
                // is left-trimmed.
                SfschedulesContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfschedules_Backcolorstyle), 1, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfschedules_Sortable), 1, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("CmpContext", "");
                SfschedulesContainer.AddObjectProperty("InMasterPage", "false");
                // A fresh column object is created for each column and added in header order, so
                // the client column list lines up with the header cells.
                SfschedulesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // The remove column carries only its value and visibility, with no title, title
                // format or enabled state.
                SfschedulesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV67RemoveSchedule)));
                SfschedulesColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavRemoveschedule.Visible), 5, 0, ".", "")));
                SfschedulesContainer.AddColumnProperties(SfschedulesColumn);
                SfschedulesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // Day codes are sent one digit wide, matching the width used when the combo was
                // coerced in init_web_controls.
                SfschedulesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60WrkDayBegin), 1, 0, ".", ""))));
                SfschedulesColumn.AddObjectProperty("Title", StringUtil.RTrim( cmbavWrkdaybegin.Title.Text));
                SfschedulesColumn.AddObjectProperty("Titleformat", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavWrkdaybegin_Titleformat), 4, 0, ".", "")));
                SfschedulesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavWrkdaybegin.Enabled), 5, 0, ".", "")));
                SfschedulesContainer.AddColumnProperties(SfschedulesColumn);
                SfschedulesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // Hour values are strings, so they are only right-trimmed before encoding, not
                // number-formatted.
                SfschedulesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV62WrkHourBegin)));
                SfschedulesColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavWrkhourbegin_Title));
                SfschedulesColumn.AddObjectProperty("Titleformat", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavWrkhourbegin_Titleformat), 4, 0, ".", "")));
                SfschedulesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavWrkhourbegin_Enabled), 5, 0, ".", "")));
                SfschedulesContainer.AddColumnProperties(SfschedulesColumn);
                SfschedulesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                SfschedulesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV61WrkDayEnd), 1, 0, ".", ""))));
                SfschedulesColumn.AddObjectProperty("Title", StringUtil.RTrim( cmbavWrkdayend.Title.Text));
                SfschedulesColumn.AddObjectProperty("Titleformat", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavWrkdayend_Titleformat), 4, 0, ".", "")));
                SfschedulesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavWrkdayend.Enabled), 5, 0, ".", "")));
                SfschedulesContainer.AddColumnProperties(SfschedulesColumn);
                SfschedulesColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                SfschedulesColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV63WrkHourEnd)));
                SfschedulesColumn.AddObjectProperty("Title", StringUtil.RTrim( edtavWrkhourend_Title));
                SfschedulesColumn.AddObjectProperty("Titleformat", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavWrkhourend_Titleformat), 4, 0, ".", "")));
                SfschedulesColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavWrkhourend_Enabled), 5, 0, ".", "")));
                SfschedulesContainer.AddColumnProperties(SfschedulesColumn);
                // The remaining grid-level settings cover selection, hovering and collapsing.
                // Colours use a nine-digit width and the flags use a one-digit width.
                SfschedulesContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfschedules_Selectedindex), 4, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfschedules_Allowselection), 1, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfschedules_Selectioncolor), 9, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfschedules_Allowhovering), 1, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfschedules_Hoveringcolor), 9, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfschedules_Allowcollapsing), 1, 0, ".", "")));
                SfschedulesContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfschedules_Collapsed), 1, 0, ".", "")));
            }
        }

        /// <summary>
        /// Begins the holidays grid in the same two ways as the schedules grid, but with three
        /// columns: remove flag, month and day.
        /// </summary>
        protected void StartGridControl51( )
        {
            // As for grid 35, a wrapped container gets literal header HTML and otherwise the grid
            // is described through properties.
            if ( SfholidaysContainer.GetWrapped() == 1 )
            {
                /*  Grid Control  */
                context.WriteHtmlText( "<div id=\""+"SfholidaysContainerDivS"+"\" data-gxgridid=\"51\">") ;
                sStyleString = "";
                // Writes the table opening with the shared grid class and the holidays grid's own
                // internal name as its id.
                GxWebStd.gx_table_start( context, subSfholidays_Internalname, subSfholidays_Internalname, "", "GridWithBorder w-100", 0, "", "", 0, 0, sStyleString, "", "", 0);
                context.WriteHtmlText( "<tr") ;
                context.WriteHtmlTextNl( ">") ;
                // Uses the same title-style rules as the schedules grid, applied to the holidays
                // grid's own class and colour fields.
                if ( subSfholidays_Backcolorstyle == 0 )
                {
                    subSfholidays_Titlebackstyle = 0;
                    if ( StringUtil.Len( subSfholidays_Class) > 0 )
                    {
                        subSfholidays_Linesclass = subSfholidays_Class+"Title";
                    }
                }
                else
                {
                    subSfholidays_Titlebackstyle = 1;
                    if ( subSfholidays_Backcolorstyle == 1 )
                    {
                        subSfholidays_Titlebackcolor = subSfholidays_Allbackcolor;
                        if ( StringUtil.Len( subSfholidays_Class) > 0 )
                        {
                            subSfholidays_Linesclass = subSfholidays_Class+"UniformTitle";
                        }
                    }
                    else
                    {
                        if ( StringUtil.Len( subSfholidays_Class) > 0 )
                        {
                            subSfholidays_Linesclass = subSfholidays_Class+"Title";
                        }
                    }
                }
                // When the remove checkbox is invisible its header is hidden, not left out, so the
                // three header cells still match the row cells.
                context.WriteHtmlText( "<th align=\"\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\""+(((int)(chkavRemoveholiday.Visible)==0) ? "display:none;" : "")+"\" >") ;
                context.SendWebValue( context.GetMessage( "GXWF_REMOVE", "")) ;
                context.WriteHtmlTextNl( "</th>") ;
                context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\"\" >") ;
                // The month title goes through SendWebValue for format 0 and is written raw for
                // any other format.
                if ( cmbavHolmonth_Titleformat == 0 )
                {
                    context.SendWebValue( cmbavHolmonth.Title.Text) ;
                }
                else
                {
                    context.WriteHtmlText( cmbavHolmonth.Title.Text) ;
                }
                context.WriteHtmlTextNl( "</th>") ;
                context.WriteHtmlText( "<th align=\"end\"  nowrap=\"nowrap\"  class=\"Attribute\"  style=\"\" >") ;
                // The day title follows the same format rule as the month title.
                if ( cmbavHolday_Titleformat == 0 )
                {
                    context.SendWebValue( cmbavHolday.Title.Text) ;
                }
                else
                {
                    context.WriteHtmlText( cmbavHolday.Title.Text) ;
                }
                context.WriteHtmlTextNl( "</th>") ;
                context.WriteHtmlTextNl( "</tr>") ;
                // Sets the grid name in the wrapped branch too, as the schedules grid does.
                SfholidaysContainer.AddObjectProperty("GridName", "Sfholidays");
            }
            else
            {
                SfholidaysContainer.AddObjectProperty("GridName", "Sfholidays");
                SfholidaysContainer.AddObjectProperty("Header", subSfholidays_Header);
                SfholidaysContainer.AddObjectProperty("Class", "GridWithBorder w-100");
                // Padding and spacing are fixed at zero, as for the schedules grid.
                SfholidaysContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfholidays_Backcolorstyle), 1, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfholidays_Sortable), 1, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("CmpContext", "");
                SfholidaysContainer.AddObjectProperty("InMasterPage", "false");
                // Columns are added in the same order as the wrapped header: remove flag, then
                // month, then day.
                SfholidaysColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                SfholidaysColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV66RemoveHoliday)));
                SfholidaysColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavRemoveholiday.Visible), 5, 0, ".", "")));
                SfholidaysContainer.AddColumnProperties(SfholidaysColumn);
                SfholidaysColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                // Month and day values use width 2, matching the width init_web_controls used to
                // coerce them.
                SfholidaysColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV14HolMonth), 2, 0, ".", ""))));
                SfholidaysColumn.AddObjectProperty("Title", StringUtil.RTrim( cmbavHolmonth.Title.Text));
                SfholidaysColumn.AddObjectProperty("Titleformat", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavHolmonth_Titleformat), 4, 0, ".", "")));
                SfholidaysColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavHolmonth.Enabled), 5, 0, ".", "")));
                SfholidaysContainer.AddColumnProperties(SfholidaysColumn);
                SfholidaysColumn = GeneXus.WebControls.GXWebColumn.GetNew(isAjaxCallMode( ));
                SfholidaysColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12HolDay), 2, 0, ".", ""))));
                SfholidaysColumn.AddObjectProperty("Title", StringUtil.RTrim( cmbavHolday.Title.Text));
                SfholidaysColumn.AddObjectProperty("Titleformat", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavHolday_Titleformat), 4, 0, ".", "")));
                SfholidaysColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavHolday.Enabled), 5, 0, ".", "")));
                SfholidaysContainer.AddColumnProperties(SfholidaysColumn);
                // Selection, hover and collapse settings come from the holidays grid's own fields,
                // separate from those of grid 35.
                SfholidaysContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfholidays_Selectedindex), 4, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfholidays_Allowselection), 1, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfholidays_Selectioncolor), 9, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfholidays_Allowhovering), 1, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfholidays_Hoveringcolor), 9, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfholidays_Allowcollapsing), 1, 0, ".", "")));
                SfholidaysContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subSfholidays_Collapsed), 1, 0, ".", "")));
            }
        }
    }
}
