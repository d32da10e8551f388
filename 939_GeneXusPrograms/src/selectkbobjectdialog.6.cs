/*
 * Serves a dialog for picking KB objects. It localizes captions and grid labels, loads a filtered
 * and paged object list into a grid, writes the HTML tables for the filter row and the state
 * fields, and reports the chosen objects to the page. E130V2 fetches objects only when the context
 * has a KB selected, pages them through calculatepagingparameters, picks an icon for each type and
 * marks rows that are already chosen. S152 runs S182 to pack the selection into an event info
 * object, then runs S162 to send an OK popup command, and both go through the DISPATCHERContainer
 * user control. Selection JSON strings, FirstTime and the multiselect flags are pushed to the
 * client with ajax_rsp_assign calls, and most of them are also rendered as edit fields in
 * wb_table2_61_0V2.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Web;
using GeneXus.Mime;
using GeneXus.Storage;
using GeneXus.HttpHandlerFactory;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Xml.Schema;
namespace GeneXus.Programs {
   public partial class selectkbobjectdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void S132( )
      {
         // Each caption is fetched through context.GetMessage and its Caption property is pushed
         // to the client at once with ajax_rsp_assign_prop, so a caption change here also reaches
         // the page in Ajax responses.
         lblTextblockfilter_Caption = context.GetMessage( "Filter", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockfilter_Internalname, "Caption", lblTextblockfilter_Caption);
         bttButtonok_Caption = context.GetMessage( "GXQUERY_MSG_OK", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Caption", bttButtonok_Caption);
         bttButtonclose_Caption = context.GetMessage( "GXQUERY_MSG_Close", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonclose_Internalname, "Caption", bttButtonclose_Caption);
         lblTextblockincludequeries_Caption = context.GetMessage( "Show queries", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockincludequeries_Internalname, "Caption", lblTextblockincludequeries_Caption);
         lblTextblockincludefolders_Caption = context.GetMessage( "Show folders", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockincludefolders_Internalname, "Caption", lblTextblockincludefolders_Caption);
         lblTextblockincludeattributes_Caption = context.GetMessage( "GXQUERY_MSG_ShowAttributes", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockincludeattributes_Internalname, "Caption", lblTextblockincludeattributes_Caption);
         lblTextblockincludecategories_Caption = context.GetMessage( "Show folders", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockincludecategories_Internalname, "Caption", lblTextblockincludecategories_Caption);
         lblTextblockselectall_Caption = context.GetMessage( "Select/unselect all", "");
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, lblTextblockselectall_Internalname, "Caption", lblTextblockselectall_Caption);
         // Tooltips copy the button captions that were just localized, so these lines must stay
         // after the caption assignments; placed earlier, they would carry whatever caption the
         // fields held before.
         bttButtonok_Tooltiptext = bttButtonok_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonok_Internalname, "Tooltiptext", bttButtonok_Tooltiptext);
         bttButtonclose_Tooltiptext = bttButtonclose_Caption;
         context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, bttButtonclose_Internalname, "Tooltiptext", bttButtonclose_Tooltiptext);
      }

      protected void S142( )
      {
         // Only stores localized column titles and pager texts in fields. Unlike S132 it pushes
         // nothing through ajax_rsp_assign_prop, so these values reach the page only through
         // whatever later reads the fields.
         edtavKbobjectname_Title = context.GetMessage( "Name", "");
         edtavKbobjectdsc_Title = context.GetMessage( "Description", "");
         subGrid1_Refreshtext = context.GetMessage( "Refresh", "");
         subGrid1_Firsttext = context.GetMessage( "First page", "");
         subGrid1_Previoustext = context.GetMessage( "Previous page", "");
         subGrid1_Nexttext = context.GetMessage( "Next page", "");
         subGrid1_Lasttext = context.GetMessage( "Last page", "");
      }

      /// <summary>
      /// Grid load routine. Objects are fetched and rows produced only when getgxcontext reports
      /// gxTpr_Kbselected; otherwise only the two trace calls run and the grid gets no rows.
      /// </summary>
      private void E130V2( )
      {
         /* Load Routine */
         new trace(context ).execute(  AV87Pgmname, "Load", "Start") ;
         new getgxcontext(context ).execute( out  GxContext) ;
         if ( GxContext.gxTpr_Kbselected )
         {
            // The query context passes through the GXt_ temporary because the procedure returns it
            // as an out parameter; the result then replaces AV65GXqueryContext.
            GXt_SdtGXqueryContext1 = AV65GXqueryContext;
            new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
            AV65GXqueryContext = GXt_SdtGXqueryContext1;
            GXt_objcol_SdtKBObject2 = AV53KBObjects;
            // The filter text and the five Include flags decide which objects come back, while the
            // four literal flags after them are the same on every load. Errors are returned in
            // AV66GXqueryErrors, and the list arrives in the GXt_ temporary.
            new getkbobjectsbyfilter(context ).execute(  AV65GXqueryContext,  AV50MetaId,  AV9Filter,  AV41IncludeQueries,  AV42IncludeFolders,  AV82IncludeAttributes,  AV83IncludeCategories,  AV67IncludeTables, false, false, true, true, out  AV66GXqueryErrors, out  GXt_objcol_SdtKBObject2) ;
            // The filter and flag values are echoed to the client right after the call, before
            // AV53KBObjects takes the new list.
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV9Filter", AV9Filter);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV41IncludeQueries", StringUtil.BoolToStr( AV41IncludeQueries));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV42IncludeFolders", StringUtil.BoolToStr( AV42IncludeFolders));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV82IncludeAttributes", StringUtil.BoolToStr( AV82IncludeAttributes));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV83IncludeCategories", StringUtil.BoolToStr( AV83IncludeCategories));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV67IncludeTables", StringUtil.BoolToStr( AV67IncludeTables));
            AV53KBObjects = GXt_objcol_SdtKBObject2;
            // The whole result list, not just the current page, is serialized into
            // AV79KBObjectsJSON, which wb_table2_61_0V2 renders as an edit field.
            AV79KBObjectsJSON = AV53KBObjects.ToJSonString(false);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV79KBObjectsJSON", AV79KBObjectsJSON);
            // The earlier selection is rebuilt from AV60SelectedKBObjectsJSONServer before the
            // loop, because the multiselect check below compares each row against this collection.
            AV59SelectedKBObjectsServer.FromJSonString(AV60SelectedKBObjectsJSONServer);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV60SelectedKBObjectsJSONServer", AV60SelectedKBObjectsJSONServer);
            // The list count is cast to short, so a count above 32767 would wrap to a negative
            // value. calculatepagingparameters can adjust AV29CurrentPage by ref and returns the
            // start and end indexes that the loop below walks.
            new calculatepagingparameters(context ).execute(  (short)(AV53KBObjects.Count),  AV37RowsPerPage, ref  AV29CurrentPage, out  AV36MaxPages, out  AV38StartIndex, out  AV32EndIndex) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV53KBObjects", AV53KBObjects);
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV29CurrentPage", StringUtil.LTrim( StringUtil.Str( (decimal)(AV29CurrentPage), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV36MaxPages", StringUtil.LTrim( StringUtil.Str( (decimal)(AV36MaxPages), 4, 0)));
            // Indexes are used 1-based with Item(), as the selection scan below also starts at 1
            // and runs while the index is at most Count.
            AV55i = AV38StartIndex;
            while ( AV55i <= AV32EndIndex )
            {
               // End indexes beyond the list are skipped. For example, with start 41, end 60 and
               // 45 objects, only items 41 to 45 produce rows.
               if ( AV55i <= AV53KBObjects.Count )
               {
                  AV48KBObject = ((SdtKBObject)AV53KBObjects.Item(AV55i));
                  // The icon is chosen by comparing the object's type string exactly against fixed
                  // type identifiers. Two of the identifiers map to the same image, and any other
                  // type gets the image in the final else branch.
                  if ( StringUtil.StrCmp(AV48KBObject.gxTpr_Type, "926a06b9-3417-4ab4-9f8c-09c2f626bb1c") == 0 )
                  {
                     // Both icon variables are built from the same themed image path; AV88Icon_GXI
                     // additionally goes through GXDbFile.PathToUrl.
                     AV39Icon = context.convertURL( context.GetImagePath("5aaa60ca-d148-495f-9668-1e1b91c48d37", "", context.GetTheme( )));
                     AV88Icon_GXI = GXDbFile.PathToUrl( context.convertURL( context.GetImagePath("5aaa60ca-d148-495f-9668-1e1b91c48d37", "", context.GetTheme( ))));
                  }
                  else if ( StringUtil.StrCmp(AV48KBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000008") == 0 )
                  {
                     AV39Icon = context.convertURL( context.GetImagePath("2c419e97-f024-4327-874c-cb0ec4a67be2", "", context.GetTheme( )));
                     AV88Icon_GXI = GXDbFile.PathToUrl( context.convertURL( context.GetImagePath("2c419e97-f024-4327-874c-cb0ec4a67be2", "", context.GetTheme( ))));
                  }
                  else if ( StringUtil.StrCmp(AV48KBObject.gxTpr_Type, "adbb33c9-0906-4971-833c-998de27e0676") == 0 )
                  {
                     AV39Icon = context.convertURL( context.GetImagePath("815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( )));
                     AV88Icon_GXI = GXDbFile.PathToUrl( context.convertURL( context.GetImagePath("815204c2-3eea-4be3-bcaf-c092268cc4b4", "", context.GetTheme( ))));
                  }
                  else if ( StringUtil.StrCmp(AV48KBObject.gxTpr_Type, "00000000-0000-0000-0000-000000000006") == 0 )
                  {
                     AV39Icon = context.convertURL( context.GetImagePath("2c419e97-f024-4327-874c-cb0ec4a67be2", "", context.GetTheme( )));
                     AV88Icon_GXI = GXDbFile.PathToUrl( context.convertURL( context.GetImagePath("2c419e97-f024-4327-874c-cb0ec4a67be2", "", context.GetTheme( ))));
                  }
                  else
                  {
                     AV39Icon = context.convertURL( context.GetImagePath("bb8f67c6-f1c5-424d-9040-89e1fb2008a6", "", context.GetTheme( )));
                     AV88Icon_GXI = GXDbFile.PathToUrl( context.convertURL( context.GetImagePath("bb8f67c6-f1c5-424d-9040-89e1fb2008a6", "", context.GetTheme( ))));
                  }
                  // The row variables are refreshed from the current object on every pass, before
                  // the row may be sent further down.
                  AV45KBObjectType = AV48KBObject.gxTpr_Type;
                  AV19KBObjectName = AV48KBObject.gxTpr_Name;
                  AV18KBObjectDsc = AV48KBObject.gxTpr_Description;
                  // The selection checkbox is visible only in server multiselect mode, and its
                  // visibility is set again for each row.
                  chkavSelected.Visible = (AV62MultiselectServer ? 1 : 0);
                  if ( AV62MultiselectServer )
                  {
                     // A row counts as selected when a stored selection matches both Type and Name
                     // by exact string comparison; Description is ignored. The scan stops at the
                     // first match, and when the selection is empty every row stays unselected.
                     AV56Selected = false;
                     AV89GXV1 = 1;
                     while ( AV89GXV1 <= AV59SelectedKBObjectsServer.Count )
                     {
                        AV58SelectedKBObject = ((SdtKBObject)AV59SelectedKBObjectsServer.Item(AV89GXV1));
                        if ( ( StringUtil.StrCmp(AV58SelectedKBObject.gxTpr_Type, AV48KBObject.gxTpr_Type) == 0 ) && ( StringUtil.StrCmp(AV58SelectedKBObject.gxTpr_Name, AV48KBObject.gxTpr_Name) == 0 ) )
                        {
                           AV56Selected = true;
                           if (true) break;
                        }
                        AV89GXV1 = (int)(AV89GXV1+1);
                     }
                  }
                  // wbStart becomes 51 unless it holds -1, which is left as it is.
                  if ( wbStart != -1 )
                  {
                     wbStart = 51;
                  }
                  // A row is sent when this is the last page, when Rows is 0, or when the record
                  // counter lies inside the window that starts at GRID1_nFirstRecordOnPage. For
                  // example, a window starting at 20 with 10 records per page sends records 20 to
                  // 29.
                  if ( ( subGrid1_Islastpage == 1 ) || ( subGrid1_Rows == 0 ) || ( ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) ) ) )
                  {
                     sendrow_512( ) ;
                     GRID1_nEOF = 1;
                     // On the last page, when the counter is an exact multiple of the page size,
                     // the window start moves to that record. For example, with 10 per page,
                     // counter 30 makes 30 the first record on the page.
                     if ( ( subGrid1_Islastpage == 1 ) && ( ((int)(GRID1_nCurrentRecord) % (subGrid1_Recordsperpage( ))) == 0 ) )
                     {
                        GRID1_nFirstRecordOnPage = GRID1_nCurrentRecord;
                     }
                  }
                  // A sent row sets GRID1_nEOF to 1, and this check clears it again once the
                  // counter reaches the window end, so the last record processed decides its final
                  // value.
                  if ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage + subGrid1_Recordsperpage( ) )
                  {
                     GRID1_nEOF = 0;
                  }
                  // The record counter advances only for indexes that exist in the list, not for
                  // skipped ones.
                  GRID1_nCurrentRecord = (int)(GRID1_nCurrentRecord+1);
               }
               // AV55i is a short, which matches the short cast used for the count passed to the
               // paging procedure.
               AV55i = (short)(AV55i+1);
            }
         }
         new trace(context ).execute(  AV87Pgmname, "Load", "End") ;
      }

      /// <summary>
      /// OK action. S182 runs first so the selection event is dispatched before the OK command, and
      /// returnInSub stops the chain if either routine sets it.
      /// </summary>
      protected void S152( )
      {
         S182 ();
         if (returnInSub) return;
         // S162 reads AV84PopupCommand, so the command must be set before that call.
         AV84PopupCommand = "OK";
         S162 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Builds a new event info object on every call, with target SelectKBObject and the command
      /// taken from AV84PopupCommand, and passes it to the dispatcher control's CallTracker.
      /// </summary>
      protected void S162( )
      {
         /* 'SENDPOPUPCOMMAND' Routine */
         AV17PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         // The object is pushed to the client after each property change, so the client sees both
         // the target and the command.
         AV17PopupCommandEventInfo.gxTpr_Target = "SelectKBObject";
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV17PopupCommandEventInfo", AV17PopupCommandEventInfo);
         AV17PopupCommandEventInfo.gxTpr_Command = AV84PopupCommand;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV17PopupCommandEventInfo", AV17PopupCommandEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"PopupCommandEventInfo", AV17PopupCommandEventInfo, false});
      }

      /// <summary>
      /// Packs the caller and the selected objects into AV47AfterSelectKBObjectsEventInfo and
      /// dispatches it through CallTracker.
      /// </summary>
      protected void S182( )
      {
         /* 'NOTIFYKBOBJECTSCHANGED' Routine */
         AV47AfterSelectKBObjectsEventInfo.gxTpr_Caller = AV7Caller;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV47AfterSelectKBObjectsEventInfo", AV47AfterSelectKBObjectsEventInfo);
         // In multiselect mode the JSON string is the source the collection is read from. On the
         // first call it is seeded from the current collection, and FirstTime is cleared and
         // pushed. After that, every call reloads the collection from that string, which
         // wb_table2_61_0V2 also renders as an edit field.
         if ( AV16Multiselect )
         {
            if ( AV69FirstTime )
            {
               AV57SelectedKBObjectsJSON = AV49SelectedKBObjects.ToJSonString(false);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV57SelectedKBObjectsJSON", AV57SelectedKBObjectsJSON);
               AV69FirstTime = false;
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV69FirstTime", StringUtil.BoolToStr( AV69FirstTime));
            }
            AV49SelectedKBObjects.FromJSonString(AV57SelectedKBObjectsJSON);
         }
         else
         {
            // In single selection mode any earlier collection is dropped, and a new one is built
            // holding exactly one object made from the selected type, name and description.
            AV49SelectedKBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
            AV48KBObject = new SdtKBObject(context);
            AV48KBObject.gxTpr_Type = AV75SelectedKBObjectType;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV48KBObject", AV48KBObject);
            AV48KBObject.gxTpr_Name = AV77SelectedKBObjectName;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV48KBObject", AV48KBObject);
            AV48KBObject.gxTpr_Description = AV76SelectedKBObjectDsc;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV48KBObject", AV48KBObject);
            AV49SelectedKBObjects.Add(AV48KBObject, 0);
         }
         // The collection is attached only after the branch, so both modes end by sending the same
         // event structure.
         AV47AfterSelectKBObjectsEventInfo.gxTpr_Kbobjects = AV49SelectedKBObjects;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV47AfterSelectKBObjectsEventInfo", AV47AfterSelectKBObjectsEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {"AfterSelectKBObjectsEventInfo", AV47AfterSelectKBObjectsEventInfo, false});
      }

      /// <summary>
      /// Detects a double click from the latest click and the one before it: it is a double click
      /// when both are on the same item and less than 500 ms apart. For example, clicks at 1000 and
      /// 1350 give 350, which is a double click; 1000 and 1600 give 600, which is not.
      /// </summary>
      protected void S172( )
      {
         /* 'CHECKDBLCLICK' Routine */
         if ( ( AV74Milliseconds2 - AV73Milliseconds1 < 500 ) && ( StringUtil.StrCmp(AV72ItemClicked2, AV71ItemClicked1) == 0 ) )
         {
            AV70IsDoubleClick = true;
         }
         else
         {
            AV70IsDoubleClick = false;
         }
         // The latest click always becomes the previous one. So three quick clicks on one item, at
         // 0, 300 and 600, count as two double clicks.
         AV73Milliseconds1 = AV74Milliseconds2;
         AV71ItemClicked1 = AV72ItemClicked2;
      }

      /// <summary>
      /// Writes a full-size table holding the dispatcher and browser-window user control
      /// containers, the OK and Close buttons, and edit fields for state variables whose visibility
      /// comes from their _Visible fields. The wbgen flag is passed on to wb_table2_61_0V2e either
      /// way.
      /// </summary>
      protected void wb_table2_61_0V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            // 100 is formatted with Str to 10 digits and no decimals, and LTrim strips the
            // padding, so each dimension becomes "100%".
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( 100.0000M, 10, 0)) + "%;";
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( 100.0000M, 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
            // Each control's onfocus passes its own control number and the current grid row index
            // sGXsfl_51_idx to gx.evt, and its onblur passes the same number.
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 65,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavCaller_Internalname, StringUtil.RTrim( AV7Caller), StringUtil.RTrim( context.localUtil.Format( AV7Caller, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+"  "+"onblur=\""+";gx.evt.onblur(65);\"", "", "", "", "", "", edtavCaller_Jsonclick, 0, ClassString, StyleString, "", edtavCaller_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SelectKBObjectDialog.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 66,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // Checkboxes report 'true' or 'false' through checkboxClick and then fire onchange, so
            // the client value stays a boolean string.
            GxWebStd.gx_checkbox_ctrl( context, chkavMultiselect_Internalname, StringUtil.BoolToStr( AV16Multiselect), "", chkavMultiselect.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(66, this, 'true', 'false');gx.evt.onchange(this);\""+"  "+"onblur=\""+";gx.evt.onblur(66);\"");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 67,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavSelectedkbobjectsjson_Internalname, StringUtil.RTrim( AV57SelectedKBObjectsJSON), StringUtil.RTrim( context.localUtil.Format( AV57SelectedKBObjectsJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+"  "+"onblur=\""+";gx.evt.onblur(67);\"", "", "", "", "", "", edtavSelectedkbobjectsjson_Jsonclick, 0, ClassString, StyleString, "", edtavSelectedkbobjectsjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SelectKBObjectDialog.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 68,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavSelectedkbobjectsjsonserver_Internalname, StringUtil.RTrim( AV60SelectedKBObjectsJSONServer), StringUtil.RTrim( context.localUtil.Format( AV60SelectedKBObjectsJSONServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+"  "+"onblur=\""+";gx.evt.onblur(68);\"", "", "", "", "", "", edtavSelectedkbobjectsjsonserver_Jsonclick, 0, ClassString, StyleString, "", edtavSelectedkbobjectsjsonserver_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SelectKBObjectDialog.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 69,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIncludetables_Internalname, StringUtil.BoolToStr( AV67IncludeTables), "", chkavIncludetables.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(69, this, 'true', 'false');gx.evt.onchange(this);\""+"  "+"onblur=\""+";gx.evt.onblur(69);\"");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 70,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavMultiselectserver_Internalname, StringUtil.BoolToStr( AV62MultiselectServer), "", chkavMultiselectserver.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(70, this, 'true', 'false');gx.evt.onchange(this);\""+"  "+"onblur=\""+";gx.evt.onblur(70);\"");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 71,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            // Both buttons set grid 51 as the event grid and run the client events e140v1_client
            // and e150v1_client. Their onfocus passes an empty row index because buttons are
            // outside the grid rows.
            GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 51, 2, 0)+",null);", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+"e140v1_client"+"'", TempTags, "", 2, "HLP_SelectKBObjectDialog.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 72,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButtonclose_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 51, 2, 0)+",null);", bttButtonclose_Caption, bttButtonclose_Jsonclick, 7, bttButtonclose_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+"e150v1_client"+"'", TempTags, "", 2, "HLP_SelectKBObjectDialog.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 73,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            // FirstTime is written through BoolToStr as both value and display text, with length 0
            // and right alignment, unlike the text fields around it.
            GxWebStd.gx_single_line_edit( context, edtavFirsttime_Internalname, StringUtil.BoolToStr( AV69FirstTime), StringUtil.BoolToStr( AV69FirstTime), TempTags+" onchange=\"gx.evt.onchange(this)\""+"  "+"onblur=\""+";gx.evt.onblur(73);\"", "", "", "", "", "", edtavFirsttime_Jsonclick, 0, ClassString, StyleString, "", edtavFirsttime_Visible, 1, 0, "text", "", 0, "chr", 1, "row", 0, 0, 0, 0, 1, 0, 0, true, "", "right", "HLP_SelectKBObjectDialog.htm");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"BROWSERWINDOWContainer\"></div>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 75,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavKbobjectsjson_Internalname, StringUtil.RTrim( AV79KBObjectsJSON), StringUtil.RTrim( context.localUtil.Format( AV79KBObjectsJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+"  "+"onblur=\""+";gx.evt.onblur(75);\"", "", "", "", "", "", edtavKbobjectsjson_Jsonclick, 0, ClassString, StyleString, "", edtavKbobjectsjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SelectKBObjectDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_61_0V2e( true) ;
         }
         else
         {
            wb_table2_61_0V2e( false) ;
         }
      }

      /// <summary>
      /// Opens the outer table with the Filter label and its 40-character edit field, then leaves a
      /// cell open for wb_table3_11_0V2. The chain of e methods closes each cell and opens the next
      /// one, and it ends in wb_table1_4_0V2e.
      /// </summary>
      protected void wb_table1_4_0V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockfilter_Internalname, lblTextblockfilter_Caption, "", "", lblTextblockfilter_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_SelectKBObjectDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavFilter_Internalname, StringUtil.RTrim( AV9Filter), StringUtil.RTrim( context.localUtil.Format( AV9Filter, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+"  "+"onblur=\""+";gx.evt.onblur(9);\"", "", "", "", "", "", edtavFilter_Jsonclick, 0, ClassString, StyleString, "", 1, 1, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_SelectKBObjectDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table3_11_0V2( true) ;
         }
         else
         {
            wb_table3_11_0V2( false) ;
         }
      }

      /// <summary>
      /// Closes the cell of table 3 and opens the cell for table 4. With wbgen false no HTML is
      /// written, but the next step is still called, so the chain runs in the same order either
      /// way.
      /// </summary>
      protected void wb_table3_11_0V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table4_20_0V2( true) ;
         }
         else
         {
            wb_table4_20_0V2( false) ;
         }
      }

      /// <summary>
      /// Same step for table 4: closes its cell and opens the cell that table 5 fills.
      /// </summary>
      protected void wb_table4_20_0V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table5_35_0V2( true) ;
         }
         else
         {
            wb_table5_35_0V2( false) ;
         }
      }

      /// <summary>
      /// Last step of the chain: closes the final cell, the row, the body and the outer table, then
      /// passes the flag on to wb_table1_4_0V2e.
      /// </summary>
      protected void wb_table5_35_0V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_4_0V2e( true) ;
         }
         else
         {
            wb_table1_4_0V2e( false) ;
         }
      }

   }
}
