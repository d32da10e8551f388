using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The page cycle of the filter editor (issue 18), which no piece holds: the request entry, the
   /// event dispatch, the page body and the grid's row writer, in the generated form of the built
   /// components (801's gridrestrictionvalues, 904's neworeditqueryelementdialog), over the
   /// pieces' own fields, events and subroutines.
   /// </summary>
   public partial class filtereditordialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void INITWEB( )
      {
         initialize_properties( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( nGotPars == 0 )
            {
               entryPointCalled = false;
               gxfirstwebparm = GetNextPar( );
               gxfirstwebparm_bkp = gxfirstwebparm;
               gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
               if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  nDynComponent = 1;
                  sCompPrefix = GetNextPar( );
                  sSFPrefix = GetNextPar( );
                  setjustcreated();
                  componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
                  componentstart();
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                  componentdraw();
                  context.httpAjaxContext.ajax_rspEndCmp();
                  return  ;
               }
               else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
               {
                  setAjaxEventMode();
                  if ( ! IsValidAjaxCall( true) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = GetNextPar( );
               }
               else
               {
                  if ( ! IsValidAjaxCall( false) )
                  {
                     GxWebError = 1;
                     return  ;
                  }
                  gxfirstwebparm = gxfirstwebparm_bkp;
               }
            }
         }
      }

      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         if ( ! isAjaxCallMode( ) )
         {
            PA0U2( ) ;
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               AV154Pgmname = "FilterEditorDialog";
               context.Gx_err = 0;
               edtavRangeindex_Enabled = 0;
               edtavValue_Enabled = 0;
               edtavRangejson_Enabled = 0;
               WS0U2( ) ;
               if ( ! isAjaxCallMode( ) )
               {
                  if ( nDynComponent == 0 )
                  {
                     throw new System.Net.WebException("WebComponent is not allowed to run");
                  }
               }
            }
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
               {
                  context.GX_webresponse.AddString(context.getJSONResponse( ));
               }
               else
               {
                  disableOutput();
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands( );
               }
            }
         }
         cleanup( );
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
      }

      protected void RenderHtmlOpenForm( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.WriteHtmlText( "<title>") ;
            context.SendWebValue( context.GetMessage( "Filter Editor Dialog", "")) ;
            context.WriteHtmlTextNl( "</title>") ;
            if ( StringUtil.Len( sDynURL) > 0 )
            {
               context.WriteHtmlText( "<BASE href=\"") ;
               context.WriteHtmlText( sDynURL) ;
               context.WriteHtmlText( "\" />") ;
            }
            define_styles( ) ;
         }
         context.AddJavascriptSource("gxtimezone.js", "?" + context.GetBuildNumber( 78801));
         context.AddJavascriptSource("gxgral.js", "?" + context.GetBuildNumber( 78801));
         include_usercontrol_jscripts( ) ;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.CloseHtmlHeader();
            FormProcess = ((nGXWrapped==0) ? " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,false,false)\" onkeydown=\"gx.evt.onkeypress(null,false,false)\"" : "") ;
            context.WriteHtmlText( "<body") ;
            context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;") ;
            context.WriteHtmlText( "\""+FormProcess+">") ;
            context.skipLines(1);
            if ( nGXWrapped != 1 )
            {
               context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("filtereditordialog.aspx") +"\">") ;
               GxWebStd.gx_hidden_field( context, "_EventName", "");
               GxWebStd.gx_hidden_field( context, "_EventGridId", "");
               GxWebStd.gx_hidden_field( context, "_EventRowId", "");
            }
         }
      }

      protected void WB0U0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "filtereditordialog.aspx");
               include_usercontrol_jscripts( ) ;
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainer\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainerNorth\" style=\"display:none;\">") ;
            wb_table1_2_0U2( true) ;
         }
         else
         {
            wb_table1_2_0U2( false) ;
         }
         if ( wbEnd == 21 )
         {
            wbEnd = 0;
            nRC_Grid1 = (short)(nGXsfl_21_idx-1);
            context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Grid1", Grid1Container);
            if ( ! isAjaxCallMode( ) )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerData", Grid1Container.ToJavascriptSource());
            }
            GxWebStd.gx_hidden_field( context, sPrefix+"Grid1ContainerDataV", Grid1Container.GridValuesHidden());
         }
      }

      /// <summary>The message line and the OK and Close buttons (captions and tooltips from 'NICKNAMESANDTOOLTIPS').</summary>
      protected void wb_table1_2_0U2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockmessage_Internalname, lblTextblockmessage_Caption, "", "", lblTextblockmessage_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_FilterEditorDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 9,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "", TempTags, "", 2, "HLP_FilterEditorDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 11,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButtonclose_Internalname, "", bttButtonclose_Caption, bttButtonclose_Jsonclick, 7, bttButtonclose_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "", TempTags, "", 2, "HLP_FilterEditorDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_2_0U2e( true) ;
         }
         else
         {
            wb_table1_2_0U2e( false) ;
         }
      }

      /// <summary>
      /// After the north region: the West region holds the values-and-ranges panel with Grid1 and
      /// the JSON fields, the East region the formula editor (W0033), the South region table 2.
      /// </summary>
      protected void wb_table1_2_0U2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainerWest\" style=\"display:none;\">") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANELLISTANDRANGESContainer\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANELLISTANDRANGESContainerBody\" style=\"display:none;\">") ;
            Grid1Container.SetWrapped(nGXWrapped);
            Grid1Container.AddObjectProperty("GridName", "Grid1");
            Grid1Container.AddObjectProperty("Class", subGrid1_Class);
            Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Backcolorstyle), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("CmpContext", sPrefix);
            Grid1Container.AddObjectProperty("InMasterPage", "false");
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV83RangeIndex), 4, 0, ".", "")));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRangeindex_Enabled), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV46Value));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavValue_Enabled), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV70RangeJSON));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRangejson_Enabled), 5, 0, ".", "")));
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", context.convertURL( AV45Icon));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV47FormattedValueOrRange));
            Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavFormattedvalueorrange_Title));
            Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFormattedvalueorrange_Enabled), 5, 0, ".", "")));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavFormattedvalueorrange_Menudisabled);
            Grid1Container.AddColumnProperties(Grid1Column);
            Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
            Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
            Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
            context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDiv\"></div>") ;
            context.WriteHtmlText( "</div>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 27,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavValuesjson_Internalname, StringUtil.RTrim( AV49ValuesJSON), StringUtil.RTrim( context.localUtil.Format( AV49ValuesJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(27);\"", "", "", "", "", "", edtavValuesjson_Jsonclick, 0, ClassString, StyleString, "", edtavValuesjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 28,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavValuesjsonserver_Internalname, StringUtil.RTrim( AV61ValuesJSONServer), StringUtil.RTrim( context.localUtil.Format( AV61ValuesJSONServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(28);\"", "", "", "", "", "", edtavValuesjsonserver_Jsonclick, 0, ClassString, StyleString, "", edtavValuesjsonserver_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRangesjson_Internalname, StringUtil.RTrim( AV75RangesJSON), StringUtil.RTrim( context.localUtil.Format( AV75RangesJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(29);\"", "", "", "", "", "", edtavRangesjson_Jsonclick, 0, ClassString, StyleString, "", edtavRangesjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 30,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRangesjsonserver_Internalname, StringUtil.RTrim( AV76RangesJSONServer), StringUtil.RTrim( context.localUtil.Format( AV76RangesJSONServer, "")), TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(30);\"", "", "", "", "", "", edtavRangesjsonserver_Jsonclick, 0, ClassString, StyleString, "", edtavRangesjsonserver_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_FilterEditorDialog.htm");
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainerEast\" style=\"display:none;\">") ;
            GxWebStd.gx_hidden_field( context, sPrefix+"W0033", StringUtil.RTrim( WebComp_Webcompformulaeditor_Component));
            context.WriteHtmlText( "<div") ;
            GxWebStd.ClassAttribute( context, "gxwebcomponent");
            context.WriteHtmlText( " id=\""+sPrefix+"gxHTMLWrpW0033"+"\""+">") ;
            if ( StringUtil.Len( WebComp_Webcompformulaeditor_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWebcompformulaeditor, WebComp_Webcompformulaeditor_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp(sPrefix + "gxHTMLWrpW0033"+"");
               }
               WebComp_Webcompformulaeditor.componentdraw();
               if ( StringUtil.StrCmp(OldWebcompformulaeditor, WebComp_Webcompformulaeditor_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_LAYOUTTOGGLEContainerSouth\" style=\"display:none;\">") ;
            wb_table2_35_0U2( true) ;
         }
         else
         {
            wb_table2_35_0U2( false) ;
         }
      }

      /// <summary>The filter type, its labels (captions from 'NICKNAMESANDTOOLTIPS') and the exclude-values option.</summary>
      protected void wb_table2_35_0U2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblocktype_Internalname, lblTextblocktype_Caption, "", "", lblTextblocktype_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblocktype_Visible, 1, 0, "HLP_FilterEditorDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            ClassString = "Attribute";
            StyleString = "";
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltertype, cmbavFiltertype_Internalname, AV31FilterType, 1, cmbavFiltertype_Jsonclick, 0, "", "char", "", cmbavFiltertype.Visible, 1, 0, 0, 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(40);\"", "", true, "HLP_FilterEditorDialog.htm");
            cmbavFiltertype.CurrentValue = AV31FilterType;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavFiltertype_Internalname, "Values", cmbavFiltertype.ToJavascriptSource());
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavAntfiltertype, cmbavAntfiltertype_Internalname, AV98AntFilterType, 1, cmbavAntfiltertype_Jsonclick, 0, "", "char", "", cmbavAntfiltertype.Visible, 1, 0, 0, 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(41);\"", "", true, "HLP_FilterEditorDialog.htm");
            cmbavAntfiltertype.CurrentValue = AV98AntFilterType;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavAntfiltertype_Internalname, "Values", cmbavAntfiltertype.ToJavascriptSource());
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavFiltertypeserver, cmbavFiltertypeserver_Internalname, AV79FilterTypeServer, 1, cmbavFiltertypeserver_Jsonclick, 0, "", "char", "", cmbavFiltertypeserver.Visible, 1, 0, 0, 1, "chr", 0, "", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\""+" onblur=\""+";"+"gx.evt.onblur(42);\"", "", true, "HLP_FilterEditorDialog.htm");
            cmbavFiltertypeserver.CurrentValue = AV79FilterTypeServer;
            context.httpAjaxContext.ajax_rsp_assign_prop(sPrefix, false, cmbavFiltertypeserver_Internalname, "Values", cmbavFiltertypeserver.ToJavascriptSource());
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockonlyexpression_Internalname, lblTextblockonlyexpression_Caption, "", "", lblTextblockonlyexpression_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockonlyexpression_Visible, 1, 0, "HLP_FilterEditorDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockexcludevalues_Internalname, lblTextblockexcludevalues_Caption, "", "", lblTextblockexcludevalues_Jsonclick, "", StyleString, ClassString, 0, "", lblTextblockexcludevalues_Visible, 1, 0, "HLP_FilterEditorDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 47,'"+sPrefix+"',false,'"+sGXsfl_21_idx+"',0)\"";
            ClassString = "Attribute";
            GxWebStd.gx_checkbox_ctrl( context, chkavExcludevalues_Internalname, StringUtil.BoolToStr( AV63ExcludeValues), "", chkavExcludevalues.Visible, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(47, this, \'true\', \'false\');gx.evt.onchange(this);\" "+" onblur=\""+";"+"gx.evt.onblur(47);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_35_0U2e( true) ;
         }
         else
         {
            wb_table2_35_0U2e( false) ;
         }
      }

      protected void EVT0U2( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( context.wbHandled == 0 )
               {
                  if ( StringUtil.Len( sPrefix) == 0 )
                  {
                     sEvt = cgiGet( "_EventName");
                     EvtGridId = cgiGet( "_EventGridId");
                     EvtRowId = cgiGet( "_EventRowId");
                  }
                  if ( StringUtil.Len( sEvt) > 0 )
                  {
                     sEvtType = StringUtil.Left( sEvt, 1);
                     sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                     if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                     {
                        sEvtType = StringUtil.Right( sEvt, 1);
                        if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                        {
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              STRUP0U0( ) ;
                           }
                           if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GXUI_LAYOUTTOGGLE.SHOWREGIONEVENT") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: GXUI_LAYOUTTOGGLECONTAINER.Showregionevent */
                              S48822 ();
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GXUI_LAYOUTTOGGLE.HIDEREGIONEVENT") == 0 )
                           {
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              /* Execute user event: GXUI_LAYOUTTOGGLECONTAINER.Hideregionevent */
                              S49827 ();
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(sEvt, "START.") == 0 ) || ( StringUtil.StrCmp(sEvt, "REFRESH.") == 0 ) || ( StringUtil.StrCmp(sEvt, "GRID1.LOAD.") == 0 ) || ( StringUtil.StrCmp(sEvt, "ENTER.") == 0 ) || ( StringUtil.StrCmp(sEvt, "CANCEL.") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP0U0( ) ;
                              }
                              nGXsfl_21_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_idx), 4, 0), 4, "0");
                              SubsflControlProps_212( ) ;
                              AV46Value = cgiGet( edtavValue_Internalname);
                              AV70RangeJSON = cgiGet( edtavRangejson_Internalname);
                              AV47FormattedValueOrRange = cgiGet( edtavFormattedvalueorrange_Internalname);
                              context.wbHandled = 1;
                              dynload_actions( ) ;
                              if ( StringUtil.StrCmp(sEvt, "START.") == 0 )
                              {
                                 /* Execute user event: Start */
                                 E110U2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "REFRESH.") == 0 )
                              {
                                 /* Execute user event: Refresh */
                                 E120U2 ();
                              }
                              else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD.") == 0 )
                              {
                                 /* Execute user event: Load */
                                 E130U2 ();
                              }
                           }
                        }
                     }
                     context.wbHandled = 1;
                  }
               }
            }
         }
      }

      protected void WE0U2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm0U2( ) ;
            }
         }
      }

      protected void PA0U2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            cmbavFiltertype.Name = cmbavFiltertype_Internalname;
            cmbavAntfiltertype.Name = cmbavAntfiltertype_Internalname;
            cmbavFiltertypeserver.Name = cmbavFiltertypeserver_Internalname;
            chkavExcludevalues.Name = chkavExcludevalues_Internalname;
            chkavIsnewfilter.Name = chkavIsnewfilter_Internalname;
            chkavAttfncmetloaded.Name = chkavAttfncmetloaded_Internalname;
            cmbavGxtype.Name = cmbavGxtype_Internalname;
            cmbavGxtypeserver.Name = cmbavGxtypeserver_Internalname;
            chkavQueryparametersretrieved.Name = chkavQueryparametersretrieved_Internalname;
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      protected void Refresh( )
      {
         RF0U2( ) ;
      }

      /// <summary>Refreshes the page: the Refresh event, then Grid1's rows from the Load event.</summary>
      protected void RF0U2( )
      {
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", sPrefix);
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         wbStart = 21;
         nGXsfl_21_idx = 1;
         sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_idx), 4, 0), 4, "0");
         SubsflControlProps_212( ) ;
         /* Execute user event: Refresh */
         E120U2 ();
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_212( ) ;
            /* Execute user event: Load */
            E130U2 ();
            wbEnd = 21;
            WB0U0( ) ;
         }
      }

      protected void SubsflControlProps_212( )
      {
         edtavRangeindex_Internalname = sPrefix+"vRANGEINDEX_"+sGXsfl_21_idx;
         edtavValue_Internalname = sPrefix+"vVALUE_"+sGXsfl_21_idx;
         edtavRangejson_Internalname = sPrefix+"vRANGEJSON_"+sGXsfl_21_idx;
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_21_idx;
         edtavFormattedvalueorrange_Internalname = sPrefix+"vFORMATTEDVALUEORRANGE_"+sGXsfl_21_idx;
      }

      /// <summary>Adds one row of Grid1 (range index, value, range JSON, icon, formatted value or range) as the Load event gives it.</summary>
      protected void sendrow_212( )
      {
         WB0U0( ) ;
         Grid1Row = GXWebRow.GetNew(context,Grid1Container);
         subGrid1_Backstyle = 0;
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRangeindex_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV83RangeIndex), 4, 0, ".", "")),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtavRangeindex_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(int)edtavRangeindex_Visible,(int)edtavRangeindex_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)4,(short)0,(short)0,(short)21,(short)1,(short)-1,(short)0,(bool)true,(string)"",(string)"right"});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavValue_Internalname,StringUtil.RTrim( AV46Value),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtavValue_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(int)edtavValue_Visible,(int)edtavValue_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)21,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavRangejson_Internalname,StringUtil.RTrim( AV70RangeJSON),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtavRangejson_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(int)edtavRangejson_Visible,(int)edtavRangejson_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)21,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
         ClassString = "Image";
         AV45Icon_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV45Icon)) && String.IsNullOrEmpty(StringUtil.RTrim( AV168Icon_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV45Icon)));
         Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(string)edtavIcon_Internalname,(String.IsNullOrEmpty(StringUtil.RTrim( AV45Icon)) ? AV168Icon_GXI : context.PathToRelativeUrl( AV45Icon)),(string)"",(string)"",(string)"",context.GetTheme( ),(short)-1,(short)0,(string)"",(string)"",(short)0,(short)1,(short)0,(string)"px",(short)0,(string)"px",(short)0,(short)0,(short)0,(string)"",(string)"",(string)StyleString,(string)ClassString,(string)"",(string)"",(string)"",(string)"''",(string)"",(short)1,(bool)AV45Icon_IsBlob,(bool)false});
         ClassString = "Attribute";
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavFormattedvalueorrange_Internalname,StringUtil.RTrim( AV47FormattedValueOrRange),(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)"",(string)edtavFormattedvalueorrange_Jsonclick,(short)0,(string)ClassString,(string)StyleString,(string)ROClassString,(int)edtavFormattedvalueorrange_Visible,(int)edtavFormattedvalueorrange_Enabled,(short)0,(string)"text",(string)"",(short)0,(string)"px",(short)17,(string)"px",(short)20,(short)0,(short)0,(short)21,(short)1,(short)-1,(short)-1,(bool)true,(string)"",(string)"left"});
         Grid1Container.AddRow(Grid1Row);
         nGXsfl_21_idx = (short)(nGXsfl_21_idx+1);
         sGXsfl_21_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_21_idx), 4, 0), 4, "0");
         SubsflControlProps_212( ) ;
         /* End function sendrow_212 */
      }

      protected void S202( )
      {
         /* 'UPDATEFORM' Routine */
         // The structure goes to the formula editor, as 904's 'DO SET VALUE' gives it.
         AV132FormulaEditorSetValueEventInfo.gxTpr_Parentcomponent = AV154Pgmname;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132FormulaEditorSetValueEventInfo", AV132FormulaEditorSetValueEventInfo);
         AV132FormulaEditorSetValueEventInfo.gxTpr_Value = AV5FilterStructure;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV132FormulaEditorSetValueEventInfo", AV132FormulaEditorSetValueEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"FormulaEditorSetValueEventInfo",AV132FormulaEditorSetValueEventInfo,(bool)false});
      }

      protected void S392( )
      {
         /* 'GETREGIONS' Routine */
         // START, its one caller, runs it under this name before it parses the given structure (the
         // uncalled S232 of another version runs it as 'GETFILTERSTRUCTURE'); no file gives its body.
      }

      protected void S442( )
      {
         /* 'LOADVARIABLESATTFNCMET' Routine */
         AV134FormulaEditorLoadAttFncMetEventInfo.gxTpr_Parentcomponent = AV154Pgmname;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV134FormulaEditorLoadAttFncMetEventInfo", AV134FormulaEditorLoadAttFncMetEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"FormulaEditorLoadAttFncMetEventInfo",AV134FormulaEditorLoadAttFncMetEventInfo,(bool)false});
      }

      protected void S452( )
      {
         /* 'CONFIGUREEXPRESSIONBUTTONS' Routine */
         // The query's parameters are the formula editor's valid parameters, as 904's 'DO SET VALID
         // PARAMETERS' gives them.
         S242 ();
         if (returnInSub) return;
         AV140FormulaEditorSetValidParametersEventInfo.gxTpr_Parentcomponent = AV154Pgmname;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV140FormulaEditorSetValidParametersEventInfo", AV140FormulaEditorSetValidParametersEventInfo);
         AV140FormulaEditorSetValidParametersEventInfo.gxTpr_Validparameters = AV138QueryParameters;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV140FormulaEditorSetValidParametersEventInfo", AV140FormulaEditorSetValidParametersEventInfo);
         this.executeUsercontrolMethod(sPrefix, false, "DISPATCHERContainer", "CallTracker", "", new Object[] {(string)"FormulaEditorSetValidParametersEventInfo",AV140FormulaEditorSetValidParametersEventInfo,(bool)false});
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA0U2( ) ;
      }

      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "filtereditordialog");
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA0U2( ) ;
      }

      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA0U2( ) ;
         sEvt = sCompEvt;
         WS0U2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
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
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS0U2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WE0U2( ) ;
         cleanup( );
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
         AddStyleSheetFile("gxui/gxui-all.css", "");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_usercontrol_jscripts( )
      {
         context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
         context.AddJavascriptSource("Shared/ext/ext-all.js", "");
         context.AddJavascriptSource("gxui/gxui-all.js", "");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
      }

      protected void include_jscripts( )
      {
         if ( ! ( ( nGXWrapped == 1 ) ) )
         {
            context.AddJavascriptSource("filtereditordialog.js", "?201492619184415");
            include_usercontrol_jscripts( ) ;
         }
      }

      protected void init_default_properties( )
      {
         Gxui_layouttoggle_Internalname = sPrefix+"GXUI_LAYOUTTOGGLE";
         lblTextblockmessage_Internalname = sPrefix+"TEXTBLOCKMESSAGE";
         bttButtonok_Internalname = sPrefix+"BUTTONOK";
         bttButtonclose_Internalname = sPrefix+"BUTTONCLOSE";
         tblTable3_Internalname = sPrefix+"TABLE3";
         tblTable1_Internalname = sPrefix+"TABLE1";
         Gxui_panellistandranges_Internalname = sPrefix+"GXUI_PANELLISTANDRANGES";
         edtavValuesjson_Internalname = sPrefix+"vVALUESJSON";
         edtavValuesjsonserver_Internalname = sPrefix+"vVALUESJSONSERVER";
         edtavRangesjson_Internalname = sPrefix+"vRANGESJSON";
         edtavRangesjsonserver_Internalname = sPrefix+"vRANGESJSONSERVER";
         lblTextblocktype_Internalname = sPrefix+"TEXTBLOCKTYPE";
         cmbavFiltertype_Internalname = sPrefix+"vFILTERTYPE";
         cmbavAntfiltertype_Internalname = sPrefix+"vANTFILTERTYPE";
         cmbavFiltertypeserver_Internalname = sPrefix+"vFILTERTYPESERVER";
         lblTextblockonlyexpression_Internalname = sPrefix+"TEXTBLOCKONLYEXPRESSION";
         lblTextblockexcludevalues_Internalname = sPrefix+"TEXTBLOCKEXCLUDEVALUES";
         chkavExcludevalues_Internalname = sPrefix+"vEXCLUDEVALUES";
         tblTable2_Internalname = sPrefix+"TABLE2";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         chkavIsnewfilter_Internalname = sPrefix+"vISNEWFILTER";
         edtavQueryname_Internalname = sPrefix+"vQUERYNAME";
         edtavAttnameserver_Internalname = sPrefix+"vATTNAMESERVER";
         edtavAttname_Internalname = sPrefix+"vATTNAME";
         edtavMetaid_Internalname = sPrefix+"vMETAID";
         chkavAttfncmetloaded_Internalname = sPrefix+"vATTFNCMETLOADED";
         cmbavGxtype_Internalname = sPrefix+"vGXTYPE";
         cmbavGxtypeserver_Internalname = sPrefix+"vGXTYPESERVER";
         edtavAttdsc_Internalname = sPrefix+"vATTDSC";
         edtavAttdscserver_Internalname = sPrefix+"vATTDSCSERVER";
         Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
         edtavCaller_Internalname = sPrefix+"vCALLER";
         chkavQueryparametersretrieved_Internalname = sPrefix+"vQUERYPARAMETERSRETRIEVED";
         edtavOriginaldropsectornodeid_Internalname = sPrefix+"vORIGINALDROPSECTORNODEID";
         Form.Internalname = sPrefix+"FORM";
         subGrid1_Internalname = sPrefix+"GRID1";
         SubsflControlProps_212( ) ;
      }

      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavRangeindex_Visible = 1;
         edtavValue_Visible = 1;
         edtavRangejson_Visible = 1;
         edtavFormattedvalueorrange_Visible = 1;
         lblTextblocktype_Visible = 1;
         lblTextblockonlyexpression_Visible = 1;
         lblTextblockexcludevalues_Visible = 1;
      }
   }
}
