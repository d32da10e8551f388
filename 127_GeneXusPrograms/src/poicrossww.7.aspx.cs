/*
 * Drives the third row of a grid page's dynamic filter panel. For that row it hides every
 * per-field editor, then shows only the editor that matches the chosen selector, together with the
 * operator combo. For the three date fields it also applies the operator, either setting a default
 * date or revealing a range cell. Every change goes to the client through AssignProp or
 * AssignAttri, so the browser stays in step with the server fields. S222 resets rows two and three
 * to their defaults, and S112 loads saved filters into AV94ManageFiltersData. The routines share
 * the returnInSub flag: each clears it on entry, and callers return at once if it is set after a
 * subroutine call.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
	public partial class poicrossww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Shows the row-3 editor that matches AV63DynamicFiltersSelector3. It runs in two passes:
		/// first it hides every editor and the operator combo, then a single else-if branch turns
		/// back on the ones for the current selector. Date selectors then hand off to a range
		/// routine.
		/// </summary>
		protected void S142( )
		{
			/* 'SHOWDYNAMICFILTERS' Routine */
			returnInSub = false;
			// All editors are hidden first so that changing the selector leaves only one editor
			// visible. Without this reset, an editor shown for the previous selector would stay on
			// screen beside the new one.
			edtavPoi_order_number3_Visible = 0;
			// Each visibility change is sent to the client as text. LTrimStr formats the 0 or 1
			// with up to five digits and no decimals, so the value sent is "0" or "1".
			AssignProp("", false, edtavPoi_order_number3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_order_number3_Visible), 5, 0), true);
			tblTablemergeddynamicfilterspoi_order_date3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterspoi_order_date3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_order_date3_Visible), 5, 0), true);
			edtavPoi_vin3_Visible = 0;
			AssignProp("", false, edtavPoi_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_vin3_Visible), 5, 0), true);
			edtavPoi_dealer_number3_Visible = 0;
			AssignProp("", false, edtavPoi_dealer_number3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_dealer_number3_Visible), 5, 0), true);
			edtavPoi_company_name3_Visible = 0;
			AssignProp("", false, edtavPoi_company_name3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_company_name3_Visible), 5, 0), true);
			edtavPoi_customer_tax_number_rut3_Visible = 0;
			AssignProp("", false, edtavPoi_customer_tax_number_rut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_customer_tax_number_rut3_Visible), 5, 0), true);
			edtavPoi_brand3_Visible = 0;
			AssignProp("", false, edtavPoi_brand3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_brand3_Visible), 5, 0), true);
			edtavPoi_worker_name3_Visible = 0;
			AssignProp("", false, edtavPoi_worker_name3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_worker_name3_Visible), 5, 0), true);
			tblTablemergeddynamicfilterspoi_uploadfecha3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterspoi_uploadfecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_uploadfecha3_Visible), 5, 0), true);
			edtavPoi_uploadhora3_Visible = 0;
			AssignProp("", false, edtavPoi_uploadhora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_uploadhora3_Visible), 5, 0), true);
			edtavPoi_syvevel_foliosii3_Visible = 0;
			AssignProp("", false, edtavPoi_syvevel_foliosii3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_foliosii3_Visible), 5, 0), true);
			tblTablemergeddynamicfilterspoi_syvevel_fechasii3_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterspoi_syvevel_fechasii3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_syvevel_fechasii3_Visible), 5, 0), true);
			edtavPoi_syvevel_tipodocto3_Visible = 0;
			AssignProp("", false, edtavPoi_syvevel_tipodocto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_tipodocto3_Visible), 5, 0), true);
			edtavPoi_syvevel_caradvisor3_Visible = 0;
			AssignProp("", false, edtavPoi_syvevel_caradvisor3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_caradvisor3_Visible), 5, 0), true);
			// The combo boxes keep visibility on the control object itself, not in a separate
			// integer field like the text editors do.
			cmbavPoi_homologado3.Visible = 0;
			AssignProp("", false, cmbavPoi_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPoi_homologado3.Visible), 5, 0), true);
			// The operator combo is hidden too. If the selector matches none of the values below,
			// the row ends up with no editor and no operator shown.
			cmbavDynamicfiltersoperator3.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			// StrCmp needs an exact match. For example, a selector of "POI_VIN" takes only the
			// POI_VIN branch: edtavPoi_vin3 and the operator combo are set to 1, and everything
			// else stays 0.
			if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_ORDER_NUMBER") == 0 )
			{
				edtavPoi_order_number3_Visible = 1;
				AssignProp("", false, edtavPoi_order_number3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_order_number3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_ORDER_DATE") == 0 )
			{
				tblTablemergeddynamicfilterspoi_order_date3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterspoi_order_date3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_order_date3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// For the order-date selector, the operator also decides whether a single date or
				// a range cell is shown, so S302 runs after the table is made visible.
				S302 ();
				// If S302 set returnInSub, this routine ends at once and skips nothing further,
				// since this branch is the last step.
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_VIN") == 0 )
			{
				edtavPoi_vin3_Visible = 1;
				AssignProp("", false, edtavPoi_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_vin3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_DEALER_NUMBER") == 0 )
			{
				edtavPoi_dealer_number3_Visible = 1;
				AssignProp("", false, edtavPoi_dealer_number3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_dealer_number3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_COMPANY_NAME") == 0 )
			{
				edtavPoi_company_name3_Visible = 1;
				AssignProp("", false, edtavPoi_company_name3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_company_name3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_CUSTOMER_TAX_NUMBER_RUT") == 0 )
			{
				edtavPoi_customer_tax_number_rut3_Visible = 1;
				AssignProp("", false, edtavPoi_customer_tax_number_rut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_customer_tax_number_rut3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_BRAND") == 0 )
			{
				edtavPoi_brand3_Visible = 1;
				AssignProp("", false, edtavPoi_brand3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_brand3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_WORKER_NAME") == 0 )
			{
				edtavPoi_worker_name3_Visible = 1;
				AssignProp("", false, edtavPoi_worker_name3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_worker_name3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_UPLOADFECHA") == 0 )
			{
				tblTablemergeddynamicfilterspoi_uploadfecha3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterspoi_uploadfecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_uploadfecha3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// The upload-date selector follows the same pattern as order date, using its own
				// range routine S312.
				S312 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_UPLOADHORA") == 0 )
			{
				edtavPoi_uploadhora3_Visible = 1;
				AssignProp("", false, edtavPoi_uploadhora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_uploadhora3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_FOLIOSII") == 0 )
			{
				edtavPoi_syvevel_foliosii3_Visible = 1;
				AssignProp("", false, edtavPoi_syvevel_foliosii3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_foliosii3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_FECHASII") == 0 )
			{
				tblTablemergeddynamicfilterspoi_syvevel_fechasii3_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterspoi_syvevel_fechasii3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterspoi_syvevel_fechasii3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
				// The SII-date selector likewise delegates the operator handling to S322.
				S322 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_TIPODOCTO") == 0 )
			{
				edtavPoi_syvevel_tipodocto3_Visible = 1;
				AssignProp("", false, edtavPoi_syvevel_tipodocto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_tipodocto3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_SYVEVEL_CARADVISOR") == 0 )
			{
				edtavPoi_syvevel_caradvisor3_Visible = 1;
				AssignProp("", false, edtavPoi_syvevel_caradvisor3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavPoi_syvevel_caradvisor3_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV63DynamicFiltersSelector3, "POI_HOMOLOGADO") == 0 )
			{
				// This selector uses a combo instead of a text editor, so it toggles the combo's
				// own Visible property.
				cmbavPoi_homologado3.Visible = 1;
				AssignProp("", false, cmbavPoi_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavPoi_homologado3.Visible), 5, 0), true);
				cmbavDynamicfiltersoperator3.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Applies AV64DynamicFiltersOperator3 to the row-3 order date. Operators 0, 1 and 2 put
		/// Gx_date into the single date field. Operator 3 reveals the range cell.
		/// </summary>
		protected void S302( )
		{
			/* 'SETPOI_ORDER_DATERANGE' Routine */
			returnInSub = false;
			// The range cell is hidden by default through the "Invisible" CSS class. Only operator
			// 3 clears that class again below.
			cellPoi_order_date_range_cell3_Class = "Invisible";
			AssignProp("", false, cellPoi_order_date_range_cell3_Internalname, "Class", cellPoi_order_date_range_cell3_Class, true);
			// Operators 0, 1 and 2 are handled the same way: each overwrites any date the user
			// typed with Gx_date. Any operator value other than 0 to 3 leaves the date unchanged
			// and the range cell hidden.
			if ( AV64DynamicFiltersOperator3 == 0 )
			{
				AV65POI_order_date3 = Gx_date;
				// The date is sent to the client as text using the "99/99/9999" picture.
				AssignAttri("", false, "AV65POI_order_date3", context.localUtil.Format(AV65POI_order_date3, "99/99/9999"));
			}
			else if ( AV64DynamicFiltersOperator3 == 1 )
			{
				AV65POI_order_date3 = Gx_date;
				AssignAttri("", false, "AV65POI_order_date3", context.localUtil.Format(AV65POI_order_date3, "99/99/9999"));
			}
			else if ( AV64DynamicFiltersOperator3 == 2 )
			{
				AV65POI_order_date3 = Gx_date;
				AssignAttri("", false, "AV65POI_order_date3", context.localUtil.Format(AV65POI_order_date3, "99/99/9999"));
			}
			else if ( AV64DynamicFiltersOperator3 == 3 )
			{
				// An empty class removes "Invisible", so the range cell shows. AV65POI_order_date3
				// is left as it was in this case.
				cellPoi_order_date_range_cell3_Class = "";
				AssignProp("", false, cellPoi_order_date_range_cell3_Internalname, "Class", cellPoi_order_date_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Same logic as S302, applied to the upload date: operators 0 to 2 set
		/// AV76POI_UploadFecha3 to Gx_date, and operator 3 shows its range cell.
		/// </summary>
		protected void S312( )
		{
			/* 'SETPOI_UPLOADFECHARANGE' Routine */
			returnInSub = false;
			// The upload-date range cell starts hidden each time this routine runs.
			cellPoi_uploadfecha_range_cell3_Class = "Invisible";
			AssignProp("", false, cellPoi_uploadfecha_range_cell3_Internalname, "Class", cellPoi_uploadfecha_range_cell3_Class, true);
			if ( AV64DynamicFiltersOperator3 == 0 )
			{
				AV76POI_UploadFecha3 = Gx_date;
				AssignAttri("", false, "AV76POI_UploadFecha3", context.localUtil.Format(AV76POI_UploadFecha3, "99/99/9999"));
			}
			else if ( AV64DynamicFiltersOperator3 == 1 )
			{
				AV76POI_UploadFecha3 = Gx_date;
				AssignAttri("", false, "AV76POI_UploadFecha3", context.localUtil.Format(AV76POI_UploadFecha3, "99/99/9999"));
			}
			else if ( AV64DynamicFiltersOperator3 == 2 )
			{
				AV76POI_UploadFecha3 = Gx_date;
				AssignAttri("", false, "AV76POI_UploadFecha3", context.localUtil.Format(AV76POI_UploadFecha3, "99/99/9999"));
			}
			else if ( AV64DynamicFiltersOperator3 == 3 )
			{
				// Operator 3 shows the upload-date range cell and keeps the current date value.
				cellPoi_uploadfecha_range_cell3_Class = "";
				AssignProp("", false, cellPoi_uploadfecha_range_cell3_Internalname, "Class", cellPoi_uploadfecha_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Same logic as S302, applied to AV81POI_Syvevel_FechaSII3 and its range cell.
		/// </summary>
		protected void S322( )
		{
			/* 'SETPOI_SYVEVEL_FECHASIIRANGE' Routine */
			returnInSub = false;
			// The SII-date range cell is hidden before the operator is checked.
			cellPoi_syvevel_fechasii_range_cell3_Class = "Invisible";
			AssignProp("", false, cellPoi_syvevel_fechasii_range_cell3_Internalname, "Class", cellPoi_syvevel_fechasii_range_cell3_Class, true);
			if ( AV64DynamicFiltersOperator3 == 0 )
			{
				AV81POI_Syvevel_FechaSII3 = Gx_date;
				AssignAttri("", false, "AV81POI_Syvevel_FechaSII3", context.localUtil.Format(AV81POI_Syvevel_FechaSII3, "99/99/9999"));
			}
			else if ( AV64DynamicFiltersOperator3 == 1 )
			{
				AV81POI_Syvevel_FechaSII3 = Gx_date;
				AssignAttri("", false, "AV81POI_Syvevel_FechaSII3", context.localUtil.Format(AV81POI_Syvevel_FechaSII3, "99/99/9999"));
			}
			else if ( AV64DynamicFiltersOperator3 == 2 )
			{
				AV81POI_Syvevel_FechaSII3 = Gx_date;
				AssignAttri("", false, "AV81POI_Syvevel_FechaSII3", context.localUtil.Format(AV81POI_Syvevel_FechaSII3, "99/99/9999"));
			}
			else if ( AV64DynamicFiltersOperator3 == 3 )
			{
				// Operator 3 reveals the SII-date range cell and leaves the date untouched.
				cellPoi_syvevel_fechasii_range_cell3_Class = "";
				AssignProp("", false, cellPoi_syvevel_fechasii_range_cell3_Internalname, "Class", cellPoi_syvevel_fechasii_range_cell3_Class, true);
			}
		}

		/// <summary>
		/// Resets filter rows two and three to their default state. Each row is disabled, its
		/// selector is set to POI_ORDER_NUMBER, its operator to 0 and its order-number value to
		/// empty. Each value is pushed to the client as it is set.
		/// </summary>
		protected void S222( )
		{
			returnInSub = false;
			// Rows are disabled before their values are reset, so the defaults apply to an
			// inactive row.
			AV39DynamicFiltersEnabled2 = false;
			AssignAttri("", false, "AV39DynamicFiltersEnabled2", AV39DynamicFiltersEnabled2);
			AV40DynamicFiltersSelector2 = "POI_ORDER_NUMBER";
			AssignAttri("", false, "AV40DynamicFiltersSelector2", AV40DynamicFiltersSelector2);
			AV41DynamicFiltersOperator2 = 0;
			// The operator goes to the client as text of up to four digits, which gives "0" here.
			AssignAttri("", false, "AV41DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV41DynamicFiltersOperator2), 4, 0));
			AV250POI_order_number2 = "";
			AssignAttri("", false, "AV250POI_order_number2", AV250POI_order_number2);
			// S132 runs after row 2 is reset. If it sets returnInSub, this routine returns and row
			// 3 is not reset.
			S132 ();
			if (returnInSub) return;
			// Row 3 is reset the same way as row 2, using its own set of fields.
			AV62DynamicFiltersEnabled3 = false;
			AssignAttri("", false, "AV62DynamicFiltersEnabled3", AV62DynamicFiltersEnabled3);
			AV63DynamicFiltersSelector3 = "POI_ORDER_NUMBER";
			AssignAttri("", false, "AV63DynamicFiltersSelector3", AV63DynamicFiltersSelector3);
			AV64DynamicFiltersOperator3 = 0;
			AssignAttri("", false, "AV64DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV64DynamicFiltersOperator3), 4, 0));
			AV251POI_order_number3 = "";
			AssignAttri("", false, "AV251POI_order_number3", AV251POI_order_number3);
			// S142 recomputes row-3 visibility from the new defaults. With the POI_ORDER_NUMBER
			// selector, only the order-number editor and the operator combo end up visible.
			S142 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Loads the saved filter entries for this page into AV94ManageFiltersData by calling
		/// wwp_managefiltersloadsavedfilters.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			// The collection is routed through a temporary because the call returns it as an out
			// argument. The value copied in is replaced by what the call returns.
			GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV94ManageFiltersData;
			// The arguments are the saved-filter key "POICrossWWFilters", a script template
			// containing a %1 placeholder, the internal name of the dynamic-filters container, and
			// false.
			new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "POICrossWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
			// The loaded options are copied back into the page field so they are available after
			// the call.
			AV94ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
		}
	}

}
