/*
 * Renders the edit-range dialog as a web component and runs its event cycle. Every entry point
 * sets sPrefix first: getresponse serves a standalone request, while componentprepare,
 * componentrestorestate, componentprocess, componentstart and componentdraw serve an embedded
 * instance. The prefix matters because init_default_properties builds every control's HTML name
 * from it, and getstring reads posted values back under those same names. During each rendering or
 * event phase, the context's message list is replaced by the component's own LclMsgLst. It is
 * restored after SaveComponentMsgList(sPrefix) runs. The full order is PA4F2, WS4F2, WE4F2 and
 * cleanup. componentstart and componentdraw split that sequence between them.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.SecurityApi;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace GeneXus.Programs {
   public partial class editrangedialog : GeneXus.Http.GXWebComponent, IRequiresSessionState
   {
      /// <summary>
      /// Writes the parameter row for the first range value as an HTML table with five cells: a
      /// spacer image, the checkbox bound to AV80ValIsParameter1, its caption label, a second
      /// spacer and a clickable image. HTML is emitted only when wbgen is true. In either case the
      /// method ends by calling wb_table3_24_4F2e with the same flag.
      /// </summary>
      protected void wb_table3_24_4F2( bool wbgen )
      {
         if ( wbgen )
         {
            // sStyleString is a shared field, so it is cleared to keep this table from picking up
            // an inline style set for another table.
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTableparameter1_Internalname, tblTableparameter1_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // The image path is resolved for the current theme, which is passed both here and as a
            // separate argument.
            GxWebStd.gx_bitmap( context, imgImage4_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_EditRangeDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td style=\"vertical-align:bottom\">") ;
            /* Check box */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 29,'" + sPrefix + "',false,'',0)\"";
            ClassString = "ReadonlyAttribute";
            StyleString = "";
            // The checkbox is written from the string form of AV80ValIsParameter1 and toggles
            // between 'true' and 'false'. A click runs client event e194f1_client before the
            // change notification fires.
            GxWebStd.gx_checkbox_ctrl( context, chkavValisparameter1_Internalname, StringUtil.BoolToStr( AV80ValIsParameter1), "", 1, 1, "true", "", StyleString, ClassString, TempTags+" onclick=\"gx.fn.checkboxClick(29, this, 'true', 'false');gx.ajax.executeCliEvent('e194f1_client',this);gx.evt.onchange(this);\"  onblur=\";gx.evt.onblur(29);\"");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Text block */
            ClassString = "TextBlock";
            StyleString = "";
            GxWebStd.gx_label_ctrl( context, lblTextblockvalisparameter1_Internalname, lblTextblockvalisparameter1_Caption, "", "", lblTextblockvalisparameter1_Jsonclick, "", StyleString, ClassString, 0, "", 1, 1, 0, "HLP_EditRangeDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            GxWebStd.gx_bitmap( context, imgImage5_Internalname, context.GetImagePath( "33261b9a-e3fd-4230-9cd1-a2b896e6afa1", "", context.GetTheme( )), "", "", "", context.GetTheme( ), 1, 1, "", "", 0, 0, 5, "px", 5, "px", 0, 0, 0, "", "", StyleString, ClassString, "", "", "", "", "", 1, false, false, "HLP_EditRangeDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // TempTags is rebuilt with control number 35, and it is passed to the clickable
            // parameter image below rather than to a checkbox.
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 35,'" + sPrefix + "',false,'',0)\"";
            /* Static Bitmap Variable */
            ClassString = "Image";
            StyleString = "";
            // Unlike the two spacer images, this image has a tooltip and a click handler that runs
            // client event e204f1_client for this prefix.
            GxWebStd.gx_bitmap( context, imgImageparameter1_Internalname, context.GetImagePath( "2e43b765-2d4b-4423-8025-2da1e3bfaa99", "", context.GetTheme( )), "", "", "", context.GetTheme( ), 1, 1, "", imgImageparameter1_Tooltiptext, 0, 0, 0, "px", 0, "px", 0, 0, 7, imgImageparameter1_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+"e204f1_client"+"'", StyleString, ClassString, "", "", TempTags, "", "", 1, false, false, "HLP_EditRangeDialog.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The closing call runs only after the whole table markup is written; with wbgen false
            // it is the only step taken.
            wb_table3_24_4F2e( true) ;
         }
         else
         {
            wb_table3_24_4F2e( false) ;
         }
      }

      /// <summary>
      /// The obj array is ignored; this method only creates the component's objects and resets
      /// every field through initialize.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
      }

      public override string getresponse( string sGXDynURL )
      {
         // An empty prefix means neither componentprepare nor componentrestorestate has named this
         // instance, so the GXquery theme is set here.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
         // Resetting the properties also rebuilds every internal control name from the current
         // sPrefix.
         initialize_properties( ) ;
         // The shared message list is parked in BackMsgLst and LclMsgLst replaces it until the end
         // of the request. Messages raised during rendering therefore land in the component's own
         // list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = (short)(1);
         nGXWrapped = (short)(1);
         // Wrapped mode stays on through PA4F2, WS4F2, WE4F2 and cleanup, and is switched off
         // before the messages are saved.
         context.SetWrapped(true);
         PA4F2( ) ;
         WS4F2( ) ;
         WE4F2( ) ;
         cleanup();
         context.SetWrapped(false);
         // Messages are saved under sPrefix while LclMsgLst is still installed; only after that is
         // the caller's list put back.
         base.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         // All markup goes out through the context, so the returned string is always empty.
         return "";
      }

      public void responsestatic( string sGXDynURL )
      {
      }

      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
         }
      }

      /// <summary>
      /// Rebuilds the prefix as the parent prefix followed by the subfile prefix; for example,
      /// "W0010" and "0001" give "W00100001". It then runs PA4F2 and the parameter read for that
      /// instance.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA4F2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares an embedded instance. obj[0] is the component prefix and obj[1] the subfile
      /// prefix, and the instance is registered under their concatenation with the name
      /// editrangedialog.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)this.getParm(obj,0);
         sSFPrefix = (string)this.getParm(obj,1);
         sPrefix = (string)sCompPrefix + (string)sSFPrefix;
         AddComponentObject(sPrefix, "editrangedialog");
         // Full web initialization happens only when start has not run and the component is not
         // dynamic. Otherwise only the control names are rebuilt, so they pick up the new prefix.
         if ( nDoneStart == 0 && nDynComponent == 0 )
         {
            INITWEB();
         }
         else
         {
            init_default_properties();
         }
         PA4F2( ) ;
         // Parameters are read back only on a post-back of an existing instance, which requires
         // three conditions: the instance was not just created, the request is a POST, and the
         // global start has not run.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && context.wbGlbDoneStart == 0 )
         {
            WCParametersGet( ) ;
         }
         else
         {
         }
      }

      protected void WCParametersGet( )
      {
      }

      /// <summary>
      /// Handles an event for an embedded instance. It rebuilds the prefix, swaps in the local
      /// message list, and runs WS4F2 with sEvt set to the incoming component event.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = (string)sCompPrefix + (string)sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB();
         // nDraw is set to 0 here, whereas WCStart sets it to 1 before the same WS4F2 call.
         nDraw = 0;
         PA4F2( ) ;
         // The event name must be stored before WS4F2 runs, since WS4F2 is the call that follows.
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS4F2( ) ;
         base.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Start runs only while nDoneStart is 0. componentdraw checks the same flag, so a draw
      /// without an earlier start still performs it.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs WS4F2 with nDraw at 1, using the same save-and-restore of the message list as the
      /// other entry points.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS4F2( ) ;
         base.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      protected void WCParametersSet( )
      {
      }

      /// <summary>
      /// Draws the component. It first runs WCStart if start has not happened, then runs WE4F2 and
      /// cleanup with the local message list installed.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WCParametersSet( ) ;
         WE4F2( ) ;
         cleanup();
         base.SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns the raw posted value of a variable control. A leading &amp; is stripped, and the
      /// rest is upper-cased and placed after sPrefix and "v". For example, with prefix "W0002",
      /// "&amp;Operator" becomes "Operator" (1-based Substring from position 2 for Len-1
      /// characters), and the field read is "W0002vOPERATOR", the name init_default_properties
      /// gives cmbavOperator.
      /// </summary>
      public override string getstring( string sGXControl )
      {
         string sCtrlGXControl ;
         if ( ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 ) )
         {
            sCtrlGXControl = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlGXControl = sGXControl;
         }
         return (string)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlGXControl))) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes()
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the calendar and theme style sheets, then every script source the form has collected.
      /// It walks the 1-based Jscriptsrc collection from 1 through Count, trimming trailing blanks
      /// from each entry.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1636450");
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?19114924");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?201492619131925");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the component's own script plus the command dispatcher and browser window scripts,
      /// which match the Dispatcher and Browserwindow controls named in init_default_properties.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("editrangedialog.js", "?201492619131925");
         context.AddJavascriptSource("CommandDispatcher/cmdDispatcher.js", "");
         context.AddJavascriptSource("BrowserWindow/BrowserWindowRender.js", "");
      }

      /// <summary>
      /// Each HTML control name is sPrefix followed by a fixed upper-case name, with variables
      /// marked by "v", so instances with different prefixes get distinct names. It must run again
      /// whenever sPrefix changes, which is why componentprepare calls it when skipping INITWEB.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblockattname_Internalname = sPrefix+"TEXTBLOCKATTNAME";
         imgImagesep_Internalname = sPrefix+"IMAGESEP";
         cmbavOperator_Internalname = sPrefix+"vOPERATOR";
         imgImage3_Internalname = sPrefix+"IMAGE3";
         edtavValinteger1_Internalname = sPrefix+"vVALINTEGER1";
         edtavValreal1_Internalname = sPrefix+"vVALREAL1";
         edtavValchar1_Internalname = sPrefix+"vVALCHAR1";
         cmbavValboolean1_Internalname = sPrefix+"vVALBOOLEAN1";
         edtavValdate1_Internalname = sPrefix+"vVALDATE1";
         edtavValdatetime1_Internalname = sPrefix+"vVALDATETIME1";
         edtavValparameter1_Internalname = sPrefix+"vVALPARAMETER1";
         imgImage4_Internalname = sPrefix+"IMAGE4";
         chkavValisparameter1_Internalname = sPrefix+"vVALISPARAMETER1";
         lblTextblockvalisparameter1_Internalname = sPrefix+"TEXTBLOCKVALISPARAMETER1";
         imgImage5_Internalname = sPrefix+"IMAGE5";
         imgImageparameter1_Internalname = sPrefix+"IMAGEPARAMETER1";
         tblTableparameter1_Internalname = sPrefix+"TABLEPARAMETER1";
         imgImageseparator_Internalname = sPrefix+"IMAGESEPARATOR";
         lblTextblockand_Internalname = sPrefix+"TEXTBLOCKAND";
         cmbavValboolean2_Internalname = sPrefix+"vVALBOOLEAN2";
         edtavValchar2_Internalname = sPrefix+"vVALCHAR2";
         edtavValdatetime2_Internalname = sPrefix+"vVALDATETIME2";
         edtavValreal2_Internalname = sPrefix+"vVALREAL2";
         edtavValdate2_Internalname = sPrefix+"vVALDATE2";
         edtavValinteger2_Internalname = sPrefix+"vVALINTEGER2";
         edtavValparameter2_Internalname = sPrefix+"vVALPARAMETER2";
         tblTablevalue2_Internalname = sPrefix+"TABLEVALUE2";
         imgImage6_Internalname = sPrefix+"IMAGE6";
         chkavValisparameter2_Internalname = sPrefix+"vVALISPARAMETER2";
         lblTextblockvalisparameter2_Internalname = sPrefix+"TEXTBLOCKVALISPARAMETER2";
         imgImage7_Internalname = sPrefix+"IMAGE7";
         imgImageparameter2_Internalname = sPrefix+"IMAGEPARAMETER2";
         tblTableparameter2_Internalname = sPrefix+"TABLEPARAMETER2";
         tblTablerange_Internalname = sPrefix+"TABLERANGE";
         edtavRangeindex_Internalname = sPrefix+"vRANGEINDEX";
         bttButtonok_Internalname = sPrefix+"BUTTONOK";
         bttButtoncancel_Internalname = sPrefix+"BUTTONCANCEL";
         tblTable1_Internalname = sPrefix+"TABLE1";
         Dispatcher_Internalname = sPrefix+"DISPATCHER";
         cmbavGxtype_Internalname = sPrefix+"vGXTYPE";
         edtavAttname_Internalname = sPrefix+"vATTNAME";
         edtavAttdsc_Internalname = sPrefix+"vATTDSC";
         Browserwindow_Internalname = sPrefix+"BROWSERWINDOW";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Resets control properties to their starting state. Names are rebuilt first, click handlers
      /// are blanked, each listed control is made visible (1), and captions and tooltips are
      /// fetched as messages by key from the context.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties();
         edtavValparameter2_Jsonclick = "";
         edtavValinteger2_Jsonclick = "";
         edtavValdate2_Jsonclick = "";
         edtavValreal2_Jsonclick = "";
         edtavValdatetime2_Jsonclick = "";
         edtavValchar2_Jsonclick = "";
         cmbavValboolean2_Jsonclick = "";
         lblTextblockand_Visible = 1;
         imgImageseparator_Visible = 1;
         edtavValparameter1_Jsonclick = "";
         edtavValdatetime1_Jsonclick = "";
         edtavValdate1_Jsonclick = "";
         cmbavValboolean1_Jsonclick = "";
         edtavValchar1_Jsonclick = "";
         edtavValreal1_Jsonclick = "";
         edtavValinteger1_Jsonclick = "";
         cmbavOperator_Jsonclick = "";
         imgImagesep_Visible = 1;
         edtavRangeindex_Jsonclick = "";
         edtavRangeindex_Visible = 1;
         chkavValisparameter2.Caption = "";
         chkavValisparameter1.Caption = "";
         edtavAttdsc_Jsonclick = "";
         edtavAttdsc_Visible = 1;
         edtavAttname_Jsonclick = "";
         edtavAttname_Visible = 1;
         cmbavGxtype_Jsonclick = "";
         cmbavGxtype.Visible = 1;
         lblTextblockand_Caption = context.GetMessage( "TextBlockAnd", "");
         bttButtoncancel_Caption = context.GetMessage( "Cancel", "");
         bttButtonok_Caption = context.GetMessage( "OK", "");
         imgImageparameter1_Tooltiptext = "";
         imgImageparameter2_Tooltiptext = "";
         lblTextblockvalisparameter1_Caption = context.GetMessage( "TextBlockValIsParameter1", "");
         lblTextblockvalisparameter2_Caption = context.GetMessage( "TextBlockValIsParameter2", "");
         bttButtoncancel_Tooltiptext = context.GetMessage( "Cancel", "");
         bttButtonok_Tooltiptext = context.GetMessage( "OK", "");
         lblTextblockattname_Caption = context.GetMessage( "TextBlockAttName", "");
         tblTablevalue2_Visible = 1;
         tblTableparameter2_Visible = 1;
         edtavValparameter1_Visible = 1;
         edtavValparameter2_Visible = 1;
         edtavValinteger1_Visible = 1;
         edtavValinteger2_Visible = 1;
         edtavValreal1_Visible = 1;
         edtavValreal2_Visible = 1;
         edtavValchar1_Visible = 1;
         edtavValchar2_Visible = 1;
         cmbavValboolean1.Visible = 1;
         cmbavValboolean2.Visible = 1;
         edtavValdate1_Visible = 1;
         edtavValdate2_Visible = 1;
         edtavValdatetime1_Visible = 1;
         edtavValdatetime2_Visible = 1;
         cmbavOperator.Visible = 1;
      }

      /// <summary>
      /// Flushes buffered output, then closes cursors. Connections are closed only when IsMain is
      /// true.
      /// </summary>
      public void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Returns every field to its empty value: strings blank, dates DateTime.MinValue, structured
      /// variables new objects bound to the context, and fresh message lists for the swap done by
      /// the entry points. Gx_date then becomes today, the program name is set, and the context
      /// error code is cleared.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sPrefix = "";
         Gx_date = DateTime.MinValue;
         AV85Pgmname = "";
         sDynURL = "";
         FormProcess = "";
         AV61ParDatetime = (DateTime)(DateTime.MinValue);
         AV8DateTimeStr = "";
         AV60ParDate = DateTime.MinValue;
         AV7DateStr = "";
         AV79Value2 = "";
         AV78Value1 = "";
         AV53Range = new SdtFilterRange(context);
         AV70ValidParameters = new GxObjectCollection( context, "GXqueryParameter", "GXquery", "SdtGXqueryParameter", "GeneXus.Programs");
         AV68AttIsMsg = "";
         AV49EditRangePopupParameters = new SdtEditRangePopupParameters(context);
         AV69AttNameOrDsc = "";
         AV30UserPreferences = new SdtUserPreferencesSDT(context);
         AV5ClientSide = "";
         AV26PopupCommandEventInfo = new SdtPopupCommandEventInfo(context);
         AV82PopupCommand = "";
         AV65AfterUpdateRangeEventInfo = new SdtAfterUpdateRangeEventInfo(context);
         AV63OperatorInternalName = "";
         AV62OperatorBak = "";
         AV15OldUserPreferences = new SdtUserPreferencesSDT(context);
         AV31UserPreferencesChangedEventInfo = new SdtUserPreferencesChangedEventInfo(context);
         AV75SelectParameterPopupParameters = new SdtSelectParameterPopupParameters(context);
         AV74AfterSelectParameterEventInfo = new SdtAfterSelectParameterEventInfo(context);
         GX_FocusControl = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         AV50GXType = "";
         AV51AttName = "";
         AV52AttDsc = "";
         Form = new GeneXus.Http.GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         GXKey = "";
         AV38Operator = "";
         AV18ValChar1 = "";
         AV20ValDate1 = DateTime.MinValue;
         AV21ValDateTime1 = (DateTime)(DateTime.MinValue);
         AV76ValParameter1 = "";
         AV40ValChar2 = "";
         AV42ValDateTime2 = (DateTime)(DateTime.MinValue);
         AV41ValDate2 = DateTime.MinValue;
         AV77ValParameter2 = "";
         GXt_SdtUserPreferencesSDT1 = new SdtUserPreferencesSDT(context);
         sStyleString = "";
         bttButtonok_Jsonclick = "";
         bttButtoncancel_Jsonclick = "";
         lblTextblockattname_Jsonclick = "";
         lblTextblockand_Jsonclick = "";
         lblTextblockvalisparameter2_Jsonclick = "";
         imgImageparameter2_Jsonclick = "";
         lblTextblockvalisparameter1_Jsonclick = "";
         imgImageparameter1_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Gx_date = DateTimeUtil.Today( context);
         AV85Pgmname = "EditRangeDialog";
         Gx_date = DateTimeUtil.Today( context);
         AV85Pgmname = "EditRangeDialog";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
