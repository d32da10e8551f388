using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class manageuserrolesdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      protected void EVT2R2( )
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
                           if ( ( StringUtil.StrCmp(sEvt, "RFR") == 0 ) || ( StringUtil.StrCmp(sEvt, "LSCR") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2R0( ) ;
                              }
                              if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDROLESPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2R0( ) ;
                              }
                              sEvt = cgiGet( sPrefix+"GRIDROLESPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridroles_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridroles_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridroles_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridroles_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "GRIDAVAILABLEROLESPAGING") == 0 )
                           {
                              context.wbHandled = 1;
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2R0( ) ;
                              }
                              sEvt = cgiGet( sPrefix+"GRIDAVAILABLEROLESPAGING");
                              if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                              {
                                 subgridavailableroles_firstpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                              {
                                 subgridavailableroles_previouspage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                              {
                                 subgridavailableroles_nextpage( ) ;
                              }
                              else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                              {
                                 subgridavailableroles_lastpage( ) ;
                              }
                              dynload_actions( ) ;
                           }
                        }
                        else
                        {
                           sEvtType = StringUtil.Right( sEvt, 4);
                           sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                           if ( ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "START") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 7), "REFRESH") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 14), "GRIDROLES.LOAD") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 5), "ENTER") == 0 ) || ( StringUtil.StrCmp(StringUtil.Left( sEvt, 6), "CANCEL") == 0 ) )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2R0( ) ;
                              }
                              nGXsfl_9_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
                              edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_9_idx;
                              edtavRolename_Internalname = sPrefix+"vROLENAME_"+sGXsfl_9_idx;
                              edtavRoleguid_Internalname = sPrefix+"vROLEGUID_"+sGXsfl_9_idx;
                              AV72Icon = cgiGet( edtavIcon_Internalname);
                              AV39RoleName = cgiGet( edtavRolename_Internalname);
                              AV40RoleGUID = cgiGet( edtavRoleguid_Internalname);
                              sEvtType = StringUtil.Right( sEvt, 1);
                              if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                              {
                                 sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                                 if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                                 {
                                    context.wbHandled = 1;
                                    if ( ! wbErr )
                                    {
                                       dynload_actions( ) ;
                                       if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                                       {
                                          /* Execute user event: E112R2 */
                                          E112R2 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "REFRESH") == 0 )
                                       {
                                          /* Execute user event: E122R2 */
                                          E122R2 ();
                                       }
                                       else if ( StringUtil.StrCmp(sEvt, "GRIDROLES.LOAD") == 0 )
                                       {
                                          /* Execute user event: E132R2 */
                                          E132R2 ();
                                       }
                                    }
                                 }
                              }
                           }
                           else if ( StringUtil.StrCmp(StringUtil.Left( sEvt, 23), "GRIDAVAILABLEROLES.LOAD") == 0 )
                           {
                              if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                              {
                                 STRUP2R0( ) ;
                              }
                              nGXsfl_29_idx = (short)(NumberUtil.Val( sEvtType, "."));
                              sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
                              edtavAvicon_Internalname = sPrefix+"vAVICON_"+sGXsfl_29_idx;
                              edtavAvrolename_Internalname = sPrefix+"vAVROLENAME_"+sGXsfl_29_idx;
                              edtavAvroleguid_Internalname = sPrefix+"vAVROLEGUID_"+sGXsfl_29_idx;
                              AV73AvIcon = cgiGet( edtavAvicon_Internalname);
                              AV41AvRoleName = cgiGet( edtavAvrolename_Internalname);
                              AV42AvRoleGUID = cgiGet( edtavAvroleguid_Internalname);
                              if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
                              {
                                 context.wbHandled = 1;
                                 if ( ! wbErr )
                                 {
                                    dynload_actions( ) ;
                                    /* Execute user event: E142R3 */
                                    E142R3 ();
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

      protected void WE2R2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm2R2( ) ;
            }
         }
      }

      protected void PA2R2( )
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
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", GeneXus.Encryption.Crypto.Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0 );
               }
            }
            GXKey = GeneXus.Encryption.Crypto.Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      protected void gxnrGridroles_newrow( short nRC_Gridroles ,
                                           short nGXsfl_9_idx ,
                                           String sGXsfl_9_idx ,
                                           String sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_9_idx;
         edtavRolename_Internalname = sPrefix+"vROLENAME_"+sGXsfl_9_idx;
         edtavRoleguid_Internalname = sPrefix+"vROLEGUID_"+sGXsfl_9_idx;
         while ( nGXsfl_9_idx <= nRC_Gridroles )
         {
            sendrow_92( ) ;
            nGXsfl_9_idx = (short)(((subGridroles_Islastpage==1)&&(nGXsfl_9_idx+1>subGridroles_Recordsperpage( )) ? 1 : nGXsfl_9_idx+1));
            sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_9_idx;
            edtavRolename_Internalname = sPrefix+"vROLENAME_"+sGXsfl_9_idx;
            edtavRoleguid_Internalname = sPrefix+"vROLEGUID_"+sGXsfl_9_idx;
         }
         context.GX_webresponse.AddString(GridrolesContainer.ToJavascriptSource());
      }

      protected void gxgrGridroles_refresh( int Gridroles_PageSize9 ,
                                            SdtgxuiToolbar AV58gxuiToolbarAvRoles ,
                                            SdtgxuiToolbar AV57gxuiToolbarRoles ,
                                            String AV99Pgmname ,
                                            short AV74CurrentPage1 ,
                                            short AV77RowsPerPage ,
                                            IGxCollection AV35GAMObjects ,
                                            String AV36RolesJSON ,
                                            String sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         subGridroles_Rows = (short)(Gridroles_PageSize9);
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         RF2R2( ) ;
         /* End function gxgrGridroles_refresh */
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
         context.GX_webresponse.AddString(context.getJSONResponse( ));
      }

      protected void gxnrGridavailableroles_newrow( short nRC_Gridavailableroles ,
                                                    short nGXsfl_29_idx ,
                                                    String sGXsfl_29_idx ,
                                                    String sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         edtavAvicon_Internalname = sPrefix+"vAVICON_"+sGXsfl_29_idx;
         edtavAvrolename_Internalname = sPrefix+"vAVROLENAME_"+sGXsfl_29_idx;
         edtavAvroleguid_Internalname = sPrefix+"vAVROLEGUID_"+sGXsfl_29_idx;
         while ( nGXsfl_29_idx <= nRC_Gridavailableroles )
         {
            sendrow_293( ) ;
            nGXsfl_29_idx = (short)(((subGridavailableroles_Islastpage==1)&&(nGXsfl_29_idx+1>subGridavailableroles_Recordsperpage( )) ? 1 : nGXsfl_29_idx+1));
            sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
            edtavAvicon_Internalname = sPrefix+"vAVICON_"+sGXsfl_29_idx;
            edtavAvrolename_Internalname = sPrefix+"vAVROLENAME_"+sGXsfl_29_idx;
            edtavAvroleguid_Internalname = sPrefix+"vAVROLEGUID_"+sGXsfl_29_idx;
         }
         context.GX_webresponse.AddString(GridavailablerolesContainer.ToJavascriptSource());
      }

      protected void gxgrGridavailableroles_refresh( int Gridavailableroles_PageSize29 ,
                                                     SdtgxuiToolbar AV58gxuiToolbarAvRoles ,
                                                     SdtgxuiToolbar AV57gxuiToolbarRoles ,
                                                     String AV99Pgmname ,
                                                     short AV74CurrentPage1 ,
                                                     short AV77RowsPerPage ,
                                                     IGxCollection AV87GXqueryErrors ,
                                                     String sPrefix )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         subGridavailableroles_Rows = (short)(Gridavailableroles_PageSize29);
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         RF2R3( ) ;
         /* End function gxgrGridavailableroles_refresh */
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
         context.GX_webresponse.AddString(context.getJSONResponse( ));
      }

      protected void Refresh( )
      {
         RF2R2( ) ;
         RF2R3( ) ;
      }

      protected void RF2R2( )
      {
         GridrolesContainer.AddObjectProperty("GridName", "Gridroles");
         GridrolesContainer.AddObjectProperty("CmpContext", sPrefix);
         GridrolesContainer.AddObjectProperty("InMasterPage", "false");
         GridrolesContainer.PageSize = subGridroles_Recordsperpage( );
         wbStart = 9;
         nGXsfl_9_idx = 1;
         sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
         edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_9_idx;
         edtavRolename_Internalname = sPrefix+"vROLENAME_"+sGXsfl_9_idx;
         edtavRoleguid_Internalname = sPrefix+"vROLEGUID_"+sGXsfl_9_idx;
         /* Execute user event: E122R2 */
         E122R2 ();
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: E132R2 */
            E132R2 ();
            if ( ( GRIDROLES_nCurrentRecord > 0 ) && ( GRIDROLES_nGridOutOfScope == 0 ) && ( nGXsfl_9_idx == 1 ) )
            {
               GRIDROLES_nCurrentRecord = 0;
               GRIDROLES_nGridOutOfScope = 1;
               subgridroles_firstpage( ) ;
               /* Execute user event: E132R2 */
               E132R2 ();
            }
            wbEnd = 9;
            WB2R0( ) ;
         }
      }

      protected void RF2R3( )
      {
         GridavailablerolesContainer.AddObjectProperty("GridName", "Gridavailableroles");
         GridavailablerolesContainer.AddObjectProperty("CmpContext", sPrefix);
         GridavailablerolesContainer.AddObjectProperty("InMasterPage", "false");
         GridavailablerolesContainer.PageSize = subGridavailableroles_Recordsperpage( );
         wbStart = 29;
         nGXsfl_29_idx = 1;
         sGXsfl_29_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_29_idx), 4, 0), 4, "0");
         edtavAvicon_Internalname = sPrefix+"vAVICON_"+sGXsfl_29_idx;
         edtavAvrolename_Internalname = sPrefix+"vAVROLENAME_"+sGXsfl_29_idx;
         edtavAvroleguid_Internalname = sPrefix+"vAVROLEGUID_"+sGXsfl_29_idx;
         if ( ( StringUtil.Len( StringUtil.RTrim( context.wjLoc)) == 0 ) && ( context.nUserReturn != 1 ) )
         {
            /* Execute user event: E142R3 */
            E142R3 ();
            if ( ( GRIDAVAILABLEROLES_nCurrentRecord > 0 ) && ( GRIDAVAILABLEROLES_nGridOutOfScope == 0 ) && ( nGXsfl_29_idx == 1 ) )
            {
               GRIDAVAILABLEROLES_nCurrentRecord = 0;
               GRIDAVAILABLEROLES_nGridOutOfScope = 1;
               subgridavailableroles_firstpage( ) ;
               /* Execute user event: E142R3 */
               E142R3 ();
            }
            wbEnd = 29;
            WB2R0( ) ;
         }
      }

      protected int subGridroles_Recordsperpage( )
      {
         if ( subGridroles_Rows > 0 )
         {
            return subGridroles_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      protected short subgridroles_firstpage( )
      {
         GRIDROLES_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      protected short subgridroles_nextpage( )
      {
         if ( GRIDROLES_nEOF == 0 )
         {
            GRIDROLES_nFirstRecordOnPage = (int)(GRIDROLES_nFirstRecordOnPage+subGridroles_Recordsperpage( ));
         }
         return (short)(0) ;
      }

      protected short subgridroles_previouspage( )
      {
         if ( GRIDROLES_nFirstRecordOnPage >= subGridroles_Recordsperpage( ) )
         {
            GRIDROLES_nFirstRecordOnPage = (int)(GRIDROLES_nFirstRecordOnPage-subGridroles_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      protected short subgridroles_lastpage( )
      {
         subGridroles_Islastpage = 1;
         return (short)(3) ;
      }

      protected int subGridavailableroles_Recordsperpage( )
      {
         if ( subGridavailableroles_Rows > 0 )
         {
            return subGridavailableroles_Rows*1 ;
         }
         else
         {
            return -1 ;
         }
      }

      protected short subgridavailableroles_firstpage( )
      {
         GRIDAVAILABLEROLES_nFirstRecordOnPage = 0;
         return (short)(0) ;
      }

      protected short subgridavailableroles_nextpage( )
      {
         if ( GRIDAVAILABLEROLES_nEOF == 0 )
         {
            GRIDAVAILABLEROLES_nFirstRecordOnPage = (int)(GRIDAVAILABLEROLES_nFirstRecordOnPage+subGridavailableroles_Recordsperpage( ));
         }
         return (short)(0) ;
      }

      protected short subgridavailableroles_previouspage( )
      {
         if ( GRIDAVAILABLEROLES_nFirstRecordOnPage >= subGridavailableroles_Recordsperpage( ) )
         {
            GRIDAVAILABLEROLES_nFirstRecordOnPage = (int)(GRIDAVAILABLEROLES_nFirstRecordOnPage-subGridavailableroles_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         return (short)(0) ;
      }

      protected short subgridavailableroles_lastpage( )
      {
         subGridavailableroles_Islastpage = 1;
         return (short)(3) ;
      }

      protected void wb_table1_14_2R2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            sStyleString = sStyleString + " height: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0)) + "%;";
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgImageaddrole_Internalname, "", "", "", "", context.GetTheme( ), 1, 1, "", imgImageaddrole_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 7, imgImageaddrole_Jsonclick, "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_ManageUserRolesDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgImageaddallroles_Internalname, "", "", "", "", context.GetTheme( ), 1, 1, "", imgImageaddallroles_Tooltiptext, 0, 0, 0, "", 0, "", 0, 0, 7, imgImageaddallroles_Jsonclick, "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_ManageUserRolesDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_14_2R2e( true) ;
         }
         else
         {
            wb_table1_14_2R2e( false) ;
         }
      }

      protected void wb_table2_34_2R2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 37,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Attribute";
            StyleString = "";
            GxWebStd.gx_single_line_edit( context, edtavFindtext_Internalname, StringUtil.RTrim( AV84FindText), StringUtil.RTrim( context.localUtil.Format( AV84FindText, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(37);\"", "", "", "", "", "", edtavFindtext_Jsonclick, 0, ClassString, StyleString, "", edtavFindtext_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ManageUserRolesDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 38,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage2_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV81CurrentPage2), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV81CurrentPage2), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(38);\"", "", "", "", "", "", edtavCurrentpage2_Jsonclick, 0, ClassString, StyleString, "", edtavCurrentpage2_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_ManageUserRolesDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 39,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavMaxpages_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV78MaxPages), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV78MaxPages), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(39);\"", "", "", "", "", "", edtavMaxpages_Jsonclick, 0, ClassString, StyleString, "", edtavMaxpages_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_ManageUserRolesDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 40,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavCurrentpage1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV74CurrentPage1), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV74CurrentPage1), "ZZZ9")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(40);\"", "", "", "", "", "", edtavCurrentpage1_Jsonclick, 0, ClassString, StyleString, "", edtavCurrentpage1_Visible, 1, 0, "text", "", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", "HLP_ManageUserRolesDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavAvrolesjson_Internalname, StringUtil.RTrim( AV50AvRolesJSON), StringUtil.RTrim( context.localUtil.Format( AV50AvRolesJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(41);\"", "", "", "", "", "", edtavAvrolesjson_Jsonclick, 0, ClassString, StyleString, "", edtavAvrolesjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ManageUserRolesDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 42,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_single_line_edit( context, edtavRolesjson_Internalname, StringUtil.RTrim( AV36RolesJSON), StringUtil.RTrim( context.localUtil.Format( AV36RolesJSON, "")), TempTags+" onchange=\"gx.evt.onchange(this)\" "+" onblur=\""+";gx.evt.onblur(42);\"", "", "", "", "", "", edtavRolesjson_Jsonclick, 0, ClassString, StyleString, "", edtavRolesjson_Visible, 1, 0, "text", "", 20, "chr", 1, "row", 20, 0, 0, 0, 1, -1, -1, true, "", "left", "HLP_ManageUserRolesDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td data-align=\"right\"  style=\"text-align:-khtml-right;text-align:-moz-right;text-align:-webkit-right\">") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 44,'"+sPrefix+"',false,'',0)\"";
            ClassString = "Button";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttButtonok_Internalname, "", bttButtonok_Caption, bttButtonok_Jsonclick, 7, bttButtonok_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "", TempTags, "", 2, "HLP_ManageUserRolesDialog.htm");
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'"+sPrefix+"',false,'',0)\"";
            GxWebStd.gx_button_ctrl( context, bttButtoncancel_Internalname, "", bttButtoncancel_Caption, bttButtoncancel_Jsonclick, 7, bttButtoncancel_Tooltiptext, "", StyleString, ClassString, 1, 1, "standard", "", TempTags, "", 2, "HLP_ManageUserRolesDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_34_2R2e( true) ;
         }
         else
         {
            wb_table2_34_2R2e( false) ;
         }
      }

      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (String)((String)getParm(obj,0));
         sSFPrefix = (String)((String)getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "manageuserrolesdialog");
         if ( ! ( ( nDoneStart != 0 ) || ( nDynComponent != 0 ) ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
         }
         PA2R2( ) ;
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
         WS2R2( ) ;
         /* Save component local message list into members collection */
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
         WE2R2( ) ;
         cleanup();
         /* Save component local message list into members collection */
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("Shared/ext/resources/css/ext-all.css", "");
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
            context.AddJavascriptSource("manageuserrolesdialog.js", "?201492619155228");
            context.AddJavascriptSource("Shared/ext/adapter/ext/ext-base.js", "");
            context.AddJavascriptSource("Shared/ext/ext-all.js", "");
            context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
            context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
            context.AddJavascriptSource("gxui/gxui-all.js", "");
         }
      }

      protected void sendrow_92( )
      {
         WB2R0( ) ;
         if ( ( subGridroles_Rows == 0 ) || ( nGXsfl_9_idx <= subGridroles_Recordsperpage( ) ) )
         {
            GridrolesRow = GXWebRow.GetNew(context,GridrolesContainer);
            if ( subGridroles_Backcolorstyle == 0 )
            {
               subGridroles_Backstyle = 0;
               if ( StringUtil.StrCmp(subGridroles_Class, "") != 0 )
               {
                  subGridroles_Linesclass = subGridroles_Class+"Odd";
               }
            }
            else if ( subGridroles_Backcolorstyle == 1 )
            {
               subGridroles_Backstyle = 0;
               subGridroles_Backcolor = subGridroles_Allbackcolor;
               if ( StringUtil.StrCmp(subGridroles_Class, "") != 0 )
               {
                  subGridroles_Linesclass = subGridroles_Class+"Uniform";
               }
            }
            else if ( subGridroles_Backcolorstyle == 2 )
            {
               subGridroles_Backstyle = 1;
               if ( StringUtil.StrCmp(subGridroles_Class, "") != 0 )
               {
                  subGridroles_Linesclass = subGridroles_Class+"Odd";
               }
               subGridroles_Backcolor = 0;
            }
            else if ( subGridroles_Backcolorstyle == 3 )
            {
               subGridroles_Backstyle = 1;
               subGridroles_Backcolor = 0;
               if ( StringUtil.StrCmp(subGridroles_Class, "") != 0 )
               {
                  subGridroles_Linesclass = subGridroles_Class+((( nGXsfl_9_idx % 2 ) == 0) ? "Even" : "Odd");
               }
            }
            if ( GridrolesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<tr "+" class=\""+subGridroles_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_9_idx+"\">") ;
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" "+"style=\""+""+"\""+">") ;
            }
            /* Static images/pictures */
            ClassString = "Image";
            StyleString = "";
            AV72Icon_IsBlob = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( AV72Icon))&&String.IsNullOrEmpty(StringUtil.RTrim( AV102Icon_GXI)))||!String.IsNullOrEmpty(StringUtil.RTrim( AV72Icon)));
            GridrolesRow.AddColumnProperties("bitmap", 1, isAjaxCallMode(), new Object[] {edtavIcon_Internalname,(String.IsNullOrEmpty(StringUtil.RTrim( AV72Icon)) ? AV102Icon_GXI : context.PathToRelativeUrl( AV72Icon)),"","","",context.GetTheme(),(short)-1,(short)0,"","",(short)0,(short)1,(short)26,"px",(short)0,"px",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","","''","",(short)1,(bool)AV72Icon_IsBlob,(bool)false});
            GridrolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridrolesColumn.AddObjectProperty("MenuDisabled", edtavIcon_Menudisabled);
            GridrolesRow.AddRenderProperties(GridrolesColumn);
            if ( GridrolesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" "+"style=\""+""+"\""+">") ;
            }
            /* Subfile cell */
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            GridrolesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRolename_Internalname,StringUtil.RTrim( AV39RoleName),"","","","","","","",edtavRolename_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,"text","",(short)0,"px",(short)17,"px",(short)20,(short)0,(short)0,(short)9,(short)1,(short)-1,(short)-1,(bool)true,"","left"});
            GridrolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridrolesColumn.AddObjectProperty("MenuDisabled", edtavRolename_Menudisabled);
            GridrolesRow.AddRenderProperties(GridrolesColumn);
            if ( GridrolesContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            /* Subfile cell */
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            GridrolesRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(String)edtavRoleguid_Internalname,StringUtil.RTrim( AV40RoleGUID),"","","","","","","",edtavRoleguid_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)0,edtavRoleguid_Enabled,(short)0,"text","",(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)9,(short)1,(short)1,(short)0,(bool)true,"GAMGUID","left"});
            GridrolesColumn = GXWebColumn.GetNew(isAjaxCallMode( ));
            GridrolesRow.AddRenderProperties(GridrolesColumn);
            GridrolesContainer.AddRow(GridrolesRow);
            nGXsfl_9_idx = (short)(((subGridroles_Islastpage==1)&&(nGXsfl_9_idx+1>subGridroles_Recordsperpage( )) ? 1 : nGXsfl_9_idx+1));
            sGXsfl_9_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_9_idx), 4, 0), 4, "0");
            edtavIcon_Internalname = sPrefix+"vICON_"+sGXsfl_9_idx;
            edtavRolename_Internalname = sPrefix+"vROLENAME_"+sGXsfl_9_idx;
            edtavRoleguid_Internalname = sPrefix+"vROLEGUID_"+sGXsfl_9_idx;
         }
      }
   }
}
