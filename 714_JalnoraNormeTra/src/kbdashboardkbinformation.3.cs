/*
 * Server-side event handlers and HTML writers for a web component that shows knowledge base
 * information and lets the user edit the description, rename the knowledge base, switch its
 * collaboration model, upload an image and open a version's dashboard. Most handlers first fetch
 * the current context through contextget and read the knowledge base from it. They then push
 * changed fields to the browser with AssignProp or AssignAttri and reload a JSCOMMANDS container.
 * A model switch takes two calls that share state: E215C2 records the chosen model in
 * AV24ParameterConfirmed and the tag "TCModelModified" in AV12EventCaller, then opens a popup that
 * returns AV7Confirmed. E115C2 applies the change only when AV7Confirmed is true and the tag
 * matches. The wb_table methods write nested HTML tables as a chain in which each writer calls the
 * next one, so passing wbgen false writes nothing but still walks the whole chain.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
namespace Jalnora.NormeTra
{
   public partial class kbdashboardkbinformation : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Hides the description textarea, shows the read-only label again, saves AV40KBDescription
      /// under the knowledge base name and reloads JSCOMMANDS6Container.
      /// </summary>
      protected void E135C2( )
      {
         returnInSub = false;
         GXt_SdtGxContext1 = GxContext ;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         edtavKbdescription_Visible = 0;
         // Each AssignProp copies the field just set to the client-side control property; LTrimStr
         // formats it as an integer string of up to 5 digits, so 0 becomes "0".
         AssignProp(sPrefix, false, edtavKbdescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbdescription_Visible), 5, 0), true);
         lblKbdescription_Visible = 1;
         AssignProp(sPrefix, false, lblKbdescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblKbdescription_Visible), 5, 0), true);
         // The knowledge base name is read from the context fetched a few lines above, so this
         // save has to come after the contextget call.
         GxUtil.savekbdescription( GxContext.gxTpr_Knowledgebase.gxTpr_Name,  AV40KBDescription);
         executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS6Container", "Reload", "", new Object[] {});
      }

      /// <summary>
      /// Hides the collaboration model section and its up-arrow image, sending both visibility
      /// values to the client.
      /// </summary>
      protected void S112( )
      {
         /* 'INITCOLLABORATIONMODELDIV' Routine */
         returnInSub = false;
         divTcmodelsection_Visible = 0;
         AssignProp(sPrefix, false, divTcmodelsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTcmodelsection_Visible), 5, 0), true);
         imgTcmodeluparrowimage_Visible = 0;
         AssignProp(sPrefix, false, imgTcmodeluparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgTcmodeluparrowimage_Visible), 5, 0), true);
      }

      /// <summary>
      /// Hides the image upload section and its up-arrow image, sending both visibility values to
      /// the client.
      /// </summary>
      protected void S142( )
      {
         /* 'INITUPLOADIMAGEDIV' Routine */
         returnInSub = false;
         imgKbimageuparrowimage_Visible = 0;
         AssignProp(sPrefix, false, imgKbimageuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbimageuparrowimage_Visible), 5, 0), true);
         divKbimagesection_Visible = 0;
         AssignProp(sPrefix, false, divKbimagesection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbimagesection_Visible), 5, 0), true);
      }

      /// <summary>
      /// Runs when the confirmation popup opened by E215C2 returns, with AV7Confirmed holding the
      /// user's answer. On confirm it may apply the stored model and resets the form class. On
      /// cancel it only reloads. In both cases the combo box is reset to AV25TCModel.
      /// </summary>
      protected void E115C2( )
      {
         returnInSub = false;
         if ( AV7Confirmed )
         {
            GXt_SdtGxContext1 = GxContext ;
            new contextget(context ).execute( out  GXt_SdtGxContext1) ;
            GxContext = GXt_SdtGxContext1;
            // StrCmp is exact and case-sensitive. A confirmation raised under any other caller tag
            // skips the model update but still resets the form class.
            if ( StringUtil.StrCmp(AV12EventCaller, "TCModelModified") == 0 )
            {
               AV18KB = GxContext.gxTpr_Knowledgebase;
               AV18KB.setcollaborationmodel( AV24ParameterConfirmed);
               // The model is read back from the knowledge base instead of being copied from
               // AV24ParameterConfirmed, so the combo box shows whatever value the knowledge base
               // actually holds after the set.
               AV25TCModel = AV18KB.getcollaborationmodel();
               AssignAttri(sPrefix, false, "AV25TCModel", AV25TCModel);
            }
            // Undoes the "FormNotification" class that E215C2 set while the popup was open.
            Form.Class = "Form";
            AssignProp(sPrefix, false, "FORM", "Class", Form.Class, true);
            executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS1Container", "Reload", "", new Object[] {});
         }
         else
         {
            executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS1Container", "Reload", "", new Object[] {});
         }
         // RTrim drops trailing spaces so the value lines up with the combo items; the "Values"
         // property sends the whole item list to the client, not only the selection.
         cmbavTcmodel.CurrentValue = StringUtil.RTrim( AV25TCModel);
         AssignProp(sPrefix, false, cmbavTcmodel_Internalname, "Values", cmbavTcmodel.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Renames the knowledge base to AV20KBNameNew. A blank or all-space name is rejected before
      /// any rename is tried. On success it raises a navigation event; on failure it clears the
      /// input and shows the error in a notification popup.
      /// </summary>
      protected void E185C2( )
      {
         /* 'ChangeKBName' Routine */
         returnInSub = false;
         GXt_SdtGxContext1 = GxContext ;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         AV18KB = GxContext.gxTpr_Knowledgebase;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20KBNameNew)) )
         {
            // The old name is read before the rename call. That call receives both names and the
            // knowledge base object, and it reports failure through its bool result and AV11Error.
            AV21KBNameOld = AV18KB.gxTpr_Name;
            if ( new kbcatalogchangekbname(context).executeUdp(  AV21KBNameOld,  AV20KBNameNew,  AV18KB, out  AV11Error) )
            {
               // The context is fetched again after the rename instead of reusing AV18KB, and the
               // trunk version name is read from this fresh object.
               GXt_SdtGxContext1 = GxContext ;
               new contextget(context ).execute( out  GXt_SdtGxContext1) ;
               GxContext = GXt_SdtGxContext1;
               AV18KB = GxContext.gxTpr_Knowledgebase;
               AV28VersionName = AV18KB.gxTpr_Trunk.gxTpr_Name;
               // Builds "name,version" from AV43KnowledgeBaseName and the trunk name, for example
               // "Sales" and "Trunk" give "Sales,Trunk"; the unused placeholders are passed as
               // empty strings.
               AV44Parameters = StringUtil.Format( "%1,%2", AV43KnowledgeBaseName, AV28VersionName, "", "", "", "", "", "", "");
               this.executeExternalObjectMethod(sPrefix, false, "GlobalEvents", "NavigationComponent", new Object[] {"KnowledgeBaseKBDashboard" , AV44Parameters}, true);
            }
            else
            {
               // On failure the typed name is cleared and AV11Error is shown in a notification
               // popup tagged "Error"; SetReturnParms is empty, so nothing comes back from that
               // popup.
               AV20KBNameNew = "";
               AssignAttri(sPrefix, false, "AV20KBNameNew", AV20KBNameNew);
               Form.Class = "FormNotification";
               AssignProp(sPrefix, false, "FORM", "Class", Form.Class, true);
               AV30Window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11Error)),UrlEncode(StringUtil.RTrim("Error"))}, new string[] {"Message","Type"}) ;
               AV30Window.SetReturnParms(new Object[] {});
               AV30Window.Autoresize = 1;
               context.NewWindow(AV30Window);
            }
         }
         else
         {
            // The empty-name path builds its own localized message and also pushes AV11Error to
            // the client, which the failed-rename path does not do.
            AV11Error = context.GetMessage( "Knowledge Base name cannot be empty", "");
            AssignAttri(sPrefix, false, "AV11Error", AV11Error);
            AV20KBNameNew = "";
            AssignAttri(sPrefix, false, "AV20KBNameNew", AV20KBNameNew);
            Form.Class = "FormNotification";
            AssignProp(sPrefix, false, "FORM", "Class", Form.Class, true);
            AV30Window.Url = formatLink("notificationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV11Error)),UrlEncode(StringUtil.RTrim("Error"))}, new string[] {"Message","Type"}) ;
            AV30Window.SetReturnParms(new Object[] {});
            AV30Window.Autoresize = 1;
            context.NewWindow(AV30Window);
         }
      }

      /// <summary>
      /// Stores AV9CurrentVersionId as the current version, then moves the browser to
      /// kbdashboard.aspx with the knowledge base name as KBName and AV8CurrentVersion as
      /// VersionId.
      /// </summary>
      protected void E205C2( )
      {
         /* 'VisitKBHistory' Routine */
         returnInSub = false;
         // This runs before contextget, so the context read next is fetched only after the version
         // id has been set.
         new contextsetcurrentversionid(context ).execute(  AV9CurrentVersionId) ;
         GXt_SdtGxContext1 = GxContext ;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         AV18KB = GxContext.gxTpr_Knowledgebase;
         AV22KBNameParsedUrl = AV18KB.gxTpr_Name;
         AV29VersionNameParsedUrl = AV8CurrentVersion;
         AV27URL = formatLink("kbdashboard.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV22KBNameParsedUrl)),UrlEncode(StringUtil.RTrim(AV29VersionNameParsedUrl))}, new string[] {"KBName","VersionId"}) ;
         CallWebObject(formatLink(AV27URL) );
         context.wjLocDisableFrm = (short)(0);
      }

      /// <summary>
      /// Handles a click on a model item. If the item is already the knowledge base's model, it
      /// only reloads JSCOMMANDS3Container. Otherwise it asks for confirmation and leaves the
      /// actual change to E115C2.
      /// </summary>
      protected void E215C2( )
      {
         /* 'ChangeCollaborationModel' Routine */
         returnInSub = false;
         GXt_SdtGxContext1 = GxContext ;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         AV18KB = GxContext.gxTpr_Knowledgebase;
         AV25TCModel = AV18KB.getcollaborationmodel();
         AssignAttri(sPrefix, false, "AV25TCModel", AV25TCModel);
         // This is an exact, case-sensitive comparison, while E245C3 compares trimmed, lower-cased
         // values when it builds the list.
         if ( StringUtil.StrCmp(AV26TCModelItem, AV25TCModel) == 0 )
         {
            executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS3Container", "Reload", "", new Object[] {});
         }
         else
         {
            Form.Class = "FormNotification";
            AssignProp(sPrefix, false, "FORM", "Class", Form.Class, true);
            // Both the prompt text and the item name are localized; choosing "MergeModel" adds a
            // second line after "<br>" saying all locks will be released.
            AV23Message = context.GetMessage( "Are you sure you want to change the Team Collaboration Mode to", "") + " " + context.GetMessage( AV26TCModelItem, "") + " ?";
            if ( StringUtil.StrCmp(AV26TCModelItem, "MergeModel") == 0 )
            {
               AV23Message = AV23Message + "<br>" + context.GetMessage( "All locks will be released", "");
            }
            // E115C2 reads these two values back after the popup closes, so they must be set
            // before the popup opens.
            AV12EventCaller = "TCModelModified";
            AssignAttri(sPrefix, false, "AV12EventCaller", AV12EventCaller);
            AV24ParameterConfirmed = AV26TCModelItem;
            AssignAttri(sPrefix, false, "AV24ParameterConfirmed", AV24ParameterConfirmed);
            // The current AV7Confirmed is passed in the URL, and SetReturnParms names AV7Confirmed
            // as the value the popup writes back; the window has a fixed size of 535 by 120 with
            // autoresize off.
            AV30Window.Url = formatLink("confirmationpopup.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV23Message)),UrlEncode(StringUtil.BoolToStr(AV7Confirmed))}, new string[] {"Message","Confirmed"}) ;
            AV30Window.SetReturnParms(new Object[] {"AV7Confirmed"});
            AV30Window.Autoresize = 0;
            AV30Window.Height = 120;
            AV30Window.Width = 535;
            context.NewWindow(AV30Window);
         }
         // The combo box is reset to the stored model because the new choice is not applied until
         // the user confirms it.
         cmbavTcmodel.CurrentValue = StringUtil.RTrim( AV25TCModel);
         AssignProp(sPrefix, false, cmbavTcmodel_Internalname, "Values", cmbavTcmodel.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Processes each uploaded file in AV49UploadedFiles as the knowledge base image, saving it
      /// under the knowledge base GUID and name, then reloads JSCOMMANDS4Container once. An empty
      /// collection skips the loop but still reloads.
      /// </summary>
      protected void E125C2( )
      {
         /* 'UploadKBImage' Routine */
         returnInSub = false;
         GXt_SdtGxContext1 = GxContext ;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         // The collection is 1-based, so the index runs from 1 to Count inclusive; with 3 files it
         // takes the values 1, 2 and 3.
         AV59GXV4 = 1;
         while ( AV59GXV4 <= AV49UploadedFiles.Count )
         {
            AV48UploadedFile = ((SdtFileUploadData)AV49UploadedFiles.Item(AV59GXV4));
            AV52imageFile.Source = AV48UploadedFile.gxTpr_File;
            GxUtil.processimage( AV52imageFile,  GxContext.gxTpr_Knowledgebase.gxTpr_Name);
            // The GUID string from the context is parsed with StrToGuid before the save, and the
            // name is passed alongside it.
            new SdtKBEO(context ).savekbimage( StringUtil.StrToGuid( GxContext.gxTpr_Knowledgebase.gxTpr_Guid),  GxContext.gxTpr_Knowledgebase.gxTpr_Name) ;
            AV59GXV4 = (int)(AV59GXV4+1);
         }
         executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS4Container", "Reload", "", new Object[] {});
      }

      /// <summary>
      /// Delegates to S152 and returns early if that routine set returnInSub.
      /// </summary>
      protected void E195C2( )
      {
         returnInSub = false;
         S152( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Fills grid 103 with collaboration model buttons. The current model comes first, styled
      /// "KBVersionSelectorSelected", and only if it is non-blank. Every other model follows with
      /// the "KBVersionSelector" class.
      /// </summary>
      private void E245C3( )
      {
         returnInSub = false;
         GXt_SdtGxContext1 = GxContext ;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         AV18KB = GxContext.gxTpr_Knowledgebase;
         AV25TCModel = AV18KB.getcollaborationmodel();
         AssignAttri(sPrefix, false, "AV25TCModel", AV25TCModel);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25TCModel)) )
         {
            AV26TCModelItem = AV25TCModel;
            AssignAttri(sPrefix, false, cmbavTcmodelitem_Internalname, AV26TCModelItem);
            bttButtontcmodel_Caption = context.GetMessage( AV26TCModelItem, "");
            AssignProp(sPrefix, false, bttButtontcmodel_Internalname, "Caption", bttButtontcmodel_Caption, !bGXsfl_103_Refreshing);
            bttButtontcmodel_Class = "KBVersionSelectorSelected";
            AssignProp(sPrefix, false, bttButtontcmodel_Internalname, "Class", bttButtontcmodel_Class, !bGXsfl_103_Refreshing);
            // wbStart is set to 103 before each row is sent unless it holds -1, in which case it
            // is left as it is.
            if ( wbStart != -1 )
            {
               wbStart = 103;
            }
            sendrow_1033( ) ;
            // The row is pushed through DoAjaxLoad only in full Ajax mode and when grid 103 is not
            // already refreshing.
            if ( isFullAjaxMode( ) && ! bGXsfl_103_Refreshing )
            {
               context.DoAjaxLoad(103, TcmodelgridRow);
            }
         }
         AV58GXV3 = 1;
         AV57GXV2 = AV18KB.getallcollaborationmodel();
         while ( AV58GXV3 <= AV57GXV2.Count )
         {
            AV26TCModelItem = (string)AV57GXV2.Item(AV58GXV3);
            AssignAttri(sPrefix, false, cmbavTcmodelitem_Internalname, AV26TCModelItem);
            // Trimmed, lower-cased comparison keeps the current model from being listed twice; for
            // example, a current "MergeModel" also skips a listed "mergemodel ". When the current
            // model is blank, every listed model is sent.
            if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV25TCModel)), StringUtil.Lower( StringUtil.Trim( AV26TCModelItem))) != 0 )
            {
               bttButtontcmodel_Caption = context.GetMessage( AV26TCModelItem, "");
               AssignProp(sPrefix, false, bttButtontcmodel_Internalname, "Caption", bttButtontcmodel_Caption, !bGXsfl_103_Refreshing);
               bttButtontcmodel_Class = "KBVersionSelector";
               AssignProp(sPrefix, false, bttButtontcmodel_Internalname, "Class", bttButtontcmodel_Class, !bGXsfl_103_Refreshing);
               if ( wbStart != -1 )
               {
                  wbStart = 103;
               }
               sendrow_1033( ) ;
               if ( isFullAjaxMode( ) && ! bGXsfl_103_Refreshing )
               {
                  context.DoAjaxLoad(103, TcmodelgridRow);
               }
            }
            AV58GXV3 = (int)(AV58GXV3+1);
         }
         cmbavTcmodel.CurrentValue = StringUtil.RTrim( AV25TCModel);
         AssignProp(sPrefix, false, cmbavTcmodel_Internalname, "Values", cmbavTcmodel.ToJavascriptSource(), true);
         // After the loop AV26TCModelItem holds the last listed model. If the list is empty it
         // keeps the value it had before the loop, which is the current model when that was
         // non-blank.
         cmbavTcmodelitem.CurrentValue = StringUtil.RTrim( AV26TCModelItem);
      }

      /// <summary>
      /// Opens outer table tblTable12 with a spacer row of five cells, the first sized 15px by
      /// 11px, then opens a top-aligned cell in the second row and hands off to the table2 writer.
      /// </summary>
      protected void wb_table1_6_5C2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable12_Internalname, tblTable12_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:15px;width:11px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table2_16_5C2( true) ;
         }
         else
         {
            wb_table2_16_5C2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the cell that held table2, writes a spacer cell and opens a top-aligned cell for
      /// the table3 writer.
      /// </summary>
      protected void wb_table2_16_5C2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table3_27_5C2( true) ;
         }
         else
         {
            wb_table3_27_5C2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the first content row and opens a third row whose 10px-high cell spans three
      /// columns, for the table4 writer.
      /// </summary>
      protected void wb_table3_27_5C2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\"  style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
            wb_table4_115_5C2( true) ;
         }
         else
         {
            wb_table4_115_5C2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Writes the 375 by 115 description section with the label and the textarea. Their
      /// visibility comes from the fields that E135C2 toggles. It then adds a final row of five
      /// empty cells, closes tblTable12 and continues to wb_table1_6_5C2e.
      /// </summary>
      protected void wb_table4_115_5C2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td colspan=\"3\"  class='Table'>") ;
            GxWebStd.gx_div_start( context, divSection_Internalname, 1, 375, "px", 115, "px", "KBDashboardKBDescSection", "start", "top", "", "", "div");
            GxWebStd.gx_label_ctrl( context, lblKbdescription_Internalname, lblKbdescription_Caption, "", "", lblKbdescription_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", lblKbdescription_Class, 0, "", lblKbdescription_Visible, lblKbdescription_Enabled, 1, 0, "HLP_KBDashboardKBInformation.htm");
            // The focus handler passes event id 127 and the row index sGXsfl_73_idx; the
            // textarea's onblur uses the same id 127.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 127,'"+sPrefix+"',false,'"+sGXsfl_73_idx+"',0)\"";
            ClassString = "KBDescriptionEditable";
            StyleString = "";
            ClassString = "KBDescriptionEditable";
            StyleString = "";
            // The textarea shows AV40KBDescription with trailing spaces removed, sized at 80
            // characters by 10 rows.
            GxWebStd.gx_html_textarea( context, edtavKbdescription_Internalname, StringUtil.RTrim( AV40KBDescription), "", TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+" onblur=\";gx.evt.onblur(this,127);\"", 0, edtavKbdescription_Visible, 1, 0, 80, "chr", 10, "row", 1, StyleString, ClassString, "", "", "100000", -1, 0, "", "", -1, true, "String", "'"+sPrefix+"'"+",false,"+"''", 0, "", "HLP_KBDashboardKBInformation.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_6_5C2e( true) ;
         }
         else
         {
            wb_table1_6_5C2e( false) ;
         }
      }

      /// <summary>
      /// Writes tblTable11 with a 100 by 100 description section holding an Edit button, plus the
      /// up-arrow image. Both sections' visibility comes from their _Visible fields. It then calls
      /// its own closing writer.
      /// </summary>
      protected void wb_table4_115_5C2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable11_Internalname, tblTable11_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "&nbsp;") ;
            GxWebStd.gx_div_start( context, divKbdescriptionsection_Internalname, divKbdescriptionsection_Visible, 100, "px", 100, "px", "KBDescriptionSection", "start", "top", "", "", "div");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 119,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttKbdescriptionbuttonedit_Class;
            StyleString = "";
            // The click script targets grid 73 (Str with width 2 and no decimals gives "73") and
            // raises the EDITDESCRIPTION event under this component's prefix.
            GxWebStd.gx_button_ctrl( context, bttKbdescriptionbuttonedit_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(73), 2, 0)+",null);", context.GetMessage( "Edit", ""), bttKbdescriptionbuttonedit_Jsonclick, 5, context.GetMessage( "Edit", ""), "", StyleString, ClassString, 1, 1, "rounded", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'EDITDESCRIPTION\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_KBDashboardKBInformation.htm");
            GxWebStd.gx_div_end( context, "start", "top", "div");
            ClassString = imgKbdescriptionuparrowimage_Class;
            StyleString = "";
            // The image is looked up by its identifier for the current theme, and its source set
            // is written along with it.
            sImgUrl = context.GetImagePath( "28c67d87-52b5-489b-bcdb-40af9526bb10", "", context.GetTheme( ));
            GxWebStd.gx_bitmap( context, imgKbdescriptionuparrowimage_Internalname, sImgUrl, "", "", "", context.GetTheme( ), imgKbdescriptionuparrowimage_Visible, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_KBDashboardKBInformation.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_115_5C2e( true) ;
         }
         else
         {
            wb_table4_115_5C2e( false) ;
         }
      }

      /// <summary>
      /// Opens tblTable14 with the name label in a top-aligned cell, then opens the next cell for
      /// the table5 writer.
      /// </summary>
      protected void wb_table3_27_5C2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable14_Internalname, tblTable14_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblNametextblock_Internalname, lblNametextblock_Caption, "", "", lblNametextblock_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", lblNametextblock_Class, 0, "", 1, 1, 0, 0, "HLP_KBDashboardKBInformation.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table5_32_5C2( true) ;
         }
         else
         {
            wb_table5_32_5C2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the name row, adds a 7px spacer row, then writes the active version label and opens
      /// the cell for the table6 writer.
      /// </summary>
      protected void wb_table5_32_5C2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:7px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblActiveversiontextblock_Internalname, lblActiveversiontextblock_Caption, "", "", lblActiveversiontextblock_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", lblActiveversiontextblock_Class, 0, "", 1, 1, 0, 0, "HLP_KBDashboardKBInformation.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table6_57_5C2( true) ;
         }
         else
         {
            wb_table6_57_5C2( false) ;
         }
         return  ;
      }

   }

}
