/*
 * Drives the second row of a dynamic filter panel, pushing each state change to the page through
 * AssignProp and AssignAttri. S132 first hides every value editor in that row and the operator
 * combo. It then compares the selector string in AV21DynamicFiltersSelector2 against fixed keys
 * and shows at most one editor plus the operator combo. For the five date keys it also calls a
 * matching routine (S292, S302, S312, S322 or S332). That routine reads the operator in
 * AV22DynamicFiltersOperator2 to decide whether the range cell stays marked Invisible and whether
 * the date variable is reset from Gx_date. The routines share returnInSub with S132 as an
 * early-exit flag, and the hide-all block must run before the branch so a previous selection
 * cannot stay visible.
 */
using GeneXus.Http;
using GeneXus.Reports;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class jsonvehiclequoteww : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Refreshes visibility for the second filter row. Each assignment to a _Visible field is
      /// followed by AssignProp with the same value, so the server-side field and the property sent
      /// to the page stay in step. If the selector matches none of the keys, an empty selector
      /// included, everything stays hidden, the operator combo too.
      /// </summary>
      protected void S132( )
      {
         // Cleared at entry so that a flag left set by an earlier routine cannot end this one. The
         // date routines called below clear it again on their own entry.
         returnInSub = false;
         // Hide-all pass: every editor or table that a branch below can show is set to 0 here
         // first. When the selector moves from one key to another, only the new key's editor ends
         // up visible.
         edtavTbcountry2_Visible = 0;
         // LTrimStr formats the number with length 5 and 0 decimals, then trims the leading
         // spaces. So 0 goes out as "0" and 1 as "1"; these are the strings AssignProp sends for
         // the Visible property.
         AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
         edtavCcsgrupoid2_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
         edtavVqvtasucursalid2_Visible = 0;
         AssignProp("", false, edtavVqvtasucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursalid2_Visible), 5, 0), true);
         edtavVqvtasucursal2_Visible = 0;
         AssignProp("", false, edtavVqvtasucursal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursal2_Visible), 5, 0), true);
         edtavVqrecordid2_Visible = 0;
         AssignProp("", false, edtavVqrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqrecordid2_Visible), 5, 0), true);
         edtavVqvtaempresaid2_Visible = 0;
         AssignProp("", false, edtavVqvtaempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaempresaid2_Visible), 5, 0), true);
         edtavVqvtavendedorid2_Visible = 0;
         AssignProp("", false, edtavVqvtavendedorid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavendedorid2_Visible), 5, 0), true);
         edtavVqvtamarcaid2_Visible = 0;
         AssignProp("", false, edtavVqvtamarcaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtamarcaid2_Visible), 5, 0), true);
         edtavVqvtavin2_Visible = 0;
         AssignProp("", false, edtavVqvtavin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavin2_Visible), 5, 0), true);
         edtavVqvtacodigounidad2_Visible = 0;
         AssignProp("", false, edtavVqvtacodigounidad2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacodigounidad2_Visible), 5, 0), true);
         edtavVqvtaclienterut2_Visible = 0;
         AssignProp("", false, edtavVqvtaclienterut2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterut2_Visible), 5, 0), true);
         edtavVqvtaclienterazonsocial2_Visible = 0;
         AssignProp("", false, edtavVqvtaclienterazonsocial2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterazonsocial2_Visible), 5, 0), true);
         edtavVqvtahomologado2_Visible = 0;
         AssignProp("", false, edtavVqvtahomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtahomologado2_Visible), 5, 0), true);
         // For the five date keys, the unit hidden or shown is a tbl merged table control rather
         // than a single edtav edit field.
         tblTablemergeddynamicfiltersvqvtafechaentrega2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechaentrega2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechaentrega2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtafechadocumento2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechadocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechadocumento2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtaclientefechanacimiento2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtaclientefechanacimiento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaclientefechanacimiento2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtaprocesofechaenvio2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtaprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaprocesofechaenvio2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtacargafecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtacargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtacargafecha2_Visible), 5, 0), true);
         edtavVqvtacargahora2_Visible = 0;
         AssignProp("", false, edtavVqvtacargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacargahora2_Visible), 5, 0), true);
         // Visible here is set on the combo object cmbavDynamicfiltersoperator2 itself, not on a
         // separate int field. It is hidden now, and every matching branch below turns it back on.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // StrCmp returns 0 on equality. The chain is tested in order and stops at the first
         // match, so the selector "TBCOUNTRY" shows only edtavTbcountry2 and the operator combo.
         if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
         {
            edtavTbcountry2_Visible = 1;
            AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
            // Shown together with the editor, since every key in this chain pairs its editor with
            // the operator combo.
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
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTASUCURSALID") == 0 )
         {
            edtavVqvtasucursalid2_Visible = 1;
            AssignProp("", false, edtavVqvtasucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursalid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTASUCURSAL") == 0 )
         {
            edtavVqvtasucursal2_Visible = 1;
            AssignProp("", false, edtavVqvtasucursal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursal2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQRECORDID") == 0 )
         {
            edtavVqrecordid2_Visible = 1;
            AssignProp("", false, edtavVqrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqrecordid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAEMPRESAID") == 0 )
         {
            edtavVqvtaempresaid2_Visible = 1;
            AssignProp("", false, edtavVqvtaempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaempresaid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAVENDEDORID") == 0 )
         {
            edtavVqvtavendedorid2_Visible = 1;
            AssignProp("", false, edtavVqvtavendedorid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavendedorid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAMARCAID") == 0 )
         {
            edtavVqvtamarcaid2_Visible = 1;
            AssignProp("", false, edtavVqvtamarcaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtamarcaid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAVIN") == 0 )
         {
            edtavVqvtavin2_Visible = 1;
            AssignProp("", false, edtavVqvtavin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavin2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACODIGOUNIDAD") == 0 )
         {
            edtavVqvtacodigounidad2_Visible = 1;
            AssignProp("", false, edtavVqvtacodigounidad2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacodigounidad2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACLIENTERUT") == 0 )
         {
            edtavVqvtaclienterut2_Visible = 1;
            AssignProp("", false, edtavVqvtaclienterut2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterut2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACLIENTERAZONSOCIAL") == 0 )
         {
            edtavVqvtaclienterazonsocial2_Visible = 1;
            AssignProp("", false, edtavVqvtaclienterazonsocial2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterazonsocial2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAHOMOLOGADO") == 0 )
         {
            edtavVqvtahomologado2_Visible = 1;
            AssignProp("", false, edtavVqvtahomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtahomologado2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAFECHAENTREGA") == 0 )
         {
            // Date key: the merged table is shown first. S292 then sets the range cell and the
            // default date from the current operator.
            tblTablemergeddynamicfiltersvqvtafechaentrega2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechaentrega2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechaentrega2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S292 reads AV22DynamicFiltersOperator2, which S132 does not change. The operator
            // already chosen therefore decides the range cell class and the date default for this
            // key.
            S292 ();
            // returnInSub is the shared early-exit flag. Checking it right after the call lets an
            // exit requested inside the routine also end S132.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAFECHADOCUMENTO") == 0 )
         {
            tblTablemergeddynamicfiltersvqvtafechadocumento2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechadocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechadocumento2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Same sequence as the VQVTAFECHAENTREGA key: show the table, show the combo, then let
            // S302 set the range cell and date by operator.
            S302 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACLIENTEFECHANACIMIENTO") == 0 )
         {
            tblTablemergeddynamicfiltersvqvtaclientefechanacimiento2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtaclientefechanacimiento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaclientefechanacimiento2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S312 applies the operator rules to AV246VQvtaClienteFechaNacimiento2 and its range
            // cell.
            S312 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTAPROCESOFECHAENVIO") == 0 )
         {
            tblTablemergeddynamicfiltersvqvtaprocesofechaenvio2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtaprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaprocesofechaenvio2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S322 applies the operator rules to AV248VQvtaProcesoFechaEnvio2 and its range cell.
            S322 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACARGAFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersvqvtacargafecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtacargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtacargafecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S332 applies the operator rules to AV202VQvtaCargaFecha2; its variable number does
            // not follow the 242–248 pattern of the other date keys.
            S332 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VQVTACARGAHORA") == 0 )
         {
            // VQVTACARGAHORA shows a plain edit field and calls no range routine, unlike
            // VQVTACARGAFECHA above. No range cell class or default value is touched for it.
            edtavVqvtacargahora2_Visible = 1;
            AssignProp("", false, edtavVqvtacargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacargahora2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Handles the VQVTAFECHAENTREGA date in the second row. The range cell starts marked
      /// Invisible. Operators 0, 1 and 2 copy Gx_date into AV242VQvtaFechaEntrega2 and push it to
      /// the page. Operator 3 clears the cell's class and leaves the date as it was. Any other
      /// operator value leaves the cell Invisible and the date untouched.
      /// </summary>
      protected void S292( )
      {
         /* 'CLEANVQVTAFECHAENTREGARANGEFILTER2' Routine */
         returnInSub = false;
         // Reset to "Invisible" before the operator test, so a class cleared by an earlier
         // operator 3 does not carry over. Only the operator 3 branch below clears it again.
         cellVqvtafechaentrega_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVqvtafechaentrega_range_cell2_Internalname, "Class", cellVqvtafechaentrega_range_cell2_Class, true);
         // Example: with operator 1, Gx_date is copied into the variable and formatted with the
         // picture "99/99/9999" for AssignAttri, while the range cell class stays "Invisible".
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV242VQvtaFechaEntrega2 = Gx_date;
            // AssignAttri sends the formatted text under the variable's own name,
            // "AV242VQvtaFechaEntrega2", which ties the value to that client attribute.
            AssignAttri("", false, "AV242VQvtaFechaEntrega2", context.localUtil.Format(AV242VQvtaFechaEntrega2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV242VQvtaFechaEntrega2 = Gx_date;
            AssignAttri("", false, "AV242VQvtaFechaEntrega2", context.localUtil.Format(AV242VQvtaFechaEntrega2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV242VQvtaFechaEntrega2 = Gx_date;
            AssignAttri("", false, "AV242VQvtaFechaEntrega2", context.localUtil.Format(AV242VQvtaFechaEntrega2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 sets the class to the empty string, the only path here that removes
            // "Invisible" from the range cell. No date is assigned, so AV242VQvtaFechaEntrega2
            // keeps its current value.
            cellVqvtafechaentrega_range_cell2_Class = "";
            AssignProp("", false, cellVqvtafechaentrega_range_cell2_Internalname, "Class", cellVqvtafechaentrega_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same rules as S292, applied to AV244VQvtaFechaDocumento2 and its range cell. The cell is
      /// Invisible by default, the date is reset for operators 0 to 2, and the class is cleared for
      /// operator 3.
      /// </summary>
      protected void S302( )
      {
         /* 'CLEANVQVTAFECHADOCUMENTORANGEFILTER2' Routine */
         returnInSub = false;
         // Marked Invisible first so that only operator 3 can leave the range cell without that
         // class.
         cellVqvtafechadocumento_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVqvtafechadocumento_range_cell2_Internalname, "Class", cellVqvtafechadocumento_range_cell2_Class, true);
         // Operators 0, 1 and 2 run identical statements, so moving among them gives the same
         // Gx_date default.
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV244VQvtaFechaDocumento2 = Gx_date;
            AssignAttri("", false, "AV244VQvtaFechaDocumento2", context.localUtil.Format(AV244VQvtaFechaDocumento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV244VQvtaFechaDocumento2 = Gx_date;
            AssignAttri("", false, "AV244VQvtaFechaDocumento2", context.localUtil.Format(AV244VQvtaFechaDocumento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV244VQvtaFechaDocumento2 = Gx_date;
            AssignAttri("", false, "AV244VQvtaFechaDocumento2", context.localUtil.Format(AV244VQvtaFechaDocumento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Empty class for operator 3. The document date is left as entered, so the range
            // editors work from the existing value.
            cellVqvtafechadocumento_range_cell2_Class = "";
            AssignProp("", false, cellVqvtafechadocumento_range_cell2_Internalname, "Class", cellVqvtafechadocumento_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same rules as S292, applied to AV246VQvtaClienteFechaNacimiento2. The cell is Invisible by
      /// default, Gx_date is copied in for operators 0 to 2, and the class is cleared for operator
      /// 3.
      /// </summary>
      protected void S312( )
      {
         /* 'CLEANVQVTACLIENTEFECHANACIMIENTORANGEFILTER2' Routine */
         returnInSub = false;
         // Default state before the operator test; without it, a class cleared by an earlier
         // operator 3 would remain after the user picks another operator.
         cellVqvtaclientefechanacimiento_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVqvtaclientefechanacimiento_range_cell2_Internalname, "Class", cellVqvtaclientefechanacimiento_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV246VQvtaClienteFechaNacimiento2 = Gx_date;
            AssignAttri("", false, "AV246VQvtaClienteFechaNacimiento2", context.localUtil.Format(AV246VQvtaClienteFechaNacimiento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV246VQvtaClienteFechaNacimiento2 = Gx_date;
            AssignAttri("", false, "AV246VQvtaClienteFechaNacimiento2", context.localUtil.Format(AV246VQvtaClienteFechaNacimiento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV246VQvtaClienteFechaNacimiento2 = Gx_date;
            AssignAttri("", false, "AV246VQvtaClienteFechaNacimiento2", context.localUtil.Format(AV246VQvtaClienteFechaNacimiento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Only operator 3 clears the class here. Values outside 0 to 3 match no branch, so the
            // cell stays Invisible and the date keeps its value.
            cellVqvtaclientefechanacimiento_range_cell2_Class = "";
            AssignProp("", false, cellVqvtaclientefechanacimiento_range_cell2_Internalname, "Class", cellVqvtaclientefechanacimiento_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same rules as S292, applied to AV248VQvtaProcesoFechaEnvio2 and its range cell, driven by
      /// the same AV22DynamicFiltersOperator2.
      /// </summary>
      protected void S322( )
      {
         /* 'CLEANVQVTAPROCESOFECHAENVIORANGEFILTER2' Routine */
         returnInSub = false;
         // Range cell hidden by class before the operator is examined.
         cellVqvtaprocesofechaenvio_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVqvtaprocesofechaenvio_range_cell2_Internalname, "Class", cellVqvtaprocesofechaenvio_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV248VQvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV248VQvtaProcesoFechaEnvio2", context.localUtil.Format(AV248VQvtaProcesoFechaEnvio2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV248VQvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV248VQvtaProcesoFechaEnvio2", context.localUtil.Format(AV248VQvtaProcesoFechaEnvio2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV248VQvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV248VQvtaProcesoFechaEnvio2", context.localUtil.Format(AV248VQvtaProcesoFechaEnvio2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 path: the class is cleared and AV248VQvtaProcesoFechaEnvio2 is not
            // reassigned.
            cellVqvtaprocesofechaenvio_range_cell2_Class = "";
            AssignProp("", false, cellVqvtaprocesofechaenvio_range_cell2_Internalname, "Class", cellVqvtaprocesofechaenvio_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same rules as S292, applied to AV202VQvtaCargaFecha2 and its range cell. S132 calls it
      /// only for the VQVTACARGAFECHA key.
      /// </summary>
      protected void S332( )
      {
         /* 'CLEANVQVTACARGAFECHARANGEFILTER2' Routine */
         returnInSub = false;
         // Marked Invisible first, as in the other date routines, so the class depends only on the
         // current operator.
         cellVqvtacargafecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVqvtacargafecha_range_cell2_Internalname, "Class", cellVqvtacargafecha_range_cell2_Class, true);
         // Operators 0, 1 and 2 each copy Gx_date and send it formatted as "99/99/9999". An
         // operator such as 4 matches no branch and leaves AV202VQvtaCargaFecha2 as it was.
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV202VQvtaCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV202VQvtaCargaFecha2", context.localUtil.Format(AV202VQvtaCargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV202VQvtaCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV202VQvtaCargaFecha2", context.localUtil.Format(AV202VQvtaCargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV202VQvtaCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV202VQvtaCargaFecha2", context.localUtil.Format(AV202VQvtaCargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Clearing the class is the last step; with no statement after the chain, the routine
            // returns with returnInSub still false.
            cellVqvtacargafecha_range_cell2_Class = "";
            AssignProp("", false, cellVqvtacargafecha_range_cell2_Internalname, "Class", cellVqvtacargafecha_range_cell2_Class, true);
         }
      }
   }
}
