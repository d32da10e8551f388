/*
 * Renders a web component that shows a knowledge base name, project name and build id, a row of
 * action buttons, and a grid of objects nested inside an outer grid. The wb_table methods emit
 * nested HTML tables as a chain. Each opening method writes its table and button, then calls its
 * closing method, which ends the cell and hands on to the next table or to the enclosing table's
 * closing step. The lifecycle overrides set sPrefix, swap context.GX_msglist for the local list
 * LclMsgLst, and run PA8X2, WS8X2 and WE8X2 in that order. The three parameters round-trip through
 * hidden _PARM and _CTRL fields: WCParametersSet writes them and WCParametersGet reads them back
 * on a post.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data;

namespace Jalnora.NormeTra
{
   public partial class continuousintegrationrevisions : GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Closing step of the browse table. With wbgen true it ends the current cell, opens a 1px
      /// cell and renders the explore table inside it. With false it writes nothing but still walks
      /// the same chain, so every later closing step is reached either way.
      /// </summary>
      protected void wb_table6_26_8X2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:1px")+"\">") ;
            wb_table7_32_8X2( true) ;
         }
         else
         {
            wb_table7_32_8X2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closing step of the explore table. It adds a 40px cell holding the Refresh button, closes
      /// the row, body and table, then continues with wb_table2_5_8X2e, which belongs to the
      /// enclosing table.
      /// </summary>
      protected void wb_table7_32_8X2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:40px")+"\">") ;
            /* Button child Id="<#Name#>" */
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 38,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttRefreshbutton_Class;
            StyleString = "color:#FFFFFF;";
            // The click posts the 'REFRESHCHANGES' event prefixed with sPrefix, so the event is
            // routed to this component instance. The grid id 80 passed to setGridEvt is the same
            // for every button in this file.
            GxWebStd.gx_button_ctrl( context, bttRefreshbutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 80, 2, 0)+",null);", context.GetMessage( "Refresh", ""), bttRefreshbutton_Jsonclick, 5, context.GetMessage( "Refresh", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'REFRESHCHANGES\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ContinuousIntegrationRevisions.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_5_8X2e( true) ;
         }
         else
         {
            wb_table2_5_8X2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opening step of the explore table. It must run before wb_table7_32_8X2e, because that
      /// method closes the row, body and table opened here.
      /// </summary>
      protected void wb_table7_32_8X2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // A visibility of 0 does not drop the table. The table is still written and only
            // hidden by style, so its controls are always present in the page.
            if ( tblTableexplore_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTableexplore_Internalname, tblTableexplore_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:50px")+"\">") ;
            /* Button child Id="<#Name#>" */
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 35,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttExplorebutton_Class;
            StyleString = "color:#FFFFFF;";
            // The explore button uses a different caption ("Explore") and tooltip text ("See in
            // Continuous Integration page"). Its click posts the 'EXPLOREPROJECT' event for this
            // prefix.
            GxWebStd.gx_button_ctrl( context, bttExplorebutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 80, 2, 0)+",null);", context.GetMessage( "Explore", ""), bttExplorebutton_Jsonclick, 5, context.GetMessage( "See in Continuous Integration page", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'EXPLOREPROJECT\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ContinuousIntegrationRevisions.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:20px")+"\">") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // Calling the closing step from inside the opening step keeps the tags balanced. The
            // closing step adds the next cell to a row whose table this method has already closed.
            wb_table7_32_8X2e( true) ;
         }
         else
         {
            wb_table7_32_8X2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opening step of the browse table, which uses the same hide-by-style rule driven by
      /// tblTablebrowse_Visible.
      /// </summary>
      protected void wb_table6_26_8X2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTablebrowse_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTablebrowse_Internalname, tblTablebrowse_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "width:50px")+"\">") ;
            /* Button child Id="<#Name#>" */
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 29,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttBrowsebutton_Class;
            StyleString = "color:#FFFFFF;";
            // Unlike the other buttons, this one runs the client-side handler 'e238x1_client'
            // instead of posting a server event. It also passes a fixed button type of 2 rather
            // than context.GetButtonType().
            GxWebStd.gx_button_ctrl( context, bttBrowsebutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 80, 2, 0)+",null);", context.GetMessage( "Base URL", ""), bttBrowsebutton_Jsonclick, 7, context.GetMessage( "Go to Generated Application URL", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'e238x1_client'", TempTags, "", 2, "HLP_ContinuousIntegrationRevisions.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table6_26_8X2e( true) ;
         }
         else
         {
            wb_table6_26_8X2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Opening step of the table with the Open KB button. It has a single cell and closes its own
      /// row, body and table before calling wb_table5_17_8X2e.
      /// </summary>
      protected void wb_table5_17_8X2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            if ( tblTableopenkb_Visible == 0 )
            {
               sStyleString += "display:none;";
            }
            GxWebStd.gx_table_start( context, tblTableopenkb_Internalname, tblTableopenkb_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Button child Id="<#Name#>" */
            TempTags = "  " + "onfocus=\"gx.evt.onfocus(this, 20,'"+sPrefix+"',false,'',0)\"";
            ClassString = bttOpenbutton_Class;
            StyleString = "color:#FFFFFF;";
            // The click posts the 'OPENKB' event for this prefix.
            GxWebStd.gx_button_ctrl( context, bttOpenbutton_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 80, 2, 0)+",null);", context.GetMessage( "Open KB", ""), bttOpenbutton_Jsonclick, 5, context.GetMessage( "See KB dashboard", ""), "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"E\\'OPENKB\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ContinuousIntegrationRevisions.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table5_17_8X2e( true) ;
         }
         else
         {
            wb_table5_17_8X2e( false) ;
         }
         return  ;
      }

      /// <summary>
      /// createObjects and initialize run first, so that the parameter values assigned afterwards
      /// are not overwritten by initialisation. Positions 0, 1 and 2 map to the knowledge base
      /// name, project name and build id, and each value is registered under sPrefix.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         AV5KnowledgeBaseName = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "AV5KnowledgeBaseName", AV5KnowledgeBaseName);
         AV39ProjectName = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "AV39ProjectName", AV39ProjectName);
         AV9BuildId = (string)getParm(obj,2);
         AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
      }

      /// <summary>
      /// Renders the component as a standalone response. Setting nGXWrapped to 1 makes
      /// include_jscripts skip its script sources. The message list is swapped for LclMsgLst during
      /// the work and restored after SaveComponentMsgList. All output goes through context, so the
      /// returned string is empty.
      /// </summary>
      public override string getresponse( string sGXDynURL )
      {
         initialize_properties( ) ;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA8X2( ) ;
         WS8X2( ) ;
         WE8X2( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return "" ;
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records the control names bound to the three parameters. It returns early when
      /// IsUrlCreated is true. These names are written later as _CTRL hidden fields by
      /// WCParametersSet.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlAV5KnowledgeBaseName = (string)getParm(obj,0);
         sCtrlAV39ProjectName = (string)getParm(obj,1);
         sCtrlAV9BuildId = (string)getParm(obj,2);
      }

      /// <summary>
      /// Rebuilds the full prefix from the component and subfile prefixes, then reloads the
      /// parameters from the posted hidden fields.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix+sPSFPrefix;
         PA8X2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Entries 0 and 1 of obj are the component and subfile prefixes; entries 2 to 4 are the
      /// three parameters.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "continuousintegrationrevisions",GetJustCreated( ));
         // Full web initialisation runs only when neither the component nor a dynamic component
         // has started. Otherwise only default properties and controls are reset.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA8X2( ) ;
         // On a POST for a component that already exists, before the global start has run, the
         // parameters come from the posted hidden fields. In every other case they come from obj.
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV5KnowledgeBaseName = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "AV5KnowledgeBaseName", AV5KnowledgeBaseName);
            AV39ProjectName = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "AV39ProjectName", AV39ProjectName);
            AV9BuildId = (string)getParm(obj,4);
            AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
         }
         // The previous values come back from the posted wcpO fields, so a change between requests
         // can be detected.
         wcpOAV5KnowledgeBaseName = cgiGet( sPrefix+"wcpOAV5KnowledgeBaseName");
         wcpOAV39ProjectName = cgiGet( sPrefix+"wcpOAV39ProjectName");
         wcpOAV9BuildId = cgiGet( sPrefix+"wcpOAV9BuildId");
         // If any parameter differs from its previous value, the component is treated as newly
         // created. For example, a posted build id of "12" with a new value of "13" makes StrCmp
         // non-zero and calls setjustcreated.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV5KnowledgeBaseName, wcpOAV5KnowledgeBaseName) != 0 ) || ( StringUtil.StrCmp(AV39ProjectName, wcpOAV39ProjectName) != 0 ) || ( StringUtil.StrCmp(AV9BuildId, wcpOAV9BuildId) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current values are stored as the new baseline for the next comparison.
         wcpOAV5KnowledgeBaseName = AV5KnowledgeBaseName;
         wcpOAV39ProjectName = AV39ProjectName;
         wcpOAV9BuildId = AV9BuildId;
      }

      /// <summary>
      /// Each parameter is read in one of two ways. If its _CTRL field names a control, the value
      /// is read from that control's posted field and reassigned under sPrefix. If the _CTRL field
      /// is empty, the value falls back to the _PARM field.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read saved values. */
         sCtrlAV5KnowledgeBaseName = cgiGet( sPrefix+"AV5KnowledgeBaseName_CTRL");
         if ( StringUtil.Len( sCtrlAV5KnowledgeBaseName) > 0 )
         {
            // The _CTRL value is a field name, not the value itself. If it holds "vNAME", the
            // parameter is read from cgiGet("vNAME").
            AV5KnowledgeBaseName = cgiGet( sCtrlAV5KnowledgeBaseName);
            AssignAttri(sPrefix, false, "AV5KnowledgeBaseName", AV5KnowledgeBaseName);
         }
         else
         {
            AV5KnowledgeBaseName = cgiGet( sPrefix+"AV5KnowledgeBaseName_PARM");
         }
         sCtrlAV39ProjectName = cgiGet( sPrefix+"AV39ProjectName_CTRL");
         if ( StringUtil.Len( sCtrlAV39ProjectName) > 0 )
         {
            AV39ProjectName = cgiGet( sCtrlAV39ProjectName);
            AssignAttri(sPrefix, false, "AV39ProjectName", AV39ProjectName);
         }
         else
         {
            AV39ProjectName = cgiGet( sPrefix+"AV39ProjectName_PARM");
         }
         sCtrlAV9BuildId = cgiGet( sPrefix+"AV9BuildId_CTRL");
         if ( StringUtil.Len( sCtrlAV9BuildId) > 0 )
         {
            AV9BuildId = cgiGet( sCtrlAV9BuildId);
            AssignAttri(sPrefix, false, "AV9BuildId", AV9BuildId);
         }
         else
         {
            AV9BuildId = cgiGet( sPrefix+"AV9BuildId_PARM");
         }
      }

      /// <summary>
      /// Handles the event named by sCompEvt. nDraw is 0, so WS8X2 runs in process mode.
      /// WCParametersGet runs before WS8X2 so that the event sees the posted parameter values.
      /// Drawing happens here only in full Ajax mode; otherwise componentdraw does it separately.
      /// </summary>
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
         PA8X2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS8X2( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Starts the component only once, guarded by nDoneStart.
      /// </summary>
      public override void componentstart( )
      {
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Sets nDraw to 1 before WS8X2, marking a draw pass as opposed to the process pass in
      /// componentprocess. The message list is swapped around the call in the same way as the other
      /// entry points.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS8X2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Every _PARM field is always written. A _CTRL field is written only when the bound control
      /// name is non-blank after right-trimming, which is what lets WCParametersGet fall back to
      /// _PARM.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"AV5KnowledgeBaseName_PARM", AV5KnowledgeBaseName);
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV5KnowledgeBaseName)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV5KnowledgeBaseName_CTRL", StringUtil.RTrim( sCtrlAV5KnowledgeBaseName));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV39ProjectName_PARM", StringUtil.RTrim( AV39ProjectName));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV39ProjectName)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV39ProjectName_CTRL", StringUtil.RTrim( sCtrlAV39ProjectName));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"AV9BuildId_PARM", StringUtil.RTrim( AV9BuildId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV9BuildId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"AV9BuildId_CTRL", StringUtil.RTrim( sCtrlAV9BuildId));
         }
      }

      /// <summary>
      /// Starts the component first if it has not started yet. It then writes the parameter hidden
      /// fields before WE8X2 closes the output, so they are emitted inside the component.
      /// </summary>
      public override void componentdraw( )
      {
         if ( ( nDoneStart == 0 ) )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE8X2( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Removes a leading "&amp;" from the control name and reads the posted field at sPrefix +
      /// "v" + the upper-cased name. For example, "&amp;BuildId" becomes "BuildId" (Substring is
      /// 1-based) and is read from sPrefix + "vBUILDID".
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrl ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrl = sGXControl;
         }
         return (String)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl))) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the theme style sheet with a cache invalidation token. For SPA requests, output is
      /// turned on while the form's script sources are registered. It is turned off again only if
      /// it was off beforehand.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         // Form.Jscriptsrc is walked 1-based, from index 1 to Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?20231122175810", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
         CloseStyles();
      }

      /// <summary>
      /// Script sources are added only when the component is not wrapped. getresponse sets
      /// nGXWrapped to 1, so this method adds nothing on that path.
      /// </summary>
      protected void include_jscripts( )
      {
         if ( nGXWrapped != 1 )
         {
            context.AddJavascriptSource("continuousintegrationrevisions.js", "?20231122175811", false, true);
            context.AddJavascriptSource("gx-web-extensions.js", "", false, true);
            context.AddJavascriptSource("JSCommands/JSCommandsRender.js", "", false, true);
         }
      }

      /// <summary>
      /// Builds the per-row control names of the inner objects grid as prefix + "v" + column + row
      /// suffix. With prefix "W0002" and sGXsfl_106_idx "00030001", the name column becomes
      /// "W0002vOBJECTNAME_00030001".
      /// </summary>
      protected void SubsflControlProps_1063( )
      {
         edtavObjectguid_Internalname = sPrefix+"vOBJECTGUID_"+sGXsfl_106_idx;
         edtavObjectname_Internalname = sPrefix+"vOBJECTNAME_"+sGXsfl_106_idx;
         edtavObjectaction_Internalname = sPrefix+"vOBJECTACTION_"+sGXsfl_106_idx;
         edtavType_Internalname = sPrefix+"vTYPE_"+sGXsfl_106_idx;
      }

      /// <summary>
      /// Same names as SubsflControlProps_1063, but built from the fel index instead of the current
      /// row index.
      /// </summary>
      protected void SubsflControlProps_fel_1063( )
      {
         edtavObjectguid_Internalname = sPrefix+"vOBJECTGUID_"+sGXsfl_106_fel_idx;
         edtavObjectname_Internalname = sPrefix+"vOBJECTNAME_"+sGXsfl_106_fel_idx;
         edtavObjectaction_Internalname = sPrefix+"vOBJECTACTION_"+sGXsfl_106_fel_idx;
         edtavType_Internalname = sPrefix+"vTYPE_"+sGXsfl_106_fel_idx;
      }

      /// <summary>
      /// Adds one row to the objects grid. It sets the control names for the current index, chooses
      /// a line class from subObjectsgrid_Backcolorstyle (0 to 3), and adds four columns. It then
      /// appends the row and advances the index. The raw tr and td tags are written only when the
      /// container is wrapped.
      /// </summary>
      protected void sendrow_1063( )
      {
         SubsflControlProps_1063( ) ;
         WB8X0( ) ;
         /* Grid Control */
         ObjectsgridRow = GXWebRow.GetNew(context,ObjectsgridContainer);
         if ( subObjectsgrid_Backcolorstyle == 0 )
         {
            /* None style subfile background logic. */
            subObjectsgrid_Backstyle = 0;
            // The line class is set only when a grid class exists. With an empty class,
            // subObjectsgrid_Linesclass keeps its previous value.
            if ( StringUtil.StrCmp(subObjectsgrid_Class, "") != 0 )
            {
               subObjectsgrid_Linesclass = subObjectsgrid_Class+"Odd";
            }
         }
         else if ( subObjectsgrid_Backcolorstyle == 1 )
         {
            /* Uniform style subfile background logic. */
            subObjectsgrid_Backstyle = 0;
            subObjectsgrid_Backcolor = subObjectsgrid_Allbackcolor;
            if ( StringUtil.StrCmp(subObjectsgrid_Class, "") != 0 )
            {
               subObjectsgrid_Linesclass = subObjectsgrid_Class+"Uniform";
            }
         }
         else if ( subObjectsgrid_Backcolorstyle == 2 )
         {
            /* Header style subfile background logic. */
            subObjectsgrid_Backstyle = 1;
            if ( StringUtil.StrCmp(subObjectsgrid_Class, "") != 0 )
            {
               subObjectsgrid_Linesclass = subObjectsgrid_Class+"Odd";
            }
            subObjectsgrid_Backcolor = 0;
         }
         else if ( subObjectsgrid_Backcolorstyle == 3 )
         {
            /* Report style subfile background logic. */
            subObjectsgrid_Backstyle = 1;
            // Report style alternates classes by row parity: index 2 gets Class+"Even" and index 3
            // gets Class+"Odd". The back colour is 0 in both cases.
            if ( ((int)((nGXsfl_106_idx) % (2))) == 0 )
            {
               subObjectsgrid_Backcolor = 0;
               if ( StringUtil.StrCmp(subObjectsgrid_Class, "") != 0 )
               {
                  subObjectsgrid_Linesclass = subObjectsgrid_Class+"Even";
               }
            }
            else
            {
               subObjectsgrid_Backcolor = 0;
               if ( StringUtil.StrCmp(subObjectsgrid_Class, "") != 0 )
               {
                  subObjectsgrid_Linesclass = subObjectsgrid_Class+"Odd";
               }
            }
         }
         if ( ObjectsgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr "+" class=\""+subObjectsgrid_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_106_idx+"\">") ;
         }
         /* Subfile cell */
         if ( ObjectsgridContainer.GetWrapped() == 1 )
         {
            // The GUID column's cell is always hidden with display:none, but its value is still
            // sent with the row.
            context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"start"+"\"" + " style=\""+"display:none;"+"\""+">") ;
         }
         ROClassString = "Attribute";
         /* Subfile cell */
         /* Single line edit */
         ObjectsgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavObjectguid_Internalname,(string)StringUtil.RTrim( AV33ObjectGUID),(string)"",(string)"",(string)"'"+sPrefix+"'"+",false"+",''"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavObjectguid_Jsonclick,(short)0,(string)"Attribute",(string)"",(string)ROClassString,(string)"",(string)"",(short)0,(int)edtavObjectguid_Enabled,(short)0,(string)"text",(string)"",(short)570,(string)"px",(short)17,(string)"px",(int)100000,(short)0,(short)0,(short)106,(short)1,(short)-1,(short)-1,(bool)false,(string)"String",(string)"start",(bool)true,(string)""});
         if ( ObjectsgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"start"+"\"" + " style=\""+""+"\""+">") ;
         }
         ROClassString = "Attribute";
         /* Subfile cell */
         /* Single line edit */
         ObjectsgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavObjectname_Internalname,(string)StringUtil.RTrim( AV34ObjectName),(string)"",(string)"",(string)"'"+sPrefix+"'"+",false"+",''"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavObjectname_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Segoe UI'; font-size:10.0pt; font-weight:bold; font-style:normal;",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavObjectname_Enabled,(short)0,(string)"text",(string)"",(short)34,(string)"%",(short)17,(string)"px",(int)100000,(short)0,edtavObjectname_Format,(short)106,(short)1,(short)-1,(short)-1,(bool)false,(string)"String",(string)"start",(bool)true,(string)""});
         if ( ObjectsgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"start"+"\"" + " style=\""+""+"\""+">") ;
         }
         ROClassString = "Attribute";
         /* Subfile cell */
         /* Single line edit */
         ObjectsgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavObjectaction_Internalname,(string)StringUtil.RTrim( AV32ObjectAction),(string)"",(string)"",(string)"'"+sPrefix+"'"+",false"+",''"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavObjectaction_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Segoe UI'; font-size:10.0pt; font-weight:bold; font-style:normal;",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavObjectaction_Enabled,(short)0,(string)"text",(string)"",(short)33,(string)"%",(short)17,(string)"px",(int)100000,(short)0,(short)0,(short)106,(short)1,(short)-1,(short)-1,(bool)false,(string)"String",(string)"start",(bool)true,(string)""});
         if ( ObjectsgridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<td valign=\""+"middle"+"\" align=\""+"start"+"\"" + " style=\""+""+"\""+">") ;
         }
         ROClassString = "Attribute";
         /* Subfile cell */
         /* Single line edit */
         ObjectsgridRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {(string)edtavType_Internalname,(string)StringUtil.RTrim( AV50Type),(string)"",(string)"",(string)"'"+sPrefix+"'"+",false"+",''"+"",(string)"",(string)"",(string)"",(string)"",(string)edtavType_Jsonclick,(short)0,(string)"Attribute",(string)"font-family:'Segoe UI'; font-size:10.0pt; font-weight:bold; font-style:normal;",(string)ROClassString,(string)"",(string)"",(short)-1,(int)edtavType_Enabled,(short)0,(string)"text",(string)"",(short)33,(string)"%",(short)17,(string)"px",(int)100000,(short)0,(short)0,(short)106,(short)1,(short)-1,(short)-1,(bool)false,(string)"String",(string)"start",(bool)true,(string)""});
         // Integrity hashes for the row are sent before the row is added to the container.
         send_integrity_lvl_hashes8X3( ) ;
         ObjectsgridContainer.AddRow(ObjectsgridRow);
         // The index moves to the next row, but wraps to 1 on the last page once it passes the
         // page size. For example, with 10 records per page on the last page, index 10 becomes 11,
         // which is greater than 10, so the index resets to 1.
         nGXsfl_106_idx = (short)(((subObjectsgrid_Islastpage==1)&&(nGXsfl_106_idx+1>subObjectsgrid_fnc_Recordsperpage( )) ? 1 : nGXsfl_106_idx+1));
         // The row suffix is the inner index padded to four digits, followed by the outer grid's
         // suffix. Inner index 3 under outer suffix "0001" gives "00030001", so names stay unique
         // across outer rows.
         sGXsfl_106_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_106_idx), 4, 0), 4, "0")+sGXsfl_80_idx;
         // Rebuilds the control names so they match the advanced index before the next row is
         // sent.
         SubsflControlProps_1063( ) ;
         /* End function sendrow_1063 */
      }

      /// <summary>
      /// Names the summary label, the message label and the inner objects grid for the current
      /// outer row. Each outer row therefore gets its own inner grid whose internal name ends in
      /// that row's suffix.
      /// </summary>
      protected void SubsflControlProps_802( )
      {
         lblSummary_Internalname = sPrefix+"SUMMARY_"+sGXsfl_80_idx;
         lblMessage_Internalname = sPrefix+"MESSAGE_"+sGXsfl_80_idx;
         subObjectsgrid_Internalname = sPrefix+"OBJECTSGRID_"+sGXsfl_80_idx;
      }

      /// <summary>
      /// Same names as SubsflControlProps_802, built from the outer grid's fel index.
      /// </summary>
      protected void SubsflControlProps_fel_802( )
      {
         lblSummary_Internalname = sPrefix+"SUMMARY_"+sGXsfl_80_fel_idx;
         lblMessage_Internalname = sPrefix+"MESSAGE_"+sGXsfl_80_fel_idx;
         subObjectsgrid_Internalname = sPrefix+"OBJECTSGRID_"+sGXsfl_80_fel_idx;
      }
   }
}
