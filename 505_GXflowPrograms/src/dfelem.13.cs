/*
 * Server-side validation handlers for a form that edits element records, run when the domain field
 * or the element type field changes. Each handler first reads the current values of the combo and
 * edit controls into A-prefixed attributes, and each attribute is paired with an n-prefixed flag
 * that marks it as null. The handler then checks and derives dependent values and adjusts which
 * controls are enabled or visible. Finally it publishes every attribute and property back to the
 * page by name through AssignAttri and AssignProp. Valid_Dfdomid fills A36DFDomType from the
 * domain lookup, and Valid_Dfelemtype later reads it to decide the group flag.
 */
namespace GXflow.Programs
{
	using System;
	using System.Data.Common;
	using System.Web;
	using System.Web.SessionState;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.HtmlControls;
	using System.Web.UI.WebControls;
	using System.Web.Caching;
	using GeneXus.Application;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public partial class dfelem : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Validates the chosen domain against cursor 19, locks the type combo while a domain is
		/// set, and copies the domain's element settings when the domain id differs from O8DFDomId.
		/// </summary>
		public void Valid_Dfdomid( )
		{
			n8DFDomId = false;
			// The combo text is parsed with "." as the decimal separator and then cast to int, so
			// a fractional part is dropped (for example "12.7" gives 12).
			A8DFDomId = (int)(NumberUtil.Val( dynDFDomId.CurrentValue, "."));
			n8DFDomId = false;
			// Every element null flag is cleared first, so each value counts as present unless the
			// domain copy below marks it null again.
			n13DFDomDsp = false;
			A37DFElemType = cmbDFElemType.CurrentValue;
			cmbDFElemType.CurrentValue = A37DFElemType;
			n14DFElemAllowDlt = false;
			n15DFElemAllowIns = false;
			n16DFElemAllowUpd = false;
			n19DFElemCmpWth = false;
			n42DFElemLblWth = false;
			n20DFElemCntCols = false;
			n21DFElemCntDec = false;
			n22DFElemCntRows = false;
			n24DFElemDftVal = false;
			n25DFElemDsc = false;
			n27DFElemDsp = false;
			A27DFElemDsp = cmbDFElemDsp.CurrentValue;
			n27DFElemDsp = false;
			cmbDFElemDsp.CurrentValue = A27DFElemDsp;
			n29DFElemForceSuggSel = false;
			n34DFElemIsFlt = false;
			A34DFElemIsFlt = cmbDFElemIsFlt.CurrentValue;
			n34DFElemIsFlt = false;
			cmbDFElemIsFlt.CurrentValue = A34DFElemIsFlt;
			n39DFElemIsOrd = false;
			n43DFElemLen = false;
			n57DFElemWth = false;
			n45DFElemMaxSuggRes = false;
			n47DFElemMinCntCharSugg = false;
			n52DFElemRegexVal = false;
			n28DFElemFileType = false;
			n55DFElemUseBtns = false;
			/* Using cursor T000221 */
			pr_default.execute(19, new Object[] {n8DFDomId, A8DFDomId});
			// Status 101 is the not-found result tested here.
			if ( (pr_default.getStatus(19) == 101) )
			{
				// A domain id of 0 means no domain was chosen, so a missing row is reported as a
				// foreign-key error only when a real id was entered.
				if ( ! ( (0==A8DFDomId) ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Domain", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "DFDOMID");
					AnyError = 1;
					GX_FocusControl = dynDFDomId_Internalname;
				}
			}
			// The domain's display and type are read from the first slot of the cursor's result
			// buffers before the cursor is closed.
			A13DFDomDsp = T000221_A13DFDomDsp[0];
			n13DFDomDsp = T000221_n13DFDomDsp[0];
			A36DFDomType = T000221_A36DFDomType[0];
			pr_default.close(19);
			// With a domain selected the type is set from the domain, so the user cannot edit it;
			// clearing the domain back to 0 re-enables the combo.
			if ( ! ( (0==A8DFDomId) ) )
			{
				cmbDFElemType.Enabled = 0;
			}
			else
			{
				cmbDFElemType.Enabled = 1;
			}
			// Settings are copied only for a non-zero id that differs from O8DFDomId, so
			// revalidating an unchanged domain keeps the user's edits. For example, with
			// O8DFDomId=5, choosing 7 copies the settings, while leaving it at 5 does not.
			if ( ! ( (0==A8DFDomId) || ( O8DFDomId == A8DFDomId ) ) )
			{
				new dynformgetcomponentofdomain2( context ).execute( A8DFDomId, out  A27DFElemDsp, out  A37DFElemType, out  A14DFElemAllowDlt, out  A15DFElemAllowIns, out  A16DFElemAllowUpd, out  A19DFElemCmpWth, out  A42DFElemLblWth, out  A20DFElemCntCols, out  A21DFElemCntDec, out  A22DFElemCntRows, out  A24DFElemDftVal, out  A25DFElemDsc, out  A27DFElemDsp, out  A29DFElemForceSuggSel, out  A34DFElemIsFlt, out  A39DFElemIsOrd, out  A43DFElemLen, out  A57DFElemWth, out  A45DFElemMaxSuggRes, out  A47DFElemMinCntCharSugg, out  A52DFElemRegexVal, out  A28DFElemFileType, out  A55DFElemUseBtns ) ;
				cmbDFElemDsp.CurrentValue = A27DFElemDsp;
				cmbDFElemType.CurrentValue = A37DFElemType;
				cmbDFElemDsp.CurrentValue = A27DFElemDsp;
				cmbDFElemIsFlt.CurrentValue = A34DFElemIsFlt;
				// After the copy each null flag is re-derived from its value: blank strings, zeros
				// and false all mark the field null. For example, A20DFElemCntCols=0 sets
				// n20DFElemCntCols to true.
				n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? true : false);
				n14DFElemAllowDlt = (!A14DFElemAllowDlt ? true : false);
				n15DFElemAllowIns = (!A15DFElemAllowIns ? true : false);
				n16DFElemAllowUpd = (!A16DFElemAllowUpd ? true : false);
				n19DFElemCmpWth = (String.IsNullOrEmpty(StringUtil.RTrim( A19DFElemCmpWth)) ? true : false);
				n42DFElemLblWth = (String.IsNullOrEmpty(StringUtil.RTrim( A42DFElemLblWth)) ? true : false);
				n20DFElemCntCols = ((0==A20DFElemCntCols) ? true : false);
				n21DFElemCntDec = ((0==A21DFElemCntDec) ? true : false);
				n22DFElemCntRows = ((0==A22DFElemCntRows) ? true : false);
				n24DFElemDftVal = (String.IsNullOrEmpty(StringUtil.RTrim( A24DFElemDftVal)) ? true : false);
				n25DFElemDsc = (String.IsNullOrEmpty(StringUtil.RTrim( A25DFElemDsc)) ? true : false);
				n27DFElemDsp = (String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) ? true : false);
				n29DFElemForceSuggSel = (!A29DFElemForceSuggSel ? true : false);
				n34DFElemIsFlt = (String.IsNullOrEmpty(StringUtil.RTrim( A34DFElemIsFlt)) ? true : false);
				n39DFElemIsOrd = (!A39DFElemIsOrd ? true : false);
				n43DFElemLen = ((0==A43DFElemLen) ? true : false);
				n57DFElemWth = ((0==A57DFElemWth) ? true : false);
				n45DFElemMaxSuggRes = ((0==A45DFElemMaxSuggRes) ? true : false);
				n47DFElemMinCntCharSugg = ((0==A47DFElemMinCntCharSugg) ? true : false);
				n52DFElemRegexVal = (String.IsNullOrEmpty(StringUtil.RTrim( A52DFElemRegexVal)) ? true : false);
				n28DFElemFileType = (String.IsNullOrEmpty(StringUtil.RTrim( A28DFElemFileType)) ? true : false);
				n55DFElemUseBtns = (!A55DFElemUseBtns ? true : false);
			}
			// Once dynload_actions has run, each combo that has items forces its attribute onto
			// one of its listed entries through getValidValue, so a value the list doesn't hold is
			// replaced.
			dynload_actions( ) ;
			if ( cmbDFElemDsp.ItemCount > 0 )
			{
				A27DFElemDsp = cmbDFElemDsp.getValidValue(A27DFElemDsp);
				n27DFElemDsp = false;
				cmbDFElemDsp.CurrentValue = A27DFElemDsp;
			}
			if ( cmbDFElemType.ItemCount > 0 )
			{
				A37DFElemType = cmbDFElemType.getValidValue(A37DFElemType);
				cmbDFElemType.CurrentValue = A37DFElemType;
			}
			// The boolean fields are round-tripped through their string form and then marked not
			// null, which overrides the null marks derived for false values after the domain copy.
			A14DFElemAllowDlt = StringUtil.StrToBool( StringUtil.BoolToStr( A14DFElemAllowDlt));
			n14DFElemAllowDlt = false;
			A15DFElemAllowIns = StringUtil.StrToBool( StringUtil.BoolToStr( A15DFElemAllowIns));
			n15DFElemAllowIns = false;
			A16DFElemAllowUpd = StringUtil.StrToBool( StringUtil.BoolToStr( A16DFElemAllowUpd));
			n16DFElemAllowUpd = false;
			if ( cmbDFElemDsp.ItemCount > 0 )
			{
				A27DFElemDsp = cmbDFElemDsp.getValidValue(A27DFElemDsp);
				n27DFElemDsp = false;
				cmbDFElemDsp.CurrentValue = A27DFElemDsp;
			}
			A29DFElemForceSuggSel = StringUtil.StrToBool( StringUtil.BoolToStr( A29DFElemForceSuggSel));
			n29DFElemForceSuggSel = false;
			if ( cmbDFElemIsFlt.ItemCount > 0 )
			{
				A34DFElemIsFlt = cmbDFElemIsFlt.getValidValue(A34DFElemIsFlt);
				n34DFElemIsFlt = false;
				cmbDFElemIsFlt.CurrentValue = A34DFElemIsFlt;
			}
			// Pushes every computed value to the page. Strings are right-trimmed, and numbers are
			// formatted with six digits, no decimals and a "." separator, so 25 is sent as "25".
			AssignAttri("", false, "A13DFDomDsp", StringUtil.RTrim( A13DFDomDsp));
			AssignAttri("", false, "A36DFDomType", StringUtil.RTrim( A36DFDomType));
			AssignProp("", false, cmbDFElemType_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDFElemType.Enabled), 5, 0), true);
			AssignAttri("", false, "A27DFElemDsp", StringUtil.RTrim( A27DFElemDsp));
			cmbDFElemDsp.CurrentValue = StringUtil.RTrim( A27DFElemDsp);
			// The combo's item list is sent as JavaScript source together with its value, so the
			// client combo shows the same entries the server validated against.
			AssignProp("", false, cmbDFElemDsp_Internalname, "Values", cmbDFElemDsp.ToJavascriptSource(), true);
			AssignAttri("", false, "A37DFElemType", StringUtil.RTrim( A37DFElemType));
			cmbDFElemType.CurrentValue = StringUtil.RTrim( A37DFElemType);
			AssignProp("", false, cmbDFElemType_Internalname, "Values", cmbDFElemType.ToJavascriptSource(), true);
			AssignAttri("", false, "A14DFElemAllowDlt", A14DFElemAllowDlt);
			AssignAttri("", false, "A15DFElemAllowIns", A15DFElemAllowIns);
			AssignAttri("", false, "A16DFElemAllowUpd", A16DFElemAllowUpd);
			AssignAttri("", false, "A19DFElemCmpWth", StringUtil.RTrim( A19DFElemCmpWth));
			AssignAttri("", false, "A42DFElemLblWth", StringUtil.RTrim( A42DFElemLblWth));
			// A zero count is still sent as "0" even when its null flag was set during the domain
			// copy.
			AssignAttri("", false, "A20DFElemCntCols", StringUtil.LTrim( StringUtil.NToC( (decimal)(A20DFElemCntCols), 6, 0, ".", "")));
			AssignAttri("", false, "A21DFElemCntDec", StringUtil.LTrim( StringUtil.NToC( (decimal)(A21DFElemCntDec), 6, 0, ".", "")));
			AssignAttri("", false, "A22DFElemCntRows", StringUtil.LTrim( StringUtil.NToC( (decimal)(A22DFElemCntRows), 6, 0, ".", "")));
			AssignAttri("", false, "A24DFElemDftVal", StringUtil.RTrim( A24DFElemDftVal));
			AssignAttri("", false, "A25DFElemDsc", StringUtil.RTrim( A25DFElemDsc));
			AssignAttri("", false, "A27DFElemDsp", StringUtil.RTrim( A27DFElemDsp));
			cmbDFElemDsp.CurrentValue = StringUtil.RTrim( A27DFElemDsp);
			AssignProp("", false, cmbDFElemDsp_Internalname, "Values", cmbDFElemDsp.ToJavascriptSource(), true);
			AssignAttri("", false, "A29DFElemForceSuggSel", A29DFElemForceSuggSel);
			AssignAttri("", false, "A34DFElemIsFlt", StringUtil.RTrim( A34DFElemIsFlt));
			cmbDFElemIsFlt.CurrentValue = StringUtil.RTrim( A34DFElemIsFlt);
			AssignProp("", false, cmbDFElemIsFlt_Internalname, "Values", cmbDFElemIsFlt.ToJavascriptSource(), true);
			AssignAttri("", false, "A39DFElemIsOrd", A39DFElemIsOrd);
			AssignAttri("", false, "A43DFElemLen", StringUtil.LTrim( StringUtil.NToC( (decimal)(A43DFElemLen), 6, 0, ".", "")));
			AssignAttri("", false, "A57DFElemWth", StringUtil.LTrim( StringUtil.NToC( (decimal)(A57DFElemWth), 6, 0, ".", "")));
			AssignAttri("", false, "A45DFElemMaxSuggRes", StringUtil.LTrim( StringUtil.NToC( (decimal)(A45DFElemMaxSuggRes), 6, 0, ".", "")));
			AssignAttri("", false, "A47DFElemMinCntCharSugg", StringUtil.LTrim( StringUtil.NToC( (decimal)(A47DFElemMinCntCharSugg), 6, 0, ".", "")));
			AssignAttri("", false, "A52DFElemRegexVal", StringUtil.RTrim( A52DFElemRegexVal));
			AssignAttri("", false, "A28DFElemFileType", StringUtil.RTrim( A28DFElemFileType));
			AssignAttri("", false, "A55DFElemUseBtns", A55DFElemUseBtns);
		}

		/// <summary>
		/// Validates the element type and recomputes the group flag, the display default, and which
		/// length, decimals, file-type, width and collapse controls are enabled or visible.
		/// </summary>
		public void Valid_Dfelemtype( )
		{
			A37DFElemType = cmbDFElemType.CurrentValue;
			n8DFDomId = false;
			A8DFDomId = (int)(NumberUtil.Val( dynDFDomId.CurrentValue, "."));
			n8DFDomId = false;
			n27DFElemDsp = false;
			A27DFElemDsp = cmbDFElemDsp.CurrentValue;
			n27DFElemDsp = false;
			cmbDFElemDsp.CurrentValue = A27DFElemDsp;
			// The type must be one of these fourteen fixed names, and the comparison is
			// case-sensitive through StrCmp. An empty type matches none of them, so it also raises
			// the out-of-range message.
			if ( ! ( ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "character") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "image") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "enum") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "color") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "email") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "list") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "password") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "upload") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "uri") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Element Type", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "DFELEMTYPE");
				AnyError = 1;
				GX_FocusControl = cmbDFElemType_Internalname;
			}
			// The element is a group when its domain is set and A36DFDomType is "group", or when
			// there is no domain and the element type itself is "group". For example, domain 3 of
			// type "group" gives true even if the element type reads "character".
			if ( ! ( (0==A8DFDomId) || ( StringUtil.StrCmp(A36DFDomType, "group") != 0 ) ) )
			{
				A38DFElemIsGrp = true;
			}
			else
			{
				if ( (0==A8DFDomId) && ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
				{
					A38DFElemIsGrp = true;
				}
				else
				{
					A38DFElemIsGrp = false;
				}
			}
			// On insert, a blank display with Gx_BScreen at 0 becomes "default". Otherwise any
			// change of type from O37DFElemType also resets the display to "default", for example
			// switching from "numeric" to "date".
			if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A27DFElemDsp)) && ( Gx_BScreen == 0 ) )
			{
				A27DFElemDsp = "default";
				n27DFElemDsp = false;
				cmbDFElemDsp.CurrentValue = A27DFElemDsp;
			}
			else
			{
				if ( ! ( StringUtil.StrCmp(A37DFElemType, O37DFElemType) == 0 ) )
				{
					A27DFElemDsp = "default";
					n27DFElemDsp = false;
					cmbDFElemDsp.CurrentValue = A27DFElemDsp;
				}
			}
			// Length can be edited only when there is no domain and the type is not one of the
			// fixed-size types boolean, date, dateTime or group.
			if ( ! ( (0==A8DFDomId) ) )
			{
				edtDFElemLen_Enabled = 0;
			}
			else
			{
				if ( ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
				{
					edtDFElemLen_Enabled = 0;
				}
				else
				{
					edtDFElemLen_Enabled = 1;
				}
			}
			// Decimals can be edited only for a "numeric" type with no domain; every other case
			// disables the field.
			if ( ! ( (0==A8DFDomId) ) )
			{
				edtDFElemCntDec_Enabled = 0;
			}
			else
			{
				if ( ! ( ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 ) ) )
				{
					edtDFElemCntDec_Enabled = 0;
				}
				else
				{
					edtDFElemCntDec_Enabled = 1;
				}
			}
			// The length and type tables follow the same fixed-size rule as length editing but
			// ignore the domain. Decimals show only for "numeric" and the file-type table only for
			// "upload".
			if ( ! ( ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) ) )
			{
				tblTablelength_Visible = 1;
			}
			else
			{
				tblTablelength_Visible = 0;
			}
			if ( StringUtil.StrCmp(A37DFElemType, "numeric") == 0 )
			{
				tblTabledecimals_Visible = 1;
			}
			else
			{
				tblTabledecimals_Visible = 0;
			}
			if ( StringUtil.StrCmp(A37DFElemType, "upload") == 0 )
			{
				tblTablefiletype_Visible = 1;
			}
			else
			{
				tblTablefiletype_Visible = 0;
			}
			if ( ! ( ( StringUtil.StrCmp(A37DFElemType, "boolean") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "date") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "dateTime") == 0 ) || ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) ) )
			{
				tblTabletype_Visible = 1;
			}
			else
			{
				tblTabletype_Visible = 0;
			}
			// An "image" element uses the plain value caption and shows the width field with its
			// label; every other type shows the default-value caption and hides the width.
			if ( StringUtil.StrCmp(A37DFElemType, "image") == 0 )
			{
				lblTextblockdefaultvalue_Caption = context.GetMessage( context.GetMessage( "GXWF_VALUE", ""), "");
			}
			else
			{
				lblTextblockdefaultvalue_Caption = context.GetMessage( context.GetMessage( "GXWF_DEFAULT_VALUE", ""), "");
			}
			if ( StringUtil.StrCmp(A37DFElemType, "image") == 0 )
			{
				edtDFElemWth_Visible = 1;
			}
			else
			{
				edtDFElemWth_Visible = 0;
			}
			if ( StringUtil.StrCmp(A37DFElemType, "image") == 0 )
			{
				lblTextblockwidth_Visible = 1;
			}
			else
			{
				lblTextblockwidth_Visible = 0;
			}
			// The collapse checkbox and its label are shown only for the "group" type.
			if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 )
			{
				chkDFElemIsColap.Visible = 1;
			}
			else
			{
				if ( ! ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
				{
					chkDFElemIsColap.Visible = 0;
				}
			}
			if ( StringUtil.StrCmp(A37DFElemType, "group") == 0 )
			{
				lblTextblockdfelemiscolap_Visible = 1;
			}
			else
			{
				if ( ! ( StringUtil.StrCmp(A37DFElemType, "group") == 0 ) )
				{
					lblTextblockdfelemiscolap_Visible = 0;
				}
			}
			// By De Morgan this fires when the type is blank and the domain id is 0, meaning the
			// element has neither its own type nor a domain to supply one.
			if ( ! ( !String.IsNullOrEmpty(StringUtil.RTrim( A37DFElemType)) || ( 0 != A8DFDomId ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXWF_INVALID_TYPE", ""), 1, "DFELEMTYPE");
				AnyError = 1;
				GX_FocusControl = cmbDFElemType_Internalname;
			}
			// As in domain validation, the display combo is revalidated after dynload_actions, so
			// the "default" set above is kept only if the combo lists it.
			dynload_actions( ) ;
			if ( cmbDFElemDsp.ItemCount > 0 )
			{
				A27DFElemDsp = cmbDFElemDsp.getValidValue(A27DFElemDsp);
				n27DFElemDsp = false;
				cmbDFElemDsp.CurrentValue = A27DFElemDsp;
			}
			// Publishes the group flag, the display value and every enabled, visible and caption
			// property computed above, with integer flags formatted as plain digits such as "0" or
			// "1".
			AssignAttri("", false, "A38DFElemIsGrp", A38DFElemIsGrp);
			AssignAttri("", false, "A27DFElemDsp", StringUtil.RTrim( A27DFElemDsp));
			cmbDFElemDsp.CurrentValue = StringUtil.RTrim( A27DFElemDsp);
			AssignProp("", false, cmbDFElemDsp_Internalname, "Values", cmbDFElemDsp.ToJavascriptSource(), true);
			AssignProp("", false, edtDFElemLen_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemLen_Enabled), 5, 0), true);
			AssignProp("", false, edtDFElemCntDec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDFElemCntDec_Enabled), 5, 0), true);
			AssignProp("", false, tblTablelength_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablelength_Visible), 5, 0), true);
			AssignProp("", false, tblTabledecimals_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabledecimals_Visible), 5, 0), true);
			AssignProp("", false, tblTablefiletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablefiletype_Visible), 5, 0), true);
			AssignProp("", false, tblTabletype_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTabletype_Visible), 5, 0), true);
			AssignProp("", false, lblTextblockdefaultvalue_Internalname, "Caption", lblTextblockdefaultvalue_Caption, true);
			AssignProp("", false, edtDFElemWth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDFElemWth_Visible), 5, 0), true);
			AssignProp("", false, lblTextblockwidth_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockwidth_Visible), 5, 0), true);
			AssignProp("", false, chkDFElemIsColap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkDFElemIsColap.Visible), 5, 0), true);
			AssignProp("", false, lblTextblockdfelemiscolap_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockdfelemiscolap_Visible), 5, 0), true);
		}

		/// <summary>
		/// Reports that this page does not support single-page-application handling.
		/// </summary>
		protected override bool IsSpaSupported( )
		{
			return false ;
		}

	}

}
