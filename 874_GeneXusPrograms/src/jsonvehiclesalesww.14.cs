/*
 * Controls which inputs appear in the first dynamic filter row of a grid page. S122 first hides
 * every value input for row one and the operator combo. It then shows only the input or merged
 * date table that matches the code in AV17DynamicFiltersSelector1, together with the operator
 * combo. For date selectors it next calls a per-field routine (S242 to S282, or S292 for
 * VSVTACARGAFECHA); each shown routine reads AV18DynamicFiltersOperator1, sets its date variable
 * to Gx_date for operators 0 to 2, and shows its range cell only for operator 3. Every change is
 * written to a field and also passed to AssignProp or AssignAttri, so the two must stay in step.
 * The routines share the returnInSub flag for early exit, and AV17DynamicFiltersSelector1 and
 * AV18DynamicFiltersOperator1 must be set before S122 runs.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
namespace GeneXus.Programs
{
	public partial class jsonvehiclesalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Hides first and shows second, so repeated calls leave nothing visible from an earlier
		/// selection. Matching is an exact StrCmp equality test against each code in turn; the
		/// first match wins and the rest of the chain is skipped. A selector that matches none of
		/// the listed codes, including an empty one, leaves every input and the operator combo
		/// hidden.
		/// </summary>
		protected void S122( )
		{
			/* 'DYNFILTERSFROM18' Routine */
			returnInSub = false;
			// Hide phase: each row-one value input gets Visible 0 here, and the branch chain below
			// turns at most one of them back on.
			edtavTbcountry1_Visible = 0;
			// LTrimStr with 5 digits and 0 decimals turns the flag into text, so 0 is sent as "0"
			// and 1 as "1"; the field and the value passed to AssignProp are kept equal on every
			// change.
			AssignProp("", false, edtavTbcountry1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry1_Visible), 5, 0), true);
			edtavCcsgrupoid1_Visible = 0;
			AssignProp("", false, edtavCcsgrupoid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid1_Visible), 5, 0), true);
			edtavVsvtasucursalid1_Visible = 0;
			AssignProp("", false, edtavVsvtasucursalid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursalid1_Visible), 5, 0), true);
			edtavVsvtasucursal1_Visible = 0;
			AssignProp("", false, edtavVsvtasucursal1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursal1_Visible), 5, 0), true);
			edtavVsrecordid1_Visible = 0;
			AssignProp("", false, edtavVsrecordid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsrecordid1_Visible), 5, 0), true);
			edtavVsvtaempresaid1_Visible = 0;
			AssignProp("", false, edtavVsvtaempresaid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaempresaid1_Visible), 5, 0), true);
			edtavVsvtavendedorid1_Visible = 0;
			AssignProp("", false, edtavVsvtavendedorid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavendedorid1_Visible), 5, 0), true);
			edtavVsvtamarcaid1_Visible = 0;
			AssignProp("", false, edtavVsvtamarcaid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtamarcaid1_Visible), 5, 0), true);
			edtavVsvtavin1_Visible = 0;
			AssignProp("", false, edtavVsvtavin1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavin1_Visible), 5, 0), true);
			edtavVsvtaclienterut1_Visible = 0;
			AssignProp("", false, edtavVsvtaclienterut1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterut1_Visible), 5, 0), true);
			edtavVsvtaclienterazonsocial1_Visible = 0;
			AssignProp("", false, edtavVsvtaclienterazonsocial1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterazonsocial1_Visible), 5, 0), true);
			edtavVsvtahomologado1_Visible = 0;
			AssignProp("", false, edtavVsvtahomologado1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtahomologado1_Visible), 5, 0), true);
			// Date selectors use a merged table that holds their date controls, not a single edit
			// field, so the table itself is hidden here.
			tblTablemergeddynamicfiltersvsvtafechaentrega1_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechaentrega1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechaentrega1_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersvsvtafechadocumento1_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechadocumento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechadocumento1_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersvsvtaclientefechanacimiento1_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersvsvtaclientefechanacimiento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaclientefechanacimiento1_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersvsvtaprocesofechaenvio1_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersvsvtaprocesofechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaprocesofechaenvio1_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersvsvtareversafechadocumento1_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersvsvtareversafechadocumento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtareversafechadocumento1_Visible), 5, 0), true);
			tblTablemergeddynamicfiltersvsvtacargafecha1_Visible = 0;
			AssignProp("", false, tblTablemergeddynamicfiltersvsvtacargafecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtacargafecha1_Visible), 5, 0), true);
			// VSVTACARGAHORA uses a plain edit field, unlike VSVTACARGAFECHA, which uses a merged
			// table.
			edtavVsvtacargahora1_Visible = 0;
			AssignProp("", false, edtavVsvtacargahora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtacargahora1_Visible), 5, 0), true);
			// The operator combo is hidden as well, so an unmatched selector shows no operator;
			// every matching branch below shows it again.
			cmbavDynamicfiltersoperator1.Visible = 0;
			AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			// Example: with AV17DynamicFiltersSelector1 set to "VSVTAVIN", every earlier test
			// fails and edtavVsvtavin1_Visible and the combo become 1. Every other input keeps the
			// 0 set above.
			if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
			{
				edtavTbcountry1_Visible = 1;
				AssignProp("", false, edtavTbcountry1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry1_Visible), 5, 0), true);
				// Each branch, text or date, shows the operator combo next to its value input,
				// using the same two-step update as the input.
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
			{
				// Same shape as the VSVTACARGAHORA branch and the other text branches: one edit
				// field plus the combo, with no follow-up routine.
				edtavCcsgrupoid1_Visible = 1;
				AssignProp("", false, edtavCcsgrupoid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTASUCURSALID") == 0 )
			{
				edtavVsvtasucursalid1_Visible = 1;
				AssignProp("", false, edtavVsvtasucursalid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursalid1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTASUCURSAL") == 0 )
			{
				edtavVsvtasucursal1_Visible = 1;
				AssignProp("", false, edtavVsvtasucursal1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursal1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSRECORDID") == 0 )
			{
				edtavVsrecordid1_Visible = 1;
				AssignProp("", false, edtavVsrecordid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsrecordid1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAEMPRESAID") == 0 )
			{
				edtavVsvtaempresaid1_Visible = 1;
				AssignProp("", false, edtavVsvtaempresaid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaempresaid1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAVENDEDORID") == 0 )
			{
				edtavVsvtavendedorid1_Visible = 1;
				AssignProp("", false, edtavVsvtavendedorid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavendedorid1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAMARCAID") == 0 )
			{
				edtavVsvtamarcaid1_Visible = 1;
				AssignProp("", false, edtavVsvtamarcaid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtamarcaid1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAVIN") == 0 )
			{
				edtavVsvtavin1_Visible = 1;
				AssignProp("", false, edtavVsvtavin1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavin1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTERUT") == 0 )
			{
				edtavVsvtaclienterut1_Visible = 1;
				AssignProp("", false, edtavVsvtaclienterut1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterut1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTERAZONSOCIAL") == 0 )
			{
				edtavVsvtaclienterazonsocial1_Visible = 1;
				AssignProp("", false, edtavVsvtaclienterazonsocial1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterazonsocial1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAHOMOLOGADO") == 0 )
			{
				edtavVsvtahomologado1_Visible = 1;
				AssignProp("", false, edtavVsvtahomologado1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtahomologado1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAFECHAENTREGA") == 0 )
			{
				// For date selectors the merged table is shown first. The date routine then sets
				// the value and decides whether the range cell appears.
				tblTablemergeddynamicfiltersvsvtafechaentrega1_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechaentrega1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechaentrega1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
				// Called last in the branch because S242 reads AV18DynamicFiltersOperator1, which
				// must already hold the row-one operator.
				S242 ();
				// Follows the shared convention: if the called routine raised returnInSub, S122
				// also stops here.
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAFECHADOCUMENTO") == 0 )
			{
				tblTablemergeddynamicfiltersvsvtafechadocumento1_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechadocumento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechadocumento1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
				// Same pattern as the VSVTAFECHAENTREGA branch, with S252 handling
				// AV236VSvtaFechaDocumento1 and its range cell.
				S252 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACLIENTEFECHANACIMIENTO") == 0 )
			{
				tblTablemergeddynamicfiltersvsvtaclientefechanacimiento1_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersvsvtaclientefechanacimiento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaclientefechanacimiento1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
				// S262 sets AV238VSvtaClienteFechaNacimiento1 and its range cell from the current
				// operator.
				S262 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAPROCESOFECHAENVIO") == 0 )
			{
				tblTablemergeddynamicfiltersvsvtaprocesofechaenvio1_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersvsvtaprocesofechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaprocesofechaenvio1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
				// S272 handles AV240VSvtaProcesoFechaEnvio1 and its range cell the same way.
				S272 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTAREVERSAFECHADOCUMENTO") == 0 )
			{
				tblTablemergeddynamicfiltersvsvtareversafechadocumento1_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersvsvtareversafechadocumento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtareversafechadocumento1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
				// S282 handles AV242VSvtaReversaFechaDocumento1 and its range cell the same way.
				S282 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACARGAFECHA") == 0 )
			{
				tblTablemergeddynamicfiltersvsvtacargafecha1_Visible = 1;
				AssignProp("", false, tblTablemergeddynamicfiltersvsvtacargafecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtacargafecha1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
				// S292 is the date routine called for VSVTACARGAFECHA, under the same returnInSub
				// convention as the other date branches.
				S292 ();
				if (returnInSub) return;
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VSVTACARGAHORA") == 0 )
			{
				// VSVTACARGAHORA is the last code checked. Unlike the date selectors, it calls no
				// follow-up routine.
				edtavVsvtacargahora1_Visible = 1;
				AssignProp("", false, edtavVsvtacargahora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtacargahora1_Visible), 5, 0), true);
				cmbavDynamicfiltersoperator1.Visible = 1;
				AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Sets up the VSVTAFECHAENTREGA value for row one from AV18DynamicFiltersOperator1.
		/// Operators 0, 1 and 2 each reset AV234VSvtaFechaEntrega1 to Gx_date and leave the range
		/// cell hidden. Operator 3 leaves the date as it is and shows the range cell, and any other
		/// operator value changes nothing after the first hide.
		/// </summary>
		protected void S242( )
		{
			/* 'SETDATESVSVTAFECHAENTREGA' Routine */
			returnInSub = false;
			// The range cell is hidden by default through the "Invisible" class name, so only
			// operator 3 ends with it shown.
			cellVsvtafechaentrega_range_cell1_Class = "Invisible";
			AssignProp("", false, cellVsvtafechaentrega_range_cell1_Internalname, "Class", cellVsvtafechaentrega_range_cell1_Class, true);
			// Operators 0 to 2 are separate branches with identical bodies, so changing the
			// default date for one means changing all three.
			if ( AV18DynamicFiltersOperator1 == 0 )
			{
				// This replaces any date already entered, so each time this routine runs with
				// operator 0 to 2 the field returns to Gx_date.
				AV234VSvtaFechaEntrega1 = Gx_date;
				// AssignAttri receives the variable by name, with its value formatted by the
				// 99/99/9999 mask, so the name string must match the variable exactly.
				AssignAttri("", false, "AV234VSvtaFechaEntrega1", context.localUtil.Format(AV234VSvtaFechaEntrega1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 1 )
			{
				AV234VSvtaFechaEntrega1 = Gx_date;
				AssignAttri("", false, "AV234VSvtaFechaEntrega1", context.localUtil.Format(AV234VSvtaFechaEntrega1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 2 )
			{
				AV234VSvtaFechaEntrega1 = Gx_date;
				AssignAttri("", false, "AV234VSvtaFechaEntrega1", context.localUtil.Format(AV234VSvtaFechaEntrega1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 3 )
			{
				// An empty class removes "Invisible", so the range cell shows.
				// AV234VSvtaFechaEntrega1 is left unchanged in this case.
				cellVsvtafechaentrega_range_cell1_Class = "";
				AssignProp("", false, cellVsvtafechaentrega_range_cell1_Internalname, "Class", cellVsvtafechaentrega_range_cell1_Class, true);
			}
		}

		/// <summary>
		/// Same shape as S242, applied to AV236VSvtaFechaDocumento1 and its range cell: hide the
		/// cell, set the date to Gx_date for operators 0 to 2, and show the cell only for operator
		/// 3.
		/// </summary>
		protected void S252( )
		{
			/* 'SETDATESVSVTAFECHADOCUMENTO' Routine */
			returnInSub = false;
			// Resetting to hidden first stops a range cell shown under an earlier operator 3 from
			// staying visible after the operator changes.
			cellVsvtafechadocumento_range_cell1_Class = "Invisible";
			AssignProp("", false, cellVsvtafechadocumento_range_cell1_Internalname, "Class", cellVsvtafechadocumento_range_cell1_Class, true);
			if ( AV18DynamicFiltersOperator1 == 0 )
			{
				AV236VSvtaFechaDocumento1 = Gx_date;
				AssignAttri("", false, "AV236VSvtaFechaDocumento1", context.localUtil.Format(AV236VSvtaFechaDocumento1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 1 )
			{
				// Example: operator 1 reaches this branch after the 0 test fails. The date becomes
				// Gx_date and the cell keeps the Invisible class set above.
				AV236VSvtaFechaDocumento1 = Gx_date;
				AssignAttri("", false, "AV236VSvtaFechaDocumento1", context.localUtil.Format(AV236VSvtaFechaDocumento1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 2 )
			{
				AV236VSvtaFechaDocumento1 = Gx_date;
				AssignAttri("", false, "AV236VSvtaFechaDocumento1", context.localUtil.Format(AV236VSvtaFechaDocumento1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 3 )
			{
				// Only this branch shows the cell; the document date itself is not touched here.
				cellVsvtafechadocumento_range_cell1_Class = "";
				AssignProp("", false, cellVsvtafechadocumento_range_cell1_Internalname, "Class", cellVsvtafechadocumento_range_cell1_Class, true);
			}
		}

		/// <summary>
		/// Handles AV238VSvtaClienteFechaNacimiento1 the same way. As with the other date filters,
		/// operators 0 to 2 replace any entered value with Gx_date.
		/// </summary>
		protected void S262( )
		{
			/* 'SETDATESVSVTACLIENTEFECHANACIMIENTO' Routine */
			returnInSub = false;
			// Hidden first so that only the operator 3 branch below can leave this range cell
			// visible.
			cellVsvtaclientefechanacimiento_range_cell1_Class = "Invisible";
			AssignProp("", false, cellVsvtaclientefechanacimiento_range_cell1_Internalname, "Class", cellVsvtaclientefechanacimiento_range_cell1_Class, true);
			if ( AV18DynamicFiltersOperator1 == 0 )
			{
				// The value is formatted with the same 99/99/9999 mask as the other date filters
				// before it is passed to AssignAttri.
				AV238VSvtaClienteFechaNacimiento1 = Gx_date;
				AssignAttri("", false, "AV238VSvtaClienteFechaNacimiento1", context.localUtil.Format(AV238VSvtaClienteFechaNacimiento1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 1 )
			{
				AV238VSvtaClienteFechaNacimiento1 = Gx_date;
				AssignAttri("", false, "AV238VSvtaClienteFechaNacimiento1", context.localUtil.Format(AV238VSvtaClienteFechaNacimiento1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 2 )
			{
				AV238VSvtaClienteFechaNacimiento1 = Gx_date;
				AssignAttri("", false, "AV238VSvtaClienteFechaNacimiento1", context.localUtil.Format(AV238VSvtaClienteFechaNacimiento1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 3 )
			{
				// An empty class name shows the range cell for operator 3. The variable keeps
				// whatever the user entered.
				cellVsvtaclientefechanacimiento_range_cell1_Class = "";
				AssignProp("", false, cellVsvtaclientefechanacimiento_range_cell1_Internalname, "Class", cellVsvtaclientefechanacimiento_range_cell1_Class, true);
			}
		}

		/// <summary>
		/// Handles AV240VSvtaProcesoFechaEnvio1 with the same operator rules: reset to Gx_date for
		/// 0 to 2, show the range cell only for 3, and change nothing for other values.
		/// </summary>
		protected void S272( )
		{
			/* 'SETDATESVSVTAPROCESOFECHAENVIO' Routine */
			returnInSub = false;
			// Default state is hidden; a later branch may clear the class.
			cellVsvtaprocesofechaenvio_range_cell1_Class = "Invisible";
			AssignProp("", false, cellVsvtaprocesofechaenvio_range_cell1_Internalname, "Class", cellVsvtaprocesofechaenvio_range_cell1_Class, true);
			if ( AV18DynamicFiltersOperator1 == 0 )
			{
				// Operator 0 case: the date becomes Gx_date and is sent under its exact variable
				// name.
				AV240VSvtaProcesoFechaEnvio1 = Gx_date;
				AssignAttri("", false, "AV240VSvtaProcesoFechaEnvio1", context.localUtil.Format(AV240VSvtaProcesoFechaEnvio1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 1 )
			{
				AV240VSvtaProcesoFechaEnvio1 = Gx_date;
				AssignAttri("", false, "AV240VSvtaProcesoFechaEnvio1", context.localUtil.Format(AV240VSvtaProcesoFechaEnvio1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 2 )
			{
				AV240VSvtaProcesoFechaEnvio1 = Gx_date;
				AssignAttri("", false, "AV240VSvtaProcesoFechaEnvio1", context.localUtil.Format(AV240VSvtaProcesoFechaEnvio1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 3 )
			{
				// Operator 3 is the only value that reveals this range cell.
				cellVsvtaprocesofechaenvio_range_cell1_Class = "";
				AssignProp("", false, cellVsvtaprocesofechaenvio_range_cell1_Internalname, "Class", cellVsvtaprocesofechaenvio_range_cell1_Class, true);
			}
		}

		/// <summary>
		/// Handles AV242VSvtaReversaFechaDocumento1, the last date routine here, with the same
		/// rules as S242 to S272.
		/// </summary>
		protected void S282( )
		{
			/* 'SETDATESVSVTAREVERSAFECHADOCUMENTO' Routine */
			returnInSub = false;
			// Hidden up front, so any operator other than 3, including values outside 0 to 3, ends
			// with the cell hidden.
			cellVsvtareversafechadocumento_range_cell1_Class = "Invisible";
			AssignProp("", false, cellVsvtareversafechadocumento_range_cell1_Internalname, "Class", cellVsvtareversafechadocumento_range_cell1_Class, true);
			if ( AV18DynamicFiltersOperator1 == 0 )
			{
				// For operators 0 to 2 the date is set to Gx_date and sent with the 99/99/9999
				// mask.
				AV242VSvtaReversaFechaDocumento1 = Gx_date;
				AssignAttri("", false, "AV242VSvtaReversaFechaDocumento1", context.localUtil.Format(AV242VSvtaReversaFechaDocumento1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 1 )
			{
				AV242VSvtaReversaFechaDocumento1 = Gx_date;
				AssignAttri("", false, "AV242VSvtaReversaFechaDocumento1", context.localUtil.Format(AV242VSvtaReversaFechaDocumento1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 2 )
			{
				AV242VSvtaReversaFechaDocumento1 = Gx_date;
				AssignAttri("", false, "AV242VSvtaReversaFechaDocumento1", context.localUtil.Format(AV242VSvtaReversaFechaDocumento1, "99/99/9999"));
			}
			else if ( AV18DynamicFiltersOperator1 == 3 )
			{
				// An empty class shows the range cell for operator 3 and leaves the date value
				// unchanged.
				cellVsvtareversafechadocumento_range_cell1_Class = "";
				AssignProp("", false, cellVsvtareversafechadocumento_range_cell1_Internalname, "Class", cellVsvtareversafechadocumento_range_cell1_Class, true);
			}
		}

	}
}
