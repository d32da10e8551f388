/*
 * Controls the third dynamic filter row of a grid page and resets and loads the page's filters.
 * S142 first hides every editor in row 3, then shows only the one that matches the selector text
 * in AV25DynamicFiltersSelector3, usually together with the operator combo. For the three date
 * selectors and the SFID selector, S142 then calls S322, S332, S342 or S352, which use the
 * operator in AV26DynamicFiltersOperator3 to show or hide a helper cell and to seed a default
 * value. S222 puts rows 2 and 3 back to their defaults and then calls S132 and S142 to redraw
 * them. S112 fills AV37ManageFiltersData with saved filters. Every routine shares the returnInSub
 * flag, which a caller checks after each nested call so that the callee can end the caller early.
 */
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class garnerenww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Uses a hide-all-then-show-one approach, so at most one editor of row 3 ends up visible.
      /// Each change is made twice: once on the server field or control, and once through
      /// AssignProp, which passes the new "Visible" value as text. If the selector matches none of
      /// the literals below, every editor stays hidden, including the operator combo.
      /// </summary>
      protected void S142( )
      {
         // The flag is cleared on entry. The checks after the nested calls below then react only
         // to what those calls set.
         returnInSub = false;
         // LTrimStr(value, 5, 0) writes the integer as text with no decimals and no leading
         // spaces, so 0 is sent as "0" and 1 as "1".
         edtavCcsgrupoid3_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
         edtavCcscodigo3_Visible = 0;
         AssignProp("", false, edtavCcscodigo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo3_Visible), 5, 0), true);
         edtavInt_agente3_Visible = 0;
         AssignProp("", false, edtavInt_agente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_agente3_Visible), 5, 0), true);
         edtavInt_tipodocto3_Visible = 0;
         AssignProp("", false, edtavInt_tipodocto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_tipodocto3_Visible), 5, 0), true);
         edtavInt_numero3_Visible = 0;
         AssignProp("", false, edtavInt_numero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_numero3_Visible), 5, 0), true);
         edtavInt_rut3_Visible = 0;
         AssignProp("", false, edtavInt_rut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_rut3_Visible), 5, 0), true);
         edtavInt_ccsnombre3_Visible = 0;
         AssignProp("", false, edtavInt_ccsnombre3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsnombre3_Visible), 5, 0), true);
         edtavInt_ccsempresa3_Visible = 0;
         AssignProp("", false, edtavInt_ccsempresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsempresa3_Visible), 5, 0), true);
         edtavInt_nombres3_Visible = 0;
         AssignProp("", false, edtavInt_nombres3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombres3_Visible), 5, 0), true);
         edtavInt_apellidos3_Visible = 0;
         AssignProp("", false, edtavInt_apellidos3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_apellidos3_Visible), 5, 0), true);
         edtavInt_nombreempresa3_Visible = 0;
         AssignProp("", false, edtavInt_nombreempresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombreempresa3_Visible), 5, 0), true);
         edtavInt_correo3_Visible = 0;
         AssignProp("", false, edtavInt_correo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_correo3_Visible), 5, 0), true);
         // This combo keeps its visibility on the control object itself, not in a separate
         // _Visible field, so both the write and the AssignProp read go through
         // cmbavInt_postcaradvisor3.Visible.
         cmbavInt_postcaradvisor3.Visible = 0;
         AssignProp("", false, cmbavInt_postcaradvisor3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavInt_postcaradvisor3.Visible), 5, 0), true);
         // For the three date filters, the whole merged table is hidden rather than a single edit.
         // This is because each one is a group of controls whose range cell is handled later by
         // S322, S332 or S342.
         tblTablemergeddynamicfiltersint_fechacreacion3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersint_fechacreacion3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_fechacreacion3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersint_ot_fechacierre3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersint_ot_fechacierre3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_ot_fechacierre3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersint_uploadfecha3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersint_uploadfecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_uploadfecha3_Visible), 5, 0), true);
         edtavInt_uploadhora3_Visible = 0;
         AssignProp("", false, edtavInt_uploadhora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_uploadhora3_Visible), 5, 0), true);
         edtavInt_sfid3_Visible = 0;
         AssignProp("", false, edtavInt_sfid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_sfid3_Visible), 5, 0), true);
         edtavInt_vin3_Visible = 0;
         AssignProp("", false, edtavInt_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_vin3_Visible), 5, 0), true);
         // The operator combo is hidden along with the editors. Every branch below turns it back
         // on, except the INT_POSTCARADVISOR branch.
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         // StrCmp returns 0 only on an exact match, so the selector text must equal the literal,
         // including case. For example, "INT_RUT" falls through to the INT_RUT branch and makes
         // visible only edtavInt_rut3 and the operator combo.
         if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid3_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSCODIGO") == 0 )
         {
            edtavCcscodigo3_Visible = 1;
            AssignProp("", false, edtavCcscodigo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcscodigo3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_AGENTE") == 0 )
         {
            edtavInt_agente3_Visible = 1;
            AssignProp("", false, edtavInt_agente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_agente3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_TIPODOCTO") == 0 )
         {
            edtavInt_tipodocto3_Visible = 1;
            AssignProp("", false, edtavInt_tipodocto3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_tipodocto3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_NUMERO") == 0 )
         {
            edtavInt_numero3_Visible = 1;
            AssignProp("", false, edtavInt_numero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_numero3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_RUT") == 0 )
         {
            edtavInt_rut3_Visible = 1;
            AssignProp("", false, edtavInt_rut3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_rut3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_CCSNOMBRE") == 0 )
         {
            edtavInt_ccsnombre3_Visible = 1;
            AssignProp("", false, edtavInt_ccsnombre3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsnombre3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_CCSEMPRESA") == 0 )
         {
            edtavInt_ccsempresa3_Visible = 1;
            AssignProp("", false, edtavInt_ccsempresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_ccsempresa3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_NOMBRES") == 0 )
         {
            edtavInt_nombres3_Visible = 1;
            AssignProp("", false, edtavInt_nombres3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombres3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_APELLIDOS") == 0 )
         {
            edtavInt_apellidos3_Visible = 1;
            AssignProp("", false, edtavInt_apellidos3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_apellidos3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_NOMBREEMPRESA") == 0 )
         {
            edtavInt_nombreempresa3_Visible = 1;
            AssignProp("", false, edtavInt_nombreempresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_nombreempresa3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_CORREO") == 0 )
         {
            edtavInt_correo3_Visible = 1;
            AssignProp("", false, edtavInt_correo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_correo3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_POSTCARADVISOR") == 0 )
         {
            // This is the only branch that leaves the operator combo hidden, so for this filter
            // only the combo of values is shown.
            cmbavInt_postcaradvisor3.Visible = 1;
            AssignProp("", false, cmbavInt_postcaradvisor3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavInt_postcaradvisor3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_FECHACREACION") == 0 )
         {
            tblTablemergeddynamicfiltersint_fechacreacion3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersint_fechacreacion3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_fechacreacion3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // After the date table is shown, S322 picks whether the range cell is shown and may
            // overwrite the date value, based on the current operator.
            S322 ();
            // If the called routine set returnInSub, S142 stops here. Because this is the last
            // statement of the branch, the check currently has no effect on anything that follows.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_OT_FECHACIERRE") == 0 )
         {
            tblTablemergeddynamicfiltersint_ot_fechacierre3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersint_ot_fechacierre3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_ot_fechacierre3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S332 applies the same operator-driven rules to the OT_FechaCierre date table.
            S332 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_UPLOADFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersint_uploadfecha3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersint_uploadfecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersint_uploadfecha3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S342 applies the same operator-driven rules to the upload date table.
            S342 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_UPLOADHORA") == 0 )
         {
            edtavInt_uploadhora3_Visible = 1;
            AssignProp("", false, edtavInt_uploadhora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_uploadhora3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_SFID") == 0 )
         {
            edtavInt_sfid3_Visible = 1;
            AssignProp("", false, edtavInt_sfid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_sfid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S352 shows or hides the SFID helper cell, and for operator 2 it stores a fixed value
            // in AV249INT_SFID3.
            S352 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_VIN") == 0 )
         {
            edtavInt_vin3_Visible = 1;
            AssignProp("", false, edtavInt_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavInt_vin3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// The range cell starts hidden. Operators 0, 1 and 2 each copy Gx_date into
      /// AV239INT_FechaCreacion3 and keep the cell hidden. Operator 3 only shows the range cell and
      /// leaves the date as it was. Any other operator value leaves the cell hidden and the date
      /// untouched.
      /// </summary>
      protected void S322( )
      {
         /* 'SETINT_FECHACREACIONRANGEDATES' Routine */
         returnInSub = false;
         // The CSS class "Invisible" is what hides the cell. Setting it here first means every
         // path that is not operator 3 ends with the cell hidden.
         cellInt_fechacreacion_range_cell3_Class = "Invisible";
         AssignProp("", false, cellInt_fechacreacion_range_cell3_Internalname, "Class", cellInt_fechacreacion_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV239INT_FechaCreacion3 = Gx_date;
            // The client receives the date formatted with the "99/99/9999" picture through
            // context.localUtil, not as a raw date value.
            AssignAttri("", false, "AV239INT_FechaCreacion3", context.localUtil.Format(AV239INT_FechaCreacion3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV239INT_FechaCreacion3 = Gx_date;
            AssignAttri("", false, "AV239INT_FechaCreacion3", context.localUtil.Format(AV239INT_FechaCreacion3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV239INT_FechaCreacion3 = Gx_date;
            AssignAttri("", false, "AV239INT_FechaCreacion3", context.localUtil.Format(AV239INT_FechaCreacion3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // An empty class removes "Invisible", so the range cell appears. No date is assigned
            // on this path.
            cellInt_fechacreacion_range_cell3_Class = "";
            AssignProp("", false, cellInt_fechacreacion_range_cell3_Internalname, "Class", cellInt_fechacreacion_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same pattern as S322, applied to AV177INT_OT_FechaCierre3 and its range cell: operators 0
      /// to 2 set the value from Gx_date with the cell hidden, and operator 3 shows the cell.
      /// </summary>
      protected void S332( )
      {
         /* 'SETINT_OT_FECHACIERRERANGEDATES' Routine */
         returnInSub = false;
         // Hidden by default, so that operators other than 3 never leave a range cell showing from
         // an earlier operator choice.
         cellInt_ot_fechacierre_range_cell3_Class = "Invisible";
         AssignProp("", false, cellInt_ot_fechacierre_range_cell3_Internalname, "Class", cellInt_ot_fechacierre_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV177INT_OT_FechaCierre3 = Gx_date;
            AssignAttri("", false, "AV177INT_OT_FechaCierre3", context.localUtil.Format(AV177INT_OT_FechaCierre3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV177INT_OT_FechaCierre3 = Gx_date;
            AssignAttri("", false, "AV177INT_OT_FechaCierre3", context.localUtil.Format(AV177INT_OT_FechaCierre3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV177INT_OT_FechaCierre3 = Gx_date;
            AssignAttri("", false, "AV177INT_OT_FechaCierre3", context.localUtil.Format(AV177INT_OT_FechaCierre3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 shows the range cell and leaves AV177INT_OT_FechaCierre3 unchanged.
            cellInt_ot_fechacierre_range_cell3_Class = "";
            AssignProp("", false, cellInt_ot_fechacierre_range_cell3_Internalname, "Class", cellInt_ot_fechacierre_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same pattern again for AV227INT_UploadFecha3: operators 0 to 2 set the value from Gx_date,
      /// and operator 3 shows the range cell.
      /// </summary>
      protected void S342( )
      {
         /* 'SETINT_UPLOADFECHARANGEDATES' Routine */
         returnInSub = false;
         // Reset to hidden on every call, so the cell reflects only the current operator.
         cellInt_uploadfecha_range_cell3_Class = "Invisible";
         AssignProp("", false, cellInt_uploadfecha_range_cell3_Internalname, "Class", cellInt_uploadfecha_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV227INT_UploadFecha3 = Gx_date;
            AssignAttri("", false, "AV227INT_UploadFecha3", context.localUtil.Format(AV227INT_UploadFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV227INT_UploadFecha3 = Gx_date;
            AssignAttri("", false, "AV227INT_UploadFecha3", context.localUtil.Format(AV227INT_UploadFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV227INT_UploadFecha3 = Gx_date;
            AssignAttri("", false, "AV227INT_UploadFecha3", context.localUtil.Format(AV227INT_UploadFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Only operator 3 clears the class. All other values keep the upload date range cell
            // hidden.
            cellInt_uploadfecha_range_cell3_Class = "";
            AssignProp("", false, cellInt_uploadfecha_range_cell3_Internalname, "Class", cellInt_uploadfecha_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// The filter cell starts hidden. Operators 0 and 1 show it. Operator 2 keeps it hidden and
      /// writes a fixed text into AV249INT_SFID3. Any other operator leaves the cell hidden and the
      /// value unchanged.
      /// </summary>
      protected void S352( )
      {
         /* 'SETINT_SFIDFILTERCONTROLSVALUES' Routine */
         returnInSub = false;
         // Hiding the cell first means each operator outside 0 and 1 ends with the cell hidden.
         cellFilter_int_sfid3_cell_Class = "Invisible";
         AssignProp("", false, cellFilter_int_sfid3_cell_Internalname, "Class", cellFilter_int_sfid3_cell_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            cellFilter_int_sfid3_cell_Class = "";
            AssignProp("", false, cellFilter_int_sfid3_cell_Internalname, "Class", cellFilter_int_sfid3_cell_Class, true);
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            cellFilter_int_sfid3_cell_Class = "";
            AssignProp("", false, cellFilter_int_sfid3_cell_Internalname, "Class", cellFilter_int_sfid3_cell_Class, true);
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            // With operator 2 the cell stays hidden, and the literal "EMPTY" becomes the filter
            // value both on the server and, through AssignAttri, on the client.
            AV249INT_SFID3 = "EMPTY";
            AssignAttri("", false, "AV249INT_SFID3", AV249INT_SFID3);
         }
      }

      /// <summary>
      /// Resets filter rows 2 and 3 to their defaults: disabled, selector "CCSGRUPOID", operator 0
      /// and an empty group id. Only the VELRANEXGrupoID value is cleared, so values typed for other
      /// fields stay in their variables. Row 1 is not touched here.
      /// </summary>
      protected void S222( )
      {
         /* 'CLEANFILTERS' Routine */
         returnInSub = false;
         // Row 2 is reset in the same order as row 3 below: enabled flag, selector, operator,
         // value. Each assignment is followed by AssignAttri so that the client matches the
         // server.
         AV20DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         AV21DynamicFiltersSelector2 = "CCSGRUPOID";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         AV22DynamicFiltersOperator2 = 0;
         // The operator is sent as text trimmed to 4 digits with no decimals, so 0 becomes "0".
         AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AV186VELRANEXGrupoID2 = "";
         AssignAttri("", false, "AV186VELRANEXGrupoID2", AV186VELRANEXGrupoID2);
         // S132 runs only after all row 2 values are set. If it sets returnInSub, this routine
         // returns before row 3 is reset.
         S132 ();
         if (returnInSub) return;
         AV24DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         AV25DynamicFiltersSelector3 = "CCSGRUPOID";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         // Operator 0 is used as the default. If the redraw later calls S322 through S352,
         // operator 0 means the date branches would seed Gx_date and the SFID cell would be shown.
         AV26DynamicFiltersOperator3 = 0;
         AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AV187VELRANEXGrupoID3 = "";
         AssignAttri("", false, "AV187VELRANEXGrupoID3", AV187VELRANEXGrupoID3);
         // With the selector now "CCSGRUPOID", S142 shows only edtavCcsgrupoid3 and the operator
         // combo. It does not call any of the range or SFID routines.
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the user's saved filters under the key "GARNERENWWFilters" into
      /// AV37ManageFiltersData. The script template receives each filter through '%1', together
      /// with the dynamic filters table name.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADMANAGEFILTERS' Routine */
         returnInSub = false;
         // The collection passes through a temporary variable because execute returns it as an out
         // argument, which then replaces AV37ManageFiltersData.
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV37ManageFiltersData;
         // The arguments are the storage key, a client script template in which '%1' is filled per
         // filter, the internal name of the dynamic filters table, and false. The script template
         // also carries the fixed arguments 3 and 0.
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "GARNERENWWFilters",  "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname,  false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
         AV37ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
      }
   }

}
