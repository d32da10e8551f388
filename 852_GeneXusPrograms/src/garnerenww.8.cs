/*
 * Rebuilds the second dynamic-filter row of the class's filter panel so that it shows only what
 * the current selector and operator call for. S132 first hides every row-2 editor and the operator
 * combo. It then re-shows the editor whose code equals AV21DynamicFiltersSelector2, and in most
 * branches the operator combo as well. For the three date selectors and INT_SFID it then calls a
 * range routine (S282, S292, S302, S312), which reads AV22DynamicFiltersOperator2 to pick a
 * default value or toggle a cell's CSS class. Every change is sent to the page through AssignProp
 * or AssignAttri, and all the routines share the returnInSub flag.
 */
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class garnerenww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets the visibility of each row-2 filter control from AV21DynamicFiltersSelector2, then
      /// tunes the range cell for date and SFID selectors. It works in two passes, hide everything
      /// and then show the matching control, so a control left visible by an earlier selector never
      /// stays on screen after the selector changes.
      /// </summary>
      protected void S132( )
      {
         /* 'SETDYNAMICFILTERS' Routine */
         returnInSub = false;
         // Hide pass: every editor of row 2 is set to 0 before any branch runs. If the selector
         // matches none of the codes below, for example an empty string, all row-2 controls,
         // including the operator combo, stay hidden.
         edtavCcsgrupoid2_Visible = 0;
         // The field alone does not change the page. AssignProp sends the new "Visible" value to
         // the client as a string. LTrimStr formats it with length 5 and no decimals, so 0 is sent
         // as "0" and 1 as "1".
         AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
         edtavCcscodigo2_Visible = 0;
         AssignProp("", false, edtavCcscodigo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo2_Visible), 5, 0), true);
         edtavInt_agente2_Visible = 0;
         AssignProp("", false, edtavInt_agente2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_agente2_Visible), 5, 0), true);
         edtavInt_tipodocto2_Visible = 0;
         AssignProp("", false, edtavInt_tipodocto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_tipodocto2_Visible), 5, 0), true);
         edtavInt_numero2_Visible = 0;
         AssignProp("", false, edtavInt_numero2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_numero2_Visible), 5, 0), true);
         edtavInt_rut2_Visible = 0;
         AssignProp("", false, edtavInt_rut2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_rut2_Visible), 5, 0), true);
         edtavInt_ccsnombre2_Visible = 0;
         AssignProp("", false, edtavInt_ccsnombre2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsnombre2_Visible), 5, 0), true);
         edtavInt_ccsempresa2_Visible = 0;
         AssignProp("", false, edtavInt_ccsempresa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsempresa2_Visible), 5, 0), true);
         edtavInt_nombres2_Visible = 0;
         AssignProp("", false, edtavInt_nombres2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombres2_Visible), 5, 0), true);
         edtavInt_apellidos2_Visible = 0;
         AssignProp("", false, edtavInt_apellidos2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_apellidos2_Visible), 5, 0), true);
         edtavInt_nombreempresa2_Visible = 0;
         AssignProp("", false, edtavInt_nombreempresa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombreempresa2_Visible), 5, 0), true);
         edtavInt_correo2_Visible = 0;
         AssignProp("", false, edtavInt_correo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_correo2_Visible), 5, 0), true);
         // The post-car-advisor filter is a combo box, so its visibility lives on the control's
         // Visible property instead of a separate int field. It is also the one filter that never
         // re-shows the operator combo.
         cmbavInt_postcaradvisor2.Visible = 0;
         AssignProp("", false, cmbavInt_postcaradvisor2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavInt_postcaradvisor2.Visible), 5, 0), true);
         // The three date filters are hidden as whole merged tables, not single edits, because
         // each table also holds the range cell that S282, S292 and S302 toggle.
         tblTablemergeddynamicfiltersint_fechacreacion2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersint_fechacreacion2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_fechacreacion2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersint_ot_fechacierre2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersint_ot_fechacierre2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_ot_fechacierre2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersint_uploadfecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersint_uploadfecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_uploadfecha2_Visible), 5, 0), true);
         edtavInt_uploadhora2_Visible = 0;
         AssignProp("", false, edtavInt_uploadhora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_uploadhora2_Visible), 5, 0), true);
         edtavInt_sfid2_Visible = 0;
         AssignProp("", false, edtavInt_sfid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_sfid2_Visible), 5, 0), true);
         edtavInt_vin2_Visible = 0;
         AssignProp("", false, edtavInt_vin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_vin2_Visible), 5, 0), true);
         // The operator combo is hidden in the same pass. A branch must set it back to 1
         // explicitly, otherwise it stays hidden for that selector.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // Show pass: the selector is compared against fixed codes with StrCmp, and only the first
         // branch whose code gives 0 (equal) runs. Each plain text or number branch shows its
         // editor and then the operator combo.
         if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid2_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSCODIGO") == 0 )
         {
            // Same pattern as the CCSGRUPOID branch: show this selector's edit, then the operator
            // combo, with no range routine afterwards.
            edtavCcscodigo2_Visible = 1;
            AssignProp("", false, edtavCcscodigo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_AGENTE") == 0 )
         {
            edtavInt_agente2_Visible = 1;
            AssignProp("", false, edtavInt_agente2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_agente2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_TIPODOCTO") == 0 )
         {
            edtavInt_tipodocto2_Visible = 1;
            AssignProp("", false, edtavInt_tipodocto2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_tipodocto2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_NUMERO") == 0 )
         {
            edtavInt_numero2_Visible = 1;
            AssignProp("", false, edtavInt_numero2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_numero2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_RUT") == 0 )
         {
            // INT_RUT, like the other text-like selectors, needs no default value. Only its edit
            // and the operator combo are shown.
            edtavInt_rut2_Visible = 1;
            AssignProp("", false, edtavInt_rut2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_rut2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_CCSNOMBRE") == 0 )
         {
            edtavInt_ccsnombre2_Visible = 1;
            AssignProp("", false, edtavInt_ccsnombre2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsnombre2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_CCSEMPRESA") == 0 )
         {
            edtavInt_ccsempresa2_Visible = 1;
            AssignProp("", false, edtavInt_ccsempresa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsempresa2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_NOMBRES") == 0 )
         {
            edtavInt_nombres2_Visible = 1;
            AssignProp("", false, edtavInt_nombres2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombres2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_APELLIDOS") == 0 )
         {
            edtavInt_apellidos2_Visible = 1;
            AssignProp("", false, edtavInt_apellidos2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_apellidos2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_NOMBREEMPRESA") == 0 )
         {
            edtavInt_nombreempresa2_Visible = 1;
            AssignProp("", false, edtavInt_nombreempresa2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombreempresa2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_CORREO") == 0 )
         {
            edtavInt_correo2_Visible = 1;
            AssignProp("", false, edtavInt_correo2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_correo2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_POSTCARADVISOR") == 0 )
         {
            // Only the combo itself is shown here. The operator combo is not set back to 1, so it
            // keeps the 0 from the hide pass for INT_POSTCARADVISOR.
            cmbavInt_postcaradvisor2.Visible = 1;
            AssignProp("", false, cmbavInt_postcaradvisor2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavInt_postcaradvisor2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_FECHACREACION") == 0 )
         {
            // The table is shown before S282 runs, so the class S282 sets on the range cell
            // applies inside an already visible table.
            tblTablemergeddynamicfiltersint_fechacreacion2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersint_fechacreacion2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_fechacreacion2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S282 defaults the creation date or reveals its range cell, depending on
            // AV22DynamicFiltersOperator2.
            S282( ) ;
            // Each routine clears returnInSub when it starts. A value of true here stops S132 at
            // once and leaves the flag set, so S132's own caller can stop too.
            if ( returnInSub )
            {
               // The flag is set again before returning so that the stop signal reaches S132's
               // caller.
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_OT_FECHACIERRE") == 0 )
         {
            // The closing-date filter follows the same show-table, show-operator, then
            // range-routine order as the creation date, using S292.
            tblTablemergeddynamicfiltersint_ot_fechacierre2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersint_ot_fechacierre2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_ot_fechacierre2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S292 applies the operator rule to AV175INT_OT_FechaCierre2 and its range cell.
            S292( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_UPLOADFECHA") == 0 )
         {
            // The upload-date filter uses the same three steps, with S302 as its range routine.
            tblTablemergeddynamicfiltersint_uploadfecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersint_uploadfecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_uploadfecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S302 applies the operator rule to AV215INT_UploadFecha2 and its range cell.
            S302( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_UPLOADHORA") == 0 )
         {
            // The upload time is a plain edit with no range routine, even though it sits beside
            // the upload-date filter.
            edtavInt_uploadhora2_Visible = 1;
            AssignProp("", false, edtavInt_uploadhora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_uploadhora2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_SFID") == 0 )
         {
            // INT_SFID is the one non-date selector that calls a range routine. Its visible cell
            // depends on the operator, as handled in S312.
            edtavInt_sfid2_Visible = 1;
            AssignProp("", false, edtavInt_sfid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_sfid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S312 shows or hides the SFID value cell, or for operator 2 writes the value "EMPTY".
            S312( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_VIN") == 0 )
         {
            // INT_VIN is the last code checked. Any other selector leaves the whole row hidden.
            edtavInt_vin2_Visible = 1;
            AssignProp("", false, edtavInt_vin2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_vin2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets up the creation-date filter of row 2 from AV22DynamicFiltersOperator2. Operators 0, 1
      /// and 2 each reset the date to Gx_date with the range cell hidden, and operator 3 shows the
      /// range cell without touching the date. S132 calls it only when the selector is
      /// INT_FECHACREACION.
      /// </summary>
      protected void S282( )
      {
         /* 'INT_FECHACREACION_SETDYNAMICRANGE' Routine */
         returnInSub = false;
         // The range cell starts hidden through the "Invisible" CSS class, so every operator
         // except 3 ends with it hidden. Any operator outside 0 to 3 only hides the cell and
         // leaves the date as it was.
         cellInt_fechacreacion_range_cell2_Class = "Invisible";
         AssignProp("", false, cellInt_fechacreacion_range_cell2_Internalname, "Class", cellInt_fechacreacion_range_cell2_Class, true);
         // Trace for operator 1: the cell stays "Invisible" and AV237INT_FechaCreacion2 becomes
         // Gx_date. The first three branches have identical bodies, so 0, 1 and 2 behave the same.
         if ( ( AV22DynamicFiltersOperator2 == 0 ) )
         {
            AV237INT_FechaCreacion2 = Gx_date;
            // AssignAttri sends the new date to the page formatted with the "99/99/9999" picture,
            // two digits, two digits and four digits.
            AssignAttri("", false, "AV237INT_FechaCreacion2", context.localUtil.Format(AV237INT_FechaCreacion2, "99/99/9999"));
         }
         else if ( ( AV22DynamicFiltersOperator2 == 1 ) )
         {
            AV237INT_FechaCreacion2 = Gx_date;
            AssignAttri("", false, "AV237INT_FechaCreacion2", context.localUtil.Format(AV237INT_FechaCreacion2, "99/99/9999"));
         }
         else if ( ( AV22DynamicFiltersOperator2 == 2 ) )
         {
            AV237INT_FechaCreacion2 = Gx_date;
            AssignAttri("", false, "AV237INT_FechaCreacion2", context.localUtil.Format(AV237INT_FechaCreacion2, "99/99/9999"));
         }
         else if ( ( AV22DynamicFiltersOperator2 == 3 ) )
         {
            // Operator 3 clears the class to "" so the range cell shows. No default date is
            // written, so whatever date the user had is kept.
            cellInt_fechacreacion_range_cell2_Class = "";
            AssignProp("", false, cellInt_fechacreacion_range_cell2_Internalname, "Class", cellInt_fechacreacion_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Applies the same operator rule as S282 to the row-2 closing date AV175INT_OT_FechaCierre2
      /// and its range cell. Operators 0 to 2 reset the date to Gx_date, and operator 3 only
      /// reveals the range cell.
      /// </summary>
      protected void S292( )
      {
         /* 'INT_OT_FECHACIERRE_SETDYNAMICRANGE' Routine */
         returnInSub = false;
         // The range cell is hidden first, so only the operator 3 branch can make it visible.
         cellInt_ot_fechacierre_range_cell2_Class = "Invisible";
         AssignProp("", false, cellInt_ot_fechacierre_range_cell2_Internalname, "Class", cellInt_ot_fechacierre_range_cell2_Class, true);
         // Operators 0, 1 and 2 all assign Gx_date, overwriting any date entered earlier in this
         // filter.
         if ( ( AV22DynamicFiltersOperator2 == 0 ) )
         {
            AV175INT_OT_FechaCierre2 = Gx_date;
            // The date is sent to the page in the "99/99/9999" picture, the same format as the
            // other row-2 date filters.
            AssignAttri("", false, "AV175INT_OT_FechaCierre2", context.localUtil.Format(AV175INT_OT_FechaCierre2, "99/99/9999"));
         }
         else if ( ( AV22DynamicFiltersOperator2 == 1 ) )
         {
            AV175INT_OT_FechaCierre2 = Gx_date;
            AssignAttri("", false, "AV175INT_OT_FechaCierre2", context.localUtil.Format(AV175INT_OT_FechaCierre2, "99/99/9999"));
         }
         else if ( ( AV22DynamicFiltersOperator2 == 2 ) )
         {
            AV175INT_OT_FechaCierre2 = Gx_date;
            AssignAttri("", false, "AV175INT_OT_FechaCierre2", context.localUtil.Format(AV175INT_OT_FechaCierre2, "99/99/9999"));
         }
         else if ( ( AV22DynamicFiltersOperator2 == 3 ) )
         {
            // An empty class string removes "Invisible" and shows the closing-date range cell.
            cellInt_ot_fechacierre_range_cell2_Class = "";
            AssignProp("", false, cellInt_ot_fechacierre_range_cell2_Internalname, "Class", cellInt_ot_fechacierre_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Applies the same operator rule as S282 to the row-2 upload date AV215INT_UploadFecha2 and
      /// its range cell, with the same mapping of operators 0 to 3.
      /// </summary>
      protected void S302( )
      {
         /* 'INT_UPLOADFECHA_SETDYNAMICRANGE' Routine */
         returnInSub = false;
         // The range cell is hidden by default. Operators outside 0 to 3 end here with the date
         // left unchanged.
         cellInt_uploadfecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellInt_uploadfecha_range_cell2_Internalname, "Class", cellInt_uploadfecha_range_cell2_Class, true);
         // Operators 0, 1 and 2 reset the upload date to Gx_date. Operator 3 is the only case that
         // keeps the current date.
         if ( ( AV22DynamicFiltersOperator2 == 0 ) )
         {
            AV215INT_UploadFecha2 = Gx_date;
            AssignAttri("", false, "AV215INT_UploadFecha2", context.localUtil.Format(AV215INT_UploadFecha2, "99/99/9999"));
         }
         else if ( ( AV22DynamicFiltersOperator2 == 1 ) )
         {
            AV215INT_UploadFecha2 = Gx_date;
            AssignAttri("", false, "AV215INT_UploadFecha2", context.localUtil.Format(AV215INT_UploadFecha2, "99/99/9999"));
         }
         else if ( ( AV22DynamicFiltersOperator2 == 2 ) )
         {
            AV215INT_UploadFecha2 = Gx_date;
            AssignAttri("", false, "AV215INT_UploadFecha2", context.localUtil.Format(AV215INT_UploadFecha2, "99/99/9999"));
         }
         else if ( ( AV22DynamicFiltersOperator2 == 3 ) )
         {
            // Operator 3 shows the upload-date range cell by clearing its class.
            cellInt_uploadfecha_range_cell2_Class = "";
            AssignProp("", false, cellInt_uploadfecha_range_cell2_Internalname, "Class", cellInt_uploadfecha_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Sets up the SFID filter of row 2, and works the other way round from the date routines.
      /// Operators 0 and 1 make the value cell visible. Operator 2 keeps it hidden and sets the
      /// filter value to the literal "EMPTY".
      /// </summary>
      protected void S312( )
      {
         /* 'FILTER_INT_SFID_SETDYNAMICRANGE' Routine */
         returnInSub = false;
         // The value cell begins hidden. Operator 2, and any operator above 2, leaves it hidden.
         cellFilter_int_sfid2_cell_Class = "Invisible";
         AssignProp("", false, cellFilter_int_sfid2_cell_Internalname, "Class", cellFilter_int_sfid2_cell_Class, true);
         // Operators 0 and 1 clear the class so the SFID value cell is shown, and they do not
         // change AV248INT_SFID2.
         if ( ( AV22DynamicFiltersOperator2 == 0 ) )
         {
            cellFilter_int_sfid2_cell_Class = "";
            AssignProp("", false, cellFilter_int_sfid2_cell_Internalname, "Class", cellFilter_int_sfid2_cell_Class, true);
         }
         else if ( ( AV22DynamicFiltersOperator2 == 1 ) )
         {
            cellFilter_int_sfid2_cell_Class = "";
            AssignProp("", false, cellFilter_int_sfid2_cell_Internalname, "Class", cellFilter_int_sfid2_cell_Class, true);
         }
         else if ( ( AV22DynamicFiltersOperator2 == 2 ) )
         {
            // With the cell hidden, operator 2 fixes AV248INT_SFID2 to "EMPTY" and AssignAttri
            // sends that value to the page, so no typed value is used.
            AV248INT_SFID2 = "EMPTY";
            AssignAttri("", false, "AV248INT_SFID2", AV248INT_SFID2);
         }
      }

   }
}
