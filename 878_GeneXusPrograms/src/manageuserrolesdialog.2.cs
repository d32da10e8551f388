/*
 * Handles the logic of a web component for managing a user's roles, which shows an assigned-roles
 * grid and an available-roles grid. The assigned list is held on the client as the JSON string
 * AV36RolesJSON. Add, delete and validate routines re-parse that string into AV47RolesClient
 * before each change, then send the new JSON back through the dispatcher control's
 * RefreshGridWithAttValue. The available list comes from getroles. Both load routines use
 * calculatepagingparameters to pick which items to send and share the paging variables
 * AV74CurrentPage1 and AV77RowsPerPage. Other routines set localized captions and toolbar buttons,
 * detect double clicks by timing, and open error popups through CallTracker.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using System.Web;
namespace GeneXus.Programs {
   public partial class manageuserrolesdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Localizes button captions, image tooltips, panel titles and two toolbar buttons. After
      /// each value is set, ajax_rsp_assign_prop or ajax_rsp_assign_uc_prop puts the new value into
      /// the AJAX response so the browser control is updated too.
      /// </summary>
      protected void S132( )
      {
         /* 'LOADALLCONTROLLERCAPTION' Routine */
         bttButtoncancel_Caption = context.GetMessage( "GXQUERY_MSG_Cancel", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Caption", bttButtoncancel_Caption);
         bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
         imgImageaddrole_Tooltiptext = context.GetMessage( "Add role", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImageaddrole_Internalname, "Tooltiptext", imgImageaddrole_Tooltiptext);
         imgImageaddallroles_Tooltiptext = context.GetMessage( "Add all roles", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, imgImageaddallroles_Internalname, "Tooltiptext", imgImageaddallroles_Tooltiptext);
         Gxui_panelroles_Title = context.GetMessage( "Roles", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panelroles_Internalname, "Title", Gxui_panelroles_Title);
         Gxui_panelavroles_Title = context.GetMessage( "Available roles", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop(sPrefix, false, Gxui_panelavroles_Internalname, "Title", Gxui_panelavroles_Title);
         // Each button tooltip copies the caption localized a few lines above, so these
         // assignments must stay after the captions.
         bttButtoncancel_Tooltiptext = bttButtoncancel_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtoncancel_Internalname, "Tooltiptext", bttButtoncancel_Tooltiptext);
         bttButtonok_Tooltiptext = bttButtonok_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
         // Scans the roles toolbar for the button whose Id is "Delete". There is no break, so if
         // several buttons match, the last one wins. If none matches, AV61gxuiButtonDelete keeps
         // whatever it held before.
         AV59gxuiButtonCol = AV57gxuiToolbarRoles.gxTpr_Buttons;
         AV100GXV1 = 1;
         while ( AV100GXV1 <= AV59gxuiButtonCol.Count )
         {
            AV60gxuiButton = (SdtgxuiButton)(AV59gxuiButtonCol.Item(AV100GXV1));
            if ( StringUtil.StrCmp(AV60gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV61gxuiButtonDelete = AV60gxuiButton;
            }
            AV100GXV1 = (int)(AV100GXV1+1);
         }
         // The tooltip is copied from the text just set, so the text must be assigned first. The
         // SDT is resent after each change.
         AV61gxuiButtonDelete.gxTpr_Text = context.GetMessage( "Delete", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV61gxuiButtonDelete", AV61gxuiButtonDelete);
         AV61gxuiButtonDelete.gxTpr_Tooltip = AV61gxuiButtonDelete.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV61gxuiButtonDelete", AV61gxuiButtonDelete);
         // ChangeToolbar passes the whole toolbar whose button collection was just scanned, so the
         // panel control redraws its buttons.
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANELROLESContainer", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV57gxuiToolbarRoles});
         // Same scan on the available-roles toolbar, this time for the "Search" button, again
         // keeping the last match.
         AV59gxuiButtonCol = AV58gxuiToolbarAvRoles.gxTpr_Buttons;
         AV101GXV2 = 1;
         while ( AV101GXV2 <= AV59gxuiButtonCol.Count )
         {
            AV60gxuiButton = (SdtgxuiButton)(AV59gxuiButtonCol.Item(AV101GXV2));
            if ( StringUtil.StrCmp(AV60gxuiButton.gxTpr_Id, "Search") == 0 )
            {
               AV66gxuiButtonSearch = AV60gxuiButton;
            }
            AV101GXV2 = (int)(AV101GXV2+1);
         }
         AV66gxuiButtonSearch.gxTpr_Text = context.GetMessage( "Search", "");
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66gxuiButtonSearch", AV66gxuiButtonSearch);
         AV66gxuiButtonSearch.gxTpr_Tooltip = AV66gxuiButtonSearch.gxTpr_Text;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV66gxuiButtonSearch", AV66gxuiButtonSearch);
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANELAVROLESContainer", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV58gxuiToolbarAvRoles});
      }

      /// <summary>
      /// Sets localized column titles and paging texts for both grids. Unlike S132, these values
      /// are only stored on the component fields and are not pushed into the AJAX response here.
      /// </summary>
      protected void S142( )
      {
         /* 'LOADCOMPONENTSCAPTION' Routine */
         edtavRolename_Title = context.GetMessage( "Name", "");
         edtavAvrolename_Title = context.GetMessage( "Name", "");
         subGridroles_Refreshtext = context.GetMessage( "Refresh", "");
         subGridroles_Firsttext = context.GetMessage( "First page", "");
         subGridroles_Previoustext = context.GetMessage( "Previous page", "");
         subGridroles_Nexttext = context.GetMessage( "Next page", "");
         subGridroles_Lasttext = context.GetMessage( "Last page", "");
         subGridavailableroles_Refreshtext = context.GetMessage( "Refresh", "");
         subGridavailableroles_Firsttext = context.GetMessage( "First page", "");
         subGridavailableroles_Previoustext = context.GetMessage( "Previous page", "");
         subGridavailableroles_Nexttext = context.GetMessage( "Next page", "");
         subGridavailableroles_Lasttext = context.GetMessage( "Last page", "");
      }

      /// <summary>
      /// Asks the dispatcher control to refresh both grids by name, the assigned-roles grid first.
      /// </summary>
      protected void S23101( )
      {
         /* 'REFRESHGRIDS' Routine */
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {"Gridroles", ""});
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGrid", "", new Object[] {"Gridavailableroles", ""});
      }

      /// <summary>
      /// Fills the assigned-roles grid from the client-held JSON. Only the exact string "[]" skips
      /// loading; any other value, including an empty string, is parsed with FromJSonString.
      /// </summary>
      private void E132R2( )
      {
         /* Load Routine */
         new trace(context ).execute( AV99Pgmname, "Load", "Start") ;
         if ( StringUtil.StrCmp(AV36RolesJSON, "[]") != 0 )
         {
            AV35GAMObjects.FromJSonString(AV36RolesJSON);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36RolesJSON", AV36RolesJSON);
            // Receives the item count, cast to short, and the rows per page. It can adjust the
            // current page through ref and returns the page count and 1-based start and end
            // indexes for the page.
            new calculatepagingparameters(context ).execute(  (short)(AV35GAMObjects.Count),  AV77RowsPerPage, ref  AV74CurrentPage1, out  AV78MaxPages, out  AV80StartIndex, out  AV79EndIndex) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35GAMObjects", AV35GAMObjects);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74CurrentPage1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74CurrentPage1), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV78MaxPages), 4, 0)));
            // Walks the start-to-end range inclusively. The end index may pass the list length, so
            // the inner check skips those positions. For example, with 7 roles, start 6 and end
            // 10, only items 6 and 7 are loaded.
            AV65i = AV80StartIndex;
            while ( AV65i <= AV79EndIndex )
            {
               if ( AV65i <= AV35GAMObjects.Count )
               {
                  AV23GAMObject = ((SdtGAMObject)AV35GAMObjects.Item(AV65i));
                  // Resolves the same image for the current theme twice: once as a path and once
                  // converted to a URL with PathToUrl.
                  AV72Icon = context.GetImagePath( "4142eada-6845-45e5-83ab-0a0ea3a6ba19", "", context.GetTheme( ));
                  AV102Icon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "4142eada-6845-45e5-83ab-0a0ea3a6ba19", "", context.GetTheme( )));
                  AV39RoleName = AV23GAMObject.gxTpr_Name;
                  AV40RoleGUID = AV23GAMObject.gxTpr_Guid;
                  if ( wbStart != -1 )
                  {
                     wbStart = 9;
                  }
                  // A row is sent when the grid is on its last page, when Rows is 0, or when the
                  // record counter lies inside the current page window. For example, with the
                  // first record at 10 and 10 records per page, records 10 to 19 are sent.
                  if ( ( subGridroles_Islastpage == 1 ) || ( subGridroles_Rows == 0 ) || ( ( GRIDROLES_nCurrentRecord >= GRIDROLES_nFirstRecordOnPage ) && ( GRIDROLES_nCurrentRecord < GRIDROLES_nFirstRecordOnPage + subGridroles_Recordsperpage( ) ) ) )
                  {
                     /* Send grid */
                     sendrow_92( ) ;
                     // Marks the end of data after a row is sent. The check below clears this flag
                     // once the counter reaches the end of the page window, which signals that
                     // more records exist.
                     GRIDROLES_nEOF = 1;
                     // On the last page, each time the counter hits a multiple of the page size,
                     // the first record on the page moves there. With 5 per page and records 0 to
                     // 12, it moves to 5 and then 10, so the last page starts on a page boundary.
                     if ( ( subGridroles_Islastpage == 1 ) && ( GRIDROLES_nCurrentRecord % subGridroles_Recordsperpage( ) == 0 ) )
                     {
                        GRIDROLES_nFirstRecordOnPage = GRIDROLES_nCurrentRecord;
                     }
                  }
                  if ( GRIDROLES_nCurrentRecord >= GRIDROLES_nFirstRecordOnPage + subGridroles_Recordsperpage( ) )
                  {
                     GRIDROLES_nEOF = 0;
                  }
                  // The counter advances only for positions that exist in the list, so skipped
                  // indexes past the end do not count as records.
                  GRIDROLES_nCurrentRecord = (int)(GRIDROLES_nCurrentRecord+1);
               }
               AV65i = (short)(AV65i+1);
            }
         }
         new trace(context ).execute( AV99Pgmname, "Load", "End") ;
      }

      /// <summary>
      /// Builds a new popup command event aimed at "ManageUserRoles", carrying the command stored
      /// in AV96PopupCommand, and dispatches it through CallTracker.
      /// </summary>
      protected void S172( )
      {
         /* 'CALLMESSAGE' Routine */
         AV16PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV16PopupCommandEventInfo.gxTpr_Target = "ManageUserRoles";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16PopupCommandEventInfo", AV16PopupCommandEventInfo);
         AV16PopupCommandEventInfo.gxTpr_Command = AV96PopupCommand;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16PopupCommandEventInfo", AV16PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", (SdtPopupCommandEventInfo)AV16PopupCommandEventInfo, false});
      }

      /// <summary>
      /// Re-parses the client role list and gathers every role GUID into a simple collection
      /// serialized into AV71StrAux. If AV86ErrorClient is not empty, it becomes the message text
      /// and S152 displays it. An empty error string shows nothing.
      /// </summary>
      protected void S162( )
      {
         /* 'VALIDATEBEFORECLOSE' Routine */
         AV47RolesClient.FromJSonString(AV36RolesJSON);
         AV69ColGUIDs = new GxSimpleCollection();
         AV104GXV3 = 1;
         while ( AV104GXV3 <= AV47RolesClient.Count )
         {
            AV46RoleClient = ((SdtGAMObject)AV47RolesClient.Item(AV104GXV3));
            AV69ColGUIDs.Add(AV46RoleClient.gxTpr_Guid, 0);
            AV104GXV3 = (int)(AV104GXV3+1);
         }
         AV71StrAux = AV69ColGUIDs.ToJSonString(false);
         if ( StringUtil.StrCmp(AV86ErrorClient, "") != 0 )
         {
            AV11MessageInfo.gxTpr_Message = AV86ErrorClient;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11MessageInfo", AV11MessageInfo);
            S152 ();
            // Stops this routine early if S152 requested a return.
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Sets up AV11MessageInfo as an error with Id 1 and all four buttons off. It then reuses the
      /// existing AV16PopupCommandEventInfo, overwriting its target and command to open the
      /// "Message" popup, and dispatches it through CallTracker.
      /// </summary>
      protected void S152( )
      {
         /* 'DISPLAYMESSAGEINFO' Routine */
         AV11MessageInfo.gxTpr_Id = 1;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11MessageInfo", AV11MessageInfo);
         AV11MessageInfo.gxTpr_Type = "Error";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11MessageInfo", AV11MessageInfo);
         AV11MessageInfo.gxTpr_Buttonyes = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11MessageInfo", AV11MessageInfo);
         AV11MessageInfo.gxTpr_Buttonno = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11MessageInfo", AV11MessageInfo);
         AV11MessageInfo.gxTpr_Buttoncancel = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11MessageInfo", AV11MessageInfo);
         AV11MessageInfo.gxTpr_Buttonok = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV11MessageInfo", AV11MessageInfo);
         AV16PopupCommandEventInfo.gxTpr_Target = "Message";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16PopupCommandEventInfo", AV16PopupCommandEventInfo);
         AV16PopupCommandEventInfo.gxTpr_Command = "Open";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16PopupCommandEventInfo", AV16PopupCommandEventInfo);
         AV12MessageParameters.gxTpr_Messageinfo = AV11MessageInfo;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV12MessageParameters", AV12MessageParameters);
         // Serializes the parameters only after MessageInfo has been assigned at the previous
         // step, so the JSON carries the configured message. The steps must stay in this order.
         AV16PopupCommandEventInfo.gxTpr_Parameters = AV12MessageParameters.ToJSonString(false);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV16PopupCommandEventInfo", AV16PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", (SdtPopupCommandEventInfo)AV16PopupCommandEventInfo, false});
      }

      /// <summary>
      /// Adds the selected available role. It re-parses the client list from AV36RolesJSON, copies
      /// the selected GUID and name into AV53CandidateRole, and lets S192 append it if it is
      /// absent. It then sends the updated list as JSON to the roles grid under the attribute named
      /// by AV37RolesJSONIntName.
      /// </summary>
      protected void S182( )
      {
         /* 'ADDROLE' Routine */
         AV47RolesClient.FromJSonString(AV36RolesJSON);
         AV53CandidateRole.gxTpr_Guid = AV88SelectedAvRoleGUID;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53CandidateRole", AV53CandidateRole);
         AV53CandidateRole.gxTpr_Name = AV89SelectedAvRoleName;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53CandidateRole", AV53CandidateRole);
         S192 ();
         if (returnInSub) return;
         // A duplicate role leaves AV56RoleAdded false, so the grid is not refreshed.
         if ( AV56RoleAdded )
         {
            this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGridWithAttValue", "", new Object[] {"Gridroles", AV37RolesJSONIntName, AV47RolesClient.ToJSonString(false)});
         }
      }

      /// <summary>
      /// Searches AV47RolesClient for the candidate GUID with an exact string compare and stops at
      /// the first match. For GUIDs A and B, candidate B sets the flag to false with no change,
      /// while candidate C is appended as the third item and sets AV56RoleAdded to true.
      /// AV53CandidateRole must be filled before this routine is called.
      /// </summary>
      protected void S192( )
      {
         /* 'FINDROLE' Routine */
         AV48Found = false;
         AV106GXV5 = 1;
         while ( AV106GXV5 <= AV47RolesClient.Count )
         {
            AV46RoleClient = ((SdtGAMObject)AV47RolesClient.Item(AV106GXV5));
            if ( StringUtil.StrCmp(AV46RoleClient.gxTpr_Guid, AV53CandidateRole.gxTpr_Guid) == 0 )
            {
               AV48Found = true;
               if (true) break;
            }
            AV106GXV5 = (int)(AV106GXV5+1);
         }
         if ( ! AV48Found )
         {
            // Appends a new object holding copies of the GUID and name, rather than the candidate
            // itself, so later edits to AV53CandidateRole do not alter the list entry.
            AV46RoleClient = new SdtGAMObject(context);
            AV46RoleClient.gxTpr_Guid = AV53CandidateRole.gxTpr_Guid;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46RoleClient", AV46RoleClient);
            AV46RoleClient.gxTpr_Name = AV53CandidateRole.gxTpr_Name;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46RoleClient", AV46RoleClient);
            AV47RolesClient.Add(AV46RoleClient, 0);
            AV56RoleAdded = true;
         }
         else
         {
            AV56RoleAdded = false;
         }
      }

      /// <summary>
      /// Finds the "Delete" button and stops at the first match, unlike S132, which keeps the last
      /// match. It enables the button and resends the toolbar to the roles panel.
      /// </summary>
      protected void S202( )
      {
         /* 'ENABLEDELETEROLE' Routine */
         AV59gxuiButtonCol = AV57gxuiToolbarRoles.gxTpr_Buttons;
         AV107GXV6 = 1;
         while ( AV107GXV6 <= AV59gxuiButtonCol.Count )
         {
            AV60gxuiButton = (SdtgxuiButton)(AV59gxuiButtonCol.Item(AV107GXV6));
            if ( StringUtil.StrCmp(AV60gxuiButton.gxTpr_Id, "Delete") == 0 )
            {
               AV61gxuiButtonDelete = AV60gxuiButton;
               if (true) break;
            }
            AV107GXV6 = (int)(AV107GXV6+1);
         }
         AV61gxuiButtonDelete.gxTpr_Disabled = false;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV61gxuiButtonDelete", AV61gxuiButtonDelete);
         this.executeUsercontrolMethod(sPrefix, false, "GXUI_PANELROLESContainer", "ChangeToolbar", "", new Object[] {(SdtgxuiToolbar)AV57gxuiToolbarRoles});
      }

      /// <summary>
      /// Removes the first role whose GUID equals AV40RoleGUID, then refreshes the roles grid with
      /// the resulting JSON. Breaking right after RemoveItem avoids stepping over items that shift
      /// down. With no match, the list is resent unchanged.
      /// </summary>
      protected void S212( )
      {
         /* 'DELETEROLE' Routine */
         AV47RolesClient.FromJSonString(AV36RolesJSON);
         AV65i = 1;
         while ( AV65i <= AV47RolesClient.Count )
         {
            AV46RoleClient = ((SdtGAMObject)AV47RolesClient.Item(AV65i));
            if ( StringUtil.StrCmp(AV46RoleClient.gxTpr_Guid, AV40RoleGUID) == 0 )
            {
               AV47RolesClient.RemoveItem(AV65i);
               if (true) break;
            }
            AV65i = (short)(AV65i+1);
         }
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "RefreshGridWithAttValue", "", new Object[] {"Gridroles", AV37RolesJSONIntName, AV47RolesClient.ToJSonString(false)});
      }

      /// <summary>
      /// Reports a double click when the current click comes less than 500 ms after the previous
      /// one on the same item. For the same item, clicks at 1000 and 1400 give 400, which counts as
      /// a double click; clicks at 1000 and 1500 give 500, which does not. The caller must set
      /// AV95Milliseconds2 and AV93ItemClicked2 first.
      /// </summary>
      protected void S222( )
      {
         /* 'CHECKDOUBLECLICK' Routine */
         if ( ( AV95Milliseconds2 - AV94Milliseconds1 < 500 ) && ( StringUtil.StrCmp(AV93ItemClicked2, AV92ItemClicked1) == 0 ) )
         {
            AV90IsDoubleClick = true;
         }
         else
         {
            AV90IsDoubleClick = false;
         }
         // Shifts the current click into the previous slots so the next call compares against this
         // one, whether or not it was a double click.
         AV94Milliseconds1 = AV95Milliseconds2;
         AV92ItemClicked1 = AV93ItemClicked2;
      }

      /// <summary>
      /// Fills the available-roles grid from getroles. On success, it stores the list as JSON in
      /// AV50AvRolesJSON and pages it with the same row-sending logic as E132R2, using the
      /// available-roles grid counters.
      /// </summary>
      private void E142R3( )
      {
         /* Load Routine */
         new trace(context ).execute( AV99Pgmname, "Load", "Start") ;
         // The role collection passes through a temporary for the out argument and is copied back
         // to AV35GAMObjects afterwards.
         GXt_objcol_SdtGAMObject2 = AV35GAMObjects;
         new getroles(context ).execute( "", true, out  AV87GXqueryErrors, out  GXt_objcol_SdtGAMObject2) ;
         AV35GAMObjects = GXt_objcol_SdtGAMObject2;
         // Any query error leaves the grid without rows, and no message is shown here.
         if ( AV87GXqueryErrors.Count == 0 )
         {
            AV50AvRolesJSON = AV35GAMObjects.ToJSonString(false);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV50AvRolesJSON", AV50AvRolesJSON);
            // Uses the same AV74CurrentPage1 and AV77RowsPerPage as the assigned-roles load, so
            // paging state left by one load is the input to the other.
            new calculatepagingparameters(context ).execute(  (short)(AV35GAMObjects.Count),  AV77RowsPerPage, ref  AV74CurrentPage1, out  AV78MaxPages, out  AV80StartIndex, out  AV79EndIndex) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV35GAMObjects", AV35GAMObjects);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV74CurrentPage1", StringUtil.LTrim( StringUtil.Str( (decimal)(AV74CurrentPage1), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV78MaxPages), 4, 0)));
            AV65i = AV80StartIndex;
            while ( AV65i <= AV79EndIndex )
            {
               if ( AV65i <= AV35GAMObjects.Count )
               {
                  AV23GAMObject = ((SdtGAMObject)AV35GAMObjects.Item(AV65i));
                  AV73AvIcon = context.GetImagePath( "4142eada-6845-45e5-83ab-0a0ea3a6ba19", "", context.GetTheme( ));
                  AV103Avicon_GXI = GXDbFile.PathToUrl( context.GetImagePath( "4142eada-6845-45e5-83ab-0a0ea3a6ba19", "", context.GetTheme( )));
                  AV41AvRoleName = AV23GAMObject.gxTpr_Name;
                  AV42AvRoleGUID = AV23GAMObject.gxTpr_Guid;
                  if ( wbStart != -1 )
                  {
                     wbStart = 29;
                  }
                  if ( ( subGridavailableroles_Islastpage == 1 ) || ( subGridavailableroles_Rows == 0 ) || ( ( GRIDAVAILABLEROLES_nCurrentRecord >= GRIDAVAILABLEROLES_nFirstRecordOnPage ) && ( GRIDAVAILABLEROLES_nCurrentRecord < GRIDAVAILABLEROLES_nFirstRecordOnPage + subGridavailableroles_Recordsperpage( ) ) ) )
                  {
                     /* Send grid */
                     sendrow_293( ) ;
                     GRIDAVAILABLEROLES_nEOF = 1;
                     if ( ( subGridavailableroles_Islastpage == 1 ) && ( GRIDAVAILABLEROLES_nCurrentRecord % subGridavailableroles_Recordsperpage( ) == 0 ) )
                     {
                        GRIDAVAILABLEROLES_nFirstRecordOnPage = GRIDAVAILABLEROLES_nCurrentRecord;
                     }
                  }
                  if ( GRIDAVAILABLEROLES_nCurrentRecord >= GRIDAVAILABLEROLES_nFirstRecordOnPage + subGridavailableroles_Recordsperpage( ) )
                  {
                     GRIDAVAILABLEROLES_nEOF = 0;
                  }
                  GRIDAVAILABLEROLES_nCurrentRecord = (int)(GRIDAVAILABLEROLES_nCurrentRecord+1);
               }
               AV65i = (short)(AV65i+1);
            }
         }
         new trace(context ).execute( AV99Pgmname, "Load", "End") ;
      }

   }

}
