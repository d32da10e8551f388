/*
 * Manages the dynamic-filter area of a web panel by showing and hiding filter editors and
 * date-range cells, and pushing each change to the client through AssignProp and AssignAttri. S142
 * rebuilds the third filter row. It first hides every editor in that row, then shows only the
 * editor that matches AV25DynamicFiltersSelector3, together with the operator combo. For date-type
 * selectors it then calls a per-field subroutine. Those subroutines (S342, S352, S362, S372, S382)
 * read the row's operator value: for 0, 1 or 2 they reset the row's date variable to Gx_date, and
 * for 3 they reveal the range cell. The subroutines share the returnInSub flag: each one clears it
 * on entry, and its caller checks it after the call.
 */
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Adjusts the second-row range cell for the VSvtaReversaFechaDocumento filter from
      /// AV22DynamicFiltersOperator2, using the same pattern as the third-row date subroutines
      /// below.
      /// </summary>
      protected void S342( )
      {
         // Cleared on entry so the caller's check after this call sees only this subroutine's
         // outcome, not a flag left over from an earlier subroutine.
         returnInSub = false;
         // Hidden by default, so any operator value outside 0 to 3 leaves the range cell hidden
         // and the date variable unchanged.
         cellVsvtareversafechadocumento_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVsvtareversafechadocumento_range_cell2_Internalname, "Class", cellVsvtareversafechadocumento_range_cell2_Class, true);
         // Operators 0, 1 and 2 each reset the filter date to Gx_date and send it to the client
         // formatted as 99/99/9999, so a single-date comparison starts from that date.
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV259VSvtaReversaFechaDocumento2 = Gx_date;
            AssignAttri("", false, "AV259VSvtaReversaFechaDocumento2", context.localUtil.Format(AV259VSvtaReversaFechaDocumento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV259VSvtaReversaFechaDocumento2 = Gx_date;
            AssignAttri("", false, "AV259VSvtaReversaFechaDocumento2", context.localUtil.Format(AV259VSvtaReversaFechaDocumento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV259VSvtaReversaFechaDocumento2 = Gx_date;
            AssignAttri("", false, "AV259VSvtaReversaFechaDocumento2", context.localUtil.Format(AV259VSvtaReversaFechaDocumento2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 clears the class set above, which reveals the range cell; the date
            // variable keeps whatever value it already had.
            cellVsvtareversafechadocumento_range_cell2_Class = "";
            AssignProp("", false, cellVsvtareversafechadocumento_range_cell2_Internalname, "Class", cellVsvtareversafechadocumento_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Handles the VSvtaCargaFecha filter in row 2 the same way: it hides the range cell, resets
      /// AV211VSvtaCargaFecha2 to Gx_date for operators 0 to 2, and shows the cell again only for
      /// operator 3.
      /// </summary>
      protected void S352( )
      {
         returnInSub = false;
         // The range cell must be made invisible before the branch; otherwise a cell revealed by
         // an earlier operator 3 would stay visible after the user switches to another operator.
         cellVsvtacargafecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellVsvtacargafecha_range_cell2_Internalname, "Class", cellVsvtacargafecha_range_cell2_Class, true);
         // Example: operator 2 sets AV211VSvtaCargaFecha2 to Gx_date and sends it formatted
         // through the 99/99/9999 picture, while the range cell stays "Invisible".
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV211VSvtaCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV211VSvtaCargaFecha2", context.localUtil.Format(AV211VSvtaCargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV211VSvtaCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV211VSvtaCargaFecha2", context.localUtil.Format(AV211VSvtaCargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV211VSvtaCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV211VSvtaCargaFecha2", context.localUtil.Format(AV211VSvtaCargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Only this branch makes the range cell visible again, by clearing its class.
            cellVsvtacargafecha_range_cell2_Class = "";
            AssignProp("", false, cellVsvtacargafecha_range_cell2_Internalname, "Class", cellVsvtacargafecha_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Rebuilds the third dynamic-filter row after its selector changes. Each editor's Visible
      /// flag is set to 0 and sent to the client. Then the one editor named by
      /// AV25DynamicFiltersSelector3, plus the operator combo, are set to 1. If no selector string
      /// matches, the whole row stays hidden, including the operator combo. Date selectors also
      /// call their range-cell subroutine. The early return after each of those calls is the only
      /// exit besides the normal end of the method.
      /// </summary>
      protected void S142( )
      {
         // Cleared so that the caller's check after S142 returns reflects only this run.
         returnInSub = false;
         // The hide-everything pass must run before the selector branch. Otherwise, when the
         // selector changes, the editor for the previous selector would stay visible next to the
         // new one.
         edtavTbcountry3_Visible = 0;
         AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
         edtavCcsgrupoid3_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
         edtavVsvtasucursalid3_Visible = 0;
         AssignProp("", false, edtavVsvtasucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursalid3_Visible), 5, 0), true);
         edtavVsvtasucursal3_Visible = 0;
         AssignProp("", false, edtavVsvtasucursal3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursal3_Visible), 5, 0), true);
         edtavVsrecordid3_Visible = 0;
         AssignProp("", false, edtavVsrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsrecordid3_Visible), 5, 0), true);
         edtavVsvtaempresaid3_Visible = 0;
         AssignProp("", false, edtavVsvtaempresaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaempresaid3_Visible), 5, 0), true);
         edtavVsvtavendedorid3_Visible = 0;
         AssignProp("", false, edtavVsvtavendedorid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavendedorid3_Visible), 5, 0), true);
         edtavVsvtamarcaid3_Visible = 0;
         AssignProp("", false, edtavVsvtamarcaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtamarcaid3_Visible), 5, 0), true);
         edtavVsvtavin3_Visible = 0;
         AssignProp("", false, edtavVsvtavin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavin3_Visible), 5, 0), true);
         edtavVsvtaclienterut3_Visible = 0;
         AssignProp("", false, edtavVsvtaclienterut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterut3_Visible), 5, 0), true);
         edtavVsvtaclienterazonsocial3_Visible = 0;
         AssignProp("", false, edtavVsvtaclienterazonsocial3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterazonsocial3_Visible), 5, 0), true);
         edtavVsvtahomologado3_Visible = 0;
         AssignProp("", false, edtavVsvtahomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtahomologado3_Visible), 5, 0), true);
         // Date filters are shown as whole tables rather than single editors, because each table
         // holds the date editor and its range cell; they are hidden here with the other editors.
         tblTablemergeddynamicfiltersvsvtafechaentrega3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechaentrega3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechaentrega3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvsvtafechadocumento3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechadocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechadocumento3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvsvtaclientefechanacimiento3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtaclientefechanacimiento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaclientefechanacimiento3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvsvtaprocesofechaenvio3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtaprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaprocesofechaenvio3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvsvtareversafechadocumento3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtareversafechadocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtareversafechadocumento3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvsvtacargafecha3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvsvtacargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtacargafecha3_Visible), 5, 0), true);
         edtavVsvtacargahora3_Visible = 0;
         AssignProp("", false, edtavVsvtacargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtacargahora3_Visible), 5, 0), true);
         // The operator combo is hidden too, so a selector that matches no branch leaves no
         // operator control showing for this row.
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         // Selectors are compared with StrCmp for exact equality, so a value that differs in case
         // or has extra spaces matches no branch and the row stays hidden.
         if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
         {
            // Each matching branch sends a Visible flag of 1, which LTrimStr turns into the string
            // "1" (5 digits, 0 decimals), for the chosen editor and then for the operator combo.
            edtavTbcountry3_Visible = 1;
            AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid3_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTASUCURSALID") == 0 )
         {
            edtavVsvtasucursalid3_Visible = 1;
            AssignProp("", false, edtavVsvtasucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursalid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTASUCURSAL") == 0 )
         {
            edtavVsvtasucursal3_Visible = 1;
            AssignProp("", false, edtavVsvtasucursal3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtasucursal3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSRECORDID") == 0 )
         {
            edtavVsrecordid3_Visible = 1;
            AssignProp("", false, edtavVsrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsrecordid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAEMPRESAID") == 0 )
         {
            edtavVsvtaempresaid3_Visible = 1;
            AssignProp("", false, edtavVsvtaempresaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaempresaid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAVENDEDORID") == 0 )
         {
            edtavVsvtavendedorid3_Visible = 1;
            AssignProp("", false, edtavVsvtavendedorid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavendedorid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAMARCAID") == 0 )
         {
            edtavVsvtamarcaid3_Visible = 1;
            AssignProp("", false, edtavVsvtamarcaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtamarcaid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAVIN") == 0 )
         {
            edtavVsvtavin3_Visible = 1;
            AssignProp("", false, edtavVsvtavin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtavin3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACLIENTERUT") == 0 )
         {
            edtavVsvtaclienterut3_Visible = 1;
            AssignProp("", false, edtavVsvtaclienterut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterut3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACLIENTERAZONSOCIAL") == 0 )
         {
            edtavVsvtaclienterazonsocial3_Visible = 1;
            AssignProp("", false, edtavVsvtaclienterazonsocial3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtaclienterazonsocial3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAHOMOLOGADO") == 0 )
         {
            edtavVsvtahomologado3_Visible = 1;
            AssignProp("", false, edtavVsvtahomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtahomologado3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else
         {
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAFECHAENTREGA") == 0 )
            {
               // The merged table has to be visible before S362 runs, because S362 only toggles
               // the class of the range cell inside that table.
               tblTablemergeddynamicfiltersvsvtafechaentrega3_Visible = 1;
               AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechaentrega3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechaentrega3_Visible), 5, 0), true);
               cmbavDynamicfiltersoperator3.Visible = 1;
               AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
               // S362 may reset AV268VSvtaFechaEntrega3 to Gx_date or reveal its range cell,
               // depending on the row-3 operator.
               S362 ();
               // If the subroutine left returnInSub set, S142 stops here; since this is the last
               // statement of its branch, the check does not skip any later step in S142.
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAFECHADOCUMENTO") == 0 )
            {
               tblTablemergeddynamicfiltersvsvtafechadocumento3_Visible = 1;
               AssignProp("", false, tblTablemergeddynamicfiltersvsvtafechadocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtafechadocumento3_Visible), 5, 0), true);
               cmbavDynamicfiltersoperator3.Visible = 1;
               AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
               // Example: with operator 3, S372 clears the range cell's "Invisible" class and
               // leaves AV270VSvtaFechaDocumento3 unchanged; with operator 0, the cell stays
               // hidden and the date becomes Gx_date.
               S372 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               tblTablemergeddynamicfiltersvsvtaclientefechanacimiento3_Visible = 1;
               AssignProp("", false, tblTablemergeddynamicfiltersvsvtaclientefechanacimiento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaclientefechanacimiento3_Visible), 5, 0), true);
               cmbavDynamicfiltersoperator3.Visible = 1;
               AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
               // Adjusts the birth-date range cell and the AV272VSvtaClienteFechaNacimiento3 value
               // from the operator selected in row 3.
               S382 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAPROCESOFECHAENVIO") == 0 )
            {
               tblTablemergeddynamicfiltersvsvtaprocesofechaenvio3_Visible = 1;
               AssignProp("", false, tblTablemergeddynamicfiltersvsvtaprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtaprocesofechaenvio3_Visible), 5, 0), true);
               cmbavDynamicfiltersoperator3.Visible = 1;
               AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
               // Called only after the process-send-date table and the operator combo have been
               // made visible.
               S392 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTAREVERSAFECHADOCUMENTO") == 0 )
            {
               tblTablemergeddynamicfiltersvsvtareversafechadocumento3_Visible = 1;
               AssignProp("", false, tblTablemergeddynamicfiltersvsvtareversafechadocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtareversafechadocumento3_Visible), 5, 0), true);
               cmbavDynamicfiltersoperator3.Visible = 1;
               AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
               // Called only after the reversal document-date table and the operator combo have
               // been made visible.
               S402 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACARGAFECHA") == 0 )
            {
               tblTablemergeddynamicfiltersvsvtacargafecha3_Visible = 1;
               AssignProp("", false, tblTablemergeddynamicfiltersvsvtacargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvsvtacargafecha3_Visible), 5, 0), true);
               cmbavDynamicfiltersoperator3.Visible = 1;
               AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
               // Called only after the load-date table and the operator combo have been made
               // visible.
               S412 ();
               if (returnInSub) return;
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VSVTACARGAHORA") == 0 )
            {
               // The load-time selector shows a single editor and the operator combo and calls no
               // range subroutine, so it never changes a date variable or a range cell.
               edtavVsvtacargahora3_Visible = 1;
               AssignProp("", false, edtavVsvtacargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVsvtacargahora3_Visible), 5, 0), true);
               cmbavDynamicfiltersoperator3.Visible = 1;
               AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            }
         }
      }

      /// <summary>
      /// Row-3 range handling for the VSvtaFechaEntrega filter, called from S142 after its table is
      /// shown. The result depends only on AV26DynamicFiltersOperator3.
      /// </summary>
      protected void S362( )
      {
         returnInSub = false;
         // Hidden first, so switching from operator 3 to any other operator hides the range cell
         // again.
         cellVsvtafechaentrega_range_cell3_Class = "Invisible";
         AssignProp("", false, cellVsvtafechaentrega_range_cell3_Internalname, "Class", cellVsvtafechaentrega_range_cell3_Class, true);
         // For operators 0, 1 and 2, the entry date is reset to Gx_date and sent to the client as
         // text in the 99/99/9999 format.
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV268VSvtaFechaEntrega3 = Gx_date;
            AssignAttri("", false, "AV268VSvtaFechaEntrega3", context.localUtil.Format(AV268VSvtaFechaEntrega3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV268VSvtaFechaEntrega3 = Gx_date;
            AssignAttri("", false, "AV268VSvtaFechaEntrega3", context.localUtil.Format(AV268VSvtaFechaEntrega3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV268VSvtaFechaEntrega3 = Gx_date;
            AssignAttri("", false, "AV268VSvtaFechaEntrega3", context.localUtil.Format(AV268VSvtaFechaEntrega3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 is the only value that reveals the range cell.
            cellVsvtafechaentrega_range_cell3_Class = "";
            AssignProp("", false, cellVsvtafechaentrega_range_cell3_Internalname, "Class", cellVsvtafechaentrega_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Row-3 range handling for the VSvtaFechaDocumento filter, called from S142 after its merged
      /// table has been made visible.
      /// </summary>
      protected void S372( )
      {
         returnInSub = false;
         // Defaulting to "Invisible" means that a negative operator, or one above 3, hides the
         // cell and leaves AV270VSvtaFechaDocumento3 unchanged.
         cellVsvtafechadocumento_range_cell3_Class = "Invisible";
         AssignProp("", false, cellVsvtafechadocumento_range_cell3_Internalname, "Class", cellVsvtafechadocumento_range_cell3_Class, true);
         // Each of operators 0, 1 and 2 sets AV270VSvtaFechaDocumento3 to Gx_date and sends it
         // formatted through 99/99/9999.
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV270VSvtaFechaDocumento3 = Gx_date;
            AssignAttri("", false, "AV270VSvtaFechaDocumento3", context.localUtil.Format(AV270VSvtaFechaDocumento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV270VSvtaFechaDocumento3 = Gx_date;
            AssignAttri("", false, "AV270VSvtaFechaDocumento3", context.localUtil.Format(AV270VSvtaFechaDocumento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV270VSvtaFechaDocumento3 = Gx_date;
            AssignAttri("", false, "AV270VSvtaFechaDocumento3", context.localUtil.Format(AV270VSvtaFechaDocumento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // An empty class string removes "Invisible", which reveals the range cell for operator
            // 3; the date variable is not reset in this case.
            cellVsvtafechadocumento_range_cell3_Class = "";
            AssignProp("", false, cellVsvtafechadocumento_range_cell3_Internalname, "Class", cellVsvtafechadocumento_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Row-3 range handling for the client birth-date filter, following the same operator rules
      /// as S362 and S372.
      /// </summary>
      protected void S382( )
      {
         returnInSub = false;
         // Hidden before the operator check, so that only operator 3 can leave this cell visible.
         cellVsvtaclientefechanacimiento_range_cell3_Class = "Invisible";
         AssignProp("", false, cellVsvtaclientefechanacimiento_range_cell3_Internalname, "Class", cellVsvtaclientefechanacimiento_range_cell3_Class, true);
         // Operators 0 to 2 each set AV272VSvtaClienteFechaNacimiento3 to Gx_date and send its
         // formatted text to the client.
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV272VSvtaClienteFechaNacimiento3 = Gx_date;
            AssignAttri("", false, "AV272VSvtaClienteFechaNacimiento3", context.localUtil.Format(AV272VSvtaClienteFechaNacimiento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV272VSvtaClienteFechaNacimiento3 = Gx_date;
            AssignAttri("", false, "AV272VSvtaClienteFechaNacimiento3", context.localUtil.Format(AV272VSvtaClienteFechaNacimiento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV272VSvtaClienteFechaNacimiento3 = Gx_date;
            AssignAttri("", false, "AV272VSvtaClienteFechaNacimiento3", context.localUtil.Format(AV272VSvtaClienteFechaNacimiento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 reveals the birth-date range cell by clearing the class assigned above.
            cellVsvtaclientefechanacimiento_range_cell3_Class = "";
            AssignProp("", false, cellVsvtaclientefechanacimiento_range_cell3_Internalname, "Class", cellVsvtaclientefechanacimiento_range_cell3_Class, true);
         }
      }

   }

}
