/*
 * Builds the HTML or client-side description of the objects grid and sets the component's
 * defaults: control names, captions, visibility, enabled flags and the Ajax event table.
 * initialize() gives every field a non-null starting value. initialize_properties() builds the
 * control names through init_default_properties() and then sets the defaults. StartGridControl106
 * reads several of those fields, such as the grid class, back-color style, width and each column's
 * Enabled flag, when it emits the grid. InitializeDynEvents links each client event to its handler
 * and to the variables sent in each direction. cleanup() flushes output, then releases cursors and
 * connections.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Services;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using System;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Jalnora.NormeTra.Common;
namespace Jalnora.NormeTra {
   public partial class continuousintegrationrevisions : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Has two modes chosen by GetWrapped(). When it returns 1, the method writes a literal HTML
      /// table and header row. Otherwise it records grid and column properties on
      /// ObjectsgridContainer as strings, which the client uses to build the grid.
      /// </summary>
      protected void StartGridControl106( )
      {
         if ( ObjectsgridContainer.GetWrapped() == 1 )
         {
            // The container id is built from sPrefix, so two instances of this component on one
            // page get different element ids. The value 106 in data-gxgridid matches the number in
            // this method's name.
            context.WriteHtmlText( "<div id=\""+sPrefix+"ObjectsgridContainerDivS\" data-gxgridid=\"106\">") ;
            sStyleString = "";
            // LTrimStr(100, 10, 0) gives "100", so the style string becomes " width: 100%;".
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, subObjectsgrid_Internalname, subObjectsgrid_Internalname, "", "KnowledgeBaseAllGrid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            /* Subfile titles */
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Picks the title row's class. Back-color style 0 sets Titlebackstyle 0 and adds the
            // suffix "Title". Style 1 copies Allbackcolor into the title color and adds
            // "UniformTitle". Any other value adds "Title" with Titlebackstyle 1. For example,
            // class "KnowledgeBaseAllGrid" with style 1 gives "KnowledgeBaseAllGridUniformTitle".
            // If the class is empty, Linesclass keeps whatever value it already had.
            if ( subObjectsgrid_Backcolorstyle == 0 )
            {
               subObjectsgrid_Titlebackstyle = 0;
               if ( StringUtil.Len( subObjectsgrid_Class) > 0 )
               {
                  subObjectsgrid_Linesclass = subObjectsgrid_Class+"Title";
               }
            }
            else
            {
               subObjectsgrid_Titlebackstyle = 1;
               if ( subObjectsgrid_Backcolorstyle == 1 )
               {
                  subObjectsgrid_Titlebackcolor = subObjectsgrid_Allbackcolor;
                  if ( StringUtil.Len( subObjectsgrid_Class) > 0 )
                  {
                     subObjectsgrid_Linesclass = subObjectsgrid_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subObjectsgrid_Class) > 0 )
                  {
                     subObjectsgrid_Linesclass = subObjectsgrid_Class+"Title";
                  }
               }
            }
            // Writes four header cells in the same order as the four columns added in the other
            // branch. The first cell is hidden with display:none and a fixed 570px width. The
            // three visible cells share the row as 34% + 33% + 33% = 100%.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px class=\""+subObjectsgrid_Linesclass+"\"  style=\"display:none;\" >") ;
            // Header texts go through GetMessage, so they can be localized.
            context.SendWebValue( context.GetMessage( "String", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(34), 4, 0)+"% class=\""+subObjectsgrid_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Object", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(33), 4, 0)+"% class=\""+subObjectsgrid_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Action", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(33), 4, 0)+"% class=\""+subObjectsgrid_Linesclass+"\"  style=\"\" >") ;
            context.SendWebValue( context.GetMessage( "Type", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // In wrapped mode the grid name is the only property recorded on the container.
            ObjectsgridContainer.AddObjectProperty("GridName", "Objectsgrid");
         }
         else
         {
            // Every numeric property is turned into text by NToC with zero decimals and then
            // passed through LTrim to remove the padding. For example, cellpadding 1 at width 4
            // becomes "1".
            ObjectsgridContainer.AddObjectProperty("GridName", "Objectsgrid");
            ObjectsgridContainer.AddObjectProperty("Header", subObjectsgrid_Header);
            ObjectsgridContainer.AddObjectProperty("Class", "KnowledgeBaseAllGrid");
            ObjectsgridContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Backcolorstyle), 1, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Width), 9, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("CmpContext", sPrefix);
            ObjectsgridContainer.AddObjectProperty("InMasterPage", "false");
            // A new GXWebColumn is made for each column. The order of the AddColumnProperties
            // calls sets the column order: GUID, name, action, type. Each Value is the current row
            // variable, right-trimmed and then value-encoded.
            ObjectsgridColumn = GXWebColumn.GetNew(isAjaxCallMode());
            ObjectsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV33ObjectGUID)));
            ObjectsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavObjectguid_Enabled), 5, 0, ".", "")));
            ObjectsgridContainer.AddColumnProperties(ObjectsgridColumn);
            ObjectsgridColumn = GXWebColumn.GetNew(isAjaxCallMode());
            ObjectsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV34ObjectName)));
            ObjectsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavObjectname_Enabled), 5, 0, ".", "")));
            // The name column is the only one that carries a Format property. REFRESH also sends
            // this value as an input.
            ObjectsgridColumn.AddObjectProperty("Format", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavObjectname_Format), 4, 0, ".", "")));
            ObjectsgridContainer.AddColumnProperties(ObjectsgridColumn);
            ObjectsgridColumn = GXWebColumn.GetNew(isAjaxCallMode());
            ObjectsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV32ObjectAction)));
            ObjectsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavObjectaction_Enabled), 5, 0, ".", "")));
            ObjectsgridContainer.AddColumnProperties(ObjectsgridColumn);
            ObjectsgridColumn = GXWebColumn.GetNew(isAjaxCallMode());
            ObjectsgridColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV50Type)));
            ObjectsgridColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavType_Enabled), 5, 0, ".", "")));
            ObjectsgridContainer.AddColumnProperties(ObjectsgridColumn);
            // Selection, hover and collapse settings are recorded last. Flags are formatted with
            // width 1 and colors with width 9.
            ObjectsgridContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Selectedindex), 4, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Allowselection), 1, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Selectioncolor), 9, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Allowhovering), 1, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Hoveringcolor), 9, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Allowcollapsing), 1, 0, ".", "")));
            ObjectsgridContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subObjectsgrid_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Builds each control's internal name by putting sPrefix in front of a fixed upper-case id.
      /// Ids bound to variables start with "v". For example, a prefix "X" gives "XPROJECTSBUTTON"
      /// and "XvBUILDID". The current value of sPrefix is used when this runs, so the prefix must
      /// already be set.
      /// </summary>
      protected void init_default_properties( )
      {
         bttProjectsbutton_Internalname = sPrefix+"PROJECTSBUTTON";
         bttBuildsbutton_Internalname = sPrefix+"BUILDSBUTTON";
         bttOutputbutton_Internalname = sPrefix+"OUTPUTBUTTON";
         bttOpenbutton_Internalname = sPrefix+"OPENBUTTON";
         tblTableopenkb_Internalname = sPrefix+"TABLEOPENKB";
         bttBuildbutton_Internalname = sPrefix+"BUILDBUTTON";
         bttAbortbutton_Internalname = sPrefix+"ABORTBUTTON";
         bttBrowsebutton_Internalname = sPrefix+"BROWSEBUTTON";
         tblTablebrowse_Internalname = sPrefix+"TABLEBROWSE";
         bttExplorebutton_Internalname = sPrefix+"EXPLOREBUTTON";
         tblTableexplore_Internalname = sPrefix+"TABLEEXPLORE";
         bttRefreshbutton_Internalname = sPrefix+"REFRESHBUTTON";
         tblTable5_Internalname = sPrefix+"TABLE5";
         lblBuildlabel_Internalname = sPrefix+"BUILDLABEL";
         edtavBuildid_Internalname = sPrefix+"vBUILDID";
         lblDatebuildlabel_Internalname = sPrefix+"DATEBUILDLABEL";
         edtavBuildtimestampstring_Internalname = sPrefix+"vBUILDTIMESTAMPSTRING";
         lblDurationlabel_Internalname = sPrefix+"DURATIONLABEL";
         edtavBuildduration_Internalname = sPrefix+"vBUILDDURATION";
         lblStatuslabel_Internalname = sPrefix+"STATUSLABEL";
         edtavStatus_Internalname = sPrefix+"vSTATUS";
         tblTable6_Internalname = sPrefix+"TABLE6";
         lblSummary_Internalname = sPrefix+"SUMMARY";
         lblMessage_Internalname = sPrefix+"MESSAGE";
         tblTable2_Internalname = sPrefix+"TABLE2";
         edtavObjectguid_Internalname = sPrefix+"vOBJECTGUID";
         edtavObjectname_Internalname = sPrefix+"vOBJECTNAME";
         edtavObjectaction_Internalname = sPrefix+"vOBJECTACTION";
         edtavType_Internalname = sPrefix+"vTYPE";
         tblObjectscontainer_Internalname = sPrefix+"OBJECTSCONTAINER";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblTable3_Internalname = sPrefix+"TABLE3";
         tblTable4_Internalname = sPrefix+"TABLE4";
         Jscommands_Internalname = sPrefix+"JSCOMMANDS";
         edtavKbversion_Internalname = sPrefix+"vKBVERSION";
         edtavKbname_Internalname = sPrefix+"vKBNAME";
         edtavApplicationurl_Internalname = sPrefix+"vAPPLICATIONURL";
         chkavRuntests_Internalname = sPrefix+"vRUNTESTS";
         chkavRebuild_Internalname = sPrefix+"vREBUILD";
         // The form and both grids get prefixed names too. StartGridControl106 uses
         // subObjectsgrid_Internalname as the table id.
         Form.Internalname = sPrefix+"FORM";
         subObjectsgrid_Internalname = sPrefix+"OBJECTSGRID";
         subCommitsgrid_Internalname = sPrefix+"COMMITSGRID";
      }

      public override void initialize_properties( )
      {
         // Only an instance with an empty prefix sets the default theme "IDE_WEB". An instance
         // with a prefix leaves the theme unchanged.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // For SPA requests on an unprefixed instance, JavaScript output is turned off while
            // defaults are set. The matching check at the end turns it back on, so the two guarded
            // blocks must stay paired.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Control names are built before any default value is assigned.
         init_default_properties( ) ;
         // Collapsing and selection are turned off for the objects grid, and its header starts
         // empty. These are the values StartGridControl106 records as Allowcollapsing,
         // Allowselection and Header.
         subObjectsgrid_Allowcollapsing = 0;
         subObjectsgrid_Allowselection = 0;
         subObjectsgrid_Header = "";
         subCommitsgrid_Allowcollapsing = 0;
         lblMessage_Caption = context.GetMessage( "Message", "");
         lblSummary_Caption = context.GetMessage( "SUMMARY", "");
         chkavRebuild.Caption = "";
         chkavRuntests.Caption = "";
         lblMessage_Caption = context.GetMessage( "Message", "");
         lblSummary_Caption = context.GetMessage( "SUMMARY", "");
         // Sets the grid CSS classes. "KnowledgeBaseAllGrid" for the objects grid is used as the
         // base for the title class chosen in StartGridControl106.
         subCommitsgrid_Class = "FreeStyleGrid";
         edtavType_Jsonclick = "";
         // The four columns of the objects grid start disabled (Enabled 0). That value is what
         // StartGridControl106 records for each column in unwrapped mode.
         edtavType_Enabled = 0;
         edtavObjectaction_Jsonclick = "";
         edtavObjectaction_Enabled = 0;
         edtavObjectname_Jsonclick = "";
         edtavObjectname_Enabled = 0;
         edtavObjectname_Format = 0;
         edtavObjectguid_Jsonclick = "";
         edtavObjectguid_Enabled = 0;
         subObjectsgrid_Class = "KnowledgeBaseAllGrid";
         // The action buttons and the tables that hold them start visible.
         bttAbortbutton_Visible = 1;
         bttBuildbutton_Visible = 1;
         // initialize() sets these display fields to 0, while this method sets status, duration
         // and timestamp to 1 and leaves the build id at 0. Their final state depends on which of
         // the two methods ran last.
         edtavStatus_Enabled = 1;
         edtavBuildduration_Enabled = 1;
         edtavBuildtimestampstring_Enabled = 1;
         edtavBuildid_Enabled = 0;
         tblTableexplore_Visible = 1;
         tblTableopenkb_Visible = 1;
         bttOutputbutton_Class = "";
         bttAbortbutton_Class = "";
         // The build button's caption starts as the localized text "Run".
         bttBuildbutton_Caption = context.GetMessage( "Run", "");
         bttBuildbutton_Class = "";
         bttBrowsebutton_Class = "";
         bttExplorebutton_Class = "";
         bttRefreshbutton_Class = "";
         bttBuildsbutton_Class = "";
         bttOpenbutton_Class = "";
         bttProjectsbutton_Class = "";
         // A fore color of 0 is the default for the status field.
         edtavStatus_Forecolor = 0;
         tblTablebrowse_Visible = 1;
         tblObjectscontainer_Visible = 1;
         // Width 100 and back-color style 0 mean StartGridControl106 takes its first title branch
         // and records width "100".
         subObjectsgrid_Width = 100;
         subObjectsgrid_Backcolorstyle = 0;
         subCommitsgrid_Width = 100;
         subCommitsgrid_Borderwidth = 0;
         subCommitsgrid_Backcolorstyle = 0;
         chkavRebuild.Visible = 1;
         chkavRuntests.Visible = 1;
         // The fields for application URL, KB name and KB version, and both checkboxes, start
         // visible.
         edtavApplicationurl_Visible = 1;
         edtavKbname_Visible = 1;
         edtavKbversion_Visible = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns "Warn" as the component's response to an Ajax call that arrives after the session
      /// has expired.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Registers each client event with its handler name, its input variables (iparms) and its
      /// output variables (oparms). Each event takes two calls. The first opens the JSON text, and
      /// the second adds ",oparms:[...]}" to close it. Keep each pair together and in this order.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends paging state for both grids, the project name, the build id, the name
         // column's format, the prefix and both checkbox flags. It also sends the Objects
         // collection marked hsh:true, and it returns no outputs.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'COMMITSGRID_nFirstRecordOnPage'},{av:'COMMITSGRID_nEOF'},{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV9BuildId',fld:'vBUILDID',pic:''},{av:'OBJECTSGRID_nFirstRecordOnPage'},{av:'OBJECTSGRID_nEOF'},{av:'edtavObjectname_Format',ctrl:'vOBJECTNAME',prop:'Format'},{av:'sPrefix'},{av:'AV62runtests',fld:'vRUNTESTS',pic:''},{av:'AV41rebuild',fld:'vREBUILD',pic:''},{av:'AV35Objects',fld:'vOBJECTS',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The commits grid load takes the project and build, then returns the captions, the
         // Objects collection and the visibility of the objects container. The objects grid load
         // reads that collection.
         setEventMetadata("COMMITSGRID.LOAD","{handler:'E218X2',iparms:[{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV9BuildId',fld:'vBUILDID',pic:''}]");
         setEventMetadata("COMMITSGRID.LOAD",",oparms:[{av:'lblSummary_Caption',ctrl:'SUMMARY',prop:'Caption'},{av:'lblMessage_Caption',ctrl:'MESSAGE',prop:'Caption'},{av:'AV35Objects',fld:'vOBJECTS',pic:'',hsh:true},{av:'tblObjectscontainer_Visible',ctrl:'OBJECTSCONTAINER',prop:'Visible'}]}");
         // The objects grid load returns the four row variables that StartGridControl106 records
         // as column values.
         setEventMetadata("OBJECTSGRID.LOAD","{handler:'E228X3',iparms:[{av:'AV35Objects',fld:'vOBJECTS',pic:'',hsh:true}]");
         setEventMetadata("OBJECTSGRID.LOAD",",oparms:[{av:'AV32ObjectAction',fld:'vOBJECTACTION',pic:''},{av:'AV33ObjectGUID',fld:'vOBJECTGUID',pic:''},{av:'AV50Type',fld:'vTYPE',pic:''},{av:'AV34ObjectName',fld:'vOBJECTNAME',pic:''}]}");
         setEventMetadata("'REFRESHCHANGES'","{handler:'E128X2',iparms:[{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV9BuildId',fld:'vBUILDID',pic:''}]");
         setEventMetadata("'REFRESHCHANGES'",",oparms:[{av:'AV9BuildId',fld:'vBUILDID',pic:''},{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         // ABORT takes only the KB name and returns the cancel-build flag.
         setEventMetadata("'ABORT'","{handler:'E138X2',iparms:[{av:'AV29kbname',fld:'vKBNAME',pic:''}]");
         setEventMetadata("'ABORT'",",oparms:[{av:'AV13cancelbuild',fld:'vCANCELBUILD',pic:''}]}");
         setEventMetadata("'EXPLOREPROJECT'","{handler:'E148X2',iparms:[{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV9BuildId',fld:'vBUILDID',pic:''}]");
         setEventMetadata("'EXPLOREPROJECT'",",oparms:[]}");
         // BUILD returns the rebuild, run-tests and confirmed values. The popup-close event then
         // takes these as inputs, together with the cancel-build flag from ABORT.
         setEventMetadata("'BUILD'","{handler:'E158X2',iparms:[{av:'AV29kbname',fld:'vKBNAME',pic:''},{av:'AV41rebuild',fld:'vREBUILD',pic:''},{av:'AV62runtests',fld:'vRUNTESTS',pic:''}]");
         setEventMetadata("'BUILD'",",oparms:[{av:'AV27dorebuild',fld:'vDOREBUILD',pic:''},{av:'AV61doruntests',fld:'vDORUNTESTS',pic:''},{av:'AV60confirmed',fld:'vCONFIRMED',pic:'9'}]}");
         setEventMetadata("'OUTPUT'","{handler:'E168X2',iparms:[{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV9BuildId',fld:'vBUILDID',pic:''}]");
         setEventMetadata("'OUTPUT'",",oparms:[{av:'AV9BuildId',fld:'vBUILDID',pic:''},{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         setEventMetadata("'BUILDS'","{handler:'E178X2',iparms:[{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''}]");
         setEventMetadata("'BUILDS'",",oparms:[{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         setEventMetadata("'OPENKB'","{handler:'E188X2',iparms:[{av:'AV29kbname',fld:'vKBNAME',pic:''},{av:'AV30kbversion',fld:'vKBVERSION',pic:''}]");
         setEventMetadata("'OPENKB'",",oparms:[]}");
         setEventMetadata("'PROJECTS'","{handler:'E198X2',iparms:[{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]");
         setEventMetadata("'PROJECTS'",",oparms:[{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         setEventMetadata("JSCOMMANDS.ONPOPUPCLOSE","{handler:'E118X2',iparms:[{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV60confirmed',fld:'vCONFIRMED',pic:'9'},{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV27dorebuild',fld:'vDOREBUILD',pic:''},{av:'AV61doruntests',fld:'vDORUNTESTS',pic:''},{av:'AV9BuildId',fld:'vBUILDID',pic:''},{av:'AV13cancelbuild',fld:'vCANCELBUILD',pic:''}]");
         setEventMetadata("JSCOMMANDS.ONPOPUPCLOSE",",oparms:[{av:'AV9BuildId',fld:'vBUILDID',pic:''},{av:'AV39ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV5KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         // BROWSEPROJECT takes only the application URL and returns no outputs.
         setEventMetadata("'BROWSEPROJECT'","{handler:'E238X1',iparms:[{av:'AV55applicationurl',fld:'vAPPLICATIONURL',pic:''}]");
         setEventMetadata("'BROWSEPROJECT'",",oparms:[]}");
         return  ;
      }

      /// <summary>
      /// Flushes buffered output before closing cursors. Connections are closed only when IsMain is
      /// true, so a component that is not the main object leaves the context's connections open.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives strings "" and gives collections, structured objects, grids and message lists fresh
      /// instances, so later code reads no null fields. The display fields end up disabled.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV5KnowledgeBaseName = "";
         wcpOAV39ProjectName = "";
         wcpOAV9BuildId = "";
         gxfirstwebparm = "";
         // sPrefix starts empty. init_default_properties uses whatever value it holds when that
         // method runs.
         sPrefix = "";
         // The Objects collection holds SdtSyneNorDT items. It is the variable that REFRESH and
         // both grid loads pass with hsh:true.
         AV35Objects = new GXBaseCollection<SdtSyneNorDT>( context, "SyneNorDT", "Jalnora.NormeTra");
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         ucJscommands = new GXUserControl();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV30kbversion = "";
         AV29kbname = "";
         AV55applicationurl = "";
         // Both grid containers are created here, before StartGridControl106 adds properties to
         // ObjectsgridContainer.
         CommitsgridContainer = new GXWebGrid( context);
         sStyleString = "";
         ObjectsgridContainer = new GXWebGrid( context);
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXCCtl = "";
         AV33ObjectGUID = "";
         AV34ObjectName = "";
         AV32ObjectAction = "";
         AV50Type = "";
         AV11BuildTimestampString = "";
         AV7BuildDuration = "";
         AV42Status = "";
         AV21Commits = new GXExternalCollection<SdtGXRevisionEO>( context, "SdtGXRevisionEO", "Jalnora.NormeTra");
         AV63ResultEO = new SdtResultEO(context);
         AV25ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV17Commit = new SdtGXRevisionEO(context);
         AV22CommitSDT = new SdtCommitSDT(context);
         // DateTime.MinValue is used as the empty date for both date-time fields.
         AV26DateTime = (DateTime)(DateTime.MinValue);
         CommitsgridRow = new GXWebRow();
         AV46window = new GXWindow();
         AV43Target = "";
         // The web session comes from the current context, not from a new instance.
         AV45WebSession = context.GetSession();
         AV53link = "";
         AV36Parameters = "";
         AV12callback = "";
         AV24Component = "";
         AV38ProjectEO = new SdtProjectEO(context);
         AV40Properties = new PrireNor();
         AV10Builds = new GXExternalCollection<SdtBuildEO>( context, "SdtBuildEO", "Jalnora.NormeTra");
         AV8BuildEO = new SdtBuildEO(context);
         GXt_char2 = "";
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         GxWebConfig = new SdtGxWebconfig(context);
         GxContext = new SdtGxContext( context );
         GXt_SdtGxContext3 = new SdtGxContext( context );
         AV31Object = new SdtSyneNorDT(context);
         GxKBObjectDescriptor = new SdtGxKBObjectDescriptor(context);
         ObjectsgridRow = new GXWebRow();
         lblBuildlabel_Jsonclick = "";
         lblDatebuildlabel_Jsonclick = "";
         lblDurationlabel_Jsonclick = "";
         lblStatuslabel_Jsonclick = "";
         bttProjectsbutton_Jsonclick = "";
         bttBuildsbutton_Jsonclick = "";
         bttOutputbutton_Jsonclick = "";
         bttBuildbutton_Jsonclick = "";
         bttAbortbutton_Jsonclick = "";
         bttRefreshbutton_Jsonclick = "";
         bttExplorebutton_Jsonclick = "";
         bttBrowsebutton_Jsonclick = "";
         bttOpenbutton_Jsonclick = "";
         // Two separate message lists are created, one named Back and one named Lcl.
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         sCtrlAV5KnowledgeBaseName = "";
         sCtrlAV39ProjectName = "";
         sCtrlAV9BuildId = "";
         subObjectsgrid_Linesclass = "";
         ROClassString = "";
         subCommitsgrid_Linesclass = "";
         lblSummary_Jsonclick = "";
         lblMessage_Jsonclick = "";
         subCommitsgrid_Header = "";
         CommitsgridColumn = new GXWebColumn();
         ObjectsgridColumn = new GXWebColumn();
         // Sets every display field and grid column to disabled. initialize_properties later turns
         // three of the display fields on.
         edtavBuildid_Enabled = 0;
         edtavBuildtimestampstring_Enabled = 0;
         edtavBuildduration_Enabled = 0;
         edtavStatus_Enabled = 0;
         edtavObjectguid_Enabled = 0;
         edtavObjectname_Enabled = 0;
         edtavObjectaction_Enabled = 0;
         edtavType_Enabled = 0;
      }

   }

}
