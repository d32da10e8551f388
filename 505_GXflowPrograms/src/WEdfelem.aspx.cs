/*
 * Part of the dfelem page class, which edits a record keyed by an element id and a version. On
 * insert, AfterConfirm022 fills in a new id, a fresh Guid and a version number, and pushes each
 * one to the client. DisableAttributes022 locks every input shown here. The render methods write
 * the page head, the body and a form that posts back with the same id, version and mode. The
 * footer hash signs the id, mode and Guid. ScanStart022, ScanNext022 and ScanEnd022 walk cursor
 * 17, and EndLevel022 commits or rolls back through pr_default.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.WebServices;

namespace GXflow.Programs
{
	public partial class dfelem : GXDataArea, IRequiresSessionState
	{

		/// <summary>
		/// Closes cursor 17, the one ScanStart022 opens and ScanNext022 advances, so it must follow
		/// any scan.
		/// </summary>
		protected void ScanEnd022( )
		{
			/* Scan end routine */
			pr_default.close(17);
		}

		/// <summary>
		/// Assigns the generated key values when inserting; on update or delete nothing changes.
		/// </summary>
		protected void AfterConfirm022( )
		{
			if ( IsIns( ) )
			{
				// GXt_int1 is a scratch value shared by both id calls; the value stored in it here
				// is replaced by the out argument.
				GXt_int1 = (int)(A32DFElemId) ;
				// Passing 0 as the second argument yields the new element id.
				new dynformgetnextid(context ).execute(  context.GetMessage( "DFElement", ""),  0, out GXt_int1) ;
				A32DFElemId = (int)(GXt_int1) ;
				AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
			}
			if ( IsIns( ) )
			{
				// A new Guid is made for each insert, so two inserts never share a DFElemGuid.
				A30DFElemGuid = (Guid)(System.Guid.NewGuid( ));
				AssignAttri("", false, "A30DFElemGuid", A30DFElemGuid.ToString());
			}
			if ( IsIns( ) )
			{
				// Must stay after the id block: the version call passes the A32DFElemId just
				// assigned there, so reordering would number versions against the old id.
				GXt_int1 = (int)(A56DFElemVer) ;
				new dynformgetnextid(context ).execute(  context.GetMessage( "DFElement", ""),  A32DFElemId, out GXt_int1) ;
				A56DFElemVer = (int)(GXt_int1) ;
				AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
			}
		}

		/// <summary>
		/// BeforeComplete022 is run by EndLevel022 only when no error is pending; it and the other
		/// Before hooks here have empty bodies.
		/// </summary>
		protected void BeforeInsert022( )
		{
		}

		protected void BeforeUpdate022( )
		{
		}

		protected void BeforeDelete022( )
		{
		}

		protected void BeforeComplete022( )
		{
		}

		protected void BeforeValidate022( )
		{
		}

		/// <summary>
		/// Sets Enabled to 0 on every edit, combo, dynamic list and check box of the record, and
		/// sends each change to the client. A new field needs both its assignment and its
		/// AssignProp line, or the server and browser states differ.
		/// </summary>
		protected void DisableAttributes022( )
		{
			edtDFElemId_Enabled = 0;
			AssignProp("", false, edtDFElemId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemId_Enabled), 5, 0), true);
			edtDFElemVer_Enabled = 0;
			AssignProp("", false, edtDFElemVer_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemVer_Enabled), 5, 0), true);
			edtDFElemName_Enabled = 0;
			AssignProp("", false, edtDFElemName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemName_Enabled), 5, 0), true);
			edtDFElemDsc_Enabled = 0;
			AssignProp("", false, edtDFElemDsc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemDsc_Enabled), 5, 0), true);
			dynDFDomId.Enabled = 0;
			AssignProp("", false, dynDFDomId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynDFDomId.Enabled), 5, 0), true);
			cmbDFElemType.Enabled = 0;
			AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
			edtDFElemLen_Enabled = 0;
			AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
			edtDFElemCntDec_Enabled = 0;
			AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
			edtDFElemFileType_Enabled = 0;
			AssignProp("", false, edtDFElemFileType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemFileType_Enabled), 5, 0), true);
			cmbDFElemDsp.Enabled = 0;
			AssignProp("", false, cmbDFElemDsp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemDsp.Enabled), 5, 0), true);
			edtDFElemCntRows_Enabled = 0;
			AssignProp("", false, edtDFElemCntRows_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntRows_Enabled), 5, 0), true);
			edtDFElemCntCols_Enabled = 0;
			AssignProp("", false, edtDFElemCntCols_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntCols_Enabled), 5, 0), true);
			edtDFElemMinCntCharSugg_Enabled = 0;
			AssignProp("", false, edtDFElemMinCntCharSugg_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMinCntCharSugg_Enabled), 5, 0), true);
			chkDFElemForceSuggSel.Enabled = 0;
			AssignProp("", false, chkDFElemForceSuggSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemForceSuggSel.Enabled), 5, 0), true);
			edtDFElemMaxSuggRes_Enabled = 0;
			AssignProp("", false, edtDFElemMaxSuggRes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMaxSuggRes_Enabled), 5, 0), true);
			chkDFElemAllowDlt.Enabled = 0;
			AssignProp("", false, chkDFElemAllowDlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemAllowDlt.Enabled), 5, 0), true);
			chkDFElemAllowUpd.Enabled = 0;
			AssignProp("", false, chkDFElemAllowUpd_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemAllowUpd.Enabled), 5, 0), true);
			chkDFElemAllowIns.Enabled = 0;
			AssignProp("", false, chkDFElemAllowIns_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemAllowIns.Enabled), 5, 0), true);
			chkDFElemDateSel.Enabled = 0;
			AssignProp("", false, chkDFElemDateSel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemDateSel.Enabled), 5, 0), true);
			chkDFElemHasPmpt.Enabled = 0;
			AssignProp("", false, chkDFElemHasPmpt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemHasPmpt.Enabled), 5, 0), true);
			edtDFElemLoadPrgName_Enabled = 0;
			AssignProp("", false, edtDFElemLoadPrgName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLoadPrgName_Enabled), 5, 0), true);
			edtDFElemDftVal_Enabled = 0;
			AssignProp("", false, edtDFElemDftVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemDftVal_Enabled), 5, 0), true);
			edtDFElemRegexVal_Enabled = 0;
			AssignProp("", false, edtDFElemRegexVal_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemRegexVal_Enabled), 5, 0), true);
			edtDFElemDscPrgName_Enabled = 0;
			AssignProp("", false, edtDFElemDscPrgName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemDscPrgName_Enabled), 5, 0), true);
			edtDFElemMetadata_Enabled = 0;
			AssignProp("", false, edtDFElemMetadata_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemMetadata_Enabled), 5, 0), true);
			edtDFElemClsName_Enabled = 0;
			AssignProp("", false, edtDFElemClsName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemClsName_Enabled), 5, 0), true);
			cmbDFElemIsFlt.Enabled = 0;
			AssignProp("", false, cmbDFElemIsFlt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemIsFlt.Enabled), 5, 0), true);
			edtDFElemWth_Enabled = 0;
			AssignProp("", false, edtDFElemWth_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemWth_Enabled), 5, 0), true);
			edtDFElemCmpWth_Enabled = 0;
			AssignProp("", false, edtDFElemCmpWth_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCmpWth_Enabled), 5, 0), true);
			edtDFElemLblWth_Enabled = 0;
			AssignProp("", false, edtDFElemLblWth_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLblWth_Enabled), 5, 0), true);
			chkDFElemIsVis.Enabled = 0;
			AssignProp("", false, chkDFElemIsVis_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemIsVis.Enabled), 5, 0), true);
			chkDFElemIsVisPrt.Enabled = 0;
			AssignProp("", false, chkDFElemIsVisPrt_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemIsVisPrt.Enabled), 5, 0), true);
			edtDFElemPrtName_Enabled = 0;
			AssignProp("", false, edtDFElemPrtName_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemPrtName_Enabled), 5, 0), true);
			chkDFElemPrtAddRows.Enabled = 0;
			AssignProp("", false, chkDFElemPrtAddRows_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemPrtAddRows.Enabled), 5, 0), true);
			edtDFElemPrtNumRowSkip_Enabled = 0;
			AssignProp("", false, edtDFElemPrtNumRowSkip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemPrtNumRowSkip_Enabled), 5, 0), true);
			chkDFElemIsColap.Enabled = 0;
			AssignProp("", false, chkDFElemIsColap_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemIsColap.Enabled), 5, 0), true);
			chkDFElemShwNbr.Enabled = 0;
			AssignProp("", false, chkDFElemShwNbr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkDFElemShwNbr.Enabled), 5, 0), true);
			edtDFElemShwNbrLbl_Enabled = 0;
			AssignProp("", false, edtDFElemShwNbrLbl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemShwNbrLbl_Enabled), 5, 0), true);
			edtDFElemBtnPos_Enabled = 0;
			AssignProp("", false, edtDFElemBtnPos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemBtnPos_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes022( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the standard header tags from the form's meta collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv , false);
		}

		public override void RenderHtmlOpenForm( )
		{
			// The title, base tag, styles and scripts must all be written before CloseHtmlHeader
			// below, since they belong inside the head.
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A base tag is written only when a dynamic URL is set; an empty sDynURL leaves
			// relative links as they are.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\"") ;
				context.WriteHtmlText( sDynURL) ;
				context.WriteHtmlText( "\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is added only for browser type 1 or 5 reporting version exactly "7.0";
			// every other browser skips it.
			if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 144919), false, true);
			}
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 144919), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 144919), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202092110234712", false, true);
			context.AddJavascriptSource("Shared/gxflow_ext/adapter/ext/ext-base.js", "", false, true);
			context.AddJavascriptSource("Shared/gxflow_ext/ext-all.js", "", false, true);
			context.AddJavascriptSource("gxflowui/gxui-all.js", "", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			// The body starts with opacity 0, so the page is hidden until something later makes it
			// visible.
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is added only when Form.Background is non-blank after
			// right-trimming.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				{
					bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
				}
			}
			context.WriteHtmlText( " "+"class=\"Form\""+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form action points back to dfelem.aspx with AV7DFElemId, AV8DFElemVer and
			// Gx_mode, so a post returns to the same record and mode.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" class=\"Form\" data-gx-class=\"Form\" action=\"" + formatLink("dfelem.aspx", new object[] {UrlEncode(StringUtil.LTrimStr(AV7DFElemId,6,0)),UrlEncode(StringUtil.LTrimStr(AV8DFElemVer,6,0)),UrlEncode(StringUtil.RTrim(Gx_mode))}, new string[] {"DFElemId","DFElemVer","Gx_mode"}) +"\">") ;
			// The three event fields start empty.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			AssignProp("", false, "FORM", "Class", "Form", true);
			// Records whether JavaScript output is on, for later rendering.
			toggleJsOutput = isJsOutputEnabled();
		}

		protected void send_integrity_footer_hashes( )
		{
			// The hash key comes from decrypting the GX_SESSION_ID cookie with the server key, so
			// the hash is tied to that session.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			forbiddenHiddens = new PrireNor();
			// A fixed salt entry goes in first, then the id, mode and Guid as they stand at render
			// time; the id is formatted with the ZZZZZ9 picture and the mode is right-trimmed.
			forbiddenHiddens.Add("hshsalt", "hshDFElem");
			forbiddenHiddens.Add("DFElemId", context.localUtil.Format( (decimal)(A32DFElemId), "ZZZZZ9"));
			forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
			forbiddenHiddens.Add("DFElemGuid", A30DFElemGuid.ToString());
			// The encrypted hash of the collection's string form is written to the hidden field
			// hsh.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((Object)(forbiddenHiddens)).ToString(), GXKey));
			// Logs the same collection as JSON so the values that were signed can be traced.
			GXUtil.WriteLogInfo("dfelem:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		#region Data Stores

		/// <summary>
		/// Start scanning
		/// </summary>
		public void ScanStart022( )
		{
			/* Using cursor T000219 */
			pr_default.execute(17);
			// RcdFound2 is reset before the status check, so an empty result leaves it 0 and the
			// key fields unchanged.
			RcdFound2 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound2 = 1;
				// Only the key fields come from the cursor, read from the first slot of each
				// buffer.
				A32DFElemId = T000219_A32DFElemId[0];
				AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
				A56DFElemVer = T000219_A56DFElemVer[0];
				AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
			}
		}

		/// <summary>
		/// Next scan
		/// </summary>
		protected void ScanNext022( )
		{
			// Same pattern as ScanStart022: any status other than 101 counts as a row and loads
			// its id and version; otherwise RcdFound2 stays 0.
			pr_default.readNext(17);
			RcdFound2 = 0;
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound2 = 1;
				A32DFElemId = T000219_A32DFElemId[0];
				AssignAttri("", false, "A32DFElemId", StringUtil.LTrimStr( (decimal)(A32DFElemId), 6, 0));
				A56DFElemVer = T000219_A56DFElemVer[0];
				AssignAttri("", false, "A56DFElemVer", StringUtil.LTrimStr( (decimal)(A56DFElemVer), 6, 0));
			}
		}

		/// <summary>
		/// Ends the transaction level: runs the completion hook, then commits or rolls back,
		/// depending on AnyError.
		/// </summary>
		protected void EndLevel022( )
		{
			// Cursor 0 is closed only when the mode is not insert.
			if ( ! IsIns( ) )
			{
				pr_default.close(0);
			}
			if ( AnyError == 0 )
			{
				// Checked twice because BeforeComplete022 could set AnyError, which would turn the
				// commit below into a rollback.
				BeforeComplete022( ) ;
			}
			if ( AnyError == 0 )
			{
				context.CommitDataStores( "dfelem", pr_default);
				if ( AnyError == 0 )
				{
					// ConfirmValues020, which has an empty body, runs only if the commit itself
					// left AnyError at 0.
					ConfirmValues020( ) ;
				}
				// trnEnded is set whenever the commit path is taken, even if the commit then
				// reports an error.
				trnEnded = 1;
			}
			else
			{
				context.RollbackDataStores( "dfelem", pr_default);
			}
			// The modified flag is cleared on both commit and rollback.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, the pending location and user return flag are cleared, so the page
				// stays where it is.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		protected void ConfirmValues020( )
		{
		}

		#endregion

	}

}
