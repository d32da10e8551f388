/*
 * Builds and serves a workflow main page whose side menu is kept as a JSON string in the session
 * under "GXflowMenuItems". S172 fills the menu from that string or, when it is blank, from
 * pwfgetmenu, and caches the result. S182 and S192 change open and selected flags on menu items,
 * and S202 writes the whole collection back to the session. E190I3 and E210I4 emit rows into two
 * nested grids (23 for second-level items, 34 for third-level ones), and sendrow_344 lays out each
 * inner row with a hashed hidden field. getresponse runs the page lifecycle with its own message
 * list, and define_styles creates the header, inbox and error components once.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.WebServer;
using GeneXus.Http.Server;
namespace GXflow.Programs
{
   public partial class wfmain : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Does nothing when the collection already has items, so repeated calls within one request
      /// cost nothing and keep any changes made in memory.
      /// </summary>
      protected void S172( )
      {
         /* 'LOADMENU' Routine */
         if ( AV26menuCollection.Count == 0 )
         {
            // This key is shared with S202 and S182/S192; whatever JSON string is stored here is
            // the only form in which the menu survives between requests.
            AV27menuCollectionJSON = AV17session.Get("GXflowMenuItems");
            // RTrim makes a whitespace-only value count as missing, which sends control to the
            // pwfgetmenu path instead of parsing an empty string.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV27menuCollectionJSON), "") == 0 )
            {
               // The out parameter goes through a temporary, and the fetched collection then
               // replaces AV26menuCollection entirely.
               GXt_objcol_SdtWFSDTMenuItem3 = AV26menuCollection;
               new pwfgetmenu(context ).execute( out  GXt_objcol_SdtWFSDTMenuItem3) ;
               AV26menuCollection = GXt_objcol_SdtWFSDTMenuItem3;
               // Caching the serialized menu means later requests in the same session take the
               // FromJSonString branch and skip pwfgetmenu.
               AV17session.Set("GXflowMenuItems", AV26menuCollection.ToJSonString(false));
            }
            else
            {
               // Deserializes into the existing, still-empty collection object rather than
               // creating a new one.
               AV26menuCollection.FromJSonString(AV27menuCollectionJSON, null);
            }
         }
      }

      /// <summary>
      /// The session holds a string, not the live objects, so any flag changed on an item is lost
      /// at the next request unless this runs after the change.
      /// </summary>
      protected void S202( )
      {
         /* 'SAVEMENU' Routine */
         AV17session.Set("GXflowMenuItems", AV26menuCollection.ToJSonString(false));
      }

      /// <summary>
      /// Toggles Isopen on the top-level item whose Id equals AV28menuId; when AV33submenuId is
      /// non-blank it instead toggles the matching child of that item. Only the first two levels
      /// are searched, and the result is saved through S202.
      /// </summary>
      protected void S182( )
      {
         /* 'XPND_MENUITEM' Routine */
         S172( ) ;
         // returnInSub lets a subroutine abort its caller; checking it after each call stops this
         // routine as well.
         if (returnInSub) return;
         // Menu collections are indexed from 1, so the loop runs while the counter is at most
         // Count.
         AV43GXV4 = 1;
         while ( AV43GXV4 <= AV26menuCollection.Count )
         {
            AV29menuItem = ((SdtWFSDTMenuItem)AV26menuCollection.Item(AV43GXV4));
            if ( StringUtil.StrCmp(AV29menuItem.gxTpr_Id, AV28menuId) == 0 )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV33submenuId), "") == 0 )
               {
                  // Flips the flag: true maps to 0, and 0==1 gives false; false maps to 1, giving
                  // true.
                  AV29menuItem.gxTpr_Isopen = ((AV29menuItem.gxTpr_Isopen) ? 0 : 1)==1;
                  // Sends the changed item to the client in the AJAX response so the page can
                  // redraw it without a full reload.
                  context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV29menuItem", AV29menuItem);
               }
               else
               {
                  // The loop does not stop at the first match, so children sharing the same Id are
                  // all toggled.
                  AV44GXV5 = 1;
                  while ( AV44GXV5 <= AV29menuItem.gxTpr_Items.Count )
                  {
                     AV35subMenuItem = ((SdtWFSDTMenuItem)AV29menuItem.gxTpr_Items.Item(AV44GXV5));
                     if ( StringUtil.StrCmp(AV35subMenuItem.gxTpr_Id, AV33submenuId) == 0 )
                     {
                        AV35subMenuItem.gxTpr_Isopen = ((AV35subMenuItem.gxTpr_Isopen) ? 0 : 1)==1;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35subMenuItem", AV35subMenuItem);
                     }
                     AV44GXV5 = (int)(AV44GXV5+1);
                  }
               }
            }
            AV43GXV4 = (int)(AV43GXV4+1);
         }
         // Saves the changed flags; without this the toggle would vanish on the next request.
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Marks as selected the menu entry whose Id equals AV32subMenu, storing that Id in the
      /// session under "GXFlowMenu" first. Top-level items are never flagged. A child with its own
      /// items is skipped and only its grandchildren are compared; a leaf child is compared itself.
      /// Every compared entry is set true or false, so earlier selections are cleared.
      /// </summary>
      protected void S192( )
      {
         /* 'SELECT_SUBMENUITEM' Routine */
         AV17session.Set("GXFlowMenu", AV32subMenu);
         S172( ) ;
         if (returnInSub) return;
         AV45GXV6 = 1;
         while ( AV45GXV6 <= AV26menuCollection.Count )
         {
            AV29menuItem = ((SdtWFSDTMenuItem)AV26menuCollection.Item(AV45GXV6));
            AV46GXV7 = 1;
            while ( AV46GXV7 <= AV29menuItem.gxTpr_Items.Count )
            {
               AV35subMenuItem = ((SdtWFSDTMenuItem)AV29menuItem.gxTpr_Items.Item(AV46GXV7));
               // Example: a child with two grandchildren has only those two set or cleared, while
               // a child with no items is compared directly against AV32subMenu.
               if ( AV35subMenuItem.gxTpr_Items.Count > 0 )
               {
                  AV47GXV8 = 1;
                  while ( AV47GXV8 <= AV35subMenuItem.gxTpr_Items.Count )
                  {
                     AV36subMenuItem2 = ((SdtWFSDTMenuItem)AV35subMenuItem.gxTpr_Items.Item(AV47GXV8));
                     if ( StringUtil.StrCmp(AV36subMenuItem2.gxTpr_Id, AV32subMenu) == 0 )
                     {
                        AV36subMenuItem2.gxTpr_Isselected = true;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36subMenuItem2", AV36subMenuItem2);
                     }
                     else
                     {
                        AV36subMenuItem2.gxTpr_Isselected = false;
                        context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV36subMenuItem2", AV36subMenuItem2);
                     }
                     AV47GXV8 = (int)(AV47GXV8+1);
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(AV35subMenuItem.gxTpr_Id, AV32subMenu) == 0 )
                  {
                     AV35subMenuItem.gxTpr_Isselected = true;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35subMenuItem", AV35subMenuItem);
                  }
                  else
                  {
                     AV35subMenuItem.gxTpr_Isselected = false;
                     context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35subMenuItem", AV35subMenuItem);
                  }
               }
               AV46GXV7 = (int)(AV46GXV7+1);
            }
            AV45GXV6 = (int)(AV45GXV6+1);
         }
         S202 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Sets the form caption from the "GXflow X" message, clears the west panel title and sets
      /// the south panel title from the "GXWF_STATUS" message, pushing each to the client.
      /// </summary>
      protected void S122( )
      {
         /* 'SETPAGETITLE' Routine */
         Form.Caption = context.GetMessage( "GXflow X", "");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, "FORM", "Caption", Form.Caption, true);
         Layout_Westtitle = "";
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Layout_Internalname, "WestTitle", Layout_Westtitle);
         Layout_Southtitle = context.GetMessage( "GXWF_STATUS", "");
         context.httpAjaxContext.ajax_rsp_assign_uc_prop("", false, Layout_Internalname, "SouthTitle", Layout_Southtitle);
      }

      /// <summary>
      /// Emits one outer-grid row per child of AV29menuItem, so that field must already hold the
      /// top-level item whose children are listed. Items with children get the TableSubmenu style
      /// and an arrow, and their inner grid is shown only when Isopen is true. Leaf items have no
      /// arrow, a hidden inner grid, and a style chosen by Isselected.
      /// </summary>
      private void E190I3( )
      {
         // The id and has-children columns stay hidden; they carry row data without being
         // displayed.
         edtavSubmenuid_Visible = 0;
         chkavHaschildren.Visible = 0;
         AV41GXV2 = 1;
         while ( AV41GXV2 <= AV29menuItem.gxTpr_Items.Count )
         {
            AV35subMenuItem = ((SdtWFSDTMenuItem)AV29menuItem.gxTpr_Items.Item(AV41GXV2));
            // AV35subMenuItem is left pointing at the row's item, and E210I4 reads that same field
            // when it lists the item's children.
            AV33submenuId = AV35subMenuItem.gxTpr_Id;
            lblTxbsubmenuname_Caption = AV35subMenuItem.gxTpr_Name;
            if ( AV35subMenuItem.gxTpr_Items.Count > 0 )
            {
               AV25hasChildren = true;
               tblTablesubmenu_Class = "TableSubmenu";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablesubmenu_Internalname, "Class", tblTablesubmenu_Class, !bGXsfl_23_Refreshing);
               lblTxbsubmenuname_Class = "LabelSubMenu";
               imgImgarrow2_Visible = 1;
               if ( AV35subMenuItem.gxTpr_Isopen )
               {
                  imgImgarrow2_Bitmap = context.GetImagePath( "93b86364-c4ac-4ebd-8cc5-007a4394d208", "GXflow", context.GetTheme( ));
                  subGridsubmenu2_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridsubmenu2ContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridsubmenu2_Visible), 5, 0)), !bGXsfl_23_Refreshing);
               }
               else
               {
                  imgImgarrow2_Bitmap = context.GetImagePath( "f5f19265-94de-4c54-8970-1f2f9a56a18c", "GXflow", context.GetTheme( ));
                  subGridsubmenu2_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridsubmenu2ContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridsubmenu2_Visible), 5, 0)), !bGXsfl_23_Refreshing);
               }
            }
            else
            {
               // A leaf has nothing to expand, so both the arrow and the inner grid are hidden
               // whatever its Isopen flag says.
               AV25hasChildren = false;
               imgImgarrow2_Visible = 0;
               subGridsubmenu2_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "Gridsubmenu2ContainerDiv", "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(subGridsubmenu2_Visible), 5, 0)), !bGXsfl_23_Refreshing);
               if ( AV35subMenuItem.gxTpr_Isselected )
               {
                  tblTablesubmenu_Class = "TableSubmenu2Selected";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablesubmenu_Internalname, "Class", tblTablesubmenu_Class, !bGXsfl_23_Refreshing);
                  lblTxbsubmenuname_Class = "LabelSubMenu2Selected";
               }
               else
               {
                  tblTablesubmenu_Class = "TableSubmenu2";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTablesubmenu_Internalname, "Class", tblTablesubmenu_Class, !bGXsfl_23_Refreshing);
                  lblTxbsubmenuname_Class = "LabelSubMenu2";
               }
            }
            // A wbStart of -1 is left as is; any other value is replaced with this grid's number,
            // 23, before the row is sent.
            if ( ! ( wbStart == -1 ) )
            {
               wbStart = 23;
            }
            sendrow_233( ) ;
            sendsecurityrow_233( ) ;
            AV41GXV2 = (int)(AV41GXV2+1);
         }
      }

      /// <summary>
      /// Emits one inner-grid row per child of AV35subMenuItem, taking the row's Id and caption
      /// name from each. It depends on that field holding the second-level item set in E190I3's
      /// loop.
      /// </summary>
      private void E210I4( )
      {
         edtavSubmenuid2_Visible = 0;
         AV42GXV3 = 1;
         while ( AV42GXV3 <= AV35subMenuItem.gxTpr_Items.Count )
         {
            AV36subMenuItem2 = ((SdtWFSDTMenuItem)AV35subMenuItem.gxTpr_Items.Item(AV42GXV3));
            AV34submenuId2 = AV36subMenuItem2.gxTpr_Id;
            lblTxbsubmenuname2_Caption = AV36subMenuItem2.gxTpr_Name;
            // Same wbStart rule as the outer grid, using the inner grid's number, 34.
            if ( ! ( wbStart == -1 ) )
            {
               wbStart = 34;
            }
            sendrow_344( ) ;
            sendsecurityrow_344( ) ;
            AV42GXV3 = (int)(AV42GXV3+1);
         }
      }

      /// <summary>
      /// Writes a one-cell, full-width table that wraps the error component in a div with a fixed
      /// id. Both branches end by calling the table's closing method with the same flag.
      /// </summary>
      protected void wb_table1_46_0I2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table100Width", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\"gxHTMLWrpW0049\""+">") ;
            // Outside AJAX requests the component's output is bracketed by start and end markers
            // keyed to the wrapper id, so a later AJAX response can replace just that part.
            if ( ! context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0049");
            }
            WebComp_Wcerror.componentdraw();
            if ( ! context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rspEndCmp();
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_46_0I2e( true) ;
         }
         else
         {
            wb_table1_46_0I2e( false) ;
         }
      }

      /// <summary>
      /// The passed array is ignored; only objects and initial values are set up.
      /// </summary>
      public override void setparameters( object[] obj )
      {
         createObjects();
         initialize();
      }

      /// <summary>
      /// Runs the page as a wrapped component: it swaps in the local message list, runs the PA, WS
      /// and WE phases, cleans up, then restores the caller's wrapped state and message list.
      /// Output goes through the context, so the returned string is always empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         // Saving the caller's list in BackMsgLst first is what lets the final line restore it;
         // reversing the order would lose the caller's messages.
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA0I2( ) ;
         WS0I2( ) ;
         WE0I2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Adds the stylesheets, then creates each of the three web components only while its name
      /// field is empty. Setting that name marks the component as created, so later calls reuse it.
      /// The inbox panel's themes also require a non-empty name.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/gxflow_ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxflowui/gxui-all.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ), false);
         if ( StringUtil.StrCmp(WebComp_Wcheader_Component, "") == 0 )
         {
            WebComp_Wcheader = getWebComponent(GetType(), "GXflow.Programs", "wfheader", new Object[] {context} );
            WebComp_Wcheader.ComponentInit();
            WebComp_Wcheader.Name = "WFHeader";
            WebComp_Wcheader_Component = "WFHeader";
         }
         if ( WebComp_Wcheader != null )
         {
            WebComp_Wcheader.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Wcpanel_Component, "") == 0 )
         {
            WebComp_Wcpanel = getWebComponent(GetType(), "GXflow.Programs", "wfinbox", new Object[] {context} );
            WebComp_Wcpanel.ComponentInit();
            WebComp_Wcpanel.Name = "WFInbox";
            WebComp_Wcpanel_Component = "WFInbox";
         }
         if ( ( WebComp_Wcpanel != null ) && ( StringUtil.Len( WebComp_Wcpanel_Component) != 0 ) )
         {
            WebComp_Wcpanel.componentthemes();
         }
         if ( StringUtil.StrCmp(WebComp_Wcerror_Component, "") == 0 )
         {
            WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferror", new Object[] {context} );
            WebComp_Wcerror.ComponentInit();
            WebComp_Wcerror.Name = "WFError";
            WebComp_Wcerror_Component = "WFError";
         }
         if ( WebComp_Wcerror != null )
         {
            WebComp_Wcerror.componentthemes();
         }
         idxLst = 1;
         // Form.Jscriptsrc is 1-based; each trimmed entry is added with the same fixed query
         // suffix.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?20181117983535", true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // Loads the message file for the current language code, with a cache invalidation token
         // appended so browsers fetch new versions.
         context.AddJavascriptSource("messages."+context.GetLanguageProperty( "code")+".js", "?"+GetCacheInvalidationToken( ), false);
         context.AddJavascriptSource("wfmain.js", "?20181117983535", false);
         context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false);
         context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false);
         context.AddJavascriptSource("gxflowui/gxui-all.js", "", false);
      }

      /// <summary>
      /// Suffixes the inner-grid control ids with the row's index string so each row gets unique
      /// ids, e.g. "0003" followed by the outer index "0002" gives "TXBSUBMENUNAME2_00030002".
      /// </summary>
      protected void SubsflControlProps_344( )
      {
         lblTxbsubmenuname2_Internalname = "TXBSUBMENUNAME2_"+sGXsfl_34_idx;
         edtavSubmenuid2_Internalname = "vSUBMENUID2_"+sGXsfl_34_idx;
      }

      /// <summary>
      /// Same naming, built from the fel index string instead of the current row index.
      /// </summary>
      protected void SubsflControlProps_fel_344( )
      {
         lblTxbsubmenuname2_Internalname = "TXBSUBMENUNAME2_"+sGXsfl_34_fel_idx;
         edtavSubmenuid2_Internalname = "vSUBMENUID2_"+sGXsfl_34_fel_idx;
      }

      /// <summary>
      /// Lays out one inner-grid row, chooses its line class from the background style, adds its
      /// hidden field, then advances the row index and renames the controls for the next row.
      /// </summary>
      protected void sendrow_344( )
      {
         SubsflControlProps_344( ) ;
         WB0I0( ) ;
         Gridsubmenu2Row = GXWebRow.GetNew(context,Gridsubmenu2Container);
         // Styles 0 to 3 mean none, uniform, header and report; a line class is appended only when
         // the grid has a base class.
         if ( subGridsubmenu2_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subGridsubmenu2_Backstyle = 0;
            if ( StringUtil.StrCmp(subGridsubmenu2_Class, "") != 0 )
            {
               subGridsubmenu2_Linesclass = subGridsubmenu2_Class+"Odd";
            }
         }
         else if ( subGridsubmenu2_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subGridsubmenu2_Backstyle = 0;
            subGridsubmenu2_Backcolor = subGridsubmenu2_Allbackcolor;
            if ( StringUtil.StrCmp(subGridsubmenu2_Class, "") != 0 )
            {
               subGridsubmenu2_Linesclass = subGridsubmenu2_Class+"Uniform";
            }
         }
         else if ( subGridsubmenu2_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subGridsubmenu2_Backstyle = 1;
            if ( StringUtil.StrCmp(subGridsubmenu2_Class, "") != 0 )
            {
               subGridsubmenu2_Linesclass = subGridsubmenu2_Class+"Odd";
            }
            subGridsubmenu2_Backcolor = (int)(0xFFFFFF);
         }
         else if ( subGridsubmenu2_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subGridsubmenu2_Backstyle = 1;
            // Report style alternates by row: index 1 gives (0)%2 = 0, so white and "Odd"; index 2
            // gives 1, so color 0 and "Even".
            if ( (int)((nGXsfl_34_idx-1)/ (decimal)(1) % (2)) == 0 )
            {
               subGridsubmenu2_Backcolor = (int)(0xFFFFFF);
               if ( StringUtil.StrCmp(subGridsubmenu2_Class, "") != 0 )
               {
                  subGridsubmenu2_Linesclass = subGridsubmenu2_Class+"Odd";
               }
            }
            else
            {
               subGridsubmenu2_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridsubmenu2_Class, "") != 0 )
               {
                  subGridsubmenu2_Linesclass = subGridsubmenu2_Class+"Even";
               }
            }
         }
         // Raw tr markup is written only when the container is wrapped; otherwise the row exists
         // only as column properties.
         if ( Gridsubmenu2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGridsubmenu2_Linesclass+"\" style=\"\" data-gxrow=\""+sGXsfl_34_idx+"\">") ;
         }
         Gridsubmenu2Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)subGridsubmenu2_Linesclass,(String)""});
         Gridsubmenu2Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)""});
         Gridsubmenu2Row.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)(tblTablesubmenu2_Internalname+"_"+sGXsfl_34_idx),(short)1,(String)"TableSubmenu2",(String)"",(String)"",(String)"",(String)"",(String)"",(String)"",(short)0,(short)0,(short)50,(short)100,(String)"",(String)"px",(String)"%",(String)""});
         Gridsubmenu2Row.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)"",(String)""});
         Gridsubmenu2Row.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {(String)"",(String)" style=\""+CSSHelper.Prettify( "width:100%")+"\""});
         // Clicking the label raises the 'SELECT SUBMENU2' event tagged with this row's index
         // string.
         Gridsubmenu2Row.AddColumnProperties("label", 1, isAjaxCallMode( ), new Object[] {(String)lblTxbsubmenuname2_Internalname,(String)lblTxbsubmenuname2_Caption,(String)"",(String)"",(String)lblTxbsubmenuname2_Jsonclick,(String)"'"+""+"'"+",false,"+"'"+"E\\'SELECT SUBMENU2\\'."+sGXsfl_34_idx+"'",(String)"",(String)"LabelSubMenu2",(short)5,(String)"",(short)1,(short)1,(short)0});
         // Focus and blur handlers are attached only when the id field is both enabled and
         // visible; here it is hidden, so it gets a single space.
         TempTags = " " + ((edtavSubmenuid2_Enabled==0||edtavSubmenuid2_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 41,'"+""+"',false,'"+sGXsfl_34_idx+"',34)\"");
         /* Subfile cell */
         ROClassString = "Attribute";
         Gridsubmenu2Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavSubmenuid2_Internalname,StringUtil.RTrim( AV34submenuId2),(String)"",(String)TempTags+" onchange=\";gx.evt.onchange(this, event)\" "+((edtavSubmenuid2_Enabled==0||edtavSubmenuid2_Visible==0) ? " " : " onblur=\";gx.evt.onblur(this,41);\""),(String)"'"+""+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)edtavSubmenuid2_Jsonclick,(short)0,(String)"Attribute",(String)"",(String)ROClassString,(String)"",(String)"",edtavSubmenuid2_Visible,edtavSubmenuid2_Enabled,(short)0,(String)"text",(String)"",(short)80,(String)"chr",(short)1,(String)"row",(short)100,(short)0,(short)0,(short)34,(short)1,(short)-1,(short)-1,(bool)true,(String)"WFApp",(String)"left",(bool)true});
         // Closes, innermost first, the cell, row, table, cell and row opened above, matching the
         // nesting of the column properties.
         if ( Gridsubmenu2Container.GetWrapped() == 1 )
         {
            Gridsubmenu2Container.CloseTag("cell");
         }
         if ( Gridsubmenu2Container.GetWrapped() == 1 )
         {
            Gridsubmenu2Container.CloseTag("row");
         }
         if ( Gridsubmenu2Container.GetWrapped() == 1 )
         {
            Gridsubmenu2Container.CloseTag("table");
         }
         if ( Gridsubmenu2Container.GetWrapped() == 1 )
         {
            Gridsubmenu2Container.CloseTag("cell");
         }
         if ( Gridsubmenu2Container.GetWrapped() == 1 )
         {
            Gridsubmenu2Container.CloseTag("row");
         }
         send_integrity_lvl_hashes0I4( ) ;
         if ( Gridsubmenu2Container.GetWrapped() == 1 )
         {
            context.WriteHtmlTextNl( "</tr>") ;
         }
         /* End of table */
         Gridsubmenu2Container.AddRow(Gridsubmenu2Row);
         sendsecurityrow_344( ) ;
         // Advances the row number, wrapping to 1 on the last page once it would pass the page
         // size: with 10 per page, row 10 goes back to 1; otherwise 4 becomes 5.
         nGXsfl_34_idx = (short)(((subGridsubmenu2_Islastpage==1)&&(nGXsfl_34_idx+1>subGridsubmenu2_Recordsperpage( )) ? 1 : nGXsfl_34_idx+1));
         // Pads the number to four digits and appends the outer row's index, so 3 under outer
         // "0002" becomes "00030002".
         sGXsfl_34_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_34_idx), 4, 0), 4, "0") + sGXsfl_23_idx;
         // Renames the controls at once so the next row is built under the new index.
         SubsflControlProps_344( ) ;
      }

      /// <summary>
      /// Writes hidden field hsh_34_&lt;index&gt; holding an encrypted hash of the row prefix, the
      /// page name and the formatted submenuId2. The key is taken by decrypting the GX_SESSION_ID
      /// cookie with the server key, which ties the hash to this session and row.
      /// </summary>
      protected void sendsecurityrow_344( )
      {
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( ));
         forbiddenHiddens = "hsh_34_" + sGXsfl_34_idx + "WFMain";
         forbiddenHiddens += StringUtil.RTrim( context.localUtil.Format( AV34submenuId2, ""));
         GxWebStd.gx_hidden_field( context, "hsh_34_"+sGXsfl_34_idx, GetEncryptedHash( forbiddenHiddens, GXKey));
         // Logs the hashed submenuId2 value on every call.
         GXUtil.WriteLog("wfmain:[SendSecurityCheck value for]"+"submenuId2:"+StringUtil.RTrim( context.localUtil.Format( AV34submenuId2, "")));
      }

      /// <summary>
      /// Same per-row naming for the outer grid; its inner grid also takes the row suffix, so every
      /// outer row owns its own inner grid.
      /// </summary>
      protected void SubsflControlProps_233( )
      {
         lblTxbsubmenuname_Internalname = "TXBSUBMENUNAME_"+sGXsfl_23_idx;
         edtavSubmenuid_Internalname = "vSUBMENUID_"+sGXsfl_23_idx;
         chkavHaschildren_Internalname = "vHASCHILDREN_"+sGXsfl_23_idx;
         imgImgarrow2_Internalname = "IMGARROW2_"+sGXsfl_23_idx;
         subGridsubmenu2_Internalname = "GRIDSUBMENU2_"+sGXsfl_23_idx;
      }

      protected void SubsflControlProps_fel_233( )
      {
         lblTxbsubmenuname_Internalname = "TXBSUBMENUNAME_"+sGXsfl_23_fel_idx;
         edtavSubmenuid_Internalname = "vSUBMENUID_"+sGXsfl_23_fel_idx;
         chkavHaschildren_Internalname = "vHASCHILDREN_"+sGXsfl_23_fel_idx;
         imgImgarrow2_Internalname = "IMGARROW2_"+sGXsfl_23_fel_idx;
         subGridsubmenu2_Internalname = "GRIDSUBMENU2_"+sGXsfl_23_fel_idx;
      }
   }

}
