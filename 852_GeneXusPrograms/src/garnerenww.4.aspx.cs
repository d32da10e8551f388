/*
 * Shows or hides the inputs of the first dynamic filter row on a list page, based on which field
 * is selected and which comparison operator is chosen. S122 hides every candidate input for row
 * one. It then re-shows the one input that matches the selector text in
 * AV17DynamicFiltersSelector1, usually together with the operator combo. For the three date
 * selectors and the SFID selector it then calls S242, S252, S262 or S272. Those routines read
 * AV18DynamicFiltersOperator1 to reveal a range cell or to prefill a value. Each change is made
 * twice: once on the page field and once through AssignProp or AssignAttri under the control's
 * internal name, so the server state and the client update stay in step. The routines share the
 * returnInSub flag, the operator value and Gx_date.
 */
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Najs;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class garnerenww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Works in two passes: a reset pass that sets every row-one filter input to 0, then an
      /// else-if chain in which the first selector string that matches sets its own input to 1. For
      /// example, selector "INT_RUT" leaves only edtavInt_rut1 and the operator combo visible. A
      /// selector that matches no branch leaves the whole row without inputs.
      /// </summary>
      protected void S122( )
      {
         // Clears the flag at entry, so a value left by an earlier subroutine cannot cause an
         // early return further down.
         returnInSub = false;
         // Hiding every candidate first keeps only one filter input on screen after the user
         // switches fields. Without the reset, the input of the previous selection would stay
         // visible next to the new one.
         edtavCcsgrupoid1_Visible = 0;
         // The 0 or 1 visibility value is sent as text through LTrimStr with length 5 and no
         // decimals, so 0 becomes "0" and 1 becomes "1".
         AssignProp("", false, edtavCcsgrupoid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid1_Visible), 5, 0), true);
         edtavCcscodigo1_Visible = 0;
         AssignProp("", false, edtavCcscodigo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo1_Visible), 5, 0), true);
         edtavInt_agente1_Visible = 0;
         AssignProp("", false, edtavInt_agente1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_agente1_Visible), 5, 0), true);
         edtavInt_tipodocto1_Visible = 0;
         AssignProp("", false, edtavInt_tipodocto1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_tipodocto1_Visible), 5, 0), true);
         edtavInt_numero1_Visible = 0;
         AssignProp("", false, edtavInt_numero1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_numero1_Visible), 5, 0), true);
         edtavInt_rut1_Visible = 0;
         AssignProp("", false, edtavInt_rut1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_rut1_Visible), 5, 0), true);
         edtavInt_ccsnombre1_Visible = 0;
         AssignProp("", false, edtavInt_ccsnombre1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsnombre1_Visible), 5, 0), true);
         edtavInt_ccsempresa1_Visible = 0;
         AssignProp("", false, edtavInt_ccsempresa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsempresa1_Visible), 5, 0), true);
         edtavInt_nombres1_Visible = 0;
         AssignProp("", false, edtavInt_nombres1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombres1_Visible), 5, 0), true);
         edtavInt_apellidos1_Visible = 0;
         AssignProp("", false, edtavInt_apellidos1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_apellidos1_Visible), 5, 0), true);
         edtavInt_nombreempresa1_Visible = 0;
         AssignProp("", false, edtavInt_nombreempresa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombreempresa1_Visible), 5, 0), true);
         edtavInt_correo1_Visible = 0;
         AssignProp("", false, edtavInt_correo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_correo1_Visible), 5, 0), true);
         // This combo keeps its visibility on the control object's own Visible property rather
         // than in a separate integer field, so the reset and the show use that property.
         cmbavInt_postcaradvisor1.Visible = 0;
         AssignProp("", false, cmbavInt_postcaradvisor1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavInt_postcaradvisor1.Visible), 5, 0), true);
         // The three date selectors hide a whole merged table instead of a single edit box,
         // because their input groups a date with a range cell.
         tblTablemergeddynamicfiltersint_fechacreacion1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersint_fechacreacion1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_fechacreacion1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersint_ot_fechacierre1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersint_ot_fechacierre1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_ot_fechacierre1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersint_uploadfecha1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersint_uploadfecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_uploadfecha1_Visible), 5, 0), true);
         edtavInt_uploadhora1_Visible = 0;
         AssignProp("", false, edtavInt_uploadhora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_uploadhora1_Visible), 5, 0), true);
         edtavInt_sfid1_Visible = 0;
         AssignProp("", false, edtavInt_sfid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_sfid1_Visible), 5, 0), true);
         edtavInt_vin1_Visible = 0;
         AssignProp("", false, edtavInt_vin1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_vin1_Visible), 5, 0), true);
         // The operator combo is hidden during the reset as well, so it stays visible only when a
         // matching branch turns it back on.
         cmbavDynamicfiltersoperator1.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         // Branches are tested in order with an exact string comparison, and only the first match
         // runs. The strings must match the selector values exactly, or no input is shown.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
         {
            // Each ordinary text or number selector follows the same pattern: show its edit box,
            // then show the operator combo so the user can pick a comparison.
            edtavCcsgrupoid1_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSCODIGO") == 0 )
         {
            // Same pattern as above, for the CCSCODIGO selector.
            edtavCcscodigo1_Visible = 1;
            AssignProp("", false, edtavCcscodigo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_AGENTE") == 0 )
         {
            // Same pattern as above, for the INT_AGENTE selector.
            edtavInt_agente1_Visible = 1;
            AssignProp("", false, edtavInt_agente1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_agente1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_TIPODOCTO") == 0 )
         {
            edtavInt_tipodocto1_Visible = 1;
            AssignProp("", false, edtavInt_tipodocto1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_tipodocto1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NUMERO") == 0 )
         {
            // Same pattern as above, for the INT_NUMERO selector.
            edtavInt_numero1_Visible = 1;
            AssignProp("", false, edtavInt_numero1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_numero1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_RUT") == 0 )
         {
            edtavInt_rut1_Visible = 1;
            AssignProp("", false, edtavInt_rut1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_rut1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CCSNOMBRE") == 0 )
         {
            // Same pattern as above, for the INT_CCSNOMBRE selector.
            edtavInt_ccsnombre1_Visible = 1;
            AssignProp("", false, edtavInt_ccsnombre1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsnombre1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CCSEMPRESA") == 0 )
         {
            edtavInt_ccsempresa1_Visible = 1;
            AssignProp("", false, edtavInt_ccsempresa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsempresa1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NOMBRES") == 0 )
         {
            // Same pattern as above, for the INT_NOMBRES selector.
            edtavInt_nombres1_Visible = 1;
            AssignProp("", false, edtavInt_nombres1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombres1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_APELLIDOS") == 0 )
         {
            edtavInt_apellidos1_Visible = 1;
            AssignProp("", false, edtavInt_apellidos1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_apellidos1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NOMBREEMPRESA") == 0 )
         {
            edtavInt_nombreempresa1_Visible = 1;
            AssignProp("", false, edtavInt_nombreempresa1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombreempresa1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CORREO") == 0 )
         {
            // Same pattern as above, for the INT_CORREO selector.
            edtavInt_correo1_Visible = 1;
            AssignProp("", false, edtavInt_correo1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_correo1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_POSTCARADVISOR") == 0 )
         {
            // This branch shows only the combo and does not re-show the operator combo. That combo
            // therefore stays hidden from the reset whenever INT_POSTCARADVISOR is selected.
            cmbavInt_postcaradvisor1.Visible = 1;
            AssignProp("", false, cmbavInt_postcaradvisor1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavInt_postcaradvisor1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_FECHACREACION") == 0 )
         {
            // Reveals the merged date table. The range cell inside it is adjusted next by S242,
            // depending on the operator.
            tblTablemergeddynamicfiltersint_fechacreacion1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersint_fechacreacion1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_fechacreacion1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // Runs after the operator combo is made visible. S242 then decides between a single
            // prefilled date and a visible range cell, based on the current operator value.
            S242 ();
            // Passes an early exit from the subroutine up to the caller. S242 as shown only sets
            // the flag to false, so this return is not taken after it.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_OT_FECHACIERRE") == 0 )
         {
            tblTablemergeddynamicfiltersint_ot_fechacierre1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersint_ot_fechacierre1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_ot_fechacierre1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // Same hand-off as the creation-date branch, here to S252 for the close-date controls.
            S252 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_UPLOADFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersint_uploadfecha1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersint_uploadfecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_uploadfecha1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // Same hand-off, here to S262 for the upload-date controls.
            S262 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_UPLOADHORA") == 0 )
         {
            // The upload-hour selector uses a plain edit box with no extra subroutine, unlike the
            // upload-date selector above it.
            edtavInt_uploadhora1_Visible = 1;
            AssignProp("", false, edtavInt_uploadhora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_uploadhora1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_SFID") == 0 )
         {
            edtavInt_sfid1_Visible = 1;
            AssignProp("", false, edtavInt_sfid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_sfid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // The SFID selector also calls S272, which shows or hides the SFID cell depending on
            // the operator.
            S272 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_VIN") == 0 )
         {
            // Last branch of the chain. Any selector not listed, including an empty one, ends the
            // method with every row-one input still hidden.
            edtavInt_vin1_Visible = 1;
            AssignProp("", false, edtavInt_vin1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_vin1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Hides the range cell first, then branches on the operator. Operators 0, 1 and 2 each copy
      /// Gx_date into AV235INT_FechaCreacion1 and leave the cell hidden. Operator 3 clears the
      /// class so the range cell appears. Any other operator value leaves the cell hidden and the
      /// date unchanged.
      /// </summary>
      protected void S242( )
      {
         /* 'SHOWINT_FECHACREACIONCONTROLS' Routine */
         returnInSub = false;
         // Starting from "Invisible" means the range cell is shown only when operator 3 explicitly
         // removes the class.
         cellInt_fechacreacion_range_cell1_Class = "Invisible";
         AssignProp("", false, cellInt_fechacreacion_range_cell1_Internalname, "Class", cellInt_fechacreacion_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            // Prefills the single-date filter with Gx_date. The value is sent to the client
            // formatted with the "99/99/9999" picture, which gives two digits, two digits and four
            // digits.
            AV235INT_FechaCreacion1 = Gx_date;
            AssignAttri("", false, "AV235INT_FechaCreacion1", context.localUtil.Format(AV235INT_FechaCreacion1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            // Gives the same result as operator 0. The single-value operators 0 to 2 all start
            // from the same prefilled date.
            AV235INT_FechaCreacion1 = Gx_date;
            AssignAttri("", false, "AV235INT_FechaCreacion1", context.localUtil.Format(AV235INT_FechaCreacion1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            // Again the same prefill. Only the comparison chosen by the operator differs among 0,
            // 1 and 2, not the starting value.
            AV235INT_FechaCreacion1 = Gx_date;
            AssignAttri("", false, "AV235INT_FechaCreacion1", context.localUtil.Format(AV235INT_FechaCreacion1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // An empty class removes "Invisible", which reveals the range cell. The single date is
            // not touched here.
            cellInt_fechacreacion_range_cell1_Class = "";
            AssignProp("", false, cellInt_fechacreacion_range_cell1_Internalname, "Class", cellInt_fechacreacion_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Same logic as S242, applied to the close-date controls: operators 0 to 2 set
      /// AV173INT_OT_FechaCierre1 to Gx_date, and operator 3 shows the range cell.
      /// </summary>
      protected void S252( )
      {
         /* 'SHOWINT_OT_FECHACIERRECONTROLS' Routine */
         returnInSub = false;
         // The range cell is hidden by default and revealed only by operator 3 below.
         cellInt_ot_fechacierre_range_cell1_Class = "Invisible";
         AssignProp("", false, cellInt_ot_fechacierre_range_cell1_Internalname, "Class", cellInt_ot_fechacierre_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            // Prefills the close-date filter with Gx_date for operator 0. The same value is used
            // for operators 1 and 2.
            AV173INT_OT_FechaCierre1 = Gx_date;
            AssignAttri("", false, "AV173INT_OT_FechaCierre1", context.localUtil.Format(AV173INT_OT_FechaCierre1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV173INT_OT_FechaCierre1 = Gx_date;
            AssignAttri("", false, "AV173INT_OT_FechaCierre1", context.localUtil.Format(AV173INT_OT_FechaCierre1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV173INT_OT_FechaCierre1 = Gx_date;
            AssignAttri("", false, "AV173INT_OT_FechaCierre1", context.localUtil.Format(AV173INT_OT_FechaCierre1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Clearing the class makes the close-date range cell visible for operator 3.
            cellInt_ot_fechacierre_range_cell1_Class = "";
            AssignProp("", false, cellInt_ot_fechacierre_range_cell1_Internalname, "Class", cellInt_ot_fechacierre_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Same logic as S242, applied to the upload-date controls: operators 0 to 2 set
      /// AV203INT_UploadFecha1 to Gx_date, and operator 3 shows the range cell.
      /// </summary>
      protected void S262( )
      {
         /* 'SHOWINT_UPLOADFECHACONTROLS' Routine */
         returnInSub = false;
         // The upload-date range cell starts hidden and appears only for operator 3.
         cellInt_uploadfecha_range_cell1_Class = "Invisible";
         AssignProp("", false, cellInt_uploadfecha_range_cell1_Internalname, "Class", cellInt_uploadfecha_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            // Prefills the upload-date filter with Gx_date for operator 0. The same value is used
            // for operators 1 and 2.
            AV203INT_UploadFecha1 = Gx_date;
            AssignAttri("", false, "AV203INT_UploadFecha1", context.localUtil.Format(AV203INT_UploadFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV203INT_UploadFecha1 = Gx_date;
            AssignAttri("", false, "AV203INT_UploadFecha1", context.localUtil.Format(AV203INT_UploadFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV203INT_UploadFecha1 = Gx_date;
            AssignAttri("", false, "AV203INT_UploadFecha1", context.localUtil.Format(AV203INT_UploadFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Clearing the class makes the upload-date range cell visible for operator 3.
            cellInt_uploadfecha_range_cell1_Class = "";
            AssignProp("", false, cellInt_uploadfecha_range_cell1_Internalname, "Class", cellInt_uploadfecha_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Unlike the date routines, this one reveals the SFID cell for operators 0 and 1. Operator 2
      /// leaves the cell hidden and instead sets AV247INT_SFID1 to the literal "EMPTY". Any other
      /// operator value leaves the cell hidden and the variable unchanged.
      /// </summary>
      protected void S272( )
      {
         /* 'SHOWINT_SFIDCONTROLS' Routine */
         returnInSub = false;
         // Hides the cell first, so that only operators 0 and 1 end with it visible.
         cellFilter_int_sfid1_cell_Class = "Invisible";
         AssignProp("", false, cellFilter_int_sfid1_cell_Internalname, "Class", cellFilter_int_sfid1_cell_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            // Operator 0 shows the SFID input cell so the user can type a value.
            cellFilter_int_sfid1_cell_Class = "";
            AssignProp("", false, cellFilter_int_sfid1_cell_Internalname, "Class", cellFilter_int_sfid1_cell_Class, true);
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            // Operator 1 shows the SFID input cell, the same as operator 0.
            cellFilter_int_sfid1_cell_Class = "";
            AssignProp("", false, cellFilter_int_sfid1_cell_Internalname, "Class", cellFilter_int_sfid1_cell_Class, true);
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            // For operator 2 the cell stays hidden. The variable is set to the literal text
            // "EMPTY" and sent to the client, in place of any typed value.
            AV247INT_SFID1 = "EMPTY";
            AssignAttri("", false, "AV247INT_SFID1", AV247INT_SFID1);
         }
      }

   }

}
