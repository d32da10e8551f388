using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The generated members of selectkbobjectdialog that its pieces call and no piece holds (issue
   /// 18): the WS step and its START, the component calls INITWEB makes, the styles and scripts, and
   /// the page-body writers between the filter bar (wb_table1_4_0V2) and the buttons
   /// (wb_table2_61_0V2), written as the built components of the same generator write them.
   /// </summary>
   public partial class selectkbobjectdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void START0V2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("description", context.GetMessage( "Select KBObject Dialog", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP0V0( ) ;
            }
         }
      }

      protected void WS0V2( )
      {
         START0V2( ) ;
         EVT0V2( ) ;
      }

      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (String)((String)getParm(obj,0));
         sSFPrefix = (String)((String)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "selectkbobjectdialog");
         if ( ! ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA0V2( ) ;
      }

      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         nDraw = 1 ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WS0V2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WE0V2( ) ;
         cleanup();
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("selectkbobjectdialog.js", "?201492619181920");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
            context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
         }
      }

      /// <summary>
      /// Closes the north region (the filter bar), opens the center one with Grid1, and once RF0V2
      /// has sent the rows (wbEnd 51) closes the grid and writes the south region (wb_table2_61_0V2).
      /// </summary>
      protected void wb_table1_4_0V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerWest\" style=\"display:none;\">") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerCenter\" style=\"display:none;\">") ;
            Grid1Container.SetWrapped(nGXWrapped);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDivS\" gxgridid=\"51\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
               /* Subfile titles */
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( StringUtil.Len( subGrid1_Class) > 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Title";
               }
               context.WriteHtmlText( "<th align=\""+""+"\" "+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+(((GeneXus.WebControls.GXWebControl)chkavSelected).Visible==0 ? "display:none;" : "")+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+"display:none;"+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+""+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( 26, 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( "") ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" width="+StringUtil.LTrim( StringUtil.Str( 250, 4, 0))+"px"+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( edtavKbobjectname_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlText( "<th align=\""+"left"+"\" "+" nowrap=\"nowrap\" "+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
               context.SendWebValue( edtavKbobjectdsc_Title) ;
               context.WriteHtmlTextNl( "</th>") ;
               context.WriteHtmlTextNl( "</tr>") ;
               Grid1Container.AddObjectProperty("GridName", "Grid1");
            }
            else
            {
               Grid1Container.AddObjectProperty("GridName", "Grid1");
               Grid1Container.AddObjectProperty("Class", subGrid1_Class);
               Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("CmpContext", sPrefix);
               Grid1Container.AddObjectProperty("InMasterPage", "false");
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.BoolToStr( AV56Selected));
               Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl)chkavSelected).Visible), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("MenuDisabled", chkavSelected_Menudisabled);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV45KBObjectType));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(((GeneXus.WebControls.GXWebControl)cmbavKbobjecttype).Visible), 5, 0, ".", "")));
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", context.convertURL( AV39Icon));
               Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV19KBObjectName));
               Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavKbobjectname_Title));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavKbobjectname_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("MenuDisabled", edtavKbobjectname_Menudisabled);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV18KBObjectDsc));
               Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavKbobjectdsc_Title));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavKbobjectdsc_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("MenuDisabled", edtavKbobjectdsc_Menudisabled);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
               Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
               Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 51 )
         {
            wbEnd = 0;
            nRC_Grid1 = (short)(nGXsfl_51_idx-1);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "</table>") ;
               context.WriteHtmlText( "</div>") ;
            }
            else
            {
               Grid1Container.AddObjectProperty("GRID1_nEOF", GRID1_nEOF);
               Grid1Container.AddObjectProperty("GRID1_nFirstRecordOnPage", GRID1_nFirstRecordOnPage);
               context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\"></div>") ;
               context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Grid1", Grid1Container);
               if ( ! isAjaxCallMode( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerData", Grid1Container.ToJavascriptSource());
               }
               if ( context.isAjaxRequest( ) )
               {
                  GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerDataV", Grid1Container.GridValuesHidden());
               }
               else
               {
                  context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"Grid1ContainerDataV\" value='"+Grid1Container.GridValuesHidden()+"'/>") ;
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerEast\" style=\"display:none;\">") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUT1ContainerSouth\" style=\"display:none;\">") ;
            wb_table2_61_0V2( true) ;
         }
         else
         {
            wb_table2_61_0V2( false) ;
         }
      }

      protected void wb_table2_61_0V2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
         }
         wbLoad = true;
      }

      /// <summary>The select-all box of the filter bar.</summary>
      protected void wb_table3_11_0V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTableselectall_Internalname, tblTableselectall_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", tblTableselectall_Visible);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavSelectall_Internalname, StringUtil.BoolToStr( AV78SelectAll), "", 1, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(14, this, 'true', 'false');gx.evt.onchange(this);\""+"  "+"onblur=\""+";gx.evt.onblur(14);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockselectall_Internalname, lblTextblockselectall_Caption, "", "", lblTextblockselectall_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_SelectKBObjectDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_11_0V2e( true) ;
         }
         else
         {
            wb_table3_11_0V2e( false) ;
         }
      }

      /// <summary>The query and folder boxes of the filter bar.</summary>
      protected void wb_table4_20_0V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablecheckboxesqueries_Internalname, tblTablecheckboxesqueries_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", tblTablecheckboxesqueries_Visible);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 23,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIncludequeries_Internalname, StringUtil.BoolToStr( AV41IncludeQueries), "", 1, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(23, this, 'true', 'false');gx.evt.onchange(this);\""+"  "+"onblur=\""+";gx.evt.onblur(23);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockincludequeries_Internalname, lblTextblockincludequeries_Caption, "", "", lblTextblockincludequeries_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_SelectKBObjectDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIncludefolders_Internalname, StringUtil.BoolToStr( AV42IncludeFolders), "", 1, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(28, this, 'true', 'false');gx.evt.onchange(this);\""+"  "+"onblur=\""+";gx.evt.onblur(28);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockincludefolders_Internalname, lblTextblockincludefolders_Caption, "", "", lblTextblockincludefolders_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_SelectKBObjectDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table4_20_0V2e( true) ;
         }
         else
         {
            wb_table4_20_0V2e( false) ;
         }
      }

      /// <summary>The attribute and category boxes of the filter bar.</summary>
      protected void wb_table5_35_0V2( bool wbgen )
      {
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablecheckboxesattributes_Internalname, tblTablecheckboxesattributes_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", tblTablecheckboxesattributes_Visible);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 38,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIncludeattributes_Internalname, StringUtil.BoolToStr( AV82IncludeAttributes), "", 1, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(38, this, 'true', 'false');gx.evt.onchange(this);\""+"  "+"onblur=\""+";gx.evt.onblur(38);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockincludeattributes_Internalname, lblTextblockincludeattributes_Caption, "", "", lblTextblockincludeattributes_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_SelectKBObjectDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 43,'"+sPrefix+"',false,'"+sGXsfl_51_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_checkbox_ctrl( context, chkavIncludecategories_Internalname, StringUtil.BoolToStr( AV83IncludeCategories), "", 1, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(43, this, 'true', 'false');gx.evt.onchange(this);\""+"  "+"onblur=\""+";gx.evt.onblur(43);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockincludecategories_Internalname, lblTextblockincludecategories_Caption, "", "", lblTextblockincludecategories_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_SelectKBObjectDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_35_0V2e( true) ;
         }
         else
         {
            wb_table5_35_0V2e( false) ;
         }
      }
   }
}
