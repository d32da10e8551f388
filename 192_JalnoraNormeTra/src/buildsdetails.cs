/*
 * Builds page of a web component for one continuous-integration pipeline: it runs pending actions,
 * loads the pipeline's data and writes the page's HTML. E11912 reads a callback name from the web
 * session ("ForceBuild", "DeleteProject" or "CancelBuild"). When that action's confirmation flag
 * is set, it calls the provider and then navigates to a link built from the navigation component.
 * S112 asks the provider for the project's builds and, on success, fills the project fields, the
 * AV7Properties collection and the next-run text; on failure it opens a notification popup. S122
 * sets button classes and visibility from the job status it reads out of AV7Properties, so it
 * depends on S112 having filled that collection first. The wb_table methods write nested HTML
 * tables as a chain: each plain method opens a table and calls the next one, and each method
 * ending in "e" closes a table and hands on, so a false wbgen walks the same chain without
 * writing.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.WebControls;
using GeneXus.Http.Encoders;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Http.Client;
using GeneXus.Definitions;
using GeneXus.Http.Server.WebSocket;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
   public partial class buildsdetails : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each branch acts only when its own flag is set: AV54confirmed must equal 1, or
      /// AV25deleteProject or AV18cancelbuild must be true. The navigation target is resolved
      /// before the branch is chosen, so all three branches redirect to the same component.
      /// </summary>
      protected void E11912( )
      {
         returnInSub = false;
         // The branch is chosen only by the value found in the session. An empty or unrecognized
         // value runs no branch and only reaches the clearing step at the end.
         AV17callback = AV43WebSession.Get("CallbackEvent");
         GXt_char1 = AV23Component;
         // GXt_char1 carries the out value of getnavigationci, which is derived from the knowledge
         // base name, and the value is then copied into AV23Component.
         new getnavigationci(context ).execute( AV32KnowledgeBaseName, out  GXt_char1) ;
         AV23Component = GXt_char1;
         if ( StringUtil.StrCmp(AV17callback, "ForceBuild") == 0 )
         {
            if ( AV54confirmed == 1 )
            {
               // The rebuild and run-tests booleans go to the provider as strings produced by
               // BoolToStr.
               AV24ContinuousIntegration_Provider.forcebuildproject( AV37ProjectName, StringUtil.BoolToStr( AV26dorebuild), StringUtil.BoolToStr( AV56doruntests));
               // Waits one second before navigating. The return value of Sleep is only stored in
               // AV42wait and is not read again here.
               AV42wait = GXUtil.Sleep(1);
               // The six positional link parameters keep the knowledge base, the project and the
               // build id, so the same project's builds view loads again after the forced build.
               CallWebObject(formatLink(AV23Component, new Object[] {UrlEncode(StringUtil.RTrim(AV32KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV37ProjectName)),UrlEncode(StringUtil.RTrim(AV11BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("bld")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
               // Reset to 0 after each CallWebObject in this method, the same way in all three
               // branches.
               context.wjLocDisableFrm = 0;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(AV17callback, "DeleteProject") == 0 )
            {
               if ( AV25deleteProject )
               {
                  AV24ContinuousIntegration_Provider.removeproject( AV37ProjectName);
                  // The project and build id parameters are blanked here because the project was
                  // just removed; only the knowledge base and "pjs" are passed on.
                  CallWebObject(formatLink(AV23Component, new Object[] {UrlEncode(StringUtil.RTrim(AV32KnowledgeBaseName)),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
                  context.wjLocDisableFrm = 0;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV17callback, "CancelBuild") == 0 )
               {
                  if ( AV18cancelbuild )
                  {
                     AV24ContinuousIntegration_Provider.cancelbuildproject( AV37ProjectName);
                     // Waits five seconds after cancelling, against one second after a forced
                     // build, then reloads the same project and build view.
                     AV42wait = GXUtil.Sleep(5);
                     CallWebObject(formatLink(AV23Component, new Object[] {UrlEncode(StringUtil.RTrim(AV32KnowledgeBaseName)),UrlEncode(StringUtil.RTrim(AV37ProjectName)),UrlEncode(StringUtil.RTrim(AV11BuildId)),UrlEncode(StringUtil.RTrim("pjs")),UrlEncode(StringUtil.RTrim("bld")),UrlEncode(StringUtil.RTrim(""))}, new string[] {}) );
                     context.wjLocDisableFrm = 0;
                  }
               }
            }
         }
         // Cleared on every path, even when the confirmation flag was false, so the same callback
         // is not handled a second time on a later request.
         AV43WebSession.Set("CallbackEvent", "");
      }

      /// <summary>
      /// Loads the project's builds and its details into the page variables. Every field is set
      /// only when the provider reports success.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         // getbuildsproject returns the builds list and fills AV57ResultEO by reference, and its
         // Status field decides which branch runs.
         AV13Builds = AV24ContinuousIntegration_Provider.getbuildsproject( AV37ProjectName, ref  AV57ResultEO) ;
         if ( AV57ResultEO.gxTpr_Status )
         {
            // The project itself is fetched with a second provider call, separate from the builds.
            AV6ProjectEO = AV24ContinuousIntegration_Provider.getproject( AV37ProjectName);
            AV29kbname = AV6ProjectEO.gxTpr_Knowledgebase;
            // AssignAttri sends the new value to the client under the component's sPrefix, and
            // each variable the page shows is pushed this way right after it changes.
            AssignAttri(sPrefix, false, "AV29kbname", AV29kbname);
            AV30kbversion = AV6ProjectEO.gxTpr_Version;
            AssignAttri(sPrefix, false, "AV30kbversion", AV30kbversion);
            // Project properties arrive as a JSON string and are parsed into AV7Properties. S122
            // later reads the "color" key from this same collection.
            AV7Properties.FromJSonString(AV6ProjectEO.getproperties(), null);
            GXt_dtime2 = AV5DateTime;
            // The "lastbuildtimestamp" property string is converted to a date-time, which then
            // serves as the base for computing the next run.
            new getdatefromstringci(context ).execute( AV7Properties.Get("lastbuildtimestamp"), out  GXt_dtime2) ;
            AV5DateTime = GXt_dtime2;
            GXt_dtime2 = AV33NextExecution;
            // The next execution is derived from the project's schedule and the last build time
            // through getnextexecution.
            new getnextexecution(context ).execute(  AV6ProjectEO.gxTpr_Schedule,  AV5DateTime, out  GXt_dtime2) ;
            AV33NextExecution = GXt_dtime2;
            // These property flags are stored as strings and converted with BooleanUtil.Val.
            AV50deployToCloud = BooleanUtil.Val( AV7Properties.Get("deploytocloud"));
            AV55runtests = BooleanUtil.Val( AV7Properties.Get("runtests"));
            AssignAttri(sPrefix, false, "AV55runtests", AV55runtests);
            AV38rebuild = BooleanUtil.Val( AV7Properties.Get("forcerebuild"));
            AssignAttri(sPrefix, false, "AV38rebuild", AV38rebuild);
            AV49applicationurl = AV7Properties.Get("applicationbaseurl");
            AssignAttri(sPrefix, false, "AV49applicationurl", AV49applicationurl);
            // The browse table shows only when deploy-to-cloud is true and the URL is not blank
            // after RTrim. For example, deploytocloud "true" with an application URL of "   "
            // trims to empty, so the table is hidden.
            if ( AV50deployToCloud && ! String.IsNullOrEmpty(StringUtil.RTrim( AV49applicationurl)) )
            {
               tblTablebrowse_Visible = 1;
               AssignProp(sPrefix, false, tblTablebrowse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablebrowse_Visible), 5, 0), true);
            }
            else
            {
               tblTablebrowse_Visible = 0;
               AssignProp(sPrefix, false, tblTablebrowse_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablebrowse_Visible), 5, 0), true);
            }
            // DateTime.MinValue from getnextexecution is treated as "no next run" and shown as the
            // localized "Not scheduled" text; any other value is formatted by getformmateddateci.
            if ( DateTime.MinValue == AV33NextExecution )
            {
               AV46NextExecutionString = context.GetMessage( "Not scheduled", "");
               AssignAttri(sPrefix, false, "AV46NextExecutionString", AV46NextExecutionString);
            }
            else
            {
               GXt_char1 = AV46NextExecutionString;
               new getformmateddateci(context ).execute( AV33NextExecution, out  GXt_char1) ;
               AV46NextExecutionString = GXt_char1;
               AssignAttri(sPrefix, false, "AV46NextExecutionString", AV46NextExecutionString);
            }
         }
         else
         {
            // On failure the provider's message goes into a notification popup URL as the Message
            // and Type parameters, and none of the project fields above are updated.
            AV44window.Url = formatLink("notificationpopup.aspx", new Object[] {UrlEncode(StringUtil.RTrim(AV57ResultEO.gxTpr_Message)),UrlEncode(StringUtil.RTrim("Notification"))}, new string[] {"Message","Type"}) ;
            AV44window.SetReturnParms(new Object[] {});
            AV44window.Autoresize = 1;
            context.NewWindow(AV44window);
         }
      }

      /// <summary>
      /// Applies CSS classes to the toolbar buttons and sets what is visible. Build and Abort
      /// depend on the status derived from AV7Properties, and some fields are hidden on every call.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         bttProjectsbutton_Class = "ContinuousIntegrationButtonProjectCreate";
         AssignProp(sPrefix, false, bttProjectsbutton_Internalname, "Class", bttProjectsbutton_Class, true);
         bttRefreshbutton_Class = "ContinuousIntegrationButtonProjectCreateMargin";
         AssignProp(sPrefix, false, bttRefreshbutton_Internalname, "Class", bttRefreshbutton_Class, true);
         bttExplorebutton_Class = "ContinuousIntegrationButtonProjectCreateMargin";
         AssignProp(sPrefix, false, bttExplorebutton_Internalname, "Class", bttExplorebutton_Class, true);
         bttBrowsebutton_Class = "ContinuousIntegrationButtonProjectCreateMargin";
         AssignProp(sPrefix, false, bttBrowsebutton_Internalname, "Class", bttBrowsebutton_Class, true);
         bttOpenbutton_Class = "ContinuousIntegrationButtonProjectCreateMargin";
         AssignProp(sPrefix, false, bttOpenbutton_Internalname, "Class", bttOpenbutton_Class, true);
         bttBuildbutton_Class = "ContinuousIntegrationButtonProjectCreate";
         AssignProp(sPrefix, false, bttBuildbutton_Internalname, "Class", bttBuildbutton_Class, true);
         bttAbortbutton_Class = "ContinuousIntegrationButtonProjectCreate";
         AssignProp(sPrefix, false, bttAbortbutton_Internalname, "Class", bttAbortbutton_Class, true);
         bttEditbutton_Class = "ContinuousIntegrationButtonProjectCreate";
         AssignProp(sPrefix, false, bttEditbutton_Internalname, "Class", bttEditbutton_Class, true);
         bttRemovebutton_Class = "ContinuousIntegrationButtonProjectCreate";
         AssignProp(sPrefix, false, bttRemovebutton_Internalname, "Class", bttRemovebutton_Class, true);
         // getjobstatus turns the "color" property into a status description plus its red, green
         // and blue values.
         new getjobstatus(context ).execute( AV7Properties.Get("color"), out  AV39Status, out  AV22ColorR, out  AV21ColorG, out  AV20ColorB) ;
         // Build and Abort use opposite conditions on the same comparison with the BUILDING
         // description, so exactly one of the two buttons is visible.
         bttBuildbutton_Visible = (StringUtil.StrCmp(AV39Status, gxdomaincontinuousintegrationstatus.getDescription(context,"BUILDING"))==0) ? 0 : 1;
         AssignProp(sPrefix, false, bttBuildbutton_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBuildbutton_Visible), 5, 0), true);
         bttBuildbutton_Caption = context.GetMessage( context.GetMessage( "RunAction", ""), "");
         AssignProp(sPrefix, false, bttBuildbutton_Internalname, "Caption", bttBuildbutton_Caption, true);
         bttAbortbutton_Visible = (StringUtil.StrCmp(AV39Status, gxdomaincontinuousintegrationstatus.getDescription(context,"BUILDING"))==0) ? 1 : 0;
         AssignProp(sPrefix, false, bttAbortbutton_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttAbortbutton_Visible), 5, 0), true);
         // The open-KB table is visible only when AV32KnowledgeBaseName is blank after RTrim,
         // since a blank name gives 1.
         tblTableopenkb_Visible = (String.IsNullOrEmpty(StringUtil.RTrim( AV32KnowledgeBaseName)) ? 1 : 0);
         AssignProp(sPrefix, false, tblTableopenkb_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableopenkb_Visible), 5, 0), true);
         // When the DisableExternalLinks configuration property is true, AV53visibleExplore is
         // true and the explore table is hidden; a false or missing value shows it.
         AV53visibleExplore = BooleanUtil.Val( GxWebConfig.getproperty("DisableExternalLinks"));
         tblTableexplore_Visible = (AV53visibleExplore ? 0 : 1);
         AssignProp(sPrefix, false, tblTableexplore_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableexplore_Visible), 5, 0), true);
         // The application URL, KB name, KB version and both checkboxes are always hidden here,
         // although S112 still assigns their values to the client.
         edtavApplicationurl_Visible = 0;
         AssignProp(sPrefix, false, edtavApplicationurl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavApplicationurl_Visible), 5, 0), true);
         AV19Changes = context.GetMessage( "Changes", "");
         AssignAttri(sPrefix, false, edtavChanges_Internalname, AV19Changes);
         AV34Out = context.GetMessage( "Show log", "");
         AssignAttri(sPrefix, false, edtavOut_Internalname, AV34Out);
         edtavKbname_Visible = 0;
         AssignProp(sPrefix, false, edtavKbname_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbname_Visible), 5, 0), true);
         edtavKbversion_Visible = 0;
         AssignProp(sPrefix, false, edtavKbversion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbversion_Visible), 5, 0), true);
         chkavRebuild.Visible = 0;
         AssignProp(sPrefix, false, chkavRebuild_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRebuild.Visible), 5, 0), true);
         chkavRuntests.Visible = 0;
         AssignProp(sPrefix, false, chkavRuntests_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavRuntests.Visible), 5, 0), true);
      }

      /// <summary>
      /// Gets the provider's external activity link for the project and opens it through the
      /// client-side "gx.extensions.web.window" open method.
      /// </summary>
      protected void E19912( )
      {
         returnInSub = false;
         AV51link = AV24ContinuousIntegration_Provider.getexternallinkactivity(AV37ProjectName);
         this.executeExternalObjectMethod(sPrefix, false, "gx.extensions.web.window", "open", new Object[] {AV51link}, false);
      }

      /// <summary>
      /// First link of the HTML chain. It opens the full-width outer table and its first row, then
      /// passes wbgen on to wb_table2_5_912.
      /// </summary>
      protected void wb_table1_2_912( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // The width is built as "width: 100%;" from the number 100 formatted by LTrimStr.
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "height:15px")+"\""+">") ;
            wb_table2_5_912( true) ;
         }
         else
         {
            wb_table2_5_912( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell of the button-row table and the first outer row, opens the row for the
      /// next-run table, and continues with wb_table3_44_912.
      /// </summary>
      protected void wb_table2_5_912e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td"+">") ;
            wb_table3_44_912( true) ;
         }
         else
         {
            wb_table3_44_912( false) ;
         }
         return  ;
      }

      /// <summary>
      /// After the next-run table, writes a 15px spacer row and opens the row that holds the builds
      /// grid table.
      /// </summary>
      protected void wb_table3_44_912e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "height:15px")+"\""+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td"+">") ;
            wb_table4_57_912( true) ;
         }
         else
         {
            wb_table4_57_912( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the grid row and the outer table, then calls wb_table1_2_912e to end the chain.
      /// </summary>
      protected void wb_table4_57_912e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:20px")+"\""+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_912e( true) ;
         }
         else
         {
            wb_table1_2_912e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the table that holds the Builds grid and starts grid 60. Closing only happens once
      /// the grid reports its end.
      /// </summary>
      protected void wb_table4_57_912( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "vertical-align:top")+"\""+">") ;
            BuildsContainer.SetWrapped(nGXWrapped);
            StartGridControl60( ) ;
         }
         // This check sits outside the wbgen block, so it runs even when wbgen is false. The grid
         // is closed only when wbEnd equals 60, and it is reset to 0 so the closing runs once.
         if ( wbEnd == 60 )
         {
            wbEnd = 0;
            // The row count is one less than the current row index, so an index of 6 gives 5 rows.
            nRC_GXsfl_60 = (int)(nGXsfl_60_idx-1);
            // A wrapped grid only closes its own table and div. Otherwise an empty container div
            // is written and the grid data goes out through the AJAX response and hidden fields.
            if ( BuildsContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               sStyleString = "";
               context.WriteHtmlText( "<div id=\""+sPrefix+"BuildsContainerDiv\" "+sStyleString+">"+"</div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Builds", BuildsContainer, subBuilds_Internalname);
               // The grid's JavaScript source is written only for full page loads, not for AJAX or
               // SPA calls.
               if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"BuildsContainerData", BuildsContainer.ToJavascriptSource());
               }
               // For AJAX or SPA requests the grid values go through gx_hidden_field. Otherwise a
               // hidden input is written directly, with the value inside single quotes.
               if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"BuildsContainerDataV", BuildsContainer.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"BuildsContainerDataV\" value='"+BuildsContainer.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_57_912e( true) ;
         }
         else
         {
            wb_table4_57_912e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the next-run table: a 5px spacer cell, the "Next Run:" label and a textarea that
      /// shows AV46NextExecutionString.
      /// </summary>
      protected void wb_table3_44_912( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:5px")+"\""+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+">") ;
            GxWebStd.gx_label_ctrl( context, lblNextexecutionlabel_Internalname, context.GetMessage( "Next Run:", ""), "", "", lblNextexecutionlabel_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "ContinuousIntegrationLabel", 0, "", 1, 1, 0, (short)(0), "HLP_BuildsDetails.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+">") ;
            // The onfocus handler carries the grid's current row index in sGXsfl_60_idx.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 50,'"+sPrefix+"',false,'"+sGXsfl_60_idx+"',0)\"";
            ClassString = "AttributeContinuousIntegration";
            StyleString = "";
            ClassString = "AttributeContinuousIntegration";
            StyleString = "";
            GxWebStd.gx_html_textarea( context, edtavNextexecutionstring_Internalname, StringUtil.RTrim( AV46NextExecutionString), "", TempTags+" onchange=\""+";gx.evt.onchange(this, event)\" "+" onblur=\""+";gx.evt.onblur(this,50);\"", 0, 1, edtavNextexecutionstring_Enabled, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false,"+"''", 0, "", "HLP_BuildsDetails.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_44_912e( true) ;
         }
         else
         {
            wb_table3_44_912e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opens the full-width toolbar table and writes the Pipelines button, then passes on to
      /// wb_table5_11_912.
      /// </summary>
      protected void wb_table2_5_912( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:20px")+"\""+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:50px")+"\""+">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttProjectsbutton_Class;
            StyleString = "color:#FFFFFF;";
            // The button's server event is written as sPrefix followed by E'PROJECTS'. The grid
            // number 60 is formatted as two characters inside setGridEvt.
            GxWebStd.gx_button_ctrl( context, bttProjectsbutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", context.GetMessage( "Pipelines", ""), bttProjectsbutton_Jsonclick, 5, context.GetMessage( "See all pipelines", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'PROJECTS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BuildsDetails.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:1px")+"\""+">") ;
            wb_table5_11_912( true) ;
         }
         else
         {
            wb_table5_11_912( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the Build, Abort, Edit and Remove buttons, each between fixed-width spacer cells.
      /// Build and Abort take their visibility and the Build caption from the fields S122 sets.
      /// </summary>
      protected void wb_table5_11_912e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:20px")+"\""+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:40px")+"\""+">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttBuildbutton_Class;
            StyleString = "color:#FFFFFF;";
            // The caption and visibility come from bttBuildbutton_Caption and
            // bttBuildbutton_Visible, so they only reflect the job status once S122 has run.
            GxWebStd.gx_button_ctrl( context, bttBuildbutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", bttBuildbutton_Caption, bttBuildbutton_Jsonclick, 5, context.GetMessage( "Run pipeline", ""), "", StyleString, ClassString, bttBuildbutton_Visible, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'BUILD\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BuildsDetails.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 19,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttAbortbutton_Class;
            StyleString = "color:#FFFFFF;";
            GxWebStd.gx_button_ctrl( context, bttAbortbutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", context.GetMessage( "Abort", ""), bttAbortbutton_Jsonclick, 5, context.GetMessage( "Abort pipeline execution", ""), "", StyleString, ClassString, bttAbortbutton_Visible, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ABORT\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BuildsDetails.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:20px")+"\""+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:30px")+"\""+">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttEditbutton_Class;
            StyleString = "color:#FFFFFF;";
            GxWebStd.gx_button_ctrl( context, bttEditbutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", context.GetMessage( "Edit", ""), bttEditbutton_Jsonclick, 5, context.GetMessage( "Edit pipeline configuration", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'EDITPROJECT\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BuildsDetails.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:20px")+"\""+">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:40px")+"\""+">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 25,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttRemovebutton_Class;
            StyleString = "color:#FFFFFF;";
            GxWebStd.gx_button_ctrl( context, bttRemovebutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(60), 2, 0)+",null);", context.GetMessage( "Remove", ""), bttRemovebutton_Jsonclick, 5, context.GetMessage( "Remove pipeline", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'REMOVEPROJECT\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_BuildsDetails.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:1px")+"\""+">") ;
            wb_table6_27_912( true) ;
         }
         else
         {
            wb_table6_27_912( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell that held wb_table6 and opens a 1px cell for wb_table7_33_912, passing
      /// wbgen through.
      /// </summary>
      protected void wb_table6_27_912e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td"+" style=\""+CSSHelper.Prettify( "width:1px")+"\""+">") ;
            wb_table7_33_912( true) ;
         }
         else
         {
            wb_table7_33_912( false) ;
         }
         return  ;
      }
   }
}
