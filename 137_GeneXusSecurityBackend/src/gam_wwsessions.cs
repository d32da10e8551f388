/*
 * Renders a web page that lists session log entries from the GAM repository, ten per page, with
 * filters, a status badge for each row, a kill action and paging buttons. getresponse drives the
 * request by running PA3T2, WS3T2 and WE3T2 in that order. E163T2 builds a session-log filter from
 * the page's filter fields and current page, fetches the matching sessions and writes one grid row
 * per session. The row-specific control names it assigns to are shared fields that
 * SubsflControlProps_252 or its fel variant fill from the current row index. E173T2 kills the
 * session whose token is held in AV32Token and either refreshes the page or shows the messages
 * component through S112. wb_table1_38_3T2 draws the First, Previous and Next buttons, whose
 * enabled flags come from the last run of E163T2.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Security.Backend
{
   public partial class gam_wwsessions : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The passed parameters are ignored; the call only creates and initializes the page's
      /// objects.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      public override String getresponse( string sGXDynURL )
      {
         // Properties must be initialized before the message list is swapped and the page phases
         // run.
         initialize_properties( ) ;
         // Keeps the caller's message list so it can be restored at the end; until then, messages
         // raised while rendering go to the local list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // Runs the three page phases in this fixed order, then cleanup, and only afterwards
         // clears wrapped mode and gives the caller back its message list. The rendered output is
         // not returned; the method always returns an empty string.
         PA3T2( ) ;
         WS3T2( ) ;
         WE3T2( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("GAM", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // For SPA requests output is switched on here so the theme and script references get
         // written. The original state is saved first so it can be put back afterwards.
         bool outputEnabled;
         if ( ! ( WebComp_Wcmessages == null ) )
         {
            // Component themes are requested only when a messages component exists and has a
            // non-empty component name.
            if ( StringUtil.Len( WebComp_Wcmessages_Component) != 0 )
            {
               WebComp_Wcmessages.componentthemes();
            }
         }
         outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Jscriptsrc is walked with a 1-based index, so the loop runs from 1 through Count
         // inclusive. Each entry gets a fixed cache-busting query suffix.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((String)(Form.Jscriptsrc.Item(idxLst)))), "?2025417051873", true, true);
            idxLst = (int)(idxLst+1);
         }
         // Output is disabled again only if it was disabled on entry and this is an SPA request,
         // which undoes the enableOutput call above.
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         // The messages script is chosen by the lowercased language code, so a code of "en" loads
         // messages.en.js. A cache-invalidation token is appended to its query string.
         context.AddJavascriptSource("messages."+StringUtil.Lower( context.GetLanguageProperty( "code")) + ".js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("gam_wwsessions.js", "?2025417051875", false, true);
      }

      protected void SubsflControlProps_252( )
      {
         // Each grid control name is the variable prefix followed by the row suffix. With suffix
         // s, the date cell becomes vDATE_s, which gives every row its own control ids.
         edtavDate_Internalname = "vDATE_"+sGXsfl_25_idx;
         edtavToken_Internalname = "vTOKEN_"+sGXsfl_25_idx;
         edtavGamuseridentification_Internalname = "vGAMUSERIDENTIFICATION_"+sGXsfl_25_idx;
         edtavApplicationid_Internalname = "vAPPLICATIONID_"+sGXsfl_25_idx;
         edtavStatus_Internalname = "vSTATUS_"+sGXsfl_25_idx;
         edtavBtnrelated_Internalname = "vBTNRELATED_"+sGXsfl_25_idx;
         edtavBtnkill_Internalname = "vBTNKILL_"+sGXsfl_25_idx;
      }

      protected void SubsflControlProps_fel_252( )
      {
         // Fills the same shared name fields as SubsflControlProps_252, but from the fel index.
         // Whichever of the two ran last decides which row the names point to.
         edtavDate_Internalname = "vDATE_"+sGXsfl_25_fel_idx;
         edtavToken_Internalname = "vTOKEN_"+sGXsfl_25_fel_idx;
         edtavGamuseridentification_Internalname = "vGAMUSERIDENTIFICATION_"+sGXsfl_25_fel_idx;
         edtavApplicationid_Internalname = "vAPPLICATIONID_"+sGXsfl_25_fel_idx;
         edtavStatus_Internalname = "vSTATUS_"+sGXsfl_25_fel_idx;
         edtavBtnrelated_Internalname = "vBTNRELATED_"+sGXsfl_25_fel_idx;
         edtavBtnkill_Internalname = "vBTNKILL_"+sGXsfl_25_fel_idx;
      }

      private void E163T2( )
      {
         returnInSub = false;
         // AV36CountReg counts the rows written for this page and later decides whether Next is
         // enabled.
         AV36CountReg = 0;
         AV21GAMSessionLogFilter.gxTpr_Limit = 10;
         // Page size is fixed at 10 and Start is 1-based. For example, page 3 gives Start =
         // (3-1)*10+1 = 21, so rows 21 to 30 are requested.
         AV21GAMSessionLogFilter.gxTpr_Start = (int)((AV12CurrentPage-1)*AV21GAMSessionLogFilter.gxTpr_Limit+1);
         AV21GAMSessionLogFilter.gxTpr_Userguid = AV18FilUserGUID;
         AV21GAMSessionLogFilter.gxTpr_Applicationid = (long)(AV14FilAppID);
         // A date bound left at DateTime.MinValue counts as empty and is not copied into the
         // filter.
         if ( ! (DateTime.MinValue==AV33UserAuthenticatedDateFrom) )
         {
            AV21GAMSessionLogFilter.gxTpr_Authenticateddatefrom = AV33UserAuthenticatedDateFrom;
         }
         if ( ! (DateTime.MinValue==AV34UserAuthenticatedDateTo) )
         {
            AV21GAMSessionLogFilter.gxTpr_Authenticateddateto = AV34UserAuthenticatedDateTo;
         }
         // GAM_All adds all six status codes to the filter. A single code adds just that status.
         // Any other value adds none.
         if ( StringUtil.StrCmp(AV30ShowSessions, "GAM_All") == 0 )
         {
            AV21GAMSessionLogFilter.gxTpr_Status.Add("A", 0);
            AV21GAMSessionLogFilter.gxTpr_Status.Add("P", 0);
            AV21GAMSessionLogFilter.gxTpr_Status.Add("E", 0);
            AV21GAMSessionLogFilter.gxTpr_Status.Add("F", 0);
            AV21GAMSessionLogFilter.gxTpr_Status.Add("R", 0);
            AV21GAMSessionLogFilter.gxTpr_Status.Add("T", 0);
         }
         else if ( StringUtil.StrCmp(AV30ShowSessions, "A") == 0 )
         {
            AV21GAMSessionLogFilter.gxTpr_Status.Add("A", 0);
         }
         else if ( StringUtil.StrCmp(AV30ShowSessions, "P") == 0 )
         {
            AV21GAMSessionLogFilter.gxTpr_Status.Add("P", 0);
         }
         else if ( StringUtil.StrCmp(AV30ShowSessions, "E") == 0 )
         {
            AV21GAMSessionLogFilter.gxTpr_Status.Add("E", 0);
         }
         else if ( StringUtil.StrCmp(AV30ShowSessions, "F") == 0 )
         {
            AV21GAMSessionLogFilter.gxTpr_Status.Add("F", 0);
         }
         else if ( StringUtil.StrCmp(AV30ShowSessions, "R") == 0 )
         {
            AV21GAMSessionLogFilter.gxTpr_Status.Add("R", 0);
         }
         else if ( StringUtil.StrCmp(AV30ShowSessions, "T") == 0 )
         {
            AV21GAMSessionLogFilter.gxTpr_Status.Add("T", 0);
         }
         AV21GAMSessionLogFilter.gxTpr_Authenticationtypename = AV15FilAutType;
         if ( ! (DateTime.MinValue==AV25LastAccessDateFrom) )
         {
            AV21GAMSessionLogFilter.gxTpr_Lastaccessfrom = AV25LastAccessDateFrom;
         }
         if ( ! (DateTime.MinValue==AV26LastAccessDateTo) )
         {
            AV21GAMSessionLogFilter.gxTpr_Lastaccessto = AV26LastAccessDateTo;
         }
         AV21GAMSessionLogFilter.gxTpr_Initialurl = AV16FilIniURL;
         // A blank search sends an empty token. Otherwise the search text is sent with a leading
         // percent sign.
         AV21GAMSessionLogFilter.gxTpr_Token = StringUtil.StrCmp(StringUtil.RTrim( AV29Search), "") != 0 ? "%"+AV29Search : "";
         // The list is ordered by passing the constant 4 to getsessionlogsorderby. Errors from the
         // call go into AV19GAMErrorCollection, which this method does not inspect.
         AV22GAMSessionLogs = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context).getsessionlogsorderby(AV21GAMSessionLogFilter, 4, out AV19GAMErrorCollection);
         AV38GXV2 = 1;
         // The collection is 1-based, so AV38GXV2 runs from 1 through Count.
         while ( AV38GXV2 <= AV22GAMSessionLogs.Count )
         {
            AV20GAMSessionLog = (SdtGAMSessionLog)((SdtGAMSessionLog)AV22GAMSessionLogs.Item(AV38GXV2));
            AV36CountReg = (short)(AV36CountReg+1);
            // A row with a blank parent token gets the Children button and AV24IsParent false. A
            // row with a parent token gets the Parent button and AV24IsParent true. Either way,
            // the value's signed token is written to the hidden gxhash_vISPARENT field.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV20GAMSessionLog.gxTpr_Parenttoken), "") == 0 )
            {
               AV9BtnRelated = context.GetMessage( "GAM_Children", "");
               AssignAttri("", false, edtavBtnrelated_Internalname, AV9BtnRelated);
               AV24IsParent = false;
               AssignAttri("", false, "AV24IsParent", AV24IsParent);
               GxWebStd.gx_hidden_field( context, "gxhash_vISPARENT", GetSecureSignedToken( "", AV24IsParent, context));
            }
            else
            {
               AV9BtnRelated = context.GetMessage( "GAM_Parent", "");
               AssignAttri("", false, edtavBtnrelated_Internalname, AV9BtnRelated);
               AV24IsParent = true;
               AssignAttri("", false, "AV24IsParent", AV24IsParent);
               GxWebStd.gx_hidden_field( context, "gxhash_vISPARENT", GetSecureSignedToken( "", AV24IsParent, context));
            }
            AV10BtnView = context.GetMessage( "GAM_View", "");
            AV8BtnKill = context.GetMessage( "GAM_Kill", "");
            AssignAttri("", false, edtavBtnkill_Internalname, AV8BtnKill);
            AV13Date = AV20GAMSessionLog.gxTpr_Date;
            // The date is formatted with the language's date format. The 12-hour flag is 1 only
            // when the language time format is "12".
            AssignAttri("", false, edtavDate_Internalname, context.localUtil.TToC( AV13Date, 10, 5, (short)(StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0 ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            AV32Token = AV20GAMSessionLog.gxTpr_Token;
            AssignAttri("", false, edtavToken_Internalname, AV32Token);
            // The hidden hash field for the token carries the row suffix, so each row's token has
            // its own signed value.
            GxWebStd.gx_hidden_field( context, "gxhash_vTOKEN_"+sGXsfl_25_idx, GetSecureSignedToken( sGXsfl_25_idx, StringUtil.RTrim( context.localUtil.Format( AV32Token, "")), context));
            // Repositories that identify users by "email" or "namema" show the user's email. Every
            // other setting shows the user name.
            if ( StringUtil.StrCmp(AV35GAMRepository.gxTpr_Useridentification, "email") == 0 || StringUtil.StrCmp(AV35GAMRepository.gxTpr_Useridentification, "namema") == 0 )
            {
               AV23GAMUserIdentification = AV20GAMSessionLog.gxTpr_User.gxTpr_Email;
               AssignAttri("", false, edtavGamuseridentification_Internalname, AV23GAMUserIdentification);
            }
            else
            {
               AV23GAMUserIdentification = AV20GAMSessionLog.gxTpr_User.gxTpr_Name;
               AssignAttri("", false, edtavGamuseridentification_Internalname, AV23GAMUserIdentification);
            }
            // The application id is narrowed to short and displayed as a left-trimmed number with
            // up to 4 digits.
            AV5ApplicationId = (short)(AV20GAMSessionLog.gxTpr_Applicationid);
            AssignAttri("", false, edtavApplicationid_Internalname, StringUtil.LTrimStr( (decimal)(AV5ApplicationId), 4, 0));
            // F (finished) and R (revoked) hide the Kill button. E and T keep it visible with
            // their own badges. Every other status, including A and P, falls to the final branch
            // and is shown as Active.
            if ( StringUtil.StrCmp(AV20GAMSessionLog.gxTpr_Status, "F") == 0 )
            {
               edtavStatus_Class = "badge-disabled";
               AV31Status = context.GetMessage( "GAM_Finished", "");
               AssignAttri("", false, edtavStatus_Internalname, AV31Status);
               edtavBtnkill_Visible = 0;
            }
            else if ( StringUtil.StrCmp(AV20GAMSessionLog.gxTpr_Status, "R") == 0 )
            {
               edtavStatus_Class = "badge-danger";
               AV31Status = context.GetMessage( "GAM_Revoked", "");
               AssignAttri("", false, edtavStatus_Internalname, AV31Status);
               edtavBtnkill_Visible = 0;
            }
            else if ( StringUtil.StrCmp(AV20GAMSessionLog.gxTpr_Status, "E") == 0 )
            {
               edtavStatus_Class = "badge-warning";
               AV31Status = context.GetMessage( "GAM_Expired", "");
               AssignAttri("", false, edtavStatus_Internalname, AV31Status);
               edtavBtnkill_Visible = 1;
            }
            else if ( StringUtil.StrCmp(AV20GAMSessionLog.gxTpr_Status, "T") == 0 )
            {
               edtavStatus_Class = "badge-info";
               AV31Status = context.GetMessage( "GAM_Temporal", "");
               AssignAttri("", false, edtavStatus_Internalname, AV31Status);
               edtavBtnkill_Visible = 1;
            }
            else
            {
               edtavStatus_Class = "badge-success";
               AV31Status = context.GetMessage( "GAM_Active", "");
               AssignAttri("", false, edtavStatus_Internalname, AV31Status);
               edtavBtnkill_Visible = 1;
            }
            edtavBtnrelated_Visible = 1;
            if ( wbStart != -1 )
            {
               wbStart = 25;
            }
            sendrow_252( ) ;
            // In full Ajax mode each row is also pushed to the client as it is built, unless the
            // grid is being refreshed.
            if ( isFullAjaxMode( ) && !bGXsfl_25_Refreshing )
            {
               context.DoAjaxLoad(25, GridwwRow);
            }
            AV38GXV2 = (int)(AV38GXV2+1);
         }
         // A page with fewer than 10 rows disables Next. A full page of 10 enables it.
         if ( AV36CountReg < 10 )
         {
            bttGam_pagingww_btnnext_Enabled = 0;
            AssignProp("", false, bttGam_pagingww_btnnext_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnnext_Enabled), 5, 0), true);
         }
         else
         {
            bttGam_pagingww_btnnext_Enabled = 1;
            AssignProp("", false, bttGam_pagingww_btnnext_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnnext_Enabled), 5, 0), true);
         }
         // First and Previous are enabled together, and only when the current page is beyond page
         // 1.
         if ( AV12CurrentPage > 1 )
         {
            bttGam_pagingww_btnfirst_Enabled = 1;
            AssignProp("", false, bttGam_pagingww_btnfirst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnfirst_Enabled), 5, 0), true);
            bttGam_pagingww_btnprevious_Enabled = 1;
            AssignProp("", false, bttGam_pagingww_btnprevious_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnprevious_Enabled), 5, 0), true);
         }
         else
         {
            bttGam_pagingww_btnfirst_Enabled = 0;
            AssignProp("", false, bttGam_pagingww_btnfirst_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnfirst_Enabled), 5, 0), true);
            bttGam_pagingww_btnprevious_Enabled = 0;
            AssignProp("", false, bttGam_pagingww_btnprevious_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttGam_pagingww_btnprevious_Enabled), 5, 0), true);
         }
         // Sends the filter back to the client. Its status list and other fields are part of the
         // response state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV21GAMSessionLogFilter", AV21GAMSessionLogFilter);
      }

      protected void E173T2( )
      {
         /* 'Kill' Routine */
         returnInSub = false;
         // Kills the session identified by AV32Token, the token of the row that raised the event.
         // A true result refreshes the page through Ajax. A false result shows the messages
         // component through S112.
         if ( new GeneXus.Programs.genexussecurity.SdtGAMSessionLog(context).killsession(AV32Token, out  AV19GAMErrorCollection) )
         {
            context.DoAjaxRefresh();
         }
         else
         {
            S112 ();
            // Stops the routine if the called subroutine set returnInSub.
            if (returnInSub) return;
         }
         // Sends the repository object back to the client whichever way the kill turned out.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV35GAMRepository", AV35GAMRepository);
      }

      protected void S112( )
      {
         /* 'SHOWERROR' Routine */
         returnInSub = false;
         // The dynamic-creation flag is set before the checks, so any Ajax call mode passes the
         // draw condition below.
         bDynCreated_Wcmessages = true;
         // A new messages component is created only when the current component name is not
         // GAM_Messages, compared case-insensitively. Otherwise the existing instance is reused.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcmessages_Component), StringUtil.Lower( "GAM_Messages")) != 0 )
         {
            WebComp_Wcmessages = getWebComponent(GetType(), "GeneXus.Security.Backend", "gam_messages", new Object[] {context} );
            WebComp_Wcmessages.ComponentInit();
            WebComp_Wcmessages.Name = "GAM_Messages";
            WebComp_Wcmessages_Component = "GAM_Messages";
         }
         if ( StringUtil.Len( WebComp_Wcmessages_Component) != 0 )
         {
            WebComp_Wcmessages.setjustcreated();
            // The component is prepared under the W0109 prefix. The Ajax wrapper drawn below uses
            // the matching gxHTMLWrpW0109 id.
            WebComp_Wcmessages.componentprepare(new Object[] {(String)"W0109",(String)""});
            WebComp_Wcmessages.componentbind(new Object[] {});
         }
         if ( isFullAjaxMode( ) || ( isAjaxCallMode( ) && bDynCreated_Wcmessages ) )
         {
            context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0109"+"");
            WebComp_Wcmessages.componentdraw();
            context.httpAjaxContext.ajax_rspEndCmp();
         }
      }

      protected void wb_table1_38_3T2( bool wbgen )
      {
         // When wbgen is false nothing is drawn, and only the closing routine runs with false.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblGam_pagingww_tblpagingbuttons_Internalname, tblGam_pagingww_tblpagingbuttons_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
            ClassString = "PagingButtonsFirst";
            StyleString = "";
            // Each button's enabled flag comes from the last grid load. Its click raises a client
            // event: e183t1_client for First, e193t1_client for Previous and e203t1_client for
            // Next. Every button is tied to grid 25.
            GxWebStd.gx_button_ctrl( context, bttGam_pagingww_btnfirst_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 25, 2, 0)+",null);", "", bttGam_pagingww_btnfirst_Jsonclick, 7, "", "", StyleString, ClassString, 1, bttGam_pagingww_btnfirst_Enabled, "standard", "'',false,'"+"e183t1_client"+"'", TempTags, "", 2, "HLP_GAM_WWSessions.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 43,'',false,'',0)\"";
            ClassString = "PagingButtonsPrevious";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttGam_pagingww_btnprevious_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 25, 2, 0)+",null);", "", bttGam_pagingww_btnprevious_Jsonclick, 7, "", "", StyleString, ClassString, 1, bttGam_pagingww_btnprevious_Enabled, "standard", "'',false,'"+"e193t1_client"+"'", TempTags, "", 2, "HLP_GAM_WWSessions.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 45,'',false,'',0)\"";
            ClassString = "PagingButtonsNext";
            StyleString = "";
            GxWebStd.gx_button_ctrl( context, bttGam_pagingww_btnnext_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 25, 2, 0)+",null);", "", bttGam_pagingww_btnnext_Jsonclick, 7, "", "", StyleString, ClassString, 1, bttGam_pagingww_btnnext_Enabled, "standard", "'',false,'"+"e203t1_client"+"'", TempTags, "", 2, "HLP_GAM_WWSessions.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_38_3T2e( true) ;
         }
         else
         {
            wb_table1_38_3T2e( false) ;
         }
      }
   }

}
