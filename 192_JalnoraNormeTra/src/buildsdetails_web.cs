/*
 * Sets up the browser side of a web component that lists builds. It names every control, sets
 * control defaults, registers the Ajax events with the variables each one reads and writes, and
 * emits either the header or the column description of the Builds grid. initialize gives fields
 * their starting values and objects. init_default_properties and initialize_properties give
 * controls their sPrefix-qualified names and defaults, which StartGridControl60 reads when the
 * grid is drawn. The event metadata also shows how data moves between events: 'BUILD', 'ABORT' and
 * 'REMOVEPROJECT' return flags that JSCOMMANDS.ONPOPUPCLOSE takes back as inputs. cleanup flushes
 * output and closes connections when the component is main.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.WebControls;
using GeneXus.Http;

namespace Jalnora.NormeTra
{
   public partial class buildsdetails : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Starts the Builds grid in one of two modes chosen by GetWrapped(). When it returns 1, the
      /// header row is written straight into the response as HTML. Otherwise no markup is written,
      /// and the grid, its seven columns and its behavior flags are described as properties on
      /// BuildsContainer. Both paths set GridName to "Builds".
      /// </summary>
      protected void StartGridControl60( )
      {
         if ( BuildsContainer.GetWrapped()==1 )
         {
            // The wrapper div id carries sPrefix, so two instances of the component on one page
            // get distinct ids. With an empty prefix the id is just "BuildsContainerDivS".
            context.WriteHtmlText( "<div id=\""+sPrefix+"BuildsContainerDivS\" data-gxgridid=\"60\">") ;
            sStyleString = "";
            // LTrimStr formats 100 with no decimals and trims leading spaces, so the style string
            // becomes " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(100), 10, 0) + "%;";
            GxWebStd.gx_table_start( context, subBuilds_Internalname, subBuilds_Internalname, "", "KnowledgeBaseAllGrid", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr") ;
            context.WriteHtmlTextNl( ">") ;
            // Chooses the CSS class for the header cells from the back-color style. With the
            // default style 0 and class "KnowledgeBaseAllGrid" the result is
            // "KnowledgeBaseAllGridTitle". Style 1 also copies the shared back color and gives
            // "KnowledgeBaseAllGridUniformTitle", and any other style uses the "Title" suffix with
            // title back style 1. If subBuilds_Class is empty, subBuilds_Linesclass keeps whatever
            // value it already had.
            if ( subBuilds_Backcolorstyle == 0 )
            {
               subBuilds_Titlebackstyle = 0;
               if ( StringUtil.Len( subBuilds_Class) > 0 )
               {
                  subBuilds_Linesclass = subBuilds_Class+"Title";
               }
            }
            else
            {
               subBuilds_Titlebackstyle = 1;
               if ( subBuilds_Backcolorstyle == 1 )
               {
                  subBuilds_Titlebackcolor = subBuilds_Allbackcolor;
                  if ( StringUtil.Len( subBuilds_Class) > 0 )
                  {
                     subBuilds_Linesclass = subBuilds_Class+"UniformTitle";
                  }
               }
               else
               {
                  if ( StringUtil.Len( subBuilds_Class) > 0 )
                  {
                     subBuilds_Linesclass = subBuilds_Class+"Title";
                  }
               }
            }
            // Each header cell is written in three steps: the opening th with width and class, the
            // localized caption through GetMessage, then the closing tag. The width here renders
            // as width=50px.
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(50), 4, 0)+"px"+" class=\""+subBuilds_Linesclass+"\"  "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "Run", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px"+" class=\""+subBuilds_Linesclass+"\"  "+" style=\""+"font-family:'Arial'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "Status", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            // The "Date of build" header is hidden with display:none, matching
            // edtavBuildtimestamp_Visible = 0 in initialize_properties. The next header, "Date of
            // run", heads the AV45BuildTimestampString column.
            context.WriteHtmlText( "<th align=\""+"end"+"\"  width="+StringUtil.LTrimStr( (decimal)(129), 4, 0)+"px"+" class=\""+subBuilds_Linesclass+"\"  "+" style=\""+"display:none;"+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "Date of build", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subBuilds_Linesclass+"\"  "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "Date of run", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(570), 4, 0)+"px"+" class=\""+subBuilds_Linesclass+"\"  "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( context.GetMessage( "Duration", "")) ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px"+" class=\""+subBuilds_Linesclass+"\"  "+" style=\""+"font-family:'Arial'; font-size:8.0pt; font-weight:bold; font-style:normal;"+"\" "+">") ;
            // The last two headers have empty captions; by column order they head the Changes and
            // Out cells.
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlText( "<th align=\""+"start"+"\"  width="+StringUtil.LTrimStr( (decimal)(100), 4, 0)+"px"+" class=\""+subBuilds_Linesclass+"\"  "+" style=\""+""+"\" "+">") ;
            context.SendWebValue( "") ;
            context.WriteHtmlTextNl( "</th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
            // In this branch only the grid name is attached, since the header is already in the
            // response.
            BuildsContainer.AddObjectProperty("GridName", "Builds");
         }
         else
         {
            // Describes the grid instead of writing markup: class, zero cell padding and spacing,
            // back-color style, width, and sPrefix as CmpContext. Numbers go through NToC and
            // LTrim, so 0 with length 4 becomes "0" and a width of 100 becomes "100".
            BuildsContainer.AddObjectProperty("GridName", "Builds");
            BuildsContainer.AddObjectProperty("Header", subBuilds_Header);
            BuildsContainer.AddObjectProperty("Class", "KnowledgeBaseAllGrid");
            BuildsContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Backcolorstyle), 1, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Width), 9, 0, ".", "")));
            BuildsContainer.AddObjectProperty("CmpContext", sPrefix);
            BuildsContainer.AddObjectProperty("InMasterPage", "false");
            // Columns are added in the same order as the seven header cells in the other branch:
            // identifier, status, timestamp, timestamp string, duration, changes, out.
            // BuildsColumn is reused, and each GetNew replaces it after the previous one was
            // passed to AddColumnProperties. The order of these blocks is therefore the column
            // order.
            BuildsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // Values are right-trimmed before ValueEncode, so trailing padding of the string
            // variables is not sent.
            BuildsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV12BuildIdentifier)));
            BuildsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuildidentifier_Enabled), 5, 0, ".", "")));
            BuildsContainer.AddColumnProperties(BuildsColumn);
            BuildsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            BuildsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV15BuildStatus)));
            // Only the status column sends a Forecolor. BUILDS.LOAD lists
            // edtavBuildstatus_Forecolor among its outputs, so the color can differ per row.
            BuildsColumn.AddObjectProperty("Forecolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuildstatus_Forecolor), 9, 0, ".", "")));
            BuildsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuildstatus_Enabled), 5, 0, ".", "")));
            BuildsContainer.AddColumnProperties(BuildsColumn);
            BuildsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            // The timestamp is formatted with date length 10 and time length 8. The 12-hour flag
            // is 1 only when the language property time_fmt equals "12", and the date order comes
            // from mapping the language's date_fmt. DateTime.MinValue, set in initialize, is the
            // empty value here.
            BuildsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( context.localUtil.TToC( AV16BuildTimestamp, 10, 8, (short)((StringUtil.StrCmp( context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " ")));
            BuildsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuildtimestamp_Enabled), 5, 0, ".", "")));
            BuildsContainer.AddColumnProperties(BuildsColumn);
            BuildsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            BuildsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV45BuildTimestampString)));
            BuildsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuildtimestampstring_Enabled), 5, 0, ".", "")));
            BuildsContainer.AddColumnProperties(BuildsColumn);
            BuildsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            BuildsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV9BuildDuration)));
            BuildsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBuildduration_Enabled), 5, 0, ".", "")));
            BuildsContainer.AddColumnProperties(BuildsColumn);
            BuildsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            BuildsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV19Changes)));
            BuildsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavChanges_Enabled), 5, 0, ".", "")));
            BuildsContainer.AddColumnProperties(BuildsColumn);
            BuildsColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            BuildsColumn.AddObjectProperty("Value", GXUtil.ValueEncode( StringUtil.RTrim( AV34Out)));
            BuildsColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavOut_Enabled), 5, 0, ".", "")));
            BuildsContainer.AddColumnProperties(BuildsColumn);
            // Selection, hover and collapse settings follow the columns. Allowselection and
            // Allowcollapsing are 0 from initialize_properties unless changed later.
            BuildsContainer.AddObjectProperty("Selectedindex", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Selectedindex), 4, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Allowselection), 1, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Selectioncolor), 9, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Allowhovering), 1, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Hoveringcolor), 9, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Allowcollapsing), 1, 0, ".", "")));
            BuildsContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subBuilds_Collapsed), 1, 0, ".", "")));
         }
      }

      /// <summary>
      /// Gives every control its client name by prefixing sPrefix. These names, such as
      /// vBUILDIDENTIFIER, must match the fld and ctrl names in InitializeDynEvents, or an event
      /// would no longer find its control's data.
      /// </summary>
      protected void init_default_properties()
      {
         bttProjectsbutton_Internalname = sPrefix+"PROJECTSBUTTON";
         bttOpenbutton_Internalname = sPrefix+"OPENBUTTON";
         tblTableopenkb_Internalname = sPrefix+"TABLEOPENKB";
         bttBuildbutton_Internalname = sPrefix+"BUILDBUTTON";
         bttAbortbutton_Internalname = sPrefix+"ABORTBUTTON";
         bttEditbutton_Internalname = sPrefix+"EDITBUTTON";
         bttRemovebutton_Internalname = sPrefix+"REMOVEBUTTON";
         bttBrowsebutton_Internalname = sPrefix+"BROWSEBUTTON";
         tblTablebrowse_Internalname = sPrefix+"TABLEBROWSE";
         bttExplorebutton_Internalname = sPrefix+"EXPLOREBUTTON";
         tblTableexplore_Internalname = sPrefix+"TABLEEXPLORE";
         bttRefreshbutton_Internalname = sPrefix+"REFRESHBUTTON";
         tblTable5_Internalname = sPrefix+"TABLE5";
         lblNextexecutionlabel_Internalname = sPrefix+"NEXTEXECUTIONLABEL";
         edtavNextexecutionstring_Internalname = sPrefix+"vNEXTEXECUTIONSTRING";
         tblTable3_Internalname = sPrefix+"TABLE3";
         edtavBuildidentifier_Internalname = sPrefix+"vBUILDIDENTIFIER";
         edtavBuildstatus_Internalname = sPrefix+"vBUILDSTATUS";
         edtavBuildtimestamp_Internalname = sPrefix+"vBUILDTIMESTAMP";
         edtavBuildtimestampstring_Internalname = sPrefix+"vBUILDTIMESTAMPSTRING";
         edtavBuildduration_Internalname = sPrefix+"vBUILDDURATION";
         edtavChanges_Internalname = sPrefix+"vCHANGES";
         edtavOut_Internalname = sPrefix+"vOUT";
         tblTable1_Internalname = sPrefix+"TABLE1";
         tblTable2_Internalname = sPrefix+"TABLE2";
         Jscommands_Internalname = sPrefix+"JSCOMMANDS";
         edtavKbname_Internalname = sPrefix+"vKBNAME";
         edtavKbversion_Internalname = sPrefix+"vKBVERSION";
         edtavApplicationurl_Internalname = sPrefix+"vAPPLICATIONURL";
         chkavRebuild_Internalname = sPrefix+"vREBUILD";
         chkavRuntests_Internalname = sPrefix+"vRUNTESTS";
         Form.Internalname = sPrefix+"FORM";
         // subBuilds_Internalname is the id StartGridControl60 passes to gx_table_start when it
         // writes the wrapped grid.
         subBuilds_Internalname = sPrefix+"BUILDS";
      }

      /// <summary>
      /// Sets default captions, classes, visibility and enabled flags for the controls. The IDE_WEB
      /// theme is set only when sPrefix is empty.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("IDE_WEB", false);
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // For an SPA request with an empty prefix, JavaScript output is turned off while the
            // properties are set and turned back on at the end of the method. The two calls must
            // stay paired, or script output would remain off for the rest of the request.
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         init_default_properties( ) ;
         subBuilds_Allowcollapsing = 0;
         subBuilds_Allowselection = 0;
         subBuilds_Header = "";
         chkavRuntests.Caption = "";
         chkavRebuild.Caption = "";
         edtavOut_Jsonclick = "";
         edtavOut_Visible = -1;
         edtavOut_Enabled = 1;
         edtavChanges_Jsonclick = "";
         edtavChanges_Visible = -1;
         edtavChanges_Enabled = 1;
         edtavBuildduration_Jsonclick = "";
         edtavBuildduration_Visible = -1;
         edtavBuildduration_Enabled = 1;
         edtavBuildtimestampstring_Jsonclick = "";
         edtavBuildtimestampstring_Visible = -1;
         edtavBuildtimestampstring_Enabled = 1;
         edtavBuildtimestamp_Jsonclick = "";
         // The timestamp cell alone gets visibility 0 while the other grid cells get -1. The grid
         // shows the formatted string column in its place.
         edtavBuildtimestamp_Visible = 0;
         edtavBuildtimestamp_Enabled = 1;
         edtavBuildstatus_Jsonclick = "";
         // Forecolor starts at 0; BUILDS.LOAD returns edtavBuildstatus_Forecolor as an output, so
         // a row can carry its own color.
         edtavBuildstatus_Forecolor = 0;
         edtavBuildstatus_Visible = -1;
         edtavBuildstatus_Enabled = 1;
         edtavBuildidentifier_Jsonclick = "";
         edtavBuildidentifier_Visible = -1;
         edtavBuildidentifier_Enabled = 1;
         // This class is the base for the header class names built in StartGridControl60, for
         // example "KnowledgeBaseAllGridTitle".
         subBuilds_Class = "KnowledgeBaseAllGrid";
         bttAbortbutton_Visible = 1;
         bttBuildbutton_Visible = 1;
         edtavNextexecutionstring_Enabled = 1;
         tblTableexplore_Visible = 1;
         tblTableopenkb_Visible = 1;
         // The Build button caption is localized through GetMessage with the same "Run" key as the
         // first grid header.
         bttBuildbutton_Caption = context.GetMessage( "Run", "");
         bttRemovebutton_Class = "";
         bttEditbutton_Class = "";
         bttAbortbutton_Class = "";
         bttBuildbutton_Class = "";
         bttOpenbutton_Class = "";
         bttBrowsebutton_Class = "";
         bttExplorebutton_Class = "";
         bttRefreshbutton_Class = "";
         bttProjectsbutton_Class = "";
         tblTablebrowse_Visible = 1;
         // Width 100 and back-color style 0 are the values StartGridControl60 sends as Width and
         // Backcolorstyle in the unwrapped mode.
         subBuilds_Width = 100;
         subBuilds_Backcolorstyle = 0;
         chkavRuntests.Visible = 1;
         chkavRebuild.Visible = 1;
         edtavApplicationurl_Visible = 1;
         edtavKbversion_Visible = 1;
         edtavKbname_Visible = 1;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Returning true tells the framework this component handles Ajax event requests.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }

      /// <summary>
      /// The framework receives "Warn" as this component's action on session timeout during Ajax
      /// calls.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Registers each client event with its server handler, the variables it reads (iparms) and
      /// the variables it sends back (oparms). Every event takes two calls. The first opens the
      /// object with handler and iparms and leaves it unclosed; the second starts with a comma,
      /// adds oparms and closes it. Each pair must stay together and in this order to form one
      /// description.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // AV28Filter is flagged hsh:true here and in BUILDS.LOAD, unlike the other parameters.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'BUILDS_nFirstRecordOnPage'},{av:'BUILDS_nEOF'},{av:'AV19Changes',fld:'vCHANGES',pic:''},{av:'AV34Out',fld:'vOUT',pic:''},{av:'sPrefix'},{av:'AV38rebuild',fld:'vREBUILD',pic:''},{av:'AV55runtests',fld:'vRUNTESTS',pic:''},{av:'AV28Filter',fld:'vFILTER',pic:'',hsh:true}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         setEventMetadata("'REFRESHBUILDS'","{handler:'E12912',iparms:[{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV11BuildId',fld:'vBUILDID',pic:''}]");
         setEventMetadata("'REFRESHBUILDS'",",oparms:[{av:'AV11BuildId',fld:'vBUILDID',pic:''},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         // ABORT, BUILD and REMOVEPROJECT read form values and return flags: cancelbuild,
         // dorebuild, doruntests, confirmed and deleteProject. The same flags are inputs of
         // JSCOMMANDS.ONPOPUPCLOSE, so a renamed flag must be renamed there too.
         setEventMetadata("'ABORT'","{handler:'E13912',iparms:[{av:'AV29kbname',fld:'vKBNAME',pic:''}]");
         setEventMetadata("'ABORT'",",oparms:[{av:'AV18cancelbuild',fld:'vCANCELBUILD',pic:''}]}");
         setEventMetadata("'BUILD'","{handler:'E14912',iparms:[{av:'AV29kbname',fld:'vKBNAME',pic:''},{av:'AV38rebuild',fld:'vREBUILD',pic:''},{av:'AV55runtests',fld:'vRUNTESTS',pic:''}]");
         setEventMetadata("'BUILD'",",oparms:[{av:'AV26dorebuild',fld:'vDOREBUILD',pic:''},{av:'AV56doruntests',fld:'vDORUNTESTS',pic:''},{av:'AV54confirmed',fld:'vCONFIRMED',pic:'9'}]}");
         setEventMetadata("'EDITPROJECT'","{handler:'E15912',iparms:[{av:'AV29kbname',fld:'vKBNAME',pic:''},{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV11BuildId',fld:'vBUILDID',pic:''}]");
         setEventMetadata("'EDITPROJECT'",",oparms:[{av:'AV11BuildId',fld:'vBUILDID',pic:''},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         setEventMetadata("'REMOVEPROJECT'","{handler:'E16912',iparms:[{av:'AV29kbname',fld:'vKBNAME',pic:''}]");
         setEventMetadata("'REMOVEPROJECT'",",oparms:[{av:'AV25deleteProject',fld:'vDELETEPROJECT',pic:''}]}");
         setEventMetadata("'OPENKB'","{handler:'E17912',iparms:[{av:'AV29kbname',fld:'vKBNAME',pic:''},{av:'AV30kbversion',fld:'vKBVERSION',pic:''}]");
         setEventMetadata("'OPENKB'",",oparms:[]}");
         setEventMetadata("'PROJECTS'","{handler:'E18912',iparms:[{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]");
         setEventMetadata("'PROJECTS'",",oparms:[{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         // BUILDS.LOAD fills one grid row. It returns the row variables and the status forecolor,
         // with the timestamp using picture 99/99/99 99:99.
         setEventMetadata("BUILDS.LOAD","{handler:'E21912',iparms:[{av:'AV28Filter',fld:'vFILTER',pic:'',hsh:true}]");
         setEventMetadata("BUILDS.LOAD",",oparms:[{av:'AV12BuildIdentifier',fld:'vBUILDIDENTIFIER',pic:''},{av:'AV15BuildStatus',fld:'vBUILDSTATUS',pic:''},{av:'AV16BuildTimestamp',fld:'vBUILDTIMESTAMP',pic:'99/99/99 99:99'},{av:'AV45BuildTimestampString',fld:'vBUILDTIMESTAMPSTRING',pic:''},{av:'AV9BuildDuration',fld:'vBUILDDURATION',pic:''},{av:'edtavBuildstatus_Forecolor',ctrl:'vBUILDSTATUS',prop:'Forecolor'}]}");
         // Clicks on the Changes and Out cells pass the row's AV12BuildIdentifier together with
         // the knowledge base and project names.
         setEventMetadata("VCHANGES.CLICK","{handler:'E22912',iparms:[{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV12BuildIdentifier',fld:'vBUILDIDENTIFIER',pic:''}]");
         setEventMetadata("VCHANGES.CLICK",",oparms:[{av:'AV12BuildIdentifier',fld:'vBUILDIDENTIFIER',pic:''},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         setEventMetadata("VOUT.CLICK","{handler:'E23912',iparms:[{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV12BuildIdentifier',fld:'vBUILDIDENTIFIER',pic:''}]");
         setEventMetadata("VOUT.CLICK",",oparms:[{av:'AV12BuildIdentifier',fld:'vBUILDIDENTIFIER',pic:''},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         // The popup-close handler reads every flag set by the button events and returns the build
         // id, project name and knowledge base name.
         setEventMetadata("JSCOMMANDS.ONPOPUPCLOSE","{handler:'E11912',iparms:[{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''},{av:'AV54confirmed',fld:'vCONFIRMED',pic:'9'},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV26dorebuild',fld:'vDOREBUILD',pic:''},{av:'AV56doruntests',fld:'vDORUNTESTS',pic:''},{av:'AV11BuildId',fld:'vBUILDID',pic:''},{av:'AV25deleteProject',fld:'vDELETEPROJECT',pic:''},{av:'AV18cancelbuild',fld:'vCANCELBUILD',pic:''}]");
         setEventMetadata("JSCOMMANDS.ONPOPUPCLOSE",",oparms:[{av:'AV11BuildId',fld:'vBUILDID',pic:''},{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''},{av:'AV32KnowledgeBaseName',fld:'vKNOWLEDGEBASENAME',pic:''}]}");
         setEventMetadata("'EXPLOREPROJECT'","{handler:'E19912',iparms:[{av:'AV37ProjectName',fld:'vPROJECTNAME',pic:''}]");
         setEventMetadata("'EXPLOREPROJECT'",",oparms:[]}");
         setEventMetadata("'BROWSEPROJECT'","{handler:'E24911',iparms:[{av:'AV49applicationurl',fld:'vAPPLICATIONURL',pic:''}]");
         setEventMetadata("'BROWSEPROJECT'",",oparms:[]}");
         setEventMetadata("VALIDV_BUILDTIMESTAMP","{handler:'Validv_Buildtimestamp',iparms:[]");
         setEventMetadata("VALIDV_BUILDTIMESTAMP",",oparms:[]}");
         setEventMetadata("NULL","{handler:'Validv_Out',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Output is flushed before cursors and connections are closed. Connections are closed only
      /// when IsMain is true; otherwise they are left open.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives fields their starting values: empty strings, DateTime.MinValue for dates, and new
      /// objects for the grid, form, collections and message lists. The rendering code above
      /// therefore finds BuildsContainer, BuildsColumn and sStyleString already created.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV32KnowledgeBaseName = "";
         wcpOAV37ProjectName = "";
         wcpOAV11BuildId = "";
         gxfirstwebparm = "";
         // sPrefix starts empty. With that value, init_default_properties produces unprefixed
         // names and initialize_properties takes its empty-prefix branches.
         sPrefix = "";
         AV19Changes = "";
         AV34Out = "";
         AV28Filter = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         GX_FocusControl = "";
         ucJscommands = new GXUserControl();
         TempTags = "";
         ClassString = "";
         StyleString = "";
         AV29kbname = "";
         AV30kbversion = "";
         AV49applicationurl = "";
         // BuildsContainer is created on the context here; StartGridControl60 adds its properties
         // and columns to this instance.
         BuildsContainer = new GXWebGrid( context);
         sStyleString = "";
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV12BuildIdentifier = "";
         AV15BuildStatus = "";
         AV16BuildTimestamp = (DateTime)(DateTime.MinValue);
         AV45BuildTimestampString = "";
         AV9BuildDuration = "";
         AV46NextExecutionString = "";
         AV40Target = "";
         // The web session is taken from the context. The class implements IRequiresSessionState,
         // which ASP.NET requires before a handler gets read and write access to session state.
         AV43WebSession = context.GetSession();
         AV44window = new GeneXus.Application.GXWindow();
         AV35Parameters = "";
         // The collection is created with the type name "SdtBuildEO" and namespace
         // "Jalnora.NormeTra". These strings must match the item class for the collection to
         // build its elements.
         AV13Builds = new GXExternalCollection<SdtBuildEO>( context, "SdtBuildEO", "Jalnora.NormeTra");
         // AV8Build and AV14BuildSDT start as new objects bound to the context.
         AV8Build = new SdtBuildEO(context);
         AV14BuildSDT = new SdtRunSDT(context);
         BuildsRow = new GXWebRow();
         AV17callback = "";
         AV23Component = "";
         AV24ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV57ResultEO = new SdtResultEO(context);
         AV6ProjectEO = new SdtProjectEO(context);
         AV7Properties = new PrireNor();
         // DateTime.MinValue marks an empty date in AV5DateTime, AV33NextExecution and the
         // temporary GXt_dtime2.
         AV5DateTime = (DateTime)(DateTime.MinValue);
         AV33NextExecution = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         GXt_char1 = "";
         AV39Status = "";
         GxWebConfig = new SdtGxWebconfig(context);
         AV51link = "";
         lblNextexecutionlabel_Jsonclick = "";
         bttProjectsbutton_Jsonclick = "";
         bttBuildbutton_Jsonclick = "";
         bttAbortbutton_Jsonclick = "";
         bttEditbutton_Jsonclick = "";
         bttRemovebutton_Jsonclick = "";
         bttRefreshbutton_Jsonclick = "";
         bttExplorebutton_Jsonclick = "";
         bttBrowsebutton_Jsonclick = "";
         bttOpenbutton_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         sCtrlAV32KnowledgeBaseName = "";
         sCtrlAV37ProjectName = "";
         sCtrlAV11BuildId = "";
         subBuilds_Linesclass = "";
         ROClassString = "";
         BuildsColumn = new GXWebColumn();
         // These last assignments set the Enabled flags to 0, the opposite of the 1 that
         // initialize_properties assigns. Whichever of the two runs later decides the value
         // StartGridControl60 sends as each column's Enabled.
         edtavNextexecutionstring_Enabled = 0;
         edtavBuildidentifier_Enabled = 0;
         edtavBuildstatus_Enabled = 0;
         edtavBuildtimestamp_Enabled = 0;
         edtavBuildtimestampstring_Enabled = 0;
         edtavBuildduration_Enabled = 0;
         edtavChanges_Enabled = 0;
         edtavOut_Enabled = 0;
      }
   }
}
