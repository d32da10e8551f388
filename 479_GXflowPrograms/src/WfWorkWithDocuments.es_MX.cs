/*
 * Runs the document actions for a workflow page that lists a work item's documents in a grid. Each
 * action routine first passes an authorization or document-state check, then calls a document
 * procedure and pushes the resulting error code to the client. On failure it goes to the shared
 * S122 routine, which stores the code in the session and draws an error pop-up web component. All
 * routines read the same page fields for the current document, its id and version, the user and
 * the work item, so those must be set before any routine runs. setparameters receives the caller,
 * process instance id and work item id, and getresponse runs the page stages for a wrapped render.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GXflow.Programs {
   public partial class wfworkwithdocuments : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void S202( )
      {
         /* 'CHECK_IN' Routine */
         returnInSub = false;
         // The last argument is the action code given to the authorization procedure. Only a true
         // result lets the routine call the document procedure; otherwise it sets error 105 and
         // shows the pop-up.
         if ( new pwfauthorizedocumentaction(context).executeUdp(  AV40UsrSH,  AV43workitemId,  AV18document.gxTpr_Typeid,  6) )
         {
            // GXt_int1 is a temporary for the out parameter. It is loaded from AV22error, filled
            // by the procedure, then copied back, so the field holds the procedure's result code.
            GXt_int1 = AV22error;
            new pwfcheckoutdocument(context ).execute(  AV40UsrSH,  AV43workitemId,  AV19documentId,  AV21documentVersion, out  AV14CACon, out  GXt_int1) ;
            AV22error = GXt_int1;
            // Pushes the error code to the client-side variable so the page script sees the same
            // value as the server.
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            if ( AV22error == 0 )
            {
               // Zero means success. The hidden label's caption becomes a script that opens
               // apwfwsdownload.aspx in a new window, passing the document id, version and the
               // same action code as the CAConId, CAConVers and action parameters.
               lblTxbjs_Caption = "<script language=\"JavaScript\" type=\"text/javascript\">window.open(\"" + formatLink("apwfwsdownload.aspx" , new object[]{UrlEncode(StringUtil.LTrimStr(AV19documentId,10,0)),UrlEncode(StringUtil.LTrimStr(AV21documentVersion,6,0)),UrlEncode(StringUtil.LTrimStr(6,1,0))} , new string[]{"CAConId","CAConVers","action"}) + context.GetMessage( "\");</script>", "");
               AssignProp("", false, lblTxbjs_Internalname, "Caption", lblTxbjs_Caption, true);
               // An Ajax refresh sends the updated label, with its script, to the browser.
               context.DoAjaxRefresh();
            }
            else
            {
               // A nonzero code from the procedure is shown unchanged through the error pop-up.
               S122 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV22error = 105;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            S122 ();
            if (returnInSub) return;
         }
      }

      protected void S212( )
      {
         /* 'UNDO_CHECK_OUT' Routine */
         returnInSub = false;
         // Undo is allowed only for a document flagged as checked out. Unlike the other action
         // routines, no authorization call is made here.
         if ( AV18document.gxTpr_Checkedout )
         {
            GXt_int1 = AV22error;
            new pwfundodocumentcheckout(context ).execute(  AV40UsrSH,  AV43workitemId,  AV19documentId,  AV21documentVersion, out  GXt_int1) ;
            AV22error = GXt_int1;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            if ( AV22error == 0 )
            {
               context.DoAjaxRefresh();
            }
         }
         else
         {
            // A document that is not checked out yields error 115 through the pop-up.
            AV22error = 115;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            S122 ();
            if (returnInSub) return;
         }
      }

      protected void S192( )
      {
         /* 'OPEN' Routine */
         returnInSub = false;
         if ( new pwfauthorizedocumentaction(context).executeUdp(  AV40UsrSH,  AV43workitemId,  AV18document.gxTpr_Typeid,  5) )
         {
            // Opening also requires the document to be checked out by the current user code
            // AV39UsrCod. StrCmp returns 0 only on an exact match, so any other user, or a
            // document that is not checked out, yields error 115.
            if ( ( AV18document.gxTpr_Checkedout ) && ( StringUtil.StrCmp(AV18document.gxTpr_Checkoutresponsable, AV39UsrCod) == 0 ) )
            {
               GXt_char3 = AV38URL;
               // pwfgetuploader returns the URL for this work item, document and version, and that
               // URL is opened in a new browser window.
               new pwfgetuploader(context ).execute(  AV43workitemId,  AV19documentId,  AV21documentVersion, out  GXt_char3) ;
               AV38URL = GXt_char3;
               AV41window.Url = AV38URL;
               context.NewWindow(AV41window);
               context.DoAjaxRefresh();
            }
            else
            {
               AV22error = 115;
               AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
               S122 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV22error = 105;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            S122 ();
            if (returnInSub) return;
         }
      }

      protected void S222( )
      {
         /* 'DELETE' Routine */
         returnInSub = false;
         // Follows the same authorize-then-act pattern as the CHECK_IN routine, with its own
         // action code and pwfdeletedocument as the procedure.
         if ( new pwfauthorizedocumentaction(context).executeUdp(  AV40UsrSH,  AV43workitemId,  AV18document.gxTpr_Typeid,  3) )
         {
            GXt_int1 = AV22error;
            new pwfdeletedocument(context ).execute(  AV40UsrSH,  AV43workitemId,  AV19documentId,  AV21documentVersion, out  GXt_int1) ;
            AV22error = GXt_int1;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            if ( AV22error == 0 )
            {
               context.DoAjaxRefresh();
            }
            else
            {
               S122 ();
               if (returnInSub) return;
            }
         }
         else
         {
            AV22error = 105;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            S122 ();
            if (returnInSub) return;
         }
      }

      protected void S172( )
      {
         /* 'SIGN' Routine */
         returnInSub = false;
         // Signing goes ahead only for documents whose Signed flag is set; otherwise the routine
         // shows error 115.
         if ( AV18document.gxTpr_Signed )
         {
            // Two boolean settings choose the target. When the first is true and the second false,
            // an external URL read from another setting is opened with encrypted parameters. Every
            // other combination opens the built-in wfdocumentsignature page.
            if ( new pwfgetsettingboolean(context).executeUdp(  1356) && ! new pwfgetsettingboolean(context).executeUdp(  1359) )
            {
               GXt_char3 = AV38URL;
               new pwfgetsetting(context ).execute(  1358, out  GXt_char3) ;
               AV38URL = GXt_char3;
               // Builds the plain parameter list as the trimmed id and version joined by a comma;
               // document 42 version 3 gives "42,3".
               AV48parms = StringUtil.Trim( StringUtil.Str( (decimal)(AV19documentId), 10, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV21documentVersion), 6, 0));
               GXt_char3 = AV47encryptedParms;
               GXt_char4 = AV47encryptedParms;
               // The application part extracted from the URL is the first argument to the
               // encryption procedure. GXt_char4 and GXt_char3 serve as temporaries for the two
               // out values.
               new pwfextractappfromurl(context ).execute(  AV38URL, out  GXt_char4) ;
               new pwfencryptparameters(context ).execute(  GXt_char4,  AV48parms, out  GXt_char3) ;
               AV47encryptedParms = GXt_char3;
               // The encrypted string becomes the whole query string after "?".
               AV38URL = AV38URL + "?" + AV47encryptedParms;
               AV41window.Url = AV38URL;
               context.NewWindow(AV41window);
            }
            else
            {
               // The built-in page gets the document id and version as the docId and docVersion
               // parameters, and no return parameters are expected from its window.
               AV41window.Url = formatLink("wfdocumentsignature.aspx" , new object[] {UrlEncode(StringUtil.LTrimStr(AV19documentId,10,0)),UrlEncode(StringUtil.LTrimStr(AV21documentVersion,6,0))}, new string[] {"docId","docVersion"}) ;
               AV41window.SetReturnParms(new Object[] {});
               context.NewWindow(AV41window);
            }
         }
         else
         {
            AV22error = 115;
            AssignAttri("", false, "AV22error", StringUtil.LTrimStr( (decimal)(AV22error), 4, 0));
            S122 ();
            if (returnInSub) return;
         }
      }

      protected void S122( )
      {
         /* 'SHOWERROR' Routine */
         returnInSub = false;
         // Stores the error code in the session under GXFlowError as trimmed text, so 105 is
         // stored as "105".
         AV36session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV22error), 10, 0)));
         bDynCreated_Wcerror = true;
         // The component is created and initialized only when the current one is not already
         // WFErrorPopUp, compared case-insensitively, so repeated errors reuse the same instance.
         if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wcerror_Component), StringUtil.Lower( "WFErrorPopUp")) != 0 )
         {
            WebComp_Wcerror = getWebComponent(GetType(), "GXflow.Programs", "wferrorpopup", new Object[] {context} );
            WebComp_Wcerror.ComponentInit();
            WebComp_Wcerror.Name = "WFErrorPopUp";
            WebComp_Wcerror_Component = "WFErrorPopUp";
         }
         if ( StringUtil.Len( WebComp_Wcerror_Component) != 0 )
         {
            WebComp_Wcerror.setjustcreated();
            // Prepares the component under the prefix W0006 with an empty second argument, then
            // binds it with no parameters.
            WebComp_Wcerror.componentprepare(new Object[] {(String)"W0006",(String)""});
            WebComp_Wcerror.componentbind(new Object[] {});
         }
         // In Ajax modes the component is drawn inside the gxHTMLWrpW0006 wrapper of the response,
         // so it appears without a full page reload.
         if ( ( isFullAjaxMode( ) || isAjaxCallMode( ) ) && bDynCreated_Wcerror )
         {
            context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
            WebComp_Wcerror.componentdraw();
            context.httpAjaxContext.ajax_rspEndCmp();
         }
      }

      protected void S112( )
      {
         /* 'GETROWS' Routine */
         returnInSub = false;
         GXt_int1 = (short)(0);
         // Rows per grid page come from a numeric user setting for AV39UsrCod. The value is also
         // written to the GRID_Rows hidden field so the client uses the same page size.
         new pwfgetusersettingnumeric(context ).execute(  AV39UsrCod,  130, out  GXt_int1) ;
         subGrid_Rows = (int)(GXt_int1);
         GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
      }

      private void E16202( )
      {
         /* Grid_Load Routine */
         returnInSub = false;
         // Walks the document collection with a 1-based index, making each item current before
         // sendrow_322 renders the row from it.
         AV55GXV1 = 1;
         while ( AV55GXV1 <= AV52documentData.Count )
         {
            AV52documentData.CurrentItem = ((SdtWFDocumentData_Item)AV52documentData.Item(AV55GXV1));
            if ( wbStart != -1 )
            {
               wbStart = 32;
            }
            sendrow_322( ) ;
            // GRID_nEOF is 0 while more records follow and 1 at the last record. With first record
            // 0 and a count of 5, current record 2 gives 3 < 5, so 0; current record 4 gives 5 <
            // 5, false, so 1.
            GRID_nEOF = (short)(((GRID_nFirstRecordOnPage+GRID_nCurrentRecord+1 ) < subGrid_fnc_Recordcount( ) ? 0 : 1));
            GxWebStd.gx_hidden_field( context, "GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
            GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
            // In full Ajax mode each row is pushed to grid 32 as it loads, except while that grid
            // is being refreshed.
            if ( isFullAjaxMode( ) && ( bGXsfl_32_Refreshing == false ) )
            {
               context.DoAjaxLoad(32, GridRow);
            }
            AV55GXV1 = (int)(AV55GXV1+1);
         }
      }

      public override void setparameters( Object[] obj )
      {
         // Objects and defaults are set up first. The parameters are then read by position: the
         // caller at 0, the process instance id at 1 and the work item id at 2.
         createObjects();
         initialize();
         AV27menuCaller = (string)getParm(obj,0);
         AssignAttri("", false, "AV27menuCaller", AV27menuCaller);
         AV30processInstanceId = Convert.ToInt64(getParm(obj,1));
         AssignAttri("", false, "AV30processInstanceId", StringUtil.LTrimStr( (decimal)(AV30processInstanceId), 10, 0));
         // Both ids are also written to hidden fields as signed tokens of their values formatted
         // to ten digits.
         GxWebStd.gx_hidden_field( context, "gxhash_vPROCESSINSTANCEID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV30processInstanceId), "ZZZZZZZZZ9"), context));
         AV43workitemId = Convert.ToInt64(getParm(obj,2));
         AssignAttri("", false, "AV43workitemId", StringUtil.LTrimStr( (decimal)(AV43workitemId), 10, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vWORKITEMID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV43workitemId), "ZZZZZZZZZ9"), context));
      }

      public override string getresponse( string sGXDynURL )
      {
         initialize_properties();
         // The context's message list is swapped for this page's own list during the wrapped
         // render and restored afterwards.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         // Runs the page stages in order, PA202, WS202 and then WE202, followed by cleanup. The
         // method itself always returns an empty string.
         PA202( ) ;
         WS202( ) ;
         WE202( ) ;
         cleanup();
         context.SetWrapped(false);
         context.GX_msglist = BackMsgLst;
         return "";
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "");
         AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?" + GetCacheInvalidationToken( ));
         // The error component's themes are added only when it exists and has a name.
         if ( WebComp_Wcerror != null )
         {
            if ( StringUtil.Len( WebComp_Wcerror_Component) != 0 )
            {
               WebComp_Wcerror.componentthemes();
            }
         }
         // Saves the output state and enables output for SPA requests while script sources are
         // registered. Output is disabled again only if it was off before.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202552114294725", true, true);
            idxLst = (int)(idxLst+1);
         }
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
         // The message script is chosen by the current language code, in lower case.
         context.AddJavascriptSource("messages." + StringUtil.Lower( context.GetLanguageProperty( "code")) + ".js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("wfworkwithdocuments.js", "?202552114294726", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
         context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
      }

      protected void SubsflControlProps_322( )
      {
         // Each control name gets the current row index as a suffix, so every grid row has
         // distinct control ids. SubsflControlProps_fel_322 does the same with the fel index.
         edtavComments_Internalname = "COMMENTS_"+sGXsfl_32_idx ;
         edtavSigned_Internalname = "SIGNED_"+sGXsfl_32_idx ;
         edtavChecked_out_Internalname = "CHECKED_OUT_"+sGXsfl_32_idx ;
         edtavType_Internalname = "TYPE_"+sGXsfl_32_idx ;
         edtavId_Internalname = "ID_"+sGXsfl_32_idx ;
         edtavName_Internalname = "NAME_"+sGXsfl_32_idx ;
         edtavVersion_Internalname = "VERSION_"+sGXsfl_32_idx ;
         edtavType_id_Internalname = "TYPE_ID_"+sGXsfl_32_idx ;
         edtavCreated_Internalname = "CREATED_"+sGXsfl_32_idx ;
         edtavUpdated_Internalname = "UPDATED_"+sGXsfl_32_idx ;
         edtavSigned_id_Internalname = "SIGNED_ID_"+sGXsfl_32_idx ;
         edtavCtrlchecked_out_Internalname = "CTRLCHECKED_OUT_"+sGXsfl_32_idx ;
         edtavChecked_out_by_Internalname = "CHECKED_OUT_BY_"+sGXsfl_32_idx ;
         edtavCheckout_time_Internalname = "CHECKOUT_TIME_"+sGXsfl_32_idx ;
      }

      protected void SubsflControlProps_fel_322( )
      {
         edtavComments_Internalname = "COMMENTS_"+sGXsfl_32_fel_idx ;
         edtavSigned_Internalname = "SIGNED_"+sGXsfl_32_fel_idx ;
         edtavChecked_out_Internalname = "CHECKED_OUT_"+sGXsfl_32_fel_idx ;
         edtavType_Internalname = "TYPE_"+sGXsfl_32_fel_idx ;
         edtavId_Internalname = "ID_"+sGXsfl_32_fel_idx ;
         edtavName_Internalname = "NAME_"+sGXsfl_32_fel_idx ;
         edtavVersion_Internalname = "VERSION_"+sGXsfl_32_fel_idx ;
         edtavType_id_Internalname = "TYPE_ID_"+sGXsfl_32_fel_idx ;
         edtavCreated_Internalname = "CREATED_"+sGXsfl_32_fel_idx ;
         edtavUpdated_Internalname = "UPDATED_"+sGXsfl_32_fel_idx ;
         edtavSigned_id_Internalname = "SIGNED_ID_"+sGXsfl_32_fel_idx ;
         edtavCtrlchecked_out_Internalname = "CTRLCHECKED_OUT_"+sGXsfl_32_fel_idx ;
         edtavChecked_out_by_Internalname = "CHECKED_OUT_BY_"+sGXsfl_32_fel_idx ;
         edtavCheckout_time_Internalname = "CHECKOUT_TIME_"+sGXsfl_32_fel_idx ;
      }
   }
}
