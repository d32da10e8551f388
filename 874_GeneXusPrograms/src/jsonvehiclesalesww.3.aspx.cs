/*
 * Part of the page class for the vehicle sales list. It shows or hides the dynamic filter controls
 * and seeds the date filter values from the current operator and selector. S132 drives the second
 * filter row. It first hides every value control in that row, then shows the one control whose
 * name matches AV21DynamicFiltersSelector2, together with the operator combo. For date selectors
 * it also calls a per-field helper. The helpers S302 through S332, like S292 for the first row's
 * load date, hide a range cell and then, depending on the operator, either set the date to Gx_date
 * or show the range cell again. Every change goes through AssignProp or AssignAttri so the client
 * view matches the server fields. The returnInSub flag is shared by these routines.
 */
namespace GeneXus.Programs {
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using GeneXus.Http;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using GeneXus.Http.Client;
   using GeneXus.Procedure;
   using System.Xml.Serialization;
   public partial class jsonvehiclesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets up the first row's load-date filter from AV18DynamicFiltersOperator1. Operators 0, 1
      /// and 2 each put Gx_date into AV204VSvtaCargaFecha1 and leave the range cell hidden.
      /// Operator 3 only makes the range cell visible. Any other operator value matches no branch,
      /// so the cell stays hidden and the date is left unchanged.
      /// </summary>
      protected void S292( )
      {
         // The flag is cleared on entry so a value left over from an earlier routine cannot trip
         // the caller's "if (returnInSub) return;" check after this call.
         returnInSub = false;
         // The range cell is hidden first and only the operator 3 branch undoes that, so every
         // other path ends with the cell hidden.
         cellVsvtacargafecha_range_cell1_Class = "Invisible";
         // AssignProp pushes the new class to the control named by the internal name, so the
         // browser view matches this server field.
         AssignProp("", false, cellVsvtacargafecha_range_cell1_Internalname, "Class", cellVsvtacargafecha_range_cell1_Class, true);
         // The branches for operators 0, 1 and 2 run the same body: each replaces the date with
         // the current date, whatever the user had typed before.
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV204VSvtaCargaFecha1 = Gx_date;
            // The date is sent to the client under the variable's own name, formatted with the
            // 99/99/9999 picture, so the input shows the new value.
            AssignAttri("", false, "AV204VSvtaCargaFecha1", context.localUtil.Format(AV204VSvtaCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            // Same assignment as operator 0; only the comparison applied elsewhere would differ.
            AV204VSvtaCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV204VSvtaCargaFecha1", context.localUtil.Format(AV204VSvtaCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            // Same assignment again, so for operators 0 to 2 the visible date is always reset to
            // today.
            AV204VSvtaCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV204VSvtaCargaFecha1", context.localUtil.Format(AV204VSvtaCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Operator 3 clears the class, which removes "Invisible" and shows the range cell. The
            // date variable is not touched in this case.
            cellVsvtacargafecha_range_cell1_Class = "";
            AssignProp("", false, cellVsvtacargafecha_range_cell1_Internalname, "Class", cellVsvtacargafecha_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Rebuilds the second dynamic filter row from AV21DynamicFiltersSelector2. All value
      /// controls and the operator combo are hidden first. Then the branch whose selector string
      /// matches shows its own control and the combo. If no string matches, for example an empty
      /// selector, the whole row stays hidden, operator combo included.
      /// </summary>
      protected void S132( )
      {
         // Reset so that the "if (returnInSub) return;" checks after the helper calls below react
         // only to what those helpers set.
         returnInSub = false;
         // Hiding every control up front keeps the rule that at most one value control is visible
         // at a time, whatever the previous selector was.
         edtavTbcountry2_Visible = 0;
         // Visibility is an integer field, but the client property takes text. LTrimStr with 5
         // digits and 0 decimals turns 0 into "0" before it is sent.
         AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
         edtavCcsgrupoid2_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
         edtavVsvtasucursalid2_Visible = 0;
         AssignProp("", false, edtavVsvtasucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursalid2_Visible), 5, 0), true);
         edtavVsvtasucursal2_Visible = 0;
         AssignProp("", false, edtavVsvtasucursal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursal2_Visible), 5, 0), true);
         edtavVsrecordid2_Visible = 0;
         AssignProp("", false, edtavVsrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsrecordid2_Visible), 5, 0), true);
         edtavVsvtaempresaid2_Visible = 0;
         AssignProp("", false, edtavVsvtaempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaempresaid2_Visible), 5, 0), true);
         edtavVsvtavendedorid2_Visible = 0;
         AssignProp("", false, edtavVsvtavendedorid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavendedorid2_Visible), 5, 0), true);
         edtavVsvtamarcaid2_Visible = 0;
         AssignProp("", false, edtavVsvtamarcaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtamarcaid2_Visible), 5, 0), true);
         edtavVsvtavin2_Visible = 0;
         AssignProp("", false, edtavVsvtavin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavin2_Visible), 5, 0), true);
         edtavVsvtaclienterut2_Visible = 0;
         AssignProp("", false, edtavVsvtaclienterut2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterut2_Visible), 5, 0), true);
         edtavVsvtaclienterazonsocial2_Visible = 0;
         AssignProp("", false, edtavVsvtaclienterazonsocial2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterazonsocial2_Visible), 5, 0), true);
         edtavVsvtahomologado2_Visible = 0;
         AssignProp("", false, edtavVsvtahomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtahomologado2_Visible), 5, 0), true);
         // Date filters sit in merged tables, so the table is hidden as a whole rather than a
         // single edit box.
         tblTablemergeddynamicfiltersvsvtafechaentrega2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechaentrega2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechaentrega2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvsvtafechadocumento2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechadocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechadocumento2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvsvtaclientefechanacimiento2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtaclientefechanacimiento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaclientefechanacimiento2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvsvtaprocesofechaenvio2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtaprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaprocesofechaenvio2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvsvtareversafechadocumento2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtareversafechadocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtareversafechadocumento2_Visible), 5, 0), true);
         // The load-date table for row two is reset here like the others; a later branch shows it
         // again only for the matching selector.
         tblTablemergeddynamicfiltersvsvtacargafecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtacargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtacargafecha2_Visible), 5, 0), true);
         edtavVsvtacargahora2_Visible = 0;
         AssignProp("", false, edtavVsvtacargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtacargahora2_Visible), 5, 0), true);
         // The operator combo is a combo object, so its Visible property is set directly. It is
         // hidden here too and comes back only when a selector branch matches.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // StrCmp is an exact comparison, so the selector must equal the literal. For example
         // "VSVTAVIN" makes only edtavVsvtavin2 and the operator combo visible; every other
         // control stays at the 0 set above.
         if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
         {
            // The visible flag is set on the field and then pushed to the client, the same two
            // steps as when hiding, so server and client agree.
            edtavTbcountry2_Visible = 1;
            AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
            // Every matching branch shows the operator combo again, because each filter needs an
            // operator next to its value control.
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
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTASUCURSALID") == 0 )
         {
            edtavVsvtasucursalid2_Visible = 1;
            AssignProp("", false, edtavVsvtasucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursalid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTASUCURSAL") == 0 )
         {
            edtavVsvtasucursal2_Visible = 1;
            AssignProp("", false, edtavVsvtasucursal2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursal2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSRECORDID") == 0 )
         {
            edtavVsrecordid2_Visible = 1;
            AssignProp("", false, edtavVsrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsrecordid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAEMPRESAID") == 0 )
         {
            edtavVsvtaempresaid2_Visible = 1;
            AssignProp("", false, edtavVsvtaempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaempresaid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAVENDEDORID") == 0 )
         {
            edtavVsvtavendedorid2_Visible = 1;
            AssignProp("", false, edtavVsvtavendedorid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavendedorid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAMARCAID") == 0 )
         {
            // Same pattern for the brand id filter: its edit box is shown, then the operator
            // combo.
            edtavVsvtamarcaid2_Visible = 1;
            AssignProp("", false, edtavVsvtamarcaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtamarcaid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAVIN") == 0 )
         {
            edtavVsvtavin2_Visible = 1;
            AssignProp("", false, edtavVsvtavin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavin2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTERUT") == 0 )
         {
            edtavVsvtaclienterut2_Visible = 1;
            AssignProp("", false, edtavVsvtaclienterut2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterut2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTERAZONSOCIAL") == 0 )
         {
            edtavVsvtaclienterazonsocial2_Visible = 1;
            AssignProp("", false, edtavVsvtaclienterazonsocial2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterazonsocial2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAHOMOLOGADO") == 0 )
         {
            edtavVsvtahomologado2_Visible = 1;
            AssignProp("", false, edtavVsvtahomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtahomologado2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAFECHAENTREGA") == 0 )
         {
            tblTablemergeddynamicfiltersvsvtafechaentrega2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechaentrega2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechaentrega2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // The helper runs after the table is shown, so its cell and date changes apply inside
            // a table that is already visible.
            S302 ();
            // If the helper has set returnInSub, S132 stops here. Since this is the last action in
            // the branch, the effect is to pass the early exit on to the caller.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAFECHADOCUMENTO") == 0 )
         {
            tblTablemergeddynamicfiltersvsvtafechadocumento2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechadocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechadocumento2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Document-date helper; same order of showing the table, then setting the
            // operator-driven contents.
            S312 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACLIENTEFECHANACIMIENTO") == 0 )
         {
            tblTablemergeddynamicfiltersvsvtaclientefechanacimiento2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvsvtaclientefechanacimiento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaclientefechanacimiento2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Customer birth-date helper; it follows the same calling order as the other date
            // selectors.
            S322 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAPROCESOFECHAENVIO") == 0 )
         {
            tblTablemergeddynamicfiltersvsvtaprocesofechaenvio2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvsvtaprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaprocesofechaenvio2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Send-date helper, S332, whose operator handling matches S302.
            S332 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTAREVERSAFECHADOCUMENTO") == 0 )
         {
            tblTablemergeddynamicfiltersvsvtareversafechadocumento2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvsvtareversafechadocumento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtareversafechadocumento2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Reversal document-date helper; the same return check follows, as in every date
            // branch.
            S342 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACARGAFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersvsvtacargafecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvsvtacargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtacargafecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Load-date helper for row two, the counterpart of S292 in row one.
            S352 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "VSVTACARGAHORA") == 0 )
         {
            edtavVsvtacargahora2_Visible = 1;
            AssignProp("", false, edtavVsvtacargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtacargahora2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets up the second row's delivery-date filter from AV22DynamicFiltersOperator2. Operators
      /// 0, 1 and 2 each set AV251VSvtaFechaEntrega2 to Gx_date. Operator 3 shows the range cell
      /// instead. Other values leave the cell hidden and the date as it was.
      /// </summary>
      protected void S302( )
      {
         returnInSub = false;
         // Hidden by default; only the operator 3 branch below makes the range cell visible again.
         cellVsvtafechaentrega_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVsvtafechaentrega_range_cell2_Internalname, "Class", cellVsvtafechaentrega_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            // Operator 0 resets the delivery date to the current date and pushes it to the client
            // in 99/99/9999 form.
            AV251VSvtaFechaEntrega2 = Gx_date;
            AssignAttri("", false, "AV251VSvtaFechaEntrega2", context.localUtil.Format(AV251VSvtaFechaEntrega2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV251VSvtaFechaEntrega2 = Gx_date;
            AssignAttri("", false, "AV251VSvtaFechaEntrega2", context.localUtil.Format(AV251VSvtaFechaEntrega2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV251VSvtaFechaEntrega2 = Gx_date;
            AssignAttri("", false, "AV251VSvtaFechaEntrega2", context.localUtil.Format(AV251VSvtaFechaEntrega2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // For operator 3 the range cell is shown and the single-date value is left as is.
            cellVsvtafechaentrega_range_cell2_Class = "";
            AssignProp("", false, cellVsvtafechaentrega_range_cell2_Internalname, "Class", cellVsvtafechaentrega_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Document-date counterpart of S302 for the second row. It reads the same
      /// AV22DynamicFiltersOperator2 and writes AV253VSvtaFechaDocumento2 and its range cell.
      /// Operators 0 to 2 reset the date to Gx_date and operator 3 reveals the range.
      /// </summary>
      protected void S312( )
      {
         returnInSub = false;
         // The range cell starts hidden on every call, so switching away from operator 3 hides it
         // again.
         cellVsvtafechadocumento_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVsvtafechadocumento_range_cell2_Internalname, "Class", cellVsvtafechadocumento_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            // The date is reset to today whenever the operator is 0, 1 or 2, even when the user
            // had entered another value.
            AV253VSvtaFechaDocumento2 = Gx_date;
            AssignAttri("", false, "AV253VSvtaFechaDocumento2", context.localUtil.Format(AV253VSvtaFechaDocumento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV253VSvtaFechaDocumento2 = Gx_date;
            AssignAttri("", false, "AV253VSvtaFechaDocumento2", context.localUtil.Format(AV253VSvtaFechaDocumento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV253VSvtaFechaDocumento2 = Gx_date;
            AssignAttri("", false, "AV253VSvtaFechaDocumento2", context.localUtil.Format(AV253VSvtaFechaDocumento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 removes the "Invisible" class; this branch does not change the date.
            cellVsvtafechadocumento_range_cell2_Class = "";
            AssignProp("", false, cellVsvtafechadocumento_range_cell2_Internalname, "Class", cellVsvtafechadocumento_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Birth-date counterpart for the second row. Like S302 and S312 it keys on
      /// AV22DynamicFiltersOperator2 and updates AV255VSvtaClienteFechaNacimiento2 and its range
      /// cell the same way.
      /// </summary>
      protected void S322( )
      {
         returnInSub = false;
         // Hiding first means an operator outside 0 to 3 ends with the range cell hidden and the
         // date unchanged.
         cellVsvtaclientefechanacimiento_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVsvtaclientefechanacimiento_range_cell2_Internalname, "Class", cellVsvtaclientefechanacimiento_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            // Operators 0 to 2 seed the birth date with Gx_date and send it to the client in the
            // same 99/99/9999 format as the other date filters.
            AV255VSvtaClienteFechaNacimiento2 = Gx_date;
            AssignAttri("", false, "AV255VSvtaClienteFechaNacimiento2", context.localUtil.Format(AV255VSvtaClienteFechaNacimiento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV255VSvtaClienteFechaNacimiento2 = Gx_date;
            AssignAttri("", false, "AV255VSvtaClienteFechaNacimiento2", context.localUtil.Format(AV255VSvtaClienteFechaNacimiento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV255VSvtaClienteFechaNacimiento2 = Gx_date;
            AssignAttri("", false, "AV255VSvtaClienteFechaNacimiento2", context.localUtil.Format(AV255VSvtaClienteFechaNacimiento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 shows the birth-date range cell.
            cellVsvtaclientefechanacimiento_range_cell2_Class = "";
            AssignProp("", false, cellVsvtaclientefechanacimiento_range_cell2_Internalname, "Class", cellVsvtaclientefechanacimiento_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Send-date counterpart for the second row. It follows the same four-branch rule on
      /// AV22DynamicFiltersOperator2, writing AV257VSvtaProcesoFechaEnvio2 and toggling its range
      /// cell.
      /// </summary>
      protected void S332( )
      {
         returnInSub = false;
         // The range cell is reset to hidden on entry; only operator 3 below makes it visible
         // again.
         cellVsvtaprocesofechaenvio_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVsvtaprocesofechaenvio_range_cell2_Internalname, "Class", cellVsvtaprocesofechaenvio_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            // Operators 0, 1 and 2 each set the send date to the current date, so switching among
            // them always shows today.
            AV257VSvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV257VSvtaProcesoFechaEnvio2", context.localUtil.Format(AV257VSvtaProcesoFechaEnvio2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV257VSvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV257VSvtaProcesoFechaEnvio2", context.localUtil.Format(AV257VSvtaProcesoFechaEnvio2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV257VSvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV257VSvtaProcesoFechaEnvio2", context.localUtil.Format(AV257VSvtaProcesoFechaEnvio2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 clears the class so the send-date range cell shows; the date value stays
            // as it was.
            cellVsvtaprocesofechaenvio_range_cell2_Class = "";
            AssignProp("", false, cellVsvtaprocesofechaenvio_range_cell2_Internalname, "Class", cellVsvtaprocesofechaenvio_range_cell2_Class, true);
         }
      }

   }

}
