using System;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The generated members of metadataspage that its pieces call and no piece holds (issue 18):
   /// the PA, WS (START, EVT) and WE (RF, the page body WB140) steps, the properties, styles and
   /// scripts, and the Grid1 row, refresh and paging members, written as the built components of
   /// the same generator write them. RenderHtmlCloseForm142 is the one of metadataspage.aspx.cs,
   /// which stays out (it repeats MetadatasPage.cs's field block).
   /// </summary>
   public partial class metadataspage : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      public override void initialize_properties( )
      {
         init_default_properties( ) ;
         edtavMetaname_Visible = -1;
         edtavMetaname_Enabled = 1;
         edtavCurrentrepositoryid_Visible = 1;
         edtavCurrentpage_Visible = 1;
         edtavMaxpages_Visible = 1;
         cmbavUsertype.Visible = 1;
         cmbavMetastatus.Enabled = 1;
         subGrid1_Class = "Grid";
         edtavCurrentrepositoryid_Jsonclick = "";
         edtavCurrentpage_Jsonclick = "";
         edtavMaxpages_Jsonclick = "";
         cmbavUsertype_Jsonclick = "";
         edtavDatastoresjson_Jsonclick = "";
         edtavMetaid_Jsonclick = "";
         edtavMultilanguage_Jsonclick = "";
         edtavDatetimestoragetimezone_Jsonclick = "";
         edtavKbdir_Jsonclick = "";
         edtavUsedefaultrepository_Jsonclick = "";
         edtavRepositoryid_Jsonclick = "";
         edtavMetaname_Jsonclick = "";
         cmbavMetastatus_Jsonclick = "";
      }

      protected void init_default_properties( )
      {
         edtavCurrentrepositoryid_Internalname = sPrefix+"vCURRENTREPOSITORYID";
         edtavCurrentpage_Internalname = sPrefix+"vCURRENTPAGE";
         edtavMaxpages_Internalname = sPrefix+"vMAXPAGES";
         cmbavUsertype_Internalname = sPrefix+"vUSERTYPE";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         Gxui_panel1_Internalname = sPrefix+"GXUI_PANEL1";
         Form.Internalname = sPrefix+"FORM";
         subGrid1_Internalname = sPrefix+"GRID1";
      }

      protected void PA142( )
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
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Crypto.Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(0));
               }
            }
            GXKey = Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXCCtl = "vMETASTATUS_" + sGXsfl_4_idx;
            cmbavMetastatus.Name = GXCCtl;
            cmbavMetastatus.WebTags = "";
            cmbavMetastatus.addItem("Loading", context.GetMessage( "Loading", ""), 0);
            cmbavMetastatus.addItem("Started", context.GetMessage( "Started", ""), 0);
            cmbavMetastatus.addItem("Stopped", context.GetMessage( "Stopped", ""), 0);
            cmbavMetastatus.addItem("LoadFailed", context.GetMessage( "Load failed", ""), 0);
            cmbavMetastatus.addItem("Exporting", context.GetMessage( "Exporting", ""), 0);
            if ( cmbavMetastatus.ItemCount > 0 )
            {
               AV80MetaStatus = cmbavMetastatus.getValidValue(AV80MetaStatus);
            }
            cmbavUsertype.Name = "vUSERTYPE";
            cmbavUsertype.WebTags = "";
            cmbavUsertype.addItem("GXqueryAdministrator", "1", 0);
            cmbavUsertype.addItem("MetadataAdministrator", "2", 0);
            cmbavUsertype.addItem("SimpleUser", "3", 0);
            if ( cmbavUsertype.ItemCount > 0 )
            {
               AV85UserType = cmbavUsertype.getValidValue(AV85UserType);
               context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV85UserType", AV85UserType);
            }
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void START142( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            Form.Meta.addItem("description", context.GetMessage( "Metadatas Page", ""), 0) ;
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
         }
         wbErr = false;
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP140( ) ;
            }
         }
      }

      protected void WS142( )
      {
         START142( ) ;
         EVT142( ) ;
      }

      /// <summary>
      /// Routes a posted event of this component ("E" type, with the grid row as suffix for the
      /// row events) to the pieces' own Start, Refresh and Grid1 load events.
      /// </summary>
      protected void EVT142( )
      {
         sXEvt = cgiGet( "_EventName");
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) && ! wbErr )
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
                           if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP140( ) ;
                              }
                              if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 10), "GRID1.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP140( ) ;
                              }
                              nGXsfl_4_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_4_idx), 4, 0)), 4, "0");
                              SubsflControlProps_42( ) ;
                              AV99DataStoresJSON = cgiGet( edtavDatastoresjson_Internalname);
                              AV78MetaId = cgiGet( edtavMetaid_Internalname);
                              AV74Multilanguage = cgiGet( edtavMultilanguage_Internalname);
                              AV109DateTimeStorageTimezone = cgiGet( edtavDatetimestoragetimezone_Internalname);
                              AV75KBDir = cgiGet( edtavKbdir_Internalname);
                              AV82UseDefaultRepository = cgiGet( edtavUsedefaultrepository_Internalname);
                              AV81RepositoryId = cgiGet( edtavRepositoryid_Internalname);
                              AV27Icon = cgiGet( edtavIcon_Internalname);
                              AV79MetaName = cgiGet( edtavMetaname_Internalname);
                              cmbavMetastatus.Name = cmbavMetastatus_Internalname;
                              cmbavMetastatus.CurrentValue = cgiGet( cmbavMetastatus_Internalname);
                              AV80MetaStatus = cgiGet( cmbavMetastatus_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                       if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                       {
                                          E11142 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                       {
                                          E12142 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "GRID1.LOAD") == 0 )
                                       {
                                          E13142 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                                       {
                                          Rfr0gs = false;
                                       }
                                    }
                                 }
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

      protected void WE142( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm142( ) ;
            }
         }
      }

      protected void Refresh( )
      {
         RF142( ) ;
      }

      /// <summary>
      /// Runs the Refresh event, then Grid1's load (E13142, which sends each row through
      /// sendrow_42), then draws the page (WB140) with the grid closed.
      /// </summary>
      protected void RF142( )
      {
         Grid1Container.AddObjectProperty("GridName", "Grid1");
         Grid1Container.AddObjectProperty("CmpContext", sPrefix);
         Grid1Container.AddObjectProperty("InMasterPage", "false");
         Grid1Container.PageSize = subGrid1_Recordsperpage( );
         wbStart = 4;
         nGXsfl_4_idx = 1;
         sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_4_idx), 4, 0)), 4, "0");
         SubsflControlProps_42( ) ;
         E12142 ();
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_42( ) ;
            E13142 ();
            wbEnd = 4;
            WB140( ) ;
         }
      }

      protected void SubsflControlProps_42( )
      {
         edtavDatastoresjson_Internalname = sPrefix+"vDATASTORESJSON_"+sGXsfl_4_idx;
         edtavMetaid_Internalname = sPrefix+"vMETAID_"+sGXsfl_4_idx;
         edtavMultilanguage_Internalname = sPrefix+"vMULTILANGUAGE_"+sGXsfl_4_idx;
         edtavDatetimestoragetimezone_Internalname = sPrefix+"vDATETIMESTORAGETIMEZONE_"+sGXsfl_4_idx;
         edtavKbdir_Internalname = sPrefix+"vKBDIR_"+sGXsfl_4_idx;
         edtavUsedefaultrepository_Internalname = sPrefix+"vUSEDEFAULTREPOSITORY_"+sGXsfl_4_idx;
         edtavRepositoryid_Internalname = sPrefix+"vREPOSITORYID_"+sGXsfl_4_idx;
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_4_idx;
         edtavMetaname_Internalname = sPrefix+"vMETANAME_"+sGXsfl_4_idx;
         cmbavMetastatus_Internalname = sPrefix+"vMETASTATUS_"+sGXsfl_4_idx;
      }

      protected int subGrid1_Recordsperpage( )
      {
         if ( subGrid1_Rows > 0 )
         {
            return subGrid1_Rows ;
         }
         else
         {
            return -1 ;
         }
      }

      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_4_idx ,
                                       String sGXsfl_4_idx ,
                                       String sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_42( ) ;
         while ( nGXsfl_4_idx <= nRC_Grid1 )
         {
            sendrow_42( ) ;
            nGXsfl_4_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_4_idx+1>subGrid1_Recordsperpage( ))) ? 1 : nGXsfl_4_idx+1);
            sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_4_idx), 4, 0)), 4, "0");
            SubsflControlProps_42( ) ;
         }
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      protected void gxgrGrid1_refresh( int Grid1_PageSize4 ,
                                        SdtgxuiToolbar AV26gxuiToolbar ,
                                        String AV115Pgmname ,
                                        short AV60CurrentPage ,
                                        short AV64RowsPerPage ,
                                        String sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         subGrid1_Rows = (short)(Grid1_PageSize4);
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RF142( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         context.GX_webresponse.AddString(context.getJSONResponse( ));
      }

      /// <summary>
      /// Adds one row of Grid1 from the row variables E13142 has set, then moves the row index
      /// and the row's control names on.
      /// </summary>
      protected void sendrow_42( )
      {
         WB140( ) ;
         if ( ( subGrid1_Rows == 0 ) || ( nGXsfl_4_idx <= subGrid1_Recordsperpage( ) ) )
         {
            Grid1Row = GXWebRow.GetNew(context,Grid1Container);
            if ( subGrid1_Backcolorstyle == 0 )
            {
               subGrid1_Backstyle = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
            }
            else if ( subGrid1_Backcolorstyle == 1 )
            {
               subGrid1_Backstyle = 0;
               subGrid1_Backcolor = subGrid1_Allbackcolor;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Uniform";
               }
            }
            else if ( subGrid1_Backcolorstyle == 2 )
            {
               subGrid1_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Odd";
               }
               subGrid1_Backcolor = 0;
            }
            else if ( subGrid1_Backcolorstyle == 3 )
            {
               subGrid1_Backstyle = 1;
               subGrid1_Backcolor = 0;
               if ( StringUtil.StrCmp(subGrid1_Class, "") != 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+( ( ( nGXsfl_4_idx % 2 ) == 0 ) ? "Even" : "Odd");
               }
            }
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGrid1_Linesclass+"\" style=\""+""+"\""+" gxrow=\""+sGXsfl_4_idx+"\">") ;
            }
            SendRowEdit42( edtavDatastoresjson_Internalname, AV99DataStoresJSON, edtavDatastoresjson_Jsonclick, edtavDatastoresjson_Enabled, 5) ;
            SendRowEdit42( edtavMetaid_Internalname, AV78MetaId, edtavMetaid_Jsonclick, edtavMetaid_Enabled, 6) ;
            SendRowEdit42( edtavMultilanguage_Internalname, AV74Multilanguage, edtavMultilanguage_Jsonclick, edtavMultilanguage_Enabled, 7) ;
            SendRowEdit42( edtavDatetimestoragetimezone_Internalname, AV109DateTimeStorageTimezone, edtavDatetimestoragetimezone_Jsonclick, edtavDatetimestoragetimezone_Enabled, 8) ;
            SendRowEdit42( edtavKbdir_Internalname, AV75KBDir, edtavKbdir_Jsonclick, edtavKbdir_Enabled, 9) ;
            SendRowEdit42( edtavUsedefaultrepository_Internalname, AV82UseDefaultRepository, edtavUsedefaultrepository_Jsonclick, edtavUsedefaultrepository_Enabled, 10) ;
            SendRowEdit42( edtavRepositoryid_Internalname, AV81RepositoryId, edtavRepositoryid_Jsonclick, edtavRepositoryid_Enabled, 11) ;
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+""+"\" style=\""+""+"\">") ;
            }
            ClassString = "Image";
            StyleString = "";
            AV27Icon_IsBlob = (String.IsNullOrEmpty(StringUtil.RTrim( AV27Icon)) && String.IsNullOrEmpty(StringUtil.RTrim( AV118Icon_GXI))) || !String.IsNullOrEmpty(StringUtil.RTrim( AV27Icon));
            Grid1Row.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {(String)edtavIcon_Internalname,(String)((String.IsNullOrEmpty(StringUtil.RTrim( AV27Icon)) ? AV118Icon_GXI : context.PathToRelativeUrl( AV27Icon))),(String)"",(String)"",(String)"",context.GetTheme( ),(short)-1,(short)0,(String)"",(String)"",(short)0,(short)1,(short)0,(String)"px",(short)0,(String)"px",(short)0,(short)0,(short)0,(String)"",(String)"",StyleString,ClassString,"","","","''","",(short)1,(bool)AV27Icon_IsBlob,(bool)false});
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            SendRowEdit42( edtavMetaname_Internalname, AV79MetaName, edtavMetaname_Jsonclick, edtavMetaname_Enabled, 13) ;
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", edtavMetaname_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
            }
            TempTags = " "+((cmbavMetastatus.Enabled!=0)&&(cmbavMetastatus.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 14,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',4)\"" : " ");
            GXCCtl = "vMETASTATUS_" + sGXsfl_4_idx;
            cmbavMetastatus.Name = GXCCtl;
            cmbavMetastatus.WebTags = "";
            Grid1Row.AddColumnProperties("combobox", 2, isAjaxCallMode( ), new Object[] {(GXCombobox)cmbavMetastatus,(String)cmbavMetastatus_Internalname,StringUtil.RTrim( AV80MetaStatus),(short)1,(String)cmbavMetastatus_Jsonclick,(short)0,(String)"'"+sPrefix+"'"+",false,"+"'"+""+"'",(String)"char",(String)"",(short)-1,(short)cmbavMetastatus.Enabled,(short)0,(short)0,(short)0,(String)"px",(short)0,(String)"px",(String)"",(String)"Attribute",(String)"",(String)"",(String)TempTags,(String)"",(bool)true});
            cmbavMetastatus.CurrentValue = StringUtil.RTrim( AV80MetaStatus);
            Grid1Column = GXWebColumn.GetNew(isAjaxCallMode( ));
            Grid1Column.AddObjectProperty("MenuDisabled", cmbavMetastatus_Menudisabled);
            Grid1Row.AddRenderProperties(Grid1Column);
            Grid1Container.AddRow(Grid1Row);
            nGXsfl_4_idx = (short)(((subGrid1_Islastpage==1)&&(nGXsfl_4_idx+1>subGrid1_Recordsperpage( ))) ? 1 : nGXsfl_4_idx+1);
            sGXsfl_4_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_4_idx), 4, 0)), 4, "0");
            SubsflControlProps_42( ) ;
         }
      }

      /// <summary>One text cell of a Grid1 row (its control number on the page given).</summary>
      protected void SendRowEdit42( String sCtrlName ,
                                    String sValue ,
                                    String sJsonclick ,
                                    int nEnabled ,
                                    int nCtrl )
      {
         if ( Grid1Container.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\"middle\" align=\""+"left"+"\" style=\""+""+"\">") ;
         }
         TempTags = " "+((nEnabled!=0) ? " onfocus=\"gx.evt.onfocus(this, "+nCtrl+",'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',4)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         Grid1Row.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)sCtrlName,StringUtil.RTrim( sValue),(String)"",(String)TempTags+((nEnabled!=0) ? " onchange=\"gx.evt.onchange(this)\" "+" onblur=\";gx.evt.onblur("+nCtrl+");\"" : " "),(String)"'"+sPrefix+"'"+",false,"+"'"+""+"'",(String)"",(String)"",(String)"",(String)"",(String)sJsonclick,(short)0,(String)ClassString,(String)StyleString,(String)ROClassString,(short)-1,(short)nEnabled,(short)0,(String)"text",(String)"",(short)0,(String)"px",(short)17,(String)"px",(short)0,(short)0,(short)0,(short)4,(short)1,(short)-1,(short)-1,(bool)true,(String)"",(String)"left"});
      }

      /// <summary>
      /// The page body: the panel GXUI_PANEL1 holding Grid1 and, once RF142 has sent the rows
      /// (wbEnd 4), the closed grid, the paging, repository and user type fields and the dispatcher.
      /// </summary>
      protected void WB140( )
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
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "metadataspage.aspx");
               context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
               context.AddJavascriptSource("Shared/ext/ext-all.js", "");
               context.AddJavascriptSource("gxui/gxui-all.js", "");
               context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            }
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"GXUI_PANEL1Container\"></div>") ;
            context.WriteHtmlText( "<div class=\"gx_usercontrol_child\" id=\""+sPrefix+"GXUI_PANEL1ContainerBody\" style=\"display:none;\">") ;
            Grid1Container.SetWrapped(nGXWrapped);
            if ( Grid1Container.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<div id=\""+sPrefix+"Grid1ContainerDivS\" gxgridid=\"4\">") ;
               sStyleString = "";
               GxWebStd.gx_table_start( context, subGrid1_Internalname, subGrid1_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", 0);
               context.WriteHtmlText( "<tr") ;
               context.WriteHtmlTextNl( ">") ;
               if ( StringUtil.Len( subGrid1_Class) > 0 )
               {
                  subGrid1_Linesclass = subGrid1_Class+"Title";
               }
               for ( idxLst = 1 ; idxLst <= 10 ; idxLst++ )
               {
                  context.WriteHtmlText( "<th align=\""+"left"+"\" "+" class=\""+subGrid1_Linesclass+"\" "+" style=\""+""+"\""+" >") ;
                  context.SendWebValue( ( idxLst == 9 ) ? edtavMetaname_Title : "") ;
                  context.WriteHtmlTextNl( "</th>") ;
               }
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
               Grid1Column.AddObjectProperty("Value", StringUtil.RTrim( AV79MetaName));
               Grid1Column.AddObjectProperty("Title", StringUtil.RTrim( edtavMetaname_Title));
               Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMetaname_Enabled), 5, 0, ".", "")));
               Grid1Column.AddObjectProperty("MenuDisabled", edtavMetaname_Menudisabled);
               Grid1Container.AddColumnProperties(Grid1Column);
               Grid1Container.AddObjectProperty("Allowselection", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowselection), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Selectioncolor), 9, 0, ".", "")));
               Grid1Container.AddObjectProperty("Allowhover", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowhovering), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Hoveringcolor), 9, 0, ".", "")));
               Grid1Container.AddObjectProperty("Allowcollapsing", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Allowcollapsing), 1, 0, ".", "")));
               Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Collapsed), 1, 0, ".", "")));
            }
         }
         if ( wbEnd == 4 )
         {
            wbEnd = 0;
            nRC_Grid1 = (short)(nGXsfl_4_idx-1);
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
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 16,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavCurrentrepositoryid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV87CurrentRepositoryId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV87CurrentRepositoryId), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(16);\"", "", "", "", "", "", edtavCurrentrepositoryid_Jsonclick, 0, ClassString, StyleString, "", edtavCurrentrepositoryid_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_MetadatasPage.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 17,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV60CurrentPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV60CurrentPage), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(17);\"", "", "", "", "", "", edtavCurrentpage_Jsonclick, 0, ClassString, StyleString, "", edtavCurrentpage_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_MetadatasPage.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 18,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavMaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV62MaxPages), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV62MaxPages), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(18);\"", "", "", "", "", "", edtavMaxpages_Jsonclick, 0, ClassString, StyleString, "", edtavMaxpages_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_MetadatasPage.htm");
            TempTags = "  "+"onfocus=\"gx.evt.onfocus(this, 19,'"+sPrefix+"',false,'"+sGXsfl_4_idx+"',0)\"";
            GxWebStd.gx_combobox_ctrl1( context, cmbavUsertype, cmbavUsertype_Internalname, StringUtil.RTrim( AV85UserType), 1, cmbavUsertype_Jsonclick, 0, "", "char", "", cmbavUsertype.Visible, 1, 0, 0, 0, "px", 0, "px", StyleString, ClassString, TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(19);\"", "", true, "HLP_MetadatasPage.htm");
            cmbavUsertype.CurrentValue = StringUtil.RTrim( AV85UserType);
            context.WriteHtmlText( "<div class=\"gx_usercontrol\" id=\""+sPrefix+"DISPATCHERContainer\"></div>") ;
         }
         wbLoad = true;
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
            context.AddJavascriptSource("metadataspage.js", "?201492619173626");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
            context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
         }
      }

      protected void RenderHtmlCloseForm142( )
      {
         // The grid row count is written with 4 digits and no decimals, using the session's
         // decimal point. LTrim removes the padding, so a count of 12 is sent as "12", not "  12".
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grid1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            // On an Ajax request the structured value goes back in the Ajax response so the client
            // can update its copy. On a full page load it is written as a hidden field instead.
            // Every structured variable below uses the same pair of calls.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUITOOLBAR", AV26gxuiToolbar);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUITOOLBAR", AV26gxuiToolbar);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSHOWSPECIALTABEVENTINFO", AV111ShowSpecialTabEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSHOWSPECIALTABEVENTINFO", AV111ShowSpecialTabEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEPOPUPPARAMETERS", AV43MessagePopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEPOPUPPARAMETERS", AV43MessagePopupParameters);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPOPUPCOMMANDEVENTINFO", AV45PopupCommandEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPOPUPCOMMANDEVENTINFO", AV45PopupCommandEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGEINFO", AV42MessageInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGEINFO", AV42MessageInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETADATARESTRICTIONSPOPUPPARAMETERS", AV107MetadataRestrictionsPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATARESTRICTIONSPOPUPPARAMETERS", AV107MetadataRestrictionsPopupParameters);
         }
         // String values are right-trimmed before they are written, so trailing padding never
         // reaches the hidden field. Numeric values are left-trimmed instead.
         GxWebStd.gx_hidden_field( context, sPrefix+"vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, sPrefix+"vAREYOUSUREMSG", StringUtil.RTrim( AV71AreYouSureMsg));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONVIEWEXPORTLOG", AV112gxuiButtonViewExportLog);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONVIEWEXPORTLOG", AV112gxuiButtonViewExportLog);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONVIEWIMPORTLOG", AV110gxuiButtonViewImportLog);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONVIEWIMPORTLOG", AV110gxuiButtonViewImportLog);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONREPAIR", AV108gxuiButtonRepair);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONREPAIR", AV108gxuiButtonRepair);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONRESTRICTIONS", AV106gxuiButtonRestrictions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONRESTRICTIONS", AV106gxuiButtonRestrictions);
         }
         // The int counters GXV6, GXV5, GXV2 and GXV1 are written with 8 digits and the language's
         // decimal point, so they keep their value between requests.
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV6", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV123GXV6), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOLMOREACTIONS", AV104gxuiButtonColMoreActions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOLMOREACTIONS", AV104gxuiButtonColMoreActions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONMOREACTIONS", AV105gxuiButtonMoreActions);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONMOREACTIONS", AV105gxuiButtonMoreActions);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONEXPORT", AV90gxuiButtonExport);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONEXPORT", AV90gxuiButtonExport);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONSTOP", AV24gxuiButtonStop);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONSTOP", AV24gxuiButtonStop);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONSTART", AV23gxuiButtonStart);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONSTART", AV23gxuiButtonStart);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONUPDATE", AV25gxuiButtonUpdate);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONUPDATE", AV25gxuiButtonUpdate);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONDELETE", AV22gxuiButtonDelete);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONDELETE", AV22gxuiButtonDelete);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTON", AV84gxuiButton);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTON", AV84gxuiButton);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV5", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV122GXV5), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONCOL", AV21gxuiButtonCol);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONCOL", AV21gxuiButtonCol);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS", AV52UpdateMetadataPopupParameters);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUPDATEMETADATAPOPUPPARAMETERS", AV52UpdateMetadataPopupParameters);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vERROR", StringUtil.RTrim( AV19Error));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCLIENTSIDE", StringUtil.RTrim( AV7ClientSide));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATASTORE", AV102DataStore);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATASTORE", AV102DataStore);
         }
         // The loop index is written with 4 digits, the same width as the other short fields.
         GxWebStd.gx_hidden_field( context, sPrefix+"vI", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV70i), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDATASTORES", AV98DataStores);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDATASTORES", AV98DataStores);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDESCRIPTOR", AV15Descriptor);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDESCRIPTOR", AV15Descriptor);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vDESCRIPTORS", AV16Descriptors);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vDESCRIPTORS", AV16Descriptors);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vPROPERTIESEVENTINFO", AV47PropertiesEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vPROPERTIESEVENTINFO", AV47PropertiesEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vREFRESHGRIDEVENTINFO", AV48RefreshGridEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vREFRESHGRIDEVENTINFO", AV48RefreshGridEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMETADATAPROPERTYCHANGEEVENTINFO", AV44MetadataPropertyChangeEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMETADATAPROPERTYCHANGEEVENTINFO", AV44MetadataPropertyChangeEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV2", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV117GXV2), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vGXUIBUTTONINSERT", AV59gxuiButtonInsert);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vGXUIBUTTONINSERT", AV59gxuiButtonInsert);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vGXV1", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV116GXV1), 8, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vOLDUSERPREFERENCES", AV56OldUserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vOLDUSERPREFERENCES", AV56OldUserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCES", AV57UserPreferences);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCES", AV57UserPreferences);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV58UserPreferencesChangedEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vUSERPREFERENCESCHANGEDEVENTINFO", AV58UserPreferencesChangedEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGEINTERNALNAME", StringUtil.RTrim( AV63CurrentPageInternalName));
         // The client's current page number is stored next to its internal name, so both survive a
         // postback together.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCURRENTPAGECLIENT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV65CurrentPageClient), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vNOTIFICATIONEVENTINFO", AV72NotificationEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vNOTIFICATIONEVENTINFO", AV72NotificationEventInfo);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vMESSAGERESPONSEEVENTINFO", AV73MessageResponseEventInfo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vMESSAGERESPONSEEVENTINFO", AV73MessageResponseEventInfo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vPGMNAME", StringUtil.RTrim( AV115Pgmname));
         // The rows-per-page preference is written with 4 digits, separately from GRID1_Rows
         // above. The two values may differ.
         GxWebStd.gx_hidden_field( context, sPrefix+"vROWSPERPAGE", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64RowsPerPage), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The first-record offset is given 6 digits, wider than the other short counters, because
         // it is an int. For example, an offset of 150 is sent as "150".
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nFirstRecordOnPage), 6, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // GRID1_nEOF is written with a single digit, so only the values 0 to 9 fit.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // The row count is written with a fixed "." instead of the language's decimal point, and
         // only 3 digits wide, so a value of 25 is sent as "25". Values above 999 do not fit that
         // width.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid1_Rows), 3, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Layout", StringUtil.RTrim( Gxui_panel1_Layout));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXUI_PANEL1_Usetoolbar", StringUtil.RTrim( Gxui_panel1_Usetoolbar));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Autoheight", StringUtil.RTrim( subGrid1_Autoheight));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Defaultcolumnwidth", StringUtil.RTrim( subGrid1_Defaultcolumnwidth));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Firsttext", StringUtil.RTrim( subGrid1_Firsttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Lasttext", StringUtil.RTrim( subGrid1_Lasttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Nexttext", StringUtil.RTrim( subGrid1_Nexttext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Previoustext", StringUtil.RTrim( subGrid1_Previoustext));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRID1_Refreshtext", StringUtil.RTrim( subGrid1_Refreshtext));
         // A non-empty prefix on an Ajax request means the component is being loaded into an
         // existing page, so its script has to be requested here. A full page load gets its
         // scripts from include_jscripts further down instead.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && context.isAjaxRequest( ) )
         {
            context.AddJavascriptSource("metadataspage.js", "?201492619173626");
         }
         // The focus control name is written as it is, without any trimming, unlike the other
         // string fields.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", GX_FocusControl);
         // The styles are defined after all the hidden fields and before the page epilogue, for
         // both embedded and top-level rendering.
         define_styles( ) ;
         // Only the top-level page owns the form and the document. An embedded component must not
         // send the encryption key, state or closing tags, or the host page would get them twice.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // The key, component objects, server commands and state are all sent before "</form>".
            // Sending them after the closing tag would leave them outside the form and out of the
            // postback.
            SendAjaxEncryptionKey( ) ;
            SendComponentObjects( ) ;
            SendServerCommands( ) ;
            SendState( ) ;
            // The closing form tag comes before include_jscripts, so the scripts are emitted after
            // the form and before "</body>".
            context.WriteHtmlTextNl( "</form>") ;
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
         }
      }   }
}
