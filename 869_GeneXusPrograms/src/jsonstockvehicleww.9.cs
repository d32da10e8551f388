/*
 * Drives the visibility of the dynamic filter controls on this web grid page and resets their date
 * values when a date filter is picked. S132 handles the second filter row. It hides every row-2
 * input and the operator combo, then shows only the control that matches
 * AV21DynamicFiltersSelector2 together with the combo. For the four date selectors, S132 then
 * calls S282, S292, S302 or S312. Each of these, and the row-1 helpers S262 and S272, hides a
 * range cell, sets the date to Gx_date for operators 0–2, and un-hides the cell for operator 3.
 * All the subroutines share the returnInSub flag, and every field change is followed by an
 * AssignProp or AssignAttri call that carries the control's internal name and the new value.
 */
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class jsonstockvehicleww : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Adjusts the row-1 process-date filter to the row-1 operator. The range cell is always
		/// marked Invisible first, then the operator picks one branch. Example: operator 1 sets
		/// AV168SVvehiFechaProceso1 to Gx_date and leaves the cell hidden. Operator 3 keeps the
		/// date as entered and clears the cell class. Any other value, such as 5, only hides the
		/// cell.
		/// </summary>
		protected void S262( )
		{
			// Cleared on entry so a true value left over from an earlier subroutine cannot make
			// the caller's "if (returnInSub) return;" check end the caller early.
			returnInSub = false;
			// Hiding the cell before the branch means that only operator 3 can reveal it. Every
			// other operator value, including unlisted ones, leaves it hidden.
			cellSvvehifechaproceso_range_cell1_Class = "Invisible";
			AssignProp("", false, cellSvvehifechaproceso_range_cell1_Internalname, "Class", cellSvvehifechaproceso_range_cell1_Class, true);
			// Operators 0, 1 and 2 run identical branches. Each overwrites whatever date the user
			// had typed with the current date, Gx_date.
			if ( AV18DynamicFiltersOperator1 == 0 )
			{
				AV168SVvehiFechaProceso1 = Gx_date;
				// The date goes out as text using the "99/99/9999" picture, so the value passed to
				// AssignAttri is the formatted string rather than the raw date.
				AssignAttri("", false, "AV168SVvehiFechaProceso1", context.localUtil.Format(AV168SVvehiFechaProceso1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 1 )
			{
				AV168SVvehiFechaProceso1 = Gx_date;
				AssignAttri("", false, "AV168SVvehiFechaProceso1", context.localUtil.Format(AV168SVvehiFechaProceso1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 2 )
			{
				AV168SVvehiFechaProceso1 = Gx_date;
				AssignAttri("", false, "AV168SVvehiFechaProceso1", context.localUtil.Format(AV168SVvehiFechaProceso1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 3 )
			{
				// An empty class removes the Invisible marker. The date variable is not touched in
				// this branch, so a date the user entered earlier survives.
				cellSvvehifechaproceso_range_cell1_Class = "";
				AssignProp("", false, cellSvvehifechaproceso_range_cell1_Internalname, "Class", cellSvvehifechaproceso_range_cell1_Class, true);
			}
		}

		/// <summary>
		/// Same pattern as S262, but for the row-1 load date AV133SVVehCargaFecha1 and its range
		/// cell. It is driven by the same row-1 operator, AV18DynamicFiltersOperator1.
		/// </summary>
		protected void S272( )
		{
			returnInSub = false;
			// Hidden by default; only the operator-3 branch below clears this class again.
			cellSvvehcargafecha_range_cell1_Class = "Invisible";
			AssignProp("", false, cellSvvehcargafecha_range_cell1_Internalname, "Class", cellSvvehcargafecha_range_cell1_Class, true);
			// Operators 0–2 each reset the load date to Gx_date; operator 3 keeps the entered
			// value.
			if ( AV18DynamicFiltersOperator1 == 0 )
			{
				AV133SVVehCargaFecha1 = Gx_date;
				AssignAttri("", false, "AV133SVVehCargaFecha1", context.localUtil.Format(AV133SVVehCargaFecha1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 1 )
			{
				AV133SVVehCargaFecha1 = Gx_date;
				AssignAttri("", false, "AV133SVVehCargaFecha1", context.localUtil.Format(AV133SVVehCargaFecha1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 2 )
			{
				AV133SVVehCargaFecha1 = Gx_date;
				AssignAttri("", false, "AV133SVVehCargaFecha1", context.localUtil.Format(AV133SVVehCargaFecha1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 3 )
			{
				cellSvvehcargafecha_range_cell1_Class = "";
				AssignProp("", false, cellSvvehcargafecha_range_cell1_Internalname, "Class", cellSvvehcargafecha_range_cell1_Class, true);
			}
		}

		/// <summary>
		/// Sets which row-2 filter input is visible, based on the selector string
		/// AV21DynamicFiltersSelector2. Every candidate control is first switched off, then at most
		/// one is switched back on along with the operator combo.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			// Resetting every control to 0 before the match is what keeps a previously chosen
			// field from staying visible after the selector changes to another field.
			edtavTbcountry2_Visible = 0;
			// LTrimStr turns the 0/1 flag into text with width 5 and no decimals. For example, 0
			// becomes "0", which is the value AssignProp sends for "Visible".
			AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
			edtavCcsgrupoid2_Visible = 0;
			AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
			edtavSvvehisucursalid2_Visible = 0;
			AssignProp("", false, edtavSvvehisucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehisucursalid2_Visible), 5, 0), true);
			edtavSvvehisucursal2_Visible = 0;
			AssignProp("", false, edtavSvvehisucursal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehisucursal2_Visible), 5, 0), true);
			edtavSvrecordid2_Visible = 0;
			AssignProp("", false, edtavSvrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvrecordid2_Visible), 5, 0), true);
			edtavSvvehiempresaid2_Visible = 0;
			AssignProp("", false, edtavSvvehiempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehiempresaid2_Visible), 5, 0), true);
			edtavSvvehicondicionid2_Visible = 0;
			AssignProp("", false, edtavSvvehicondicionid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehicondicionid2_Visible), 5, 0), true);
			edtavSvvehinumero_vin2_Visible = 0;
			AssignProp("", false, edtavSvvehinumero_vin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehinumero_vin2_Visible), 5, 0), true);
			edtavSvvehicodigo_interno2_Visible = 0;
			AssignProp("", false, edtavSvvehicodigo_interno2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehicodigo_interno2_Visible), 5, 0), true);
			edtavSvvehhomologado2_Visible = 0;
			AssignProp("", false, edtavSvvehhomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehhomologado2_Visible), 5, 0), true);
			edtavSvvehidocumento_compra2_Visible = 0;
			AssignProp("", false, edtavSvvehidocumento_compra2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehidocumento_compra2_Visible), 5, 0), true);
			// For the four date selectors, the whole merged table is toggled rather than a single
			// edit control. The range cells inside these tables are handled separately by the
			// helper subroutines.
			tblTablemergeddynamicfilterssvvehifecha_documento2_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterssvvehifecha_documento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifecha_documento2_Visible), 5, 0), true);
			tblTablemergeddynamicfilterssvvehifecha_ingreso2_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterssvvehifecha_ingreso2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifecha_ingreso2_Visible), 5, 0), true);
			tblTablemergeddynamicfilterssvvehifechaproceso2_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterssvvehifechaproceso2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifechaproceso2_Visible), 5, 0), true);
			tblTablemergeddynamicfilterssvvehcargafecha2_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfilterssvvehcargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehcargafecha2_Visible), 5, 0), true);
			// The load-time field uses a plain edit control, like the non-date fields above, and
			// has no range cell or helper.
			edtavSvvehcargahora2_Visible = 0;
			AssignProp("", false, edtavSvvehcargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehcargahora2_Visible), 5, 0), true);
			// The operator combo is hidden too. If the selector matches none of the names below,
			// the whole row 2 shows neither an input nor an operator.
			cmbavDynamicfiltersoperator2.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			// StrCmp returning 0 means an exact string match. The else-if chain stops at the first
			// match, so only one branch ever runs.
			if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
			{
				// Each non-date branch shows its own edit control and the operator combo, and does
				// nothing else.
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
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHISUCURSALID") == 0 )
			{
				edtavSvvehisucursalid2_Visible = 1;
				AssignProp("", false, edtavSvvehisucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehisucursalid2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHISUCURSAL") == 0 )
			{
				edtavSvvehisucursal2_Visible = 1;
				AssignProp("", false, edtavSvvehisucursal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehisucursal2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVRECORDID") == 0 )
			{
				edtavSvrecordid2_Visible = 1;
				AssignProp("", false, edtavSvrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvrecordid2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIEMPRESAID") == 0 )
			{
				edtavSvvehiempresaid2_Visible = 1;
				AssignProp("", false, edtavSvvehiempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehiempresaid2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHICONDICIONID") == 0 )
			{
				edtavSvvehicondicionid2_Visible = 1;
				AssignProp("", false, edtavSvvehicondicionid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehicondicionid2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHINUMERO_VIN") == 0 )
			{
				edtavSvvehinumero_vin2_Visible = 1;
				AssignProp("", false, edtavSvvehinumero_vin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehinumero_vin2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHICODIGO_INTERNO") == 0 )
			{
				edtavSvvehicodigo_interno2_Visible = 1;
				AssignProp("", false, edtavSvvehicodigo_interno2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehicodigo_interno2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHHOMOLOGADO") == 0 )
			{
				edtavSvvehhomologado2_Visible = 1;
				AssignProp("", false, edtavSvvehhomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehhomologado2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIDOCUMENTO_COMPRA") == 0 )
			{
				edtavSvvehidocumento_compra2_Visible = 1;
				AssignProp("", false, edtavSvvehidocumento_compra2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehidocumento_compra2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIFECHA_DOCUMENTO") == 0 )
			{
				// Shows the merged document-date table for row 2 before S282 adjusts its inner
				// range cell.
				tblTablemergeddynamicfilterssvvehifecha_documento2_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterssvvehifecha_documento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifecha_documento2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
				// Applies the row-2 operator to the document-date range cell and date value. This
				// has to follow the visibility change above.
				S282 ();
				// Leaves S132 if the called subroutine left returnInSub set to true. Otherwise the
				// chain simply ends.
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIFECHA_INGRESO") == 0 )
			{
				tblTablemergeddynamicfilterssvvehifecha_ingreso2_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterssvvehifecha_ingreso2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifecha_ingreso2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
				// Applies the row-2 operator to the entry-date range cell and value,
				// AV177SVvehiFecha_Ingreso2.
				S292 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHIFECHAPROCESO") == 0 )
			{
				tblTablemergeddynamicfilterssvvehifechaproceso2_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterssvvehifechaproceso2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehifechaproceso2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
				// Applies the row-2 operator to the process-date range cell and value,
				// AV179SVvehiFechaProceso2.
				S302 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHCARGAFECHA") == 0 )
			{
				tblTablemergeddynamicfilterssvvehcargafecha2_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfilterssvvehcargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterssvvehcargafecha2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
				// Applies the row-2 operator to the load-date range cell and value,
				// AV140SVVehCargaFecha2.
				S312 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "SVVEHCARGAHORA") == 0 )
			{
				// The load-time selector has no helper call, so no range cell or date reset is
				// involved for it.
				edtavSvvehcargahora2_Visible = 1;
				AssignProp("", false, edtavSvvehcargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSvvehcargahora2_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator2.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Row-2 document-date helper, driven by AV22DynamicFiltersOperator2 rather than the row-1
		/// operator. Example: operator 2 sets AV175SVvehiFecha_Documento2 to Gx_date with the cell
		/// hidden, and operator 3 shows the cell and keeps the date.
		/// </summary>
		protected void S282( )
		{
			returnInSub = false;
			// Starts hidden; only operator 3 below un-hides it.
			cellSvvehifecha_documento_range_cell2_Class = "Invisible";
			AssignProp("", false, cellSvvehifecha_documento_range_cell2_Internalname, "Class", cellSvvehifecha_documento_range_cell2_Class, true);
			// Operators 0–2 all replace the document date with the current date.
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				AV175SVvehiFecha_Documento2 = Gx_date;
				AssignAttri("", false, "AV175SVvehiFecha_Documento2", context.localUtil.Format(AV175SVvehiFecha_Documento2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV175SVvehiFecha_Documento2 = Gx_date;
				AssignAttri("", false, "AV175SVvehiFecha_Documento2", context.localUtil.Format(AV175SVvehiFecha_Documento2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 2 )
			{
				AV175SVvehiFecha_Documento2 = Gx_date;
				AssignAttri("", false, "AV175SVvehiFecha_Documento2", context.localUtil.Format(AV175SVvehiFecha_Documento2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				// Clearing the class shows the range cell; the entered date is left unchanged.
				cellSvvehifecha_documento_range_cell2_Class = "";
				AssignProp("", false, cellSvvehifecha_documento_range_cell2_Internalname, "Class", cellSvvehifecha_documento_range_cell2_Class, true);
			}
		}

		/// <summary>
		/// Row-2 entry-date helper, following the same operator rules as S282 but for
		/// AV177SVvehiFecha_Ingreso2.
		/// </summary>
		protected void S292( )
		{
			returnInSub = false;
			cellSvvehifecha_ingreso_range_cell2_Class = "Invisible";
			AssignProp("", false, cellSvvehifecha_ingreso_range_cell2_Internalname, "Class", cellSvvehifecha_ingreso_range_cell2_Class, true);
			// Operators 0–2 reset the entry date to Gx_date. Other values leave it as entered.
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				AV177SVvehiFecha_Ingreso2 = Gx_date;
				AssignAttri("", false, "AV177SVvehiFecha_Ingreso2", context.localUtil.Format(AV177SVvehiFecha_Ingreso2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV177SVvehiFecha_Ingreso2 = Gx_date;
				AssignAttri("", false, "AV177SVvehiFecha_Ingreso2", context.localUtil.Format(AV177SVvehiFecha_Ingreso2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 2 )
			{
				AV177SVvehiFecha_Ingreso2 = Gx_date;
				AssignAttri("", false, "AV177SVvehiFecha_Ingreso2", context.localUtil.Format(AV177SVvehiFecha_Ingreso2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				// Operator 3 is the only case where this range cell becomes visible.
				cellSvvehifecha_ingreso_range_cell2_Class = "";
				AssignProp("", false, cellSvvehifecha_ingreso_range_cell2_Internalname, "Class", cellSvvehifecha_ingreso_range_cell2_Class, true);
			}
		}

		/// <summary>
		/// Row-2 process-date helper, following the same rules as S282 but for
		/// AV179SVvehiFechaProceso2 and its own range cell.
		/// </summary>
		protected void S302( )
		{
			returnInSub = false;
			cellSvvehifechaproceso_range_cell2_Class = "Invisible";
			AssignProp("", false, cellSvvehifechaproceso_range_cell2_Internalname, "Class", cellSvvehifechaproceso_range_cell2_Class, true);
			// Operators 0–2 overwrite the process date with Gx_date.
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				AV179SVvehiFechaProceso2 = Gx_date;
				AssignAttri("", false, "AV179SVvehiFechaProceso2", context.localUtil.Format(AV179SVvehiFechaProceso2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV179SVvehiFechaProceso2 = Gx_date;
				AssignAttri("", false, "AV179SVvehiFechaProceso2", context.localUtil.Format(AV179SVvehiFechaProceso2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 2 )
			{
				AV179SVvehiFechaProceso2 = Gx_date;
				AssignAttri("", false, "AV179SVvehiFechaProceso2", context.localUtil.Format(AV179SVvehiFechaProceso2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				// Operator 3 reveals the range cell and keeps the user's date.
				cellSvvehifechaproceso_range_cell2_Class = "";
				AssignProp("", false, cellSvvehifechaproceso_range_cell2_Internalname, "Class", cellSvvehifechaproceso_range_cell2_Class, true);
			}
		}

		/// <summary>
		/// Row-2 load-date helper, following the same rules as S282 but for AV140SVVehCargaFecha2
		/// and its own range cell.
		/// </summary>
		protected void S312( )
		{
			returnInSub = false;
			cellSvvehcargafecha_range_cell2_Class = "Invisible";
			AssignProp("", false, cellSvvehcargafecha_range_cell2_Internalname, "Class", cellSvvehcargafecha_range_cell2_Class, true);
			// Operators 0–2 each set the load date to Gx_date. An unlisted operator value leaves
			// both the date and the hidden cell as they are.
			if ( AV22DynamicFiltersOperator2 == 0 )
			{
				AV140SVVehCargaFecha2 = Gx_date;
				AssignAttri("", false, "AV140SVVehCargaFecha2", context.localUtil.Format(AV140SVVehCargaFecha2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 1 )
			{
				AV140SVVehCargaFecha2 = Gx_date;
				AssignAttri("", false, "AV140SVVehCargaFecha2", context.localUtil.Format(AV140SVVehCargaFecha2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 2 )
			{
				AV140SVVehCargaFecha2 = Gx_date;
				AssignAttri("", false, "AV140SVVehCargaFecha2", context.localUtil.Format(AV140SVVehCargaFecha2, "99/99/9999"));
			}
			else if ( AV22DynamicFiltersOperator2 == 3 )
			{
				// Only operator 3 clears the Invisible class for the row-2 load-date range cell.
				cellSvvehcargafecha_range_cell2_Class = "";
				AssignProp("", false, cellSvvehcargafecha_range_cell2_Internalname, "Class", cellSvvehcargafecha_range_cell2_Class, true);
			}
		}

	}
}
