/*
 * Renders the Projects grid of a web component and sets up the controls used in each of its rows.
 * init_default_properties builds every control's internal name from sPrefix. init_web_controls
 * names the two checkbox controls for the current row using sGXsfl_5_idx. StartGridControl5 either
 * writes the grid's header row as HTML or describes the grid and its columns as properties on
 * ProjectsContainer, depending on whether the container is wrapped. The internal names assigned in
 * init_default_properties are read by the other two methods, so they must be set before those
 * methods run.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Security;
using GeneXus.Application;
using GeneXus.WebControls;

namespace Jalnora.NormeTra
{
   public partial class continuousintegrationprojectlist : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Configures the force-rebuild and run-tests checkboxes for the grid row whose index is in
      /// sGXsfl_5_idx. Each name joins a fixed stem and that index, so every row's checkbox gets
      /// its own name. For example, an index of "0003" gives "vFORCEREBUILD_0003" and
      /// "vRUNTESTS_0003".
      /// </summary>
      protected void init_web_controls( )
      {
         // GXCCtl is a shared scratch field: it holds the force-rebuild name here and is
         // overwritten with the run-tests name a few lines below.
         GXCCtl = "vFORCEREBUILD_" + sGXsfl_5_idx ;
         chkavForcerebuild.Name = GXCCtl;
         chkavForcerebuild.WebTags = "";
         chkavForcerebuild.Caption = "";
         // The caption is pushed under the unsuffixed internal name from init_default_properties,
         // not the per-row name. The last argument is the negation of bGXsfl_5_Refreshing, so it
         // is true only when the grid is not being refreshed.
         AssignProp(sPrefix, false, chkavForcerebuild_Internalname, "TitleCaption", chkavForcerebuild.Caption, !bGXsfl_5_Refreshing);
         chkavForcerebuild.CheckedValue = "false";
         GXCCtl = "vRUNTESTS_" + sGXsfl_5_idx ;
         chkavRuntests.Name = GXCCtl;
         chkavRuntests.WebTags = "";
         chkavRuntests.Caption = "";
         // This repeats the force-rebuild steps for the run-tests checkbox, with the same empty
         // caption and the same refreshing-flag handling.
         AssignProp(sPrefix, false, chkavRuntests_Internalname, "TitleCaption", chkavRuntests.Caption, !bGXsfl_5_Refreshing);
         chkavRuntests.CheckedValue = "false";
      }

      /// <summary>
      /// Starts the Projects grid on one of two paths, chosen by ProjectsContainer.GetWrapped().
      /// When it returns 1, the header row is written straight into the response as HTML.
      /// Otherwise, grid settings and one column descriptor per column are added to the container.
      /// Both paths list 17 columns in the same order.
      /// </summary>
      protected void StartGridControl5( )
      {
         if ( ProjectsContainer.GetWrapped() == 1 )
         {
            // The div id starts with sPrefix, so two instances of this component on one page
            // produce different ids. The data-gxgridid value of 5 matches the 5 used in the row
            // index and refreshing-flag names.
            context.WriteHtmlText( "<div id=\""+sPrefix+"ProjectsContainerDivS\" data-gxgridid=\"5\">") ;
            sStyleString = "";
            // LTrimStr(100, 10, 0) yields "100", so the style string becomes " width: 100%;". This
            // style and subProjects_Internalname, used as the table id, go to gx_table_start.
            sStyleString = sStyleString + " width: " + GeneXus.Utils.StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subProjects_Internalname, subProjects_Internalname, "", "PipelinesGrid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the header style and CSS class. Backcolorstyle 0 sets title back style 0 and
            // class suffix "Title". Backcolorstyle 1 sets title back style 1, copies
            // subProjects_Allbackcolor into the title color and uses the suffix "UniformTitle".
            // Any other value sets back style 1 with suffix "Title". For example, class "Grid"
            // with style 1 gives "GridUniformTitle".
            if ( subProjects_Backcolorstyle == 0 )
            {
               subProjects_Titlebackstyle = 0;
               // When subProjects_Class is empty, subProjects_Linesclass is not assigned at all,
               // so it keeps whatever value it already held.
               if ( StringUtil.Len( subProjects_Class) > 0 )
               {
                  subProjects_Linesclass = subProjects_Class+"Title";
               }
            }
            else
            {
               subProjects_Titlebackstyle = 1;
               if ( subProjects_Backcolorstyle == 1 )
               {
                  subProjects_Titlebackcolor = subProjects_Allbackcolor;
                  if ( StringUtil.Len( subProjects_Class) > 0 )
                  {
                     subProjects_Linesclass = subProjects_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subProjects_Class) > 0 )
                  {
                     subProjects_Linesclass = subProjects_Class+"Title";
                  }
               }
            }
            // Each header cell writes its width as a number followed by "px". Here LTrimStr(150,
            // 4, 0) gives "150", producing width=150px. The 4-digit length fits every width used
            // below, the largest being 650.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(150), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"font-family:'Arial'; font-size:8.0pt; font-weight:bold; font-style:normal;\" >") ;
            // Header labels pass through context.GetMessage before SendWebValue writes them into
            // the cell.
            context.SendWebValue( context.GetMessage( "Status", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(650), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"font-family:'Segoe UI'; font-size:10.0pt; font-weight:bold; font-style:normal;\" >") ;
            context.SendWebValue( context.GetMessage( "Name", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            // The Knowledge Base header is hidden when edtavKbname_Visible is 0. The same flag is
            // sent as the "Visible" property of the kbname column in the other branch, so header
            // and column stay in step.
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\""+((edtavKbname_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( context.GetMessage( "Knowledge Base", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Version", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Environment", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            // Six headers are always hidden with display:none: Project, String, Last Build, Next
            // Execution, forcerebuild and runtests.
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( context.GetMessage( "Project", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( context.GetMessage( "String", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(80), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Run", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Last Run", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // Last Build and Next Execution are the only headers aligned to "end". The two
            // checkbox headers further down get an empty align value, and every other header uses
            // "start".
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(200), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( context.GetMessage( "Last Build", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(570), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Next Run", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(129), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( context.GetMessage( "Next Execution", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // The forcerebuild and runtests headers are 30px wide and always hidden. In the other
            // branch, their columns carry the two checkbox values AV55forcerebuild and
            // AV54runtests.
            context.WriteHtmlText( "<th align=\""+""+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(30), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( context.GetMessage( "forcerebuild", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+""+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(30), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"display:none;\" >") ;
            context.SendWebValue( context.GetMessage( "runtests", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // The last three headers have empty text. The first of them is hidden when
            // edtavForcebuildoption_Visible is 0, matching the "Visible" property of the
            // ForceBuildOption column. The third uses the same Arial 8pt bold style as the Status
            // header.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(100), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\""+((edtavForcebuildoption_Visible==0) ? "display:none;" : "")+"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(100), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width=") ;
            context.WriteHtmlText( GeneXus.Utils.StringUtil.LTrimStr( (decimal)(100), 4, 0)) ;
            context.WriteHtmlText( "px class=\""+subProjects_Linesclass+"\"  style=\"font-family:'Arial'; font-size:8.0pt; font-weight:bold; font-style:normal;\" >") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // GridName is set to "Projects" in both branches. On this path it is the only
            // container property added; the rest are added only in the else branch.
            ProjectsContainer.AddObjectProperty("GridName", "Projects");
         }
         else
         {
            // When the container is not wrapped, no HTML is written here. The grid's settings and
            // columns are recorded as properties on ProjectsContainer instead.
            ProjectsContainer.AddObjectProperty("GridName", "Projects");
            ProjectsContainer.AddObjectProperty("Header", subProjects_Header);
            ProjectsContainer.AddObjectProperty("Class", "PipelinesGrid");
            // Numbers become text through NToC with the given length and "." as decimal point.
            // LTrim then strips any leading padding, so the cell padding of 1 is stored as "1" and
            // the spacing of 2 as "2".
            ProjectsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Backcolorstyle), 1, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Width), 9, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("CmpContext", sPrefix);
            ProjectsContainer.AddObjectProperty("InMasterPage", "false");
            // Each column gets a new GXWebColumn from GetNew, passing the result of
            // isAjaxCallMode(). Its Value comes from the current row's variable and its Enabled
            // from the matching control. The descriptors are added in the same order as the header
            // cells, 17 in all. The Status column alone also carries a Forecolor.
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Text values are right-trimmed before ValueEncode, so trailing spaces in AV37Status
            // are not sent.
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV37Status)));
            ProjectsColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavStatus_Forecolor), 9, 0, ".", "")));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavStatus_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV23FriendlyName)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFriendlyname_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV24kbname)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavKbname_Enabled), 5, 0, ".", "")));
            ProjectsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavKbname_Visible), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV25kbversion)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavKbversion_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV20Environment)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEnvironment_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV30ProjectNameElement)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavProjectnameelement_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The seventh descriptor, AV46creator, lines up with the hidden "String" header. The
            // next three descriptors, AV8Build, AV40TimestampString and AV39Timestamp, line up by
            // position with Run, Last Run and Last Build.
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV46creator)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCreator_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV8Build)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuild_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV40TimestampString)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTimestampstring_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The timestamp is formatted with TToC using a length of 10 for the date part and 8
            // for the time part. The 12-hour flag is 1 only when the language's time_fmt equals
            // "12", and 0 otherwise. Date order is mapped from date_fmt, with "/", ":" and a space
            // as separators.
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV39Timestamp, 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ")));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavTimestamp_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV44NextExecutionString)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNextexecutionstring_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // AV27NextExecution is formatted with the same TToC settings as AV39Timestamp, so both
            // date-time columns follow the language's date and time formats in the same way.
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV27NextExecution, 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ")));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavNextexecution_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The two checkbox columns convert their boolean variables with BoolToStr. Their
            // Enabled value is read from the checkbox controls themselves rather than from edtav
            // fields.
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV55forcerebuild)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavForcerebuild.Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.BoolToStr( AV54runtests)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkavRuntests.Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // ForceBuildOption and kbname are the only columns that send a Visible property. Both
            // use the same flags as their header cells.
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV53ForceBuildOption)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavForcebuildoption_Enabled), 5, 0, ".", "")));
            ProjectsColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavForcebuildoption_Visible), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV19EditProject)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEditproject_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            ProjectsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            ProjectsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV35RemoveProject)));
            ProjectsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRemoveproject_Enabled), 5, 0, ".", "")));
            ProjectsContainer.AddColumnProperties(ProjectsColumn);
            // Selection, hover and collapse settings are added after all columns. Their NToC
            // lengths are 4 for the selected index, 9 for the color values and 1 for each flag.
            ProjectsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Selectedindex), 4, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Allowselection), 1, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Selectioncolor), 9, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Allowhovering), 1, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Hoveringcolor), 9, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Allowcollapsing), 1, 0, ".", "")));
            ProjectsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subProjects_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Builds each control's internal name by putting sPrefix in front of a fixed name, so
      /// several instances of the component with different prefixes do not clash. For example, a
      /// prefix of "W0002" gives "W0002vSTATUS". init_web_controls passes these names to
      /// AssignProp, and StartGridControl5 uses subProjects_Internalname as the table id, so this
      /// method has to run before either of them.
      /// </summary>
      protected void init_default_properties( )
      {
         edtavStatus_Internalname = sPrefix+"vSTATUS";
         edtavFriendlyname_Internalname = sPrefix+"vFRIENDLYNAME";
         edtavKbname_Internalname = sPrefix+"vKBNAME";
         edtavKbversion_Internalname = sPrefix+"vKBVERSION";
         edtavEnvironment_Internalname = sPrefix+"vENVIRONMENT";
         edtavProjectnameelement_Internalname = sPrefix+"vPROJECTNAMEELEMENT";
         edtavCreator_Internalname = sPrefix+"vCREATOR";
         edtavBuild_Internalname = sPrefix+"vBUILD";
         edtavTimestampstring_Internalname = sPrefix+"vTIMESTAMPSTRING";
         edtavTimestamp_Internalname = sPrefix+"vTIMESTAMP";
         edtavNextexecutionstring_Internalname = sPrefix+"vNEXTEXECUTIONSTRING";
         edtavNextexecution_Internalname = sPrefix+"vNEXTEXECUTION";
         // The checkbox internal names have no row suffix. The per-row names with the row index
         // are built separately in init_web_controls and stored in each checkbox's Name.
         chkavForcerebuild_Internalname = sPrefix+"vFORCEREBUILD";
         chkavRuntests_Internalname = sPrefix+"vRUNTESTS";
         edtavForcebuildoption_Internalname = sPrefix+"vFORCEBUILDOPTION";
         edtavEditproject_Internalname = sPrefix+"vEDITPROJECT";
         edtavRemoveproject_Internalname = sPrefix+"vREMOVEPROJECT";
         // Besides the grid columns, the content table, the Jscommands control, the form and the
         // grid itself get prefixed names here as well.
         tblTablecontent_Internalname = sPrefix+"TABLECONTENT";
         Jscommands_Internalname = sPrefix+"JSCOMMANDS";
         Form.Internalname = sPrefix+"FORM";
         // This name is used as both the id and the name of the table that StartGridControl5 opens
         // on its wrapped path.
         subProjects_Internalname = sPrefix+"PROJECTS";
      }
   }

}
