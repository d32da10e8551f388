/*
 * These routines decide which editor the third dynamic filter row shows. S142 first hides every
 * editor that row can hold, and the operator combo with them. It then compares
 * AV25DynamicFiltersSelector3 with a fixed set of uppercase codes and shows only the matching
 * editor and the operator combo. For the five date selectors it then calls a matching range
 * routine (S342, S352, S362, S372 or S382), and that routine uses AV26DynamicFiltersOperator3 to
 * either reset the date value or reveal the range cell. Each routine clears the shared returnInSub
 * flag when it starts, and every change to a field is followed by an AssignProp or AssignAttri
 * call with the control's internal name and the new value as text.
 */
using System.Web;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.XML;
namespace GeneXus.Programs
{
	#pragma warning disable 162
	public partial class jsonvehiclequoteww : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Sets which editors the third filter row shows. It runs in two phases: first it hides every
      /// candidate editor and the operator combo, then it shows only the one picked by
      /// AV25DynamicFiltersSelector3. Because the hiding comes first, calling it again after the
      /// selector changes leaves no editor from the earlier choice on screen. If the selector
      /// matches none of the codes below, for example an empty string, the whole row stays hidden,
      /// operator combo included.
      /// </summary>
      protected void S142( )
      {
         /* 'SETDYNAMICFILTERSFINAL' Routine */
         returnInSub = false;
         // Hide-all phase: each editor's field is set to 0 and then passed to AssignProp. Only the
         // single matching branch further down sets one of them back to 1.
         edtavTbcountry3_Visible = 0;
         // LTrimStr with length 5 and 0 decimals turns the flag into its digits without leading
         // blanks, so 0 is sent as "0" and 1 as "1".
         AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
         edtavCcsgrupoid3_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
         edtavVqvtasucursalid3_Visible = 0;
         AssignProp("", false, edtavVqvtasucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursalid3_Visible), 5, 0), true);
         edtavVqvtasucursal3_Visible = 0;
         AssignProp("", false, edtavVqvtasucursal3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursal3_Visible), 5, 0), true);
         edtavVqrecordid3_Visible = 0;
         AssignProp("", false, edtavVqrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqrecordid3_Visible), 5, 0), true);
         edtavVqvtaempresaid3_Visible = 0;
         AssignProp("", false, edtavVqvtaempresaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaempresaid3_Visible), 5, 0), true);
         edtavVqvtavendedorid3_Visible = 0;
         AssignProp("", false, edtavVqvtavendedorid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavendedorid3_Visible), 5, 0), true);
         edtavVqvtamarcaid3_Visible = 0;
         AssignProp("", false, edtavVqvtamarcaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtamarcaid3_Visible), 5, 0), true);
         edtavVqvtavin3_Visible = 0;
         AssignProp("", false, edtavVqvtavin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavin3_Visible), 5, 0), true);
         edtavVqvtacodigounidad3_Visible = 0;
         AssignProp("", false, edtavVqvtacodigounidad3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacodigounidad3_Visible), 5, 0), true);
         edtavVqvtaclienterut3_Visible = 0;
         AssignProp("", false, edtavVqvtaclienterut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterut3_Visible), 5, 0), true);
         edtavVqvtaclienterazonsocial3_Visible = 0;
         AssignProp("", false, edtavVqvtaclienterazonsocial3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterazonsocial3_Visible), 5, 0), true);
         edtavVqvtahomologado3_Visible = 0;
         AssignProp("", false, edtavVqvtahomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtahomologado3_Visible), 5, 0), true);
         // The five date filters are toggled through a tbl container rather than one edit field,
         // because each one holds a date together with a range cell that its range routine shows
         // or hides.
         tblTablemergeddynamicfiltersvqvtafechaentrega3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechaentrega3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechaentrega3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtafechadocumento3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechadocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechadocumento3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtaclientefechanacimiento3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtaclientefechanacimiento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaclientefechanacimiento3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtaprocesofechaenvio3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtaprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaprocesofechaenvio3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtacargafecha3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtacargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtacargafecha3_Visible), 5, 0), true);
         // The time filter VQVTACARGAHORA uses a plain edit field, unlike the date filters, so it
         // has no range routine.
         edtavVqvtacargahora3_Visible = 0;
         AssignProp("", false, edtavVqvtacargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacargahora3_Visible), 5, 0), true);
         // The operator combo is hidden along with the editors. Each branch below shows it again,
         // so the row never shows an operator without an editor beside it.
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         // The codes are checked in an else-if chain using an exact StrCmp, so at most one branch
         // runs. For example, the selector "VQVTAVIN" makes only edtavVqvtavin3 and the operator
         // combo visible, and every other editor stays at 0.
         if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
         {
            // Country filter: its editor and the operator combo are shown.
            edtavTbcountry3_Visible = 1;
            AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
         {
            // Shows the CCSGRUPOID editor and the operator combo; the other editors stay hidden
            // from the first phase.
            edtavCcsgrupoid3_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTASUCURSALID") == 0 )
         {
            // "VQVTASUCURSALID" and "VQVTASUCURSAL" are separate codes with separate editors.
            // StrCmp compares whole strings, so the longer code never falls into the shorter
            // code's branch.
            edtavVqvtasucursalid3_Visible = 1;
            AssignProp("", false, edtavVqvtasucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursalid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTASUCURSAL") == 0 )
         {
            edtavVqvtasucursal3_Visible = 1;
            AssignProp("", false, edtavVqvtasucursal3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursal3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQRECORDID") == 0 )
         {
            // Shows the record id editor for the third row together with the operator combo.
            edtavVqrecordid3_Visible = 1;
            AssignProp("", false, edtavVqrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqrecordid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAEMPRESAID") == 0 )
         {
            // Shows the company id editor together with the operator combo.
            edtavVqvtaempresaid3_Visible = 1;
            AssignProp("", false, edtavVqvtaempresaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaempresaid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAVENDEDORID") == 0 )
         {
            // Shows the salesperson id editor together with the operator combo.
            edtavVqvtavendedorid3_Visible = 1;
            AssignProp("", false, edtavVqvtavendedorid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavendedorid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAMARCAID") == 0 )
         {
            // Shows the brand id editor together with the operator combo.
            edtavVqvtamarcaid3_Visible = 1;
            AssignProp("", false, edtavVqvtamarcaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtamarcaid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAVIN") == 0 )
         {
            // Shows the VIN editor together with the operator combo.
            edtavVqvtavin3_Visible = 1;
            AssignProp("", false, edtavVqvtavin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavin3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACODIGOUNIDAD") == 0 )
         {
            // Shows the unit code editor together with the operator combo.
            edtavVqvtacodigounidad3_Visible = 1;
            AssignProp("", false, edtavVqvtacodigounidad3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacodigounidad3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACLIENTERUT") == 0 )
         {
            // Shows the client RUT editor together with the operator combo.
            edtavVqvtaclienterut3_Visible = 1;
            AssignProp("", false, edtavVqvtaclienterut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterut3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACLIENTERAZONSOCIAL") == 0 )
         {
            // Shows the client name editor together with the operator combo.
            edtavVqvtaclienterazonsocial3_Visible = 1;
            AssignProp("", false, edtavVqvtaclienterazonsocial3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterazonsocial3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAHOMOLOGADO") == 0 )
         {
            // Shows the VQVTAHOMOLOGADO editor together with the operator combo.
            edtavVqvtahomologado3_Visible = 1;
            AssignProp("", false, edtavVqvtahomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtahomologado3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAFECHAENTREGA") == 0 )
         {
            // First date branch: the merged delivery-date table is made visible before S342 runs,
            // so S342 only has to decide the range cell and the date value.
            tblTablemergeddynamicfiltersvqvtafechaentrega3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechaentrega3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechaentrega3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S342 must run after the operator combo is shown, because it reads
            // AV26DynamicFiltersOperator3 to choose the range layout. The check after the call
            // stops S142 early if the routine asked for an early exit through the shared
            // returnInSub flag.
            S342 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAFECHADOCUMENTO") == 0 )
         {
            // The document-date branch follows the same order as the delivery date, with S352
            // deciding its range cell.
            tblTablemergeddynamicfiltersvqvtafechadocumento3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechadocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechadocumento3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            S352 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACLIENTEFECHANACIMIENTO") == 0 )
         {
            // The birth-date branch follows the same order, with S362 deciding its range cell.
            tblTablemergeddynamicfiltersvqvtaclientefechanacimiento3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtaclientefechanacimiento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaclientefechanacimiento3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            S362 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTAPROCESOFECHAENVIO") == 0 )
         {
            // The send-date branch follows the same order, with S372 deciding its range cell.
            tblTablemergeddynamicfiltersvqvtaprocesofechaenvio3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtaprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaprocesofechaenvio3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            S372 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACARGAFECHA") == 0 )
         {
            // The load-date branch follows the same order, with S382 deciding its range cell.
            tblTablemergeddynamicfiltersvqvtacargafecha3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtacargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtacargafecha3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            S382 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "VQVTACARGAHORA") == 0 )
         {
            // The last code in the chain; like the non-date codes, it shows its editor and the
            // operator combo and calls no range routine.
            edtavVqvtacargahora3_Visible = 1;
            AssignProp("", false, edtavVqvtacargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacargahora3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Range routine for the delivery-date filter in row 3, called only from S142's
      /// VQVTAFECHAENTREGA branch. The range cell starts hidden, and the operator decides the rest:
      /// 0, 1 and 2 each reset AV258VQvtaFechaEntrega3 to Gx_date, while 3 reveals the range cell
      /// and leaves the date as it is. Any other operator value leaves the cell hidden and the date
      /// unchanged.
      /// </summary>
      protected void S342( )
      {
         /* 'SETVQVTAFECHAENTREGARANGEDYNAMICFILTERSFINAL' Routine */
         returnInSub = false;
         // Visibility here is set by CSS class rather than a Visible flag: the class "Invisible"
         // hides the cell, and an empty class later removes it.
         cellVqvtafechaentrega_range_cell3_Class = "Invisible";
         AssignProp("", false, cellVqvtafechaentrega_range_cell3_Internalname, "Class", cellVqvtafechaentrega_range_cell3_Class, true);
         // Operators 0, 1 and 2 run identical code, so for this field they differ only in how the
         // filter is applied elsewhere, not in how the row is laid out.
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            // The date is reset to Gx_date and sent through AssignAttri in the "99/99/9999"
            // picture, which is two digits, two digits and a four-digit year. The other date
            // routines use the same picture.
            AV258VQvtaFechaEntrega3 = Gx_date;
            AssignAttri("", false, "AV258VQvtaFechaEntrega3", context.localUtil.Format(AV258VQvtaFechaEntrega3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV258VQvtaFechaEntrega3 = Gx_date;
            AssignAttri("", false, "AV258VQvtaFechaEntrega3", context.localUtil.Format(AV258VQvtaFechaEntrega3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV258VQvtaFechaEntrega3 = Gx_date;
            AssignAttri("", false, "AV258VQvtaFechaEntrega3", context.localUtil.Format(AV258VQvtaFechaEntrega3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 is the only case that reveals the range cell. It does so by clearing the
            // class that was set to "Invisible" at the start of this routine.
            cellVqvtafechaentrega_range_cell3_Class = "";
            AssignProp("", false, cellVqvtafechaentrega_range_cell3_Internalname, "Class", cellVqvtafechaentrega_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same logic as S342, but for the document-date range cell, and it writes
      /// AV260VQvtaFechaDocumento3. It is called only from the VQVTAFECHADOCUMENTO branch of S142.
      /// </summary>
      protected void S352( )
      {
         /* 'SETVQVTAFECHADOCUMENTORANGEDYNAMICFILTERSFINAL' Routine */
         returnInSub = false;
         // Hide first, so that only operator 3 leaves this range cell visible.
         cellVqvtafechadocumento_range_cell3_Class = "Invisible";
         AssignProp("", false, cellVqvtafechadocumento_range_cell3_Internalname, "Class", cellVqvtafechadocumento_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            // Operators 0, 1 and 2 each set the document date to Gx_date.
            AV260VQvtaFechaDocumento3 = Gx_date;
            AssignAttri("", false, "AV260VQvtaFechaDocumento3", context.localUtil.Format(AV260VQvtaFechaDocumento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV260VQvtaFechaDocumento3 = Gx_date;
            AssignAttri("", false, "AV260VQvtaFechaDocumento3", context.localUtil.Format(AV260VQvtaFechaDocumento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV260VQvtaFechaDocumento3 = Gx_date;
            AssignAttri("", false, "AV260VQvtaFechaDocumento3", context.localUtil.Format(AV260VQvtaFechaDocumento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3: the range cell is shown and the date keeps its current value.
            cellVqvtafechadocumento_range_cell3_Class = "";
            AssignProp("", false, cellVqvtafechadocumento_range_cell3_Internalname, "Class", cellVqvtafechadocumento_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same logic as S342, but for the client birth-date range cell, and it writes
      /// AV262VQvtaClienteFechaNacimiento3. It is called only from the VQVTACLIENTEFECHANACIMIENTO
      /// branch of S142.
      /// </summary>
      protected void S362( )
      {
         /* 'SETVQVTACLIENTEFECHANACIMIENTORANGEDYNAMICFILTERSFINAL' Routine */
         returnInSub = false;
         // The range cell is hidden by default and revealed further down only for operator 3.
         cellVqvtaclientefechanacimiento_range_cell3_Class = "Invisible";
         AssignProp("", false, cellVqvtaclientefechanacimiento_range_cell3_Internalname, "Class", cellVqvtaclientefechanacimiento_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            // Operators 0, 1 and 2 each reset the birth date to Gx_date, the same value each time.
            AV262VQvtaClienteFechaNacimiento3 = Gx_date;
            AssignAttri("", false, "AV262VQvtaClienteFechaNacimiento3", context.localUtil.Format(AV262VQvtaClienteFechaNacimiento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV262VQvtaClienteFechaNacimiento3 = Gx_date;
            AssignAttri("", false, "AV262VQvtaClienteFechaNacimiento3", context.localUtil.Format(AV262VQvtaClienteFechaNacimiento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV262VQvtaClienteFechaNacimiento3 = Gx_date;
            AssignAttri("", false, "AV262VQvtaClienteFechaNacimiento3", context.localUtil.Format(AV262VQvtaClienteFechaNacimiento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3: the class is cleared so the birth-date range cell shows.
            cellVqvtaclientefechanacimiento_range_cell3_Class = "";
            AssignProp("", false, cellVqvtaclientefechanacimiento_range_cell3_Internalname, "Class", cellVqvtaclientefechanacimiento_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same logic as S342, but for the send-date range cell, and it writes
      /// AV264VQvtaProcesoFechaEnvio3. It is called only from the VQVTAPROCESOFECHAENVIO branch of
      /// S142.
      /// </summary>
      protected void S372( )
      {
         /* 'SETVQVTAPROCESOFECHAENVIORANGEDYNAMICFILTERSFINAL' Routine */
         returnInSub = false;
         // The range cell is hidden by default, so an operator value other than 0 to 3 leaves it
         // hidden and the date untouched.
         cellVqvtaprocesofechaenvio_range_cell3_Class = "Invisible";
         AssignProp("", false, cellVqvtaprocesofechaenvio_range_cell3_Internalname, "Class", cellVqvtaprocesofechaenvio_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            // Operators 0, 1 and 2 each set the send date to Gx_date.
            AV264VQvtaProcesoFechaEnvio3 = Gx_date;
            AssignAttri("", false, "AV264VQvtaProcesoFechaEnvio3", context.localUtil.Format(AV264VQvtaProcesoFechaEnvio3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV264VQvtaProcesoFechaEnvio3 = Gx_date;
            AssignAttri("", false, "AV264VQvtaProcesoFechaEnvio3", context.localUtil.Format(AV264VQvtaProcesoFechaEnvio3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV264VQvtaProcesoFechaEnvio3 = Gx_date;
            AssignAttri("", false, "AV264VQvtaProcesoFechaEnvio3", context.localUtil.Format(AV264VQvtaProcesoFechaEnvio3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3: the class is cleared so the send-date range cell shows.
            cellVqvtaprocesofechaenvio_range_cell3_Class = "";
            AssignProp("", false, cellVqvtaprocesofechaenvio_range_cell3_Internalname, "Class", cellVqvtaprocesofechaenvio_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same logic as S342, but for the load-date range cell, and it writes AV209VQvtaCargaFecha3.
      /// It is called only from the VQVTACARGAFECHA branch of S142.
      /// </summary>
      protected void S382( )
      {
         /* 'SETVQVTACARGAFECHARANGEDYNAMICFILTERSFINAL' Routine */
         returnInSub = false;
         // The range cell is hidden by default and revealed only for operator 3.
         cellVqvtacargafecha_range_cell3_Class = "Invisible";
         AssignProp("", false, cellVqvtacargafecha_range_cell3_Internalname, "Class", cellVqvtacargafecha_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            // Operators 0, 1 and 2 each reset the load date to Gx_date. The load time filter in
            // S142 has no matching reset.
            AV209VQvtaCargaFecha3 = Gx_date;
            AssignAttri("", false, "AV209VQvtaCargaFecha3", context.localUtil.Format(AV209VQvtaCargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV209VQvtaCargaFecha3 = Gx_date;
            AssignAttri("", false, "AV209VQvtaCargaFecha3", context.localUtil.Format(AV209VQvtaCargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV209VQvtaCargaFecha3 = Gx_date;
            AssignAttri("", false, "AV209VQvtaCargaFecha3", context.localUtil.Format(AV209VQvtaCargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3: the class is cleared so the load-date range cell shows, and the date
            // keeps whatever value it already held.
            cellVqvtacargafecha_range_cell3_Class = "";
            AssignProp("", false, cellVqvtacargafecha_range_cell3_Internalname, "Class", cellVqvtacargafecha_range_cell3_Class, true);
         }
      }

	}
}
