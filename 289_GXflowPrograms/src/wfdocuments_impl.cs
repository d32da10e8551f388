/*
 * Implements the document list web component of a workflow UI: a grid of document rows plus
 * routines that check out, undo checkout, edit, delete or sign the selected document. Each action
 * routine checks a condition or asks pwfauthorizedocumentaction for permission, calls a workflow
 * procedure, stores the result code in AV13error and either refreshes the component or runs S242
 * to report the code. S242 puts the code in the session and refreshes the whole form. The
 * lifecycle methods (componentprepare, componentprocess, componentdraw, getresponse) keep the menu
 * parameter AV15menu in hidden fields across requests. They also swap in the component's own
 * message list around PA0S2/WS0S2/WE0S2 and restore the caller's list afterwards.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Cryptography;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GXflow.Programs
{
    public partial class wfdocuments : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
		protected void S202( )
		{
			/* 'DOCUMENT CHECKOUT WS' Routine */
			returnInSub = false;
			// Asks whether the current user may perform action code 6 on this document type; the
			// boolean result decides between calling the checkout procedure and reporting error
			// 105.
			AV5authorized = new pwfauthorizedocumentaction(context).executeUdp(  AV28UsrSH,  0,  AV10document.gxTpr_Typeid,  6) ;
			if ( AV5authorized )
			{
				// The procedure returns the error through an out parameter, so the value goes
				// through the temporary GXt_int1 and is copied back to AV13error. AssignAttri then
				// pushes it to the client as a trimmed number of up to 4 digits.
				GXt_int1 = AV13error ;
				new pwfcheckoutdocument(context ).execute(  AV28UsrSH,  0,  AV11documentId,  AV12documentVersion, out  AV6CACon, out  GXt_int1) ;
				AV13error = GXt_int1 ;
				AssignAttri(sPrefix, false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
				if ( AV13error == 0 )
				{
					// On success a script is placed in a label caption so the browser opens
					// apwfwsdownload.aspx in a new window, passing CAConId, CAConVers and action=6
					// as URL-encoded parameters.
					lblTxbjs_Caption = "<script language=\"JavaScript\" type=\"text/javascript\">window.open(\"" + formatLink("apwfwsdownload.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV11documentId,10,0)),UrlEncode(StringUtil.LTrimStr(AV12documentVersion,6,0)),UrlEncode(StringUtil.LTrimStr(6,1,0))}, new string[] {"CAConId","CAConVers","action"}) + context.GetMessage( "\");</script>", "");
					AssignProp(sPrefix, false, lblTxbjs_Internalname, "Caption", lblTxbjs_Caption, true);
					context.DoAjaxRefreshCmp(sPrefix);
				}
				else
				{
					/* Execute user subroutine: 'WARNING' */
					S242 ();
					if (returnInSub) return;
				}
			}
			else
			{
				AV13error = 105;
				AssignAttri(sPrefix, false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
				/* Execute user subroutine: 'WARNING' */
				S242 ();
				if (returnInSub) return;
			}
		}

		protected void S212( )
		{
			/* 'REVERSE DOCUMENT CHECKOUT WS' Routine */
			returnInSub = false;
			// Undo is only attempted when the loaded document is flagged as checked out; otherwise
			// error 115 is reported. When the undo procedure returns a non-zero code, the code is
			// stored but S242 is not called.
			if ( AV10document.gxTpr_Checkedout )
			{
				GXt_int1 = AV13error ;
				new pwfundodocumentcheckout(context ).execute(  AV28UsrSH,  0,  AV11documentId,  AV12documentVersion, out  GXt_int1) ;
				AV13error = GXt_int1 ;
				AssignAttri(sPrefix, false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
				if ( AV13error == 0 )
				{
					context.DoAjaxRefreshCmp(sPrefix);
				}
			}
			else
			{
				AV13error = 115;
				AssignAttri(sPrefix, false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
				/* Execute user subroutine: 'WARNING' */
				S242 ();
				if (returnInSub) return;
			}
		}

		protected void S192( )
		{
			/* 'DOCUMENT EDIT' Routine */
			returnInSub = false;
			// Editing needs permission for action code 5. It also needs the document to be checked
			// out by the current user, matched by comparing Checkoutresponsable with AV27UsrCod
			// exactly.
			if ( new pwfauthorizedocumentaction(context).executeUdp(  AV28UsrSH,  0,  AV10document.gxTpr_Typeid,  5) )
			{
				if ( AV10document.gxTpr_Checkedout && ( StringUtil.StrCmp(AV10document.gxTpr_Checkoutresponsable, AV27UsrCod) == 0 ) )
				{
					GXt_char3 = AV31URL ;
					// pwfgetuploader builds the editor URL for this document id and version; it is
					// opened in a new window before the component refreshes.
					new pwfgetuploader(context ).execute(  0,  AV11documentId,  AV12documentVersion, out  GXt_char3) ;
					AV31URL = GXt_char3 ;
					AV29window.Url = AV31URL;
					context.NewWindow(AV29window);
					context.DoAjaxRefreshCmp(sPrefix);
				}
				else
				{
					AV13error = 115;
					AssignAttri(sPrefix, false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
					/* Execute user subroutine: 'WARNING' */
					S242 ();
					if (returnInSub) return;
				}
			}
			else
			{
				AV13error = 105;
				AssignAttri(sPrefix, false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
				/* Execute user subroutine: 'WARNING' */
				S242 ();
				if (returnInSub) return;
			}
		}

		protected void S222( )
		{
			/* 'DOCUMENT DELETE' Routine */
			returnInSub = false;
			// Only the "MY_DOCUMENTS" menu asks for permission (action code 3). Any other menu
			// value sets AV5authorized to true, so the delete runs without that check.
			if ( StringUtil.StrCmp(AV15menu, "MY_DOCUMENTS") == 0 )
			{
				GXt_boolean4 = AV5authorized;
				new pwfauthorizedocumentaction(context).execute(  AV28UsrSH,  0,  AV10document.gxTpr_Typeid,  3, out  GXt_boolean4) ;
				AV5authorized = GXt_boolean4;
			}
			else
			{
				AV5authorized = System.Convert.ToBoolean(1);
			}
			if ( AV5authorized )
			{
				GXt_int1 = AV13error ;
				new pwfdeletedocument(context ).execute(  AV28UsrSH,  0,  AV11documentId,  AV12documentVersion, out  GXt_int1) ;
				AV13error = GXt_int1 ;
				AssignAttri(sPrefix, false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
				if ( AV13error == 0 )
				{
					context.DoAjaxRefreshCmp(sPrefix);
				}
				else
				{
					/* Execute user subroutine: 'WARNING' */
					S242 ();
					if (returnInSub) return;
				}
			}
			else
			{
				AV13error = 105;
				AssignAttri(sPrefix, false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
				/* Execute user subroutine: 'WARNING' */
				S242 ();
				if (returnInSub) return;
			}
		}

		protected void S172( )
		{
			/* 'DOCUMENT SIGNATURE' Routine */
			returnInSub = false;
			if ( AV10document.gxTpr_Signed )
			{
				// The external signing URL is used only when setting 1356 is true and setting 1359
				// is false. In every other case the built-in wfdocumentsignature.aspx page is
				// opened with docId and docVersion.
				if ( new pwfgetsettingboolean(context).executeUdp(  1356) && ! new pwfgetsettingboolean(context).executeUdp(  1359) )
				{
					GXt_char3 = AV31URL ;
					new pwfgetsetting(context ).execute(  1358, out  GXt_char3) ;
					AV31URL = GXt_char3 ;
					// Parameters are joined as "id,version", e.g. id 42 and version 3 give "42,3".
					// They are then encrypted with the application name taken from the configured
					// URL.
					AV33parms = StringUtil.Trim( StringUtil.Str( (decimal)(AV11documentId), 10, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(AV12documentVersion), 6, 0)) ;
					GXt_char3 = AV32encryptedParms ;
					GXt_char5 = AV32encryptedParms ;
					new pwfextractappfromurl(context ).execute(  AV31URL, out  GXt_char5) ;
					new pwfencryptparameters(context ).execute(  GXt_char5,  AV33parms, out  GXt_char3) ;
					AV32encryptedParms = GXt_char3 ;
					// If the URL already ends in "&", the encrypted parameters are appended
					// directly. Otherwise "?" is added first, so a URL ending in "page.aspx"
					// becomes "page.aspx?" followed by the encrypted string.
					AV31URL = ((StringUtil.StrCmp(StringUtil.Substring( AV31URL, StringUtil.Len( AV31URL), 1), "&")==0) ? AV31URL : AV31URL + "?") + AV32encryptedParms;
					AV29window.Url = AV31URL;
					context.NewWindow(AV29window);
				}
				else
				{
					AV29window.Url = formatLink("wfdocumentsignature.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV11documentId,10,0)),UrlEncode(StringUtil.LTrimStr(AV12documentVersion,6,0))}, new string[] {"docId","docVersion"});
					AV29window.SetReturnParms(new Object[] {});
					context.NewWindow(AV29window);
				}
			}
			else
			{
				AV13error = 115;
				AssignAttri(sPrefix, false, "AV13error", StringUtil.LTrimStr( (decimal)(AV13error), 4, 0));
				/* Execute user subroutine: 'WARNING' */
				S242 ();
				if (returnInSub) return;
			}
		}

		protected void S242( )
		{
			/* 'WARNING' Routine */
			returnInSub = false;
			// The error code is stored in the session under "GXFlowError" as trimmed text. The
			// full form is then refreshed rather than only this component, so the page can show
			// the code.
			AV25session.Set("GXFlowError", StringUtil.Trim( StringUtil.Str( (decimal)(AV13error), 10, 0)));
			context.DoAjaxRefreshForm();
		}

		protected void S112( )
		{
			/* 'INITIALIZE' Routine */
			returnInSub = false;
			GXt_int1 = 0;
			// The grid page size comes from the current user's numeric setting 130 and is echoed
			// into the GRID_Rows hidden field for the client grid.
			new pwfgetusersettingnumeric(context ).execute(  AV27UsrCod,  130, out  GXt_int1) ;
			subGrid_Rows = (int)(GXt_int1);
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
			// Each initialization starts with a new, empty filter object.
			AV41filter = new SdtWFSDTFilter(context);
		}

		protected void S122( )
		{
			/* 'ENABLE TOOLBAR' Routine */
			returnInSub = false;
			divToolbar_Class = "hidden-xs";
			AssignProp(sPrefix, false, divToolbar_Internalname, "Class", divToolbar_Class, true);
		}

		private void E150S2( )
		{
			/* Load Routine */
			returnInSub = false;
			// Walks documentData with a 1-based index, making each item the current item before
			// sendrow_292 renders it as a grid row.
			AV44GXV1 = 1;
			while ( AV44GXV1 <= AV40documentData.Count )
			{
				AV40documentData.CurrentItem = ((SdtWFDocumentData_Item)AV40documentData.Item(AV44GXV1));
				if ( wbStart != -1 )
				{
					wbStart = 29;
				}
				sendrow_292( ) ;
				// GRID_nEOF is 0 while more records follow and 1 at the last. Example with 3
				// records and nFirstRecordOnPage 0: at current record 1, 0+1+1<3 gives 0; at
				// current record 2, 0+2+1<3 is false, giving 1.
				GRID_nEOF = (short)(((GRID_nFirstRecordOnPage+GRID_nCurrentRecord+1<subGrid_fnc_Recordcount( )) ? 0 : 1));
				GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID_nEOF), 1, 0, ".", "")));
				GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
				// In full Ajax mode each row is sent to the client as it is built, unless the grid
				// is in a refresh pass.
				if ( isFullAjaxMode( ) && ! bGXsfl_29_Refreshing )
				{
					context.DoAjaxLoad(29, GridRow);
				}
				AV44GXV1 = (int)(AV44GXV1+1);
			}
		}

		public override void setparameters( Object[] obj )
		{
			// Objects are created and initialized before the menu parameter is read from position
			// 0 of the argument array.
			createObjects();
			initialize();
			AV15menu = (String)getParm(obj,0);
			AssignAttri(sPrefix, false, "AV15menu", AV15menu);
		}

		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			// The caller's message list is saved and the component's local list is used while
			// PA0S2, WS0S2 and WE0S2 run in wrapped mode; both are restored afterwards.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA0S2( ) ;
			WS0S2( ) ;
			WE0S2( ) ;
			cleanup();
			context.SetWrapped(false);
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public  void responsestatic( string sGXDynURL )
		{
		}

		public override void componentbind(Object[] obj)
		{
			if ( IsUrlCreated( ) )
			{
			}
			else
			{
			// When the URL is not already created, the first argument is kept as the name of the
			// control that supplies the menu value.
			sCtrlAV15menu = (String)getParm(obj,0);
			}
		}

		public override void componentrestorestate( String sPPrefix ,String sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA0S2( ) ;
			WCParametersGet( ) ;
		}

		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (String)getParm(obj,0);
			sSFPrefix = (String)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "wfdocuments", GetJustCreated( ));
			// Full web initialization runs only when start has not been done and the component is
			// not dynamic; otherwise only default properties and controls are set.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA0S2( ) ;
			// On a POST for an existing component, before the global start, the menu comes from
			// hidden fields. Otherwise it comes from the third argument.
			if ( ( ! GetJustCreated( ) ) && ( context.GetRequestMethod( ).Equals("POST") ) && ( context.wbGlbDoneStart == 0 ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV15menu = (String)getParm(obj,2);
				AssignAttri(sPrefix, false, "AV15menu", AV15menu);
			}
			wcpOAV15menu = cgiGet( sPrefix+"wcpOAV15menu");
			// If an existing component receives a different menu than the one remembered in
			// wcpOAV15menu, it is marked as just created so it starts over with the new value.
			if ( ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(AV15menu, wcpOAV15menu) != 0 ) )
			{
				setjustcreated();
			}
			wcpOAV15menu = AV15menu;
		}

		protected void WCParametersGet( )
		{
			/* Read Component Parameters and Variables. */
			sCtrlAV15menu = cgiGet( sPrefix+"AV15menu_CTRL");
			// A non-empty control name means the menu value is read from that control's posted
			// field. Without one, the value saved in the AV15menu_PARM hidden field is used.
			if ( StringUtil.Len( sCtrlAV15menu) > 0 )
			{
				AV15menu = cgiGet( sCtrlAV15menu);
				AssignAttri(sPrefix, false, "AV15menu", AV15menu);
			}
			else
			{
				AV15menu = cgiGet( sPrefix+"AV15menu_PARM");
			}
		}

		public override void componentprocess( String sPPrefix ,
        String sPSFPrefix ,
        String sCompEvt )
		{
			sCompPrefix = sPPrefix ;
			sSFPrefix = sPSFPrefix ;
			sPrefix = sCompPrefix + sSFPrefix;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			INITWEB( ) ;
			// nDraw is 0 here, while WCStart sets it to 1. In full Ajax mode the component is
			// drawn right after processing the event in sCompEvt.
			nDraw = (short)(0);
			PA0S2( ) ;
			sEvt = sCompEvt;
			WCParametersGet( ) ;
			WS0S2( ) ;
			if ( isFullAjaxMode( ) )
			{
				componentdraw();
			}
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override void componentstart( )
		{
			// WCStart runs only if start has not been done yet, so calling componentstart again
			// after start does nothing.
			if ( ( nDoneStart == 0 ) )
			{
				WCStart( ) ;
			}
		}

		protected void WCStart( )
		{
			nDraw = (short)(1);
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WS0S2( ) ;
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		protected void WCParametersSet( )
		{
			/* Write Component Parameters and Variables. */
			GxWebStd.gx_hidden_field( context, sPrefix+"AV15menu_PARM", StringUtil.RTrim( AV15menu));
			// The control name hidden field is written only when a control name is set, matching
			// how WCParametersGet chooses its source.
			if ( StringUtil.Len( StringUtil.RTrim( sCtrlAV15menu)) > 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"AV15menu_CTRL", StringUtil.RTrim( sCtrlAV15menu));
			}
		}

		public override void componentdraw( )
		{
			if ( ( nDoneStart == 0 ) )
			{
				WCStart( ) ;
			}
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			WCParametersSet( ) ;
			WE0S2( ) ;
			this.SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
		}

		public override String getstring( String sGXControl )
		{
			// A leading "&" is stripped and the name upper-cased, so "&Menu" reads the posted
			// field sPrefix + "vMENU".
			String sCtrl = (sGXControl.StartsWith("&")? sGXControl.Substring(1) : sGXControl ) ;
			return (String)(cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrl))) ;
		}

		public override void componentjscripts()
		{
			include_jscripts( ) ;
		}

		public override void componentthemes()
		{
			define_styles( ) ;
		}

		protected void define_styles(  )
		{
			AddStyleSheetFile("calendar-system.css", "");
			AddThemeStyleSheetFile("GXflow", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			// For single-page-app requests output is switched on while script sources are
			// registered, and switched off again only if it was off before.
			if ( context.isSpaRequest( ) )
				enableOutput();
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?202552114271459", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
				if ( context.isSpaRequest( ) )
					disableOutput();
			}
			CloseStyles();
		}

		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages."+StringUtil.Lower( context.GetLanguageProperty( "code"))+".js", "?"+GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("wfdocuments.js", "?202552114271460", false, true);
			context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
			context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
			context.AddJavascriptSource("ChameleonGrid/../Unanimo_chameleon/chameleon.js", "", false, true);
			context.AddJavascriptSource("ChameleonGrid/ChameleonGrid.js", "", false, true);
		}

		protected void SubsflControlProps_292( )
		{
			// Every row control gets an internal name made of the prefix, the column name and the
			// current row index, e.g. sPrefix + "ID_" + sGXsfl_29_idx.
			edtavComments_Internalname = sPrefix+"COMMENTS_"+sGXsfl_29_idx;
			edtavSigned_Internalname = sPrefix+"SIGNED_"+sGXsfl_29_idx;
			edtavChecked_out_icon_Internalname = sPrefix+"CHECKED_OUT_ICON_"+sGXsfl_29_idx;
			edtavType_Internalname = sPrefix+"TYPE_"+sGXsfl_29_idx;
			edtavId_Internalname = sPrefix+"ID_"+sGXsfl_29_idx;
			edtavName_Internalname = sPrefix+"NAME_"+sGXsfl_29_idx;
			edtavVersion_Internalname = sPrefix+"VERSION_"+sGXsfl_29_idx;
			edtavCtltype_Internalname = sPrefix+"CTLTYPE_"+sGXsfl_29_idx;
			edtavCreated_Internalname = sPrefix+"CREATED_"+sGXsfl_29_idx;
			edtavUpdated_Internalname = sPrefix+"UPDATED_"+sGXsfl_29_idx;
			edtavAuthor_Internalname = sPrefix+"AUTHOR_"+sGXsfl_29_idx;
			edtavCtlsigned_Internalname = sPrefix+"CTLSIGNED_"+sGXsfl_29_idx;
			edtavChecked_out_Internalname = sPrefix+"CHECKED_OUT_"+sGXsfl_29_idx;
			edtavChecked_out_by_Internalname = sPrefix+"CHECKED_OUT_BY_"+sGXsfl_29_idx;
			edtavCheck_out_time_Internalname = sPrefix+"CHECK_OUT_TIME_"+sGXsfl_29_idx;
		}

		protected void SubsflControlProps_fel_292( )
		{
			// Same naming as SubsflControlProps_292, but the names are built from
			// sGXsfl_29_fel_idx instead of sGXsfl_29_idx.
			edtavComments_Internalname = sPrefix+"COMMENTS_"+sGXsfl_29_fel_idx;
			edtavSigned_Internalname = sPrefix+"SIGNED_"+sGXsfl_29_fel_idx;
			edtavChecked_out_icon_Internalname = sPrefix+"CHECKED_OUT_ICON_"+sGXsfl_29_fel_idx;
			edtavType_Internalname = sPrefix+"TYPE_"+sGXsfl_29_fel_idx;
			edtavId_Internalname = sPrefix+"ID_"+sGXsfl_29_fel_idx;
			edtavName_Internalname = sPrefix+"NAME_"+sGXsfl_29_fel_idx;
			edtavVersion_Internalname = sPrefix+"VERSION_"+sGXsfl_29_fel_idx;
			edtavCtltype_Internalname = sPrefix+"CTLTYPE_"+sGXsfl_29_fel_idx;
			edtavCreated_Internalname = sPrefix+"CREATED_"+sGXsfl_29_fel_idx;
			edtavUpdated_Internalname = sPrefix+"UPDATED_"+sGXsfl_29_fel_idx;
			edtavAuthor_Internalname = sPrefix+"AUTHOR_"+sGXsfl_29_fel_idx;
			edtavCtlsigned_Internalname = sPrefix+"CTLSIGNED_"+sGXsfl_29_fel_idx;
			edtavChecked_out_Internalname = sPrefix+"CHECKED_OUT_"+sGXsfl_29_fel_idx;
			edtavChecked_out_by_Internalname = sPrefix+"CHECKED_OUT_BY_"+sGXsfl_29_fel_idx;
			edtavCheck_out_time_Internalname = sPrefix+"CHECK_OUT_TIME_"+sGXsfl_29_fel_idx;
		}
	}

}
