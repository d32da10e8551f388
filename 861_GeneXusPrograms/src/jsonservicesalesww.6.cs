/*
 * Sets up the second dynamic filter row of a grid page, showing the input that fits the chosen
 * filter field. S132 first hides every editor in that row and the operator combo. It then shows
 * the one editor that matches AV21DynamicFiltersSelector2, together with the operator combo. For
 * the four date selectors it also calls a date-range routine (S282, S292, S302 or S312). That
 * routine reads AV22DynamicFiltersOperator2 to either reset the filter date to Gx_date or show a
 * range cell. Each changed field is paired with an AssignProp or AssignAttri call, so the client
 * sees the same state the server holds.
 */
using System.Xml.Serialization;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Http;
using System.Web.SessionState;
using System.Web.Caching;


namespace GeneXus.Programs
{
	public partial class jsonservicesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Routine that picks the visible editor for filter row 2. Callers must set
		/// AV21DynamicFiltersSelector2, and for the date selectors also
		/// AV22DynamicFiltersOperator2, before calling it. If the selector matches none of the
		/// listed values, the whole row stays hidden, including the operator combo.
		/// </summary>
		protected void S132( )
		{
			/* 'SHOWDYNAMICFILTERS' Routine */
			returnInSub = false;
			// The full reset comes before the branch so that only one editor ends up visible. For
			// example, switching from SSOTNUMERO to TBCOUNTRY would otherwise leave the number
			// editor on screen next to the country one.
			edtavTbcountry2_Visible = 0;
			// The server field alone does not update the page, so AssignProp pushes it to the
			// client. LTrimStr(value, 5, 0) turns the integer flag into text with no decimals, for
			// example 0 becomes "0".
			AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
			edtavCcsgrupoid2_Visible = 0;
			AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
			edtavSsotempresaid2_Visible = 0;
			AssignProp("", false, edtavSsotempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotempresaid2_Visible), 5, 0), true);
			edtavSsotsucursalid2_Visible = 0;
			AssignProp("", false, edtavSsotsucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotsucursalid2_Visible), 5, 0), true);
			edtavSsotrecordid2_Visible = 0;
			AssignProp("", false, edtavSsotrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotrecordid2_Visible), 5, 0), true);
			edtavSsotnumero2_Visible = 0;
			AssignProp("", false, edtavSsotnumero2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotnumero2_Visible), 5, 0), true);
			edtavSsot_homologado2_Visible = 0;
			AssignProp("", false, edtavSsot_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsot_homologado2_Visible), 5, 0), true);
			// The date filters are hidden through a merged table rather than a single edit
			// control. That table holds the date editor and its range cell together.
			tblTablemergeddynamicfiltersssotprocesofechaenvio2_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersssotprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotprocesofechaenvio2_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersssotfechaingresotaller2_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersssotfechaingresotaller2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotfechaingresotaller2_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersssotfechadocumento2_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersssotfechadocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotfechadocumento2_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersssotcargafecha2_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersssotcargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotcargafecha2_Visible), 5, 0), true);
			edtavSsotcargahora2_Visible = 0;
			AssignProp("", false, edtavSsotcargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotcargahora2_Visible), 5, 0), true);
			// The operator combo is also reset here and is only turned back on inside a matching
			// branch. With an empty or unknown selector, no operator is offered.
			cmbavDynamicfiltersoperator2.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			// The branches are tested in order and only the first match runs. Each branch sets one
			// editor flag to 1 and re-shows the operator combo.
			if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
			{
				edtavTbcountry2_Visible = 1;
				AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
			{
				edtavCcsgrupoid2_Visible = 1;
				AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTEMPRESAID") == 0 )
			{
				edtavSsotempresaid2_Visible = 1;
				AssignProp("", false, edtavSsotempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotempresaid2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTSUCURSALID") == 0 )
			{
				edtavSsotsucursalid2_Visible = 1;
				AssignProp("", false, edtavSsotsucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotsucursalid2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTRECORDID") == 0 )
			{
				edtavSsotrecordid2_Visible = 1;
				AssignProp("", false, edtavSsotrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotrecordid2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTNUMERO") == 0 )
			{
				edtavSsotnumero2_Visible = 1;
				AssignProp("", false, edtavSsotnumero2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotnumero2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOT_HOMOLOGADO") == 0 )
			{
				edtavSsot_homologado2_Visible = 1;
				AssignProp("", false, edtavSsot_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsot_homologado2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTPROCESOFECHAENVIO") == 0 )
			{
				// For a date selector, the merged date table is shown first and the operator combo
				// after it. S282 then adjusts the range cell and the default date for the current
				// operator.
				tblTablemergeddynamicfiltersssotprocesofechaenvio2_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersssotprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotprocesofechaenvio2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
				// S282 reads AV22DynamicFiltersOperator2, so that value must already be set when
				// S132 runs.
				S282 ();
				// The routine clears returnInSub at its start and the shown code never sets it to
				// true. The check passes an early exit from the called routine up to S132's
				// caller.
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTFECHAINGRESOTALLER") == 0 )
			{
				tblTablemergeddynamicfiltersssotfechaingresotaller2_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersssotfechaingresotaller2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotfechaingresotaller2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
				// S292 applies the same operator rules to the workshop-entry date filter.
				S292 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTFECHADOCUMENTO") == 0 )
			{
				tblTablemergeddynamicfiltersssotfechadocumento2_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersssotfechadocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotfechadocumento2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
				// S302 applies the same operator rules to the document-date filter.
				S302 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTCARGAFECHA") == 0 )
			{
				tblTablemergeddynamicfiltersssotcargafecha2_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersssotcargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotcargafecha2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
				// S312 applies the same operator rules to the load-date filter.
				S312 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SSOTCARGAHORA") == 0 )
			{
				// SSOTCARGAHORA uses a plain edit control and has no date-range routine, so only
				// the editor and operator combo are shown.
				edtavSsotcargahora2_Visible = 1;
				AssignProp("", false, edtavSsotcargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotcargahora2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Routine that sets the range mode for the send-date filter in row 2. Operators 0, 1 and 2
		/// all set AV253SSotProcesoFechaEnvio2 to Gx_date and leave the range cell hidden. Operator
		/// 3 shows the range cell and leaves the date as it was. Any other operator value leaves
		/// the cell hidden and the date unchanged.
		/// </summary>
		protected void S282( )
		{
			/* 'SSOTPROCESOFECHAENVIODATERANGEFILTERMODE2' Routine */
			returnInSub = false;
			// The range cell is hidden by default with the CSS class "Invisible", not through a
			// Visible flag. Only operator 3 undoes this below.
			cellSsotprocesofechaenvio_range_cell2_Class = "Invisible";
			AssignProp("", false, cellSsotprocesofechaenvio_range_cell2_Internalname, "Class", cellSsotprocesofechaenvio_range_cell2_Class, true);
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				AV253SSotProcesoFechaEnvio2 = Gx_date;
				// AssignAttri sends the variable's name and the date formatted with the
				// "99/99/9999" picture to the client. This keeps the displayed filter value in
				// step with the server variable.
				AssignAttri("", false, "AV253SSotProcesoFechaEnvio2", context.localUtil.Format(AV253SSotProcesoFechaEnvio2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV253SSotProcesoFechaEnvio2 = Gx_date;
				AssignAttri("", false, "AV253SSotProcesoFechaEnvio2", context.localUtil.Format(AV253SSotProcesoFechaEnvio2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 2 )
			{
				AV253SSotProcesoFechaEnvio2 = Gx_date;
				AssignAttri("", false, "AV253SSotProcesoFechaEnvio2", context.localUtil.Format(AV253SSotProcesoFechaEnvio2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				// Setting the class to an empty string removes "Invisible", which shows the range
				// cell. For example, operator 3 gives the class "", and the cell appears.
				cellSsotprocesofechaenvio_range_cell2_Class = "";
				AssignProp("", false, cellSsotprocesofechaenvio_range_cell2_Internalname, "Class", cellSsotprocesofechaenvio_range_cell2_Class, true);
			}
		}

		/// <summary>
		/// Routine that works like S282 but for AV255SSotFechaIngresoTaller2 and its own range
		/// cell. Operators 0 to 2 reset the date to Gx_date, and operator 3 shows the range cell.
		/// </summary>
		protected void S292( )
		{
			/* 'SSOTFECHAINGRESOTALLERDATERANGEFILTERMODE2' Routine */
			returnInSub = false;
			// The cell is hidden first so that moving from operator 3 back to 0, 1 or 2 hides the
			// range cell again.
			cellSsotfechaingresotaller_range_cell2_Class = "Invisible";
			AssignProp("", false, cellSsotfechaingresotaller_range_cell2_Internalname, "Class", cellSsotfechaingresotaller_range_cell2_Class, true);
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				AV255SSotFechaIngresoTaller2 = Gx_date;
				AssignAttri("", false, "AV255SSotFechaIngresoTaller2", context.localUtil.Format(AV255SSotFechaIngresoTaller2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV255SSotFechaIngresoTaller2 = Gx_date;
				AssignAttri("", false, "AV255SSotFechaIngresoTaller2", context.localUtil.Format(AV255SSotFechaIngresoTaller2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 2 )
			{
				AV255SSotFechaIngresoTaller2 = Gx_date;
				AssignAttri("", false, "AV255SSotFechaIngresoTaller2", context.localUtil.Format(AV255SSotFechaIngresoTaller2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				// Only operator 3 reaches this point, and the workshop-entry date keeps its
				// current value.
				cellSsotfechaingresotaller_range_cell2_Class = "";
				AssignProp("", false, cellSsotfechaingresotaller_range_cell2_Internalname, "Class", cellSsotfechaingresotaller_range_cell2_Class, true);
			}
		}

		/// <summary>
		/// Routine that works like S282 but for AV257SSotFechaDocumento2 and the document-date
		/// range cell. The same mapping of operator values 0 to 3 applies.
		/// </summary>
		protected void S302( )
		{
			/* 'SSOTFECHADOCUMENTODATERANGEFILTERMODE2' Routine */
			returnInSub = false;
			// The cell is reset to hidden before the operator is tested, so each call starts from
			// the same state.
			cellSsotfechadocumento_range_cell2_Class = "Invisible";
			AssignProp("", false, cellSsotfechadocumento_range_cell2_Internalname, "Class", cellSsotfechadocumento_range_cell2_Class, true);
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				AV257SSotFechaDocumento2 = Gx_date;
				AssignAttri("", false, "AV257SSotFechaDocumento2", context.localUtil.Format(AV257SSotFechaDocumento2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV257SSotFechaDocumento2 = Gx_date;
				AssignAttri("", false, "AV257SSotFechaDocumento2", context.localUtil.Format(AV257SSotFechaDocumento2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 2 )
			{
				AV257SSotFechaDocumento2 = Gx_date;
				AssignAttri("", false, "AV257SSotFechaDocumento2", context.localUtil.Format(AV257SSotFechaDocumento2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				// Operator 3 shows the document-date range cell and leaves
				// AV257SSotFechaDocumento2 untouched.
				cellSsotfechadocumento_range_cell2_Class = "";
				AssignProp("", false, cellSsotfechadocumento_range_cell2_Internalname, "Class", cellSsotfechadocumento_range_cell2_Class, true);
			}
		}

		/// <summary>
		/// Routine that works like S282 but for AV232SSotCargaFecha2 and the load-date range cell.
		/// Operators 0 to 2 reset the date to Gx_date, and 3 shows the range cell.
		/// </summary>
		protected void S312( )
		{
			/* 'SSOTCARGAFECHADATERANGEFILTERMODE2' Routine */
			returnInSub = false;
			// This routine is called from S132 only after the load-date table and operator combo
			// are shown. It sets the cell class on each call, whatever its earlier state.
			cellSsotcargafecha_range_cell2_Class = "Invisible";
			AssignProp("", false, cellSsotcargafecha_range_cell2_Internalname, "Class", cellSsotcargafecha_range_cell2_Class, true);
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				AV232SSotCargaFecha2 = Gx_date;
				AssignAttri("", false, "AV232SSotCargaFecha2", context.localUtil.Format(AV232SSotCargaFecha2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV232SSotCargaFecha2 = Gx_date;
				AssignAttri("", false, "AV232SSotCargaFecha2", context.localUtil.Format(AV232SSotCargaFecha2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 2 )
			{
				AV232SSotCargaFecha2 = Gx_date;
				AssignAttri("", false, "AV232SSotCargaFecha2", context.localUtil.Format(AV232SSotCargaFecha2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				// For operator 3 the load-date range cell becomes visible, while
				// AV232SSotCargaFecha2 keeps the value it had.
				cellSsotcargafecha_range_cell2_Class = "";
				AssignProp("", false, cellSsotcargafecha_range_cell2_Internalname, "Class", cellSsotcargafecha_range_cell2_Class, true);
			}
		}

	}
}
