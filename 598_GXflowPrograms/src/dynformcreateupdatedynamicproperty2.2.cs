/*
 * Builds part of the server side of a dynamic form page: one routine switches off a fixed set of
 * input controls, and the other refreshes the page by loading form element attributes from a
 * database cursor. initialize_formulas clears the error code, sets each listed control's Enabled
 * value to 0 and sends that value to the browser through the Ajax response. RF342 first calls
 * E14342 and then continues only if no redirect is pending and nUserReturn is not 1. It then walks
 * cursor 1 row by row, copying each fetched column from the H00343 buffers into the matching A
 * attribute and its n companion and echoing each value to the client. For each row it calls
 * GXVCTLDFDOMID_html342 and E23342, and after the loop it closes the cursor and calls WB340.
 */
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;

namespace GXflow.Programs {
	public partial class dynformcreateupdatedynamicproperty2 : GXDataArea,
										   IRequiresSessionState
	{
		/// <summary>
		/// Clears context.Gx_err to 0, then disables every listed control in turn, so these fields
		/// are display-only when the page starts.
		/// </summary>
		protected void initialize_formulas( )
		{
			/* Execution initialization procedure */
			context.Gx_err = 0;
			// Each pair sets the control's Enabled field to 0 before the ajax_rsp_assign_prop
			// call, because that call reads the field to build the value it sends. Str with width
			// 5 and 0 decimals pads 0 to "    0", and LTrim turns it into "0", the text the client
			// gets for the Enabled property.
			edtavDynid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDynid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDynid_Enabled), 5, 0)));
			edtavPopupdynformelementrestrictionid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupdynformelementrestrictionid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupdynformelementrestrictionid_Enabled), 5, 0)));
			edtavPopupdynformelementrestrictionvalue_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupdynformelementrestrictionvalue_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupdynformelementrestrictionvalue_Enabled), 5, 0)));
			edtavPopuprestrictiondynformelementid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopuprestrictiondynformelementid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopuprestrictiondynformelementid_Enabled), 5, 0)));
			edtavIsauthorized_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavIsauthorized_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavIsauthorized_Enabled), 5, 0)));
			edtavPopuprestrictiondynformelementversion_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopuprestrictiondynformelementversion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopuprestrictiondynformelementversion_Enabled), 5, 0)));
			edtavFormuid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFormuid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFormuid_Enabled), 5, 0)));
			edtavPopupdynformelementrestrictionname_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupdynformelementrestrictionname_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupdynformelementrestrictionname_Enabled), 5, 0)));
			edtavPopupelementoruleparametro_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementoruleparametro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupelementoruleparametro_Enabled), 5, 0)));
			// For this combo box the Enabled value lives on the control object itself rather than
			// in a separate int field, so both the assignment and the value sent go through
			// cmbavPopupelementorulefuncion.Enabled.
			cmbavPopupelementorulefuncion.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavPopupelementorulefuncion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbavPopupelementorulefuncion.Enabled), 5, 0)));
			edtavPopupelementoruleid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementoruleid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupelementoruleid_Enabled), 5, 0)));
			edtavFormuver_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFormuver_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFormuver_Enabled), 5, 0)));
			edtavElementoid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementoid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementoid_Enabled), 5, 0)));
			edtavElementover_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementover_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementover_Enabled), 5, 0)));
			edtavDynpropertyjson_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavDynpropertyjson_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavDynpropertyjson_Enabled), 5, 0)));
			// As with the combo above, the checkbox keeps Enabled on its own object, and the value
			// sent is read back from chkavHasnew.Enabled.
			chkavHasnew.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, chkavHasnew_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(chkavHasnew.Enabled), 5, 0)));
			edtavFiltroelementoformularioxml_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFiltroelementoformularioxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFiltroelementoformularioxml_Enabled), 5, 0)));
			edtavElementoreglasxml_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementoreglasxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementoreglasxml_Enabled), 5, 0)));
			edtavPopupelementorulecondicionesxml_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementorulecondicionesxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupelementorulecondicionesxml_Enabled), 5, 0)));
			edtavPopupelementoruleparametrosxml_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavPopupelementoruleparametrosxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavPopupelementoruleparametrosxml_Enabled), 5, 0)));
			edtavElementorestriccionxml_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavElementorestriccionxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavElementorestriccionxml_Enabled), 5, 0)));
		}

		protected void RF342( )
		{
			// E14342 runs before any data is read, and the check below is made right after it. If
			// a redirect is pending or nUserReturn is 1 at that point, no rows are loaded and
			// WB340 is not called.
			E14342 ();
			if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
			{
				/* Using cursor H00343 */
				pr_default.execute(1);
				// Status 101 from the cursor ends the loop. If the query returns no rows, the body
				// never runs, and only the close and WB340 follow.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Every column is taken from index 0 of its H00343 buffer, which holds the row
					// most recently fetched. Numeric attributes go to the client through Str with
					// width 6 and 0 decimals, then LTrim, so a length of 12 is sent as "12" and
					// not "    12". Each value is echoed under the attribute's own name as it is
					// assigned.
					A43DFElemLen = H00343_A43DFElemLen[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43DFElemLen", StringUtil.LTrim( StringUtil.Str( (decimal)(A43DFElemLen), 6, 0)));
					// Each n field is copied from its H00343_n buffer next to its value, so the
					// value and its null flag for an attribute always come from the same row.
					n43DFElemLen = H00343_n43DFElemLen[0];
					A21DFElemCntDec = H00343_A21DFElemCntDec[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A21DFElemCntDec", StringUtil.LTrim( StringUtil.Str( (decimal)(A21DFElemCntDec), 6, 0)));
					n21DFElemCntDec = H00343_n21DFElemCntDec[0];
					// Text attributes such as this default value are sent to the client as they
					// are, with no formatting step.
					A24DFElemDftVal = H00343_A24DFElemDftVal[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A24DFElemDftVal", A24DFElemDftVal);
					n24DFElemDftVal = H00343_n24DFElemDftVal[0];
					A25DFElemDsc = H00343_A25DFElemDsc[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25DFElemDsc", A25DFElemDsc);
					n25DFElemDsc = H00343_n25DFElemDsc[0];
					A14DFElemAllowDlt = H00343_A14DFElemAllowDlt[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14DFElemAllowDlt", A14DFElemAllowDlt);
					n14DFElemAllowDlt = H00343_n14DFElemAllowDlt[0];
					A15DFElemAllowIns = H00343_A15DFElemAllowIns[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A15DFElemAllowIns", A15DFElemAllowIns);
					n15DFElemAllowIns = H00343_n15DFElemAllowIns[0];
					A16DFElemAllowUpd = H00343_A16DFElemAllowUpd[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A16DFElemAllowUpd", A16DFElemAllowUpd);
					n16DFElemAllowUpd = H00343_n16DFElemAllowUpd[0];
					A19DFElemCmpWth = H00343_A19DFElemCmpWth[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A19DFElemCmpWth", A19DFElemCmpWth);
					n19DFElemCmpWth = H00343_n19DFElemCmpWth[0];
					A20DFElemCntCols = H00343_A20DFElemCntCols[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A20DFElemCntCols", StringUtil.LTrim( StringUtil.Str( (decimal)(A20DFElemCntCols), 6, 0)));
					n20DFElemCntCols = H00343_n20DFElemCntCols[0];
					A22DFElemCntRows = H00343_A22DFElemCntRows[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A22DFElemCntRows", StringUtil.LTrim( StringUtil.Str( (decimal)(A22DFElemCntRows), 6, 0)));
					n22DFElemCntRows = H00343_n22DFElemCntRows[0];
					A29DFElemForceSuggSel = H00343_A29DFElemForceSuggSel[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29DFElemForceSuggSel", A29DFElemForceSuggSel);
					n29DFElemForceSuggSel = H00343_n29DFElemForceSuggSel[0];
					A31DFElemHasPmpt = H00343_A31DFElemHasPmpt[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A31DFElemHasPmpt", A31DFElemHasPmpt);
					n31DFElemHasPmpt = H00343_n31DFElemHasPmpt[0];
					A23DFElemDateSel = H00343_A23DFElemDateSel[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A23DFElemDateSel", A23DFElemDateSel);
					n23DFElemDateSel = H00343_n23DFElemDateSel[0];
					A53DFElemShwNbr = H00343_A53DFElemShwNbr[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A53DFElemShwNbr", A53DFElemShwNbr);
					n53DFElemShwNbr = H00343_n53DFElemShwNbr[0];
					// Unlike most attributes in this loop, A33DFElemIsColap, A40DFElemIsVis and
					// A41DFElemIsVisPrt get no companion n assignment here, so only their values
					// are refreshed from the row.
					A33DFElemIsColap = H00343_A33DFElemIsColap[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A33DFElemIsColap", A33DFElemIsColap);
					A34DFElemIsFlt = H00343_A34DFElemIsFlt[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A34DFElemIsFlt", A34DFElemIsFlt);
					n34DFElemIsFlt = H00343_n34DFElemIsFlt[0];
					A39DFElemIsOrd = H00343_A39DFElemIsOrd[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39DFElemIsOrd", A39DFElemIsOrd);
					n39DFElemIsOrd = H00343_n39DFElemIsOrd[0];
					A40DFElemIsVis = H00343_A40DFElemIsVis[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40DFElemIsVis", A40DFElemIsVis);
					A41DFElemIsVisPrt = H00343_A41DFElemIsVisPrt[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41DFElemIsVisPrt", A41DFElemIsVisPrt);
					// The suggestion limits, A45DFElemMaxSuggRes and A47DFElemMinCntCharSugg, are
					// numeric and go through the same width-6 Str and LTrim formatting as the
					// length, decimal, column and row counts.
					A45DFElemMaxSuggRes = H00343_A45DFElemMaxSuggRes[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45DFElemMaxSuggRes", StringUtil.LTrim( StringUtil.Str( (decimal)(A45DFElemMaxSuggRes), 6, 0)));
					n45DFElemMaxSuggRes = H00343_n45DFElemMaxSuggRes[0];
					A47DFElemMinCntCharSugg = H00343_A47DFElemMinCntCharSugg[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A47DFElemMinCntCharSugg", StringUtil.LTrim( StringUtil.Str( (decimal)(A47DFElemMinCntCharSugg), 6, 0)));
					n47DFElemMinCntCharSugg = H00343_n47DFElemMinCntCharSugg[0];
					A55DFElemUseBtns = H00343_A55DFElemUseBtns[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55DFElemUseBtns", A55DFElemUseBtns);
					n55DFElemUseBtns = H00343_n55DFElemUseBtns[0];
					A42DFElemLblWth = H00343_A42DFElemLblWth[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42DFElemLblWth", A42DFElemLblWth);
					n42DFElemLblWth = H00343_n42DFElemLblWth[0];
					A18DFElemClsName = H00343_A18DFElemClsName[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18DFElemClsName", A18DFElemClsName);
					n18DFElemClsName = H00343_n18DFElemClsName[0];
					A17DFElemBtnPos = H00343_A17DFElemBtnPos[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A17DFElemBtnPos", A17DFElemBtnPos);
					n17DFElemBtnPos = H00343_n17DFElemBtnPos[0];
					A54DFElemShwNbrLbl = H00343_A54DFElemShwNbrLbl[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A54DFElemShwNbrLbl", A54DFElemShwNbrLbl);
					n54DFElemShwNbrLbl = H00343_n54DFElemShwNbrLbl[0];
					// Both per-row calls come after every attribute of the current row has been
					// assigned, so they work with the complete row. Moving them above the
					// assignments would leave them seeing the previous row's values.
					GXVCTLDFDOMID_html342( ) ;
					E23342 ();
					// Advancing the cursor must be the last step of the body. Without it, index 0
					// of every buffer would keep the same row and the status would never reach
					// 101.
					pr_default.readNext(1);
				}
				// The cursor is closed only after the loop has run to completion. WB340 is called
				// once, after the close, and only in the branch where no redirect or user return
				// stopped the refresh.
				pr_default.close(1);
				WB340( ) ;
			}
		}
	}
}
