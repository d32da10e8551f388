/*
 * Controls which input appears for the third dynamic filter row of a web page class. S142 first
 * hides every value editor for row 3 and the operator combo. It then compares the selector string
 * AV25DynamicFiltersSelector3 against a fixed list of names and shows only the matching editor
 * together with the operator combo. For the six date selectors it also calls a routine (S362,
 * S372, S382, S392, S402 or S412) chosen by AV26DynamicFiltersOperator3: operators 0, 1 and 2 set
 * that row's date variable to Gx_date, and operator 3 shows the range cell. Each change is stored
 * in a page field and passed to AssignProp or AssignAttri, and the shared returnInSub flag carries
 * early returns back out.
 */
namespace GeneXus.Programs {
   using System.Web.UI.WebControls;
   using System.Web.UI.HtmlControls;
   using System.Web.SessionState;
   using System.Web;
   using System.Web.Security;
   using System.Web.UI;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Cache;
   using GeneXus.Data;
   using GeneXus.WebControls;
   using GeneXus.Encryption;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Storage;
   public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds row 3's visibility from scratch on each call, so its result depends only on the
      /// current selector and operator and not on what was shown before. Callers must set
      /// AV25DynamicFiltersSelector3, and AV26DynamicFiltersOperator3 for date selectors, before
      /// calling it, because both are read here and not recalculated.
      /// </summary>
      protected void S142( )
      {
         /* 'REFRESHINVISIBLESEGMENTS' Routine */
         returnInSub = false;
         // Resets every editor to hidden before the branch below re-enables one. Without this
         // reset, switching the selector from one name to another would leave the previous editor
         // visible next to the new one.
         edtavCro_velranex3_Visible = 0;
         // The numeric flag becomes text before it goes to AssignProp. LTrimStr with length 5 and
         // 0 decimals turns 0 into "0" and 1 into "1", so the property always receives a short
         // digit string.
         AssignProp("", false, edtavCro_velranex3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_velranex3_Visible), 5, 0), true);
         // Each edit field follows the same pattern as the one above: the field is set to 0 and
         // then mirrored under its internal name. The field and the value passed to AssignProp
         // therefore never disagree.
         edtavCro_numot3_Visible = 0;
         AssignProp("", false, edtavCro_numot3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_numot3_Visible), 5, 0), true);
         edtavCro_tipoot3_Visible = 0;
         AssignProp("", false, edtavCro_tipoot3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_tipoot3_Visible), 5, 0), true);
         edtavCro_cliente3_Visible = 0;
         AssignProp("", false, edtavCro_cliente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cliente3_Visible), 5, 0), true);
         edtavCro_patente3_Visible = 0;
         AssignProp("", false, edtavCro_patente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_patente3_Visible), 5, 0), true);
         edtavCro_marcacomp3_Visible = 0;
         AssignProp("", false, edtavCro_marcacomp3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_marcacomp3_Visible), 5, 0), true);
         edtavCro_modelocod3_Visible = 0;
         AssignProp("", false, edtavCro_modelocod3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_modelocod3_Visible), 5, 0), true);
         edtavCro_totalreb3_Visible = 0;
         AssignProp("", false, edtavCro_totalreb3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalreb3_Visible), 5, 0), true);
         edtavCro_totalren3_Visible = 0;
         AssignProp("", false, edtavCro_totalren3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalren3_Visible), 5, 0), true);
         edtavCro_foliointerno3_Visible = 0;
         AssignProp("", false, edtavCro_foliointerno3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_foliointerno3_Visible), 5, 0), true);
         edtavCro_homologado3_Visible = 0;
         AssignProp("", false, edtavCro_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_homologado3_Visible), 5, 0), true);
         // Date selectors toggle a merged table rather than a single edit field. That table holds
         // the date input and its range cell, so hiding it also hides the range part.
         tblTablemergeddynamicfilterscro_fechadev3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechadev3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechadev3_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechafact3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechafact3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafact3_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechafactgar3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechafactgar3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafactgar3_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechagdd3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechagdd3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechagdd3_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechaorden3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechaorden3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechaorden3_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_cargafecha3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_cargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_cargafecha3_Visible), 5, 0), true);
         edtavCro_cargahora3_Visible = 0;
         AssignProp("", false, edtavCro_cargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargahora3_Visible), 5, 0), true);
         edtavCro_cargausuario3_Visible = 0;
         AssignProp("", false, edtavCro_cargausuario3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargausuario3_Visible), 5, 0), true);
         // The operator combo is hidden as well. If the selector matches none of the names below,
         // for example when it is empty or unrecognised, row 3 ends up with no editor and no
         // operator showing.
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         // StrCmp returns 0 only on an exact match, so case and spacing in the selector must match
         // these literals exactly. Branches are tested in order, and at most one runs.
         if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_VELRANEX") == 0 )
         {
            // Re-shows only the editor that belongs to the selected filter, undoing the reset
            // above for this one control.
            edtavCro_velranex3_Visible = 1;
            AssignProp("", false, edtavCro_velranex3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_velranex3_Visible), 5, 0), true);
            // The operator combo is turned back on in every matched branch, so it is visible
            // exactly when some editor is visible.
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_NUMOT") == 0 )
         {
            // Same pattern: show the matching edit field, then the operator combo.
            edtavCro_numot3_Visible = 1;
            AssignProp("", false, edtavCro_numot3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_numot3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_TIPOOT") == 0 )
         {
            // Same pattern for this selector.
            edtavCro_tipoot3_Visible = 1;
            AssignProp("", false, edtavCro_tipoot3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_tipoot3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_CLIENTE") == 0 )
         {
            // Same pattern for this selector.
            edtavCro_cliente3_Visible = 1;
            AssignProp("", false, edtavCro_cliente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cliente3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_PATENTE") == 0 )
         {
            // Same pattern for this selector.
            edtavCro_patente3_Visible = 1;
            AssignProp("", false, edtavCro_patente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_patente3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_MARCACOMP") == 0 )
         {
            // Same pattern for this selector.
            edtavCro_marcacomp3_Visible = 1;
            AssignProp("", false, edtavCro_marcacomp3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_marcacomp3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_MODELOCOD") == 0 )
         {
            // Same pattern for this selector.
            edtavCro_modelocod3_Visible = 1;
            AssignProp("", false, edtavCro_modelocod3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_modelocod3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_TOTALREB") == 0 )
         {
            // Same pattern for this selector.
            edtavCro_totalreb3_Visible = 1;
            AssignProp("", false, edtavCro_totalreb3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalreb3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_TOTALREN") == 0 )
         {
            // Same pattern for this selector.
            edtavCro_totalren3_Visible = 1;
            AssignProp("", false, edtavCro_totalren3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalren3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FOLIOINTERNO") == 0 )
         {
            // Same pattern for this selector.
            edtavCro_foliointerno3_Visible = 1;
            AssignProp("", false, edtavCro_foliointerno3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_foliointerno3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_HOMOLOGADO") == 0 )
         {
            // Same pattern for this selector.
            edtavCro_homologado3_Visible = 1;
            AssignProp("", false, edtavCro_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_homologado3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHADEV") == 0 )
         {
            // Date selector: shows the merged table here, and the call below decides whether the
            // range cell inside it is displayed.
            tblTablemergeddynamicfilterscro_fechadev3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechadev3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechadev3_Visible), 5, 0), true);
            // The operator combo must be set before S362 runs. S362 only reads
            // AV26DynamicFiltersOperator3 and does not touch the combo's visibility.
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETDATESBETWEEN.CRO_FECHADEV3' */
            S362 ();
            // S362 resets returnInSub to false on entry. This check passes an early return
            // requested inside it back out of S142 instead of continuing.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHAFACT") == 0 )
         {
            // Same as the date branch above, but for this selector's table and routine S372.
            tblTablemergeddynamicfilterscro_fechafact3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechafact3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafact3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETDATESBETWEEN.CRO_FECHAFACT3' */
            S372 ();
            // Passes an early return from S372 back out of S142.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHAFACTGAR") == 0 )
         {
            // Shows this selector's merged date table. The date handling that follows is done by
            // S382.
            tblTablemergeddynamicfilterscro_fechafactgar3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechafactgar3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafactgar3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETDATESBETWEEN.CRO_FECHAFACTGAR3' */
            S382 ();
            // Passes an early return from S382 back out of S142.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHAGDD") == 0 )
         {
            // Shows this selector's merged date table. The date handling that follows is done by
            // S392.
            tblTablemergeddynamicfilterscro_fechagdd3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechagdd3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechagdd3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETDATESBETWEEN.CRO_FECHAGDD3' */
            S392 ();
            // Passes an early return from S392 back out of S142.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_FECHAORDEN") == 0 )
         {
            // Shows this selector's merged date table. The date handling that follows is done by
            // S402.
            tblTablemergeddynamicfilterscro_fechaorden3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechaorden3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechaorden3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETDATESBETWEEN.CRO_FECHAORDEN3' */
            S402 ();
            // Passes an early return from S402 back out of S142.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_CARGAFECHA") == 0 )
         {
            // Shows this selector's merged date table. The date handling that follows is done by
            // S412.
            tblTablemergeddynamicfilterscro_cargafecha3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_cargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_cargafecha3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETDATESBETWEEN.CRO_CARGAFECHA3' */
            S412 ();
            // Passes an early return from S412 back out of S142.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_CARGAHORA") == 0 )
         {
            // This selector uses a plain edit field rather than a merged date table, so no date
            // routine is called for it.
            edtavCro_cargahora3_Visible = 1;
            AssignProp("", false, edtavCro_cargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargahora3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CRO_CARGAUSUARIO") == 0 )
         {
            // Last name tested. Any selector not matched by this point leaves everything hidden by
            // the reset above.
            edtavCro_cargausuario3_Visible = 1;
            AssignProp("", false, edtavCro_cargausuario3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargausuario3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets up row 3's date filter for the CRO_FECHADEV selector according to
      /// AV26DynamicFiltersOperator3. The range cell starts hidden. Operators 0, 1 and 2 each copy
      /// Gx_date into AV165CRO_FechaDev3 and send it formatted "99/99/99". Operator 3 leaves the
      /// date as it is and clears the range cell's class. Any other operator value changes nothing
      /// beyond hiding the cell. For example, operator 3 gives Class "" with the date untouched,
      /// and operator 1 gives Class "Invisible" with the date set to Gx_date.
      /// </summary>
      protected void S362( )
      {
         /* 'SETDATESBETWEEN.CRO_FECHADEV3' Routine */
         returnInSub = false;
         // Hides the range cell by default, so only operator 3 can leave it shown. Without this
         // line, a range cell shown earlier would stay visible after the operator changes to 0, 1
         // or 2.
         cellCro_fechadev_range_cell3_Class = "Invisible";
         AssignProp("", false, cellCro_fechadev_range_cell3_Internalname, "Class", cellCro_fechadev_range_cell3_Class, true);
         // Operators 0, 1 and 2 run identical code: each overwrites whatever date the user had
         // entered with Gx_date.
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV165CRO_FechaDev3 = Gx_date;
            // The variable is sent as text in the "99/99/99" picture, which has a two-digit year.
            // The sibling routines S372 and S412 use a four-digit year instead.
            AssignAttri("", false, "AV165CRO_FechaDev3", context.localUtil.Format(AV165CRO_FechaDev3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV165CRO_FechaDev3 = Gx_date;
            AssignAttri("", false, "AV165CRO_FechaDev3", context.localUtil.Format(AV165CRO_FechaDev3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV165CRO_FechaDev3 = Gx_date;
            AssignAttri("", false, "AV165CRO_FechaDev3", context.localUtil.Format(AV165CRO_FechaDev3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Clearing the class removes "Invisible" from the range cell, which is the only way
            // this routine makes the cell shown. The date variable is not reset for this operator.
            cellCro_fechadev_range_cell3_Class = "";
            AssignProp("", false, cellCro_fechadev_range_cell3_Internalname, "Class", cellCro_fechadev_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same structure as S362, applied to AV186CRO_FechaFact3 and the CRO_FECHAFACT range cell.
      /// The difference is the "99/99/9999" picture, which sends a four-digit year.
      /// </summary>
      protected void S372( )
      {
         /* 'SETDATESBETWEEN.CRO_FECHAFACT3' Routine */
         returnInSub = false;
         // Default-hidden range cell, re-shown below only when the operator is 3.
         cellCro_fechafact_range_cell3_Class = "Invisible";
         AssignProp("", false, cellCro_fechafact_range_cell3_Internalname, "Class", cellCro_fechafact_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV186CRO_FechaFact3 = Gx_date;
            // Four-digit year picture, unlike the "99/99/99" used in S362.
            AssignAttri("", false, "AV186CRO_FechaFact3", context.localUtil.Format(AV186CRO_FechaFact3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV186CRO_FechaFact3 = Gx_date;
            AssignAttri("", false, "AV186CRO_FechaFact3", context.localUtil.Format(AV186CRO_FechaFact3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV186CRO_FechaFact3 = Gx_date;
            AssignAttri("", false, "AV186CRO_FechaFact3", context.localUtil.Format(AV186CRO_FechaFact3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 clears the class to show the range cell and keeps the current date value.
            cellCro_fechafact_range_cell3_Class = "";
            AssignProp("", false, cellCro_fechafact_range_cell3_Internalname, "Class", cellCro_fechafact_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same structure as S362, applied to AV188CRO_FechaFactGar3 and its range cell, with a
      /// two-digit year picture "99/99/99".
      /// </summary>
      protected void S382( )
      {
         /* 'SETDATESBETWEEN.CRO_FECHAFACTGAR3' Routine */
         returnInSub = false;
         // Default-hidden range cell, re-shown below only when the operator is 3.
         cellCro_fechafactgar_range_cell3_Class = "Invisible";
         AssignProp("", false, cellCro_fechafactgar_range_cell3_Internalname, "Class", cellCro_fechafactgar_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV188CRO_FechaFactGar3 = Gx_date;
            // Operators 0, 1 and 2 all assign Gx_date here, using the same two-digit year picture.
            AssignAttri("", false, "AV188CRO_FechaFactGar3", context.localUtil.Format(AV188CRO_FechaFactGar3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV188CRO_FechaFactGar3 = Gx_date;
            AssignAttri("", false, "AV188CRO_FechaFactGar3", context.localUtil.Format(AV188CRO_FechaFactGar3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV188CRO_FechaFactGar3 = Gx_date;
            AssignAttri("", false, "AV188CRO_FechaFactGar3", context.localUtil.Format(AV188CRO_FechaFactGar3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 shows the range cell and leaves AV188CRO_FechaFactGar3 unchanged.
            cellCro_fechafactgar_range_cell3_Class = "";
            AssignProp("", false, cellCro_fechafactgar_range_cell3_Internalname, "Class", cellCro_fechafactgar_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same structure as S362, applied to AV190CRO_FechaGdd3 and its range cell, with picture
      /// "99/99/99".
      /// </summary>
      protected void S392( )
      {
         /* 'SETDATESBETWEEN.CRO_FECHAGDD3' Routine */
         returnInSub = false;
         // Default-hidden range cell, re-shown below only when the operator is 3.
         cellCro_fechagdd_range_cell3_Class = "Invisible";
         AssignProp("", false, cellCro_fechagdd_range_cell3_Internalname, "Class", cellCro_fechagdd_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV190CRO_FechaGdd3 = Gx_date;
            // Operators 0, 1 and 2 each overwrite the date with Gx_date.
            AssignAttri("", false, "AV190CRO_FechaGdd3", context.localUtil.Format(AV190CRO_FechaGdd3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV190CRO_FechaGdd3 = Gx_date;
            AssignAttri("", false, "AV190CRO_FechaGdd3", context.localUtil.Format(AV190CRO_FechaGdd3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV190CRO_FechaGdd3 = Gx_date;
            AssignAttri("", false, "AV190CRO_FechaGdd3", context.localUtil.Format(AV190CRO_FechaGdd3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 shows the range cell and leaves the date unchanged.
            cellCro_fechagdd_range_cell3_Class = "";
            AssignProp("", false, cellCro_fechagdd_range_cell3_Internalname, "Class", cellCro_fechagdd_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same structure as S362, applied to AV192CRO_FechaOrden3 and its range cell, with picture
      /// "99/99/99".
      /// </summary>
      protected void S402( )
      {
         /* 'SETDATESBETWEEN.CRO_FECHAORDEN3' Routine */
         returnInSub = false;
         // Default-hidden range cell, re-shown below only when the operator is 3.
         cellCro_fechaorden_range_cell3_Class = "Invisible";
         AssignProp("", false, cellCro_fechaorden_range_cell3_Internalname, "Class", cellCro_fechaorden_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV192CRO_FechaOrden3 = Gx_date;
            // Operators 0, 1 and 2 each overwrite the date with Gx_date.
            AssignAttri("", false, "AV192CRO_FechaOrden3", context.localUtil.Format(AV192CRO_FechaOrden3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV192CRO_FechaOrden3 = Gx_date;
            AssignAttri("", false, "AV192CRO_FechaOrden3", context.localUtil.Format(AV192CRO_FechaOrden3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV192CRO_FechaOrden3 = Gx_date;
            AssignAttri("", false, "AV192CRO_FechaOrden3", context.localUtil.Format(AV192CRO_FechaOrden3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 shows the range cell and leaves the date unchanged.
            cellCro_fechaorden_range_cell3_Class = "";
            AssignProp("", false, cellCro_fechaorden_range_cell3_Internalname, "Class", cellCro_fechaorden_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same structure as S362, applied to AV101CRO_CargaFecha3 and its range cell. Like S372, it
      /// uses the four-digit year picture "99/99/9999".
      /// </summary>
      protected void S412( )
      {
         /* 'SETDATESBETWEEN.CRO_CARGAFECHA3' Routine */
         returnInSub = false;
         // Default-hidden range cell, re-shown below only when the operator is 3.
         cellCro_cargafecha_range_cell3_Class = "Invisible";
         AssignProp("", false, cellCro_cargafecha_range_cell3_Internalname, "Class", cellCro_cargafecha_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV101CRO_CargaFecha3 = Gx_date;
            // Four-digit year picture, matching S372 rather than the other date routines.
            AssignAttri("", false, "AV101CRO_CargaFecha3", context.localUtil.Format(AV101CRO_CargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV101CRO_CargaFecha3 = Gx_date;
            AssignAttri("", false, "AV101CRO_CargaFecha3", context.localUtil.Format(AV101CRO_CargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV101CRO_CargaFecha3 = Gx_date;
            AssignAttri("", false, "AV101CRO_CargaFecha3", context.localUtil.Format(AV101CRO_CargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 is the last case. Operator values outside 0 to 3 fall through with the
            // cell hidden and the date untouched.
            cellCro_cargafecha_range_cell3_Class = "";
            AssignProp("", false, cellCro_cargafecha_range_cell3_Internalname, "Class", cellCro_cargafecha_range_cell3_Class, true);
         }
      }

   }

}
