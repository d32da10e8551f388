/*
 * Drives which input controls are shown for the second dynamic-filter row of this page. S132 first
 * hides every value editor and the operator combo for row 2. It then compares
 * AV21DynamicFiltersSelector2 against a fixed list of selector codes and re-shows only the
 * matching editor plus the operator combo. For the six date selectors, it shows a merged table
 * instead and calls one of S302 to S352. Each of these hides that date's range cell, then either
 * resets the date variable to Gx_date or reveals the range cell, depending on
 * AV22DynamicFiltersOperator2. Every change is written twice: first to the server-side field, then
 * through AssignProp or AssignAttri, so the same value also reaches the rendered page.
 */
using System.Data.SqlClient;
using System.Security.Cryptography;
using GeneXus.Resources;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class cro_otww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the visibility of row 2 from scratch on each call. All controls are hidden first,
      /// so an editor left visible by an earlier selector cannot stay on screen once the selector
      /// changes. If the selector matches none of the listed codes, including an empty selector,
      /// the whole row stays hidden, operator combo included.
      /// </summary>
      protected void S132( )
      {
         // Cleared on entry because it is the flag read after each nested routine call below. A
         // value left over from an earlier routine would otherwise end this one early.
         returnInSub = false;
         // Visibility is kept as an integer, 0 for hidden and 1 for shown. AssignProp receives it
         // as text built by LTrimStr with length 5 and no decimals, so 0 is sent as "0".
         edtavCro_velranex2_Visible = 0;
         AssignProp("", false, edtavCro_velranex2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_velranex2_Visible), 5, 0), true);
         edtavCro_numot2_Visible = 0;
         AssignProp("", false, edtavCro_numot2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_numot2_Visible), 5, 0), true);
         edtavCro_tipoot2_Visible = 0;
         AssignProp("", false, edtavCro_tipoot2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_tipoot2_Visible), 5, 0), true);
         edtavCro_cliente2_Visible = 0;
         AssignProp("", false, edtavCro_cliente2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cliente2_Visible), 5, 0), true);
         edtavCro_patente2_Visible = 0;
         AssignProp("", false, edtavCro_patente2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_patente2_Visible), 5, 0), true);
         edtavCro_marcacomp2_Visible = 0;
         AssignProp("", false, edtavCro_marcacomp2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_marcacomp2_Visible), 5, 0), true);
         edtavCro_modelocod2_Visible = 0;
         AssignProp("", false, edtavCro_modelocod2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_modelocod2_Visible), 5, 0), true);
         edtavCro_totalreb2_Visible = 0;
         AssignProp("", false, edtavCro_totalreb2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalreb2_Visible), 5, 0), true);
         edtavCro_totalren2_Visible = 0;
         AssignProp("", false, edtavCro_totalren2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalren2_Visible), 5, 0), true);
         edtavCro_foliointerno2_Visible = 0;
         AssignProp("", false, edtavCro_foliointerno2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_foliointerno2_Visible), 5, 0), true);
         edtavCro_homologado2_Visible = 0;
         AssignProp("", false, edtavCro_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_homologado2_Visible), 5, 0), true);
         // The six date selectors are shown and hidden as whole tables rather than single edits.
         // Each table also holds a range cell, which the matching S3x2 routine adjusts after the
         // table is made visible.
         tblTablemergeddynamicfilterscro_fechadev2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechadev2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechadev2_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechafact2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechafact2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafact2_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechafactgar2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechafactgar2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafactgar2_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechagdd2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechagdd2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechagdd2_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechaorden2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechaorden2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechaorden2_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_cargafecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_cargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_cargafecha2_Visible), 5, 0), true);
         edtavCro_cargahora2_Visible = 0;
         AssignProp("", false, edtavCro_cargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargahora2_Visible), 5, 0), true);
         edtavCro_cargausuario2_Visible = 0;
         AssignProp("", false, edtavCro_cargausuario2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargausuario2_Visible), 5, 0), true);
         // The operator combo is hidden together with the editors. Only the matched branches below
         // turn it back on, so it stays hidden for any selector not in the list.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // StrCmp returning 0 means an exact match. The chain is if/else, so at most one branch
         // runs, and a selector is matched by its code text alone.
         if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_VELRANEX") == 0 )
         {
            // For a selector of "CRO_VELRANEX", only this editor and the operator combo end up
            // with Visible 1; every other control keeps the 0 set above.
            edtavCro_velranex2_Visible = 1;
            AssignProp("", false, edtavCro_velranex2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_velranex2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_NUMOT") == 0 )
         {
            // Same pattern as the branch above: show one editor and the operator combo, with no
            // further routine called.
            edtavCro_numot2_Visible = 1;
            AssignProp("", false, edtavCro_numot2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_numot2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_TIPOOT") == 0 )
         {
            edtavCro_tipoot2_Visible = 1;
            AssignProp("", false, edtavCro_tipoot2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_tipoot2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_CLIENTE") == 0 )
         {
            edtavCro_cliente2_Visible = 1;
            AssignProp("", false, edtavCro_cliente2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cliente2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_PATENTE") == 0 )
         {
            edtavCro_patente2_Visible = 1;
            AssignProp("", false, edtavCro_patente2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_patente2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_MARCACOMP") == 0 )
         {
            edtavCro_marcacomp2_Visible = 1;
            AssignProp("", false, edtavCro_marcacomp2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_marcacomp2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_MODELOCOD") == 0 )
         {
            edtavCro_modelocod2_Visible = 1;
            AssignProp("", false, edtavCro_modelocod2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_modelocod2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_TOTALREB") == 0 )
         {
            edtavCro_totalreb2_Visible = 1;
            AssignProp("", false, edtavCro_totalreb2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalreb2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_TOTALREN") == 0 )
         {
            edtavCro_totalren2_Visible = 1;
            AssignProp("", false, edtavCro_totalren2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalren2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FOLIOINTERNO") == 0 )
         {
            edtavCro_foliointerno2_Visible = 1;
            AssignProp("", false, edtavCro_foliointerno2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_foliointerno2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_HOMOLOGADO") == 0 )
         {
            edtavCro_homologado2_Visible = 1;
            AssignProp("", false, edtavCro_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_homologado2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHADEV") == 0 )
         {
            // Date branch: the merged table for this date is shown first, then the operator combo.
            // S302 then decides whether the range cell inside the table is visible.
            tblTablemergeddynamicfilterscro_fechadev2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechadev2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechadev2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Must run after the table is made visible, since it only adjusts the range cell and
            // the date value inside it.
            S302 ();
            // Stops S132 if the nested routine has set the flag. This is the last statement of the
            // branch, so it has no other effect here.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHAFACT") == 0 )
         {
            tblTablemergeddynamicfilterscro_fechafact2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechafact2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafact2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Same order as the CRO_FECHADEV branch: table, then combo, then S312 for the range
            // cell and date value.
            S312 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHAFACTGAR") == 0 )
         {
            tblTablemergeddynamicfilterscro_fechafactgar2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechafactgar2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafactgar2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S322 applies the same range-cell logic to the CRO_FECHAFACTGAR controls.
            S322 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHAGDD") == 0 )
         {
            tblTablemergeddynamicfilterscro_fechagdd2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechagdd2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechagdd2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S332 applies the same range-cell logic to the CRO_FECHAGDD controls.
            S332 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_FECHAORDEN") == 0 )
         {
            tblTablemergeddynamicfilterscro_fechaorden2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechaorden2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechaorden2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S342 applies the same range-cell logic to the CRO_FECHAORDEN controls.
            S342 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_CARGAFECHA") == 0 )
         {
            tblTablemergeddynamicfilterscro_cargafecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_cargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_cargafecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S352 applies the same range-cell logic to the CRO_CARGAFECHA controls.
            S352 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_CARGAHORA") == 0 )
         {
            // Although this selector carries a time-like code, it is handled like the plain
            // editors: one edit control, with no table and no range routine.
            edtavCro_cargahora2_Visible = 1;
            AssignProp("", false, edtavCro_cargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargahora2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CRO_CARGAUSUARIO") == 0 )
         {
            // Last branch of the chain; a selector that reaches past it matches nothing and leaves
            // row 2 hidden.
            edtavCro_cargausuario2_Visible = 1;
            AssignProp("", false, edtavCro_cargausuario2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargausuario2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets up the range cell and date value for the CRO_FECHADEV filter in row 2, using the
      /// current operator in AV22DynamicFiltersOperator2.
      /// </summary>
      protected void S302( )
      {
         /* 'SETDYNAMICFILTERRANGEINVISIBLECRO_FECHADEV' Routine */
         returnInSub = false;
         // The range cell starts out hidden through the CSS class "Invisible", so every operator
         // other than 3 leaves it hidden.
         cellCro_fechadev_range_cell2_Class = "Invisible";
         AssignProp("", false, cellCro_fechadev_range_cell2_Internalname, "Class", cellCro_fechadev_range_cell2_Class, true);
         // Operators 0, 1 and 2 each reset the date to Gx_date, and operator 3 reveals the range
         // cell instead. Any other operator value leaves both the date and the hidden range cell
         // as they are.
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV163CRO_FechaDev2 = Gx_date;
            // The value is sent to the page formatted with the picture "99/99/99", a two-digit
            // year. The same picture is used in the FechaFactGar, FechaGdd and FechaOrden
            // routines.
            AssignAttri("", false, "AV163CRO_FechaDev2", context.localUtil.Format(AV163CRO_FechaDev2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            // Same reset as operator 0; the three operators differ here only in the branch taken,
            // not in the result.
            AV163CRO_FechaDev2 = Gx_date;
            AssignAttri("", false, "AV163CRO_FechaDev2", context.localUtil.Format(AV163CRO_FechaDev2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV163CRO_FechaDev2 = Gx_date;
            AssignAttri("", false, "AV163CRO_FechaDev2", context.localUtil.Format(AV163CRO_FechaDev2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // An empty class removes "Invisible", showing the range cell. The date variable is not
            // touched in this case, so it keeps whatever value it already had.
            cellCro_fechadev_range_cell2_Class = "";
            AssignProp("", false, cellCro_fechadev_range_cell2_Internalname, "Class", cellCro_fechadev_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same steps as S302, applied to the CRO_FECHAFACT range cell and AV178CRO_FechaFact2.
      /// </summary>
      protected void S312( )
      {
         /* 'SETDYNAMICFILTERRANGEINVISIBLECRO_FECHAFACT' Routine */
         returnInSub = false;
         // Hidden by default; only operator 3 below clears the class again.
         cellCro_fechafact_range_cell2_Class = "Invisible";
         AssignProp("", false, cellCro_fechafact_range_cell2_Internalname, "Class", cellCro_fechafact_range_cell2_Class, true);
         // Operators 0 to 2 reset the date to Gx_date; any value other than 0 to 3 changes nothing
         // beyond the hidden cell.
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV178CRO_FechaFact2 = Gx_date;
            // This date uses the picture "99/99/9999", a four-digit year, unlike the "99/99/99"
            // used for FechaDev.
            AssignAttri("", false, "AV178CRO_FechaFact2", context.localUtil.Format(AV178CRO_FechaFact2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV178CRO_FechaFact2 = Gx_date;
            AssignAttri("", false, "AV178CRO_FechaFact2", context.localUtil.Format(AV178CRO_FechaFact2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV178CRO_FechaFact2 = Gx_date;
            AssignAttri("", false, "AV178CRO_FechaFact2", context.localUtil.Format(AV178CRO_FechaFact2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 shows the range cell and keeps the current date value.
            cellCro_fechafact_range_cell2_Class = "";
            AssignProp("", false, cellCro_fechafact_range_cell2_Internalname, "Class", cellCro_fechafact_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same steps as S302, applied to the CRO_FECHAFACTGAR range cell and AV180CRO_FechaFactGar2.
      /// </summary>
      protected void S322( )
      {
         /* 'SETDYNAMICFILTERRANGEINVISIBLECRO_FECHAFACTGAR' Routine */
         returnInSub = false;
         // Hidden first, so a range cell shown under an earlier operator 3 disappears when the
         // operator changes.
         cellCro_fechafactgar_range_cell2_Class = "Invisible";
         AssignProp("", false, cellCro_fechafactgar_range_cell2_Internalname, "Class", cellCro_fechafactgar_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV180CRO_FechaFactGar2 = Gx_date;
            // Uses the two-digit-year picture "99/99/99".
            AssignAttri("", false, "AV180CRO_FechaFactGar2", context.localUtil.Format(AV180CRO_FechaFactGar2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV180CRO_FechaFactGar2 = Gx_date;
            AssignAttri("", false, "AV180CRO_FechaFactGar2", context.localUtil.Format(AV180CRO_FechaFactGar2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV180CRO_FechaFactGar2 = Gx_date;
            AssignAttri("", false, "AV180CRO_FechaFactGar2", context.localUtil.Format(AV180CRO_FechaFactGar2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3: the range cell becomes visible and the date is left unchanged.
            cellCro_fechafactgar_range_cell2_Class = "";
            AssignProp("", false, cellCro_fechafactgar_range_cell2_Internalname, "Class", cellCro_fechafactgar_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same steps as S302, applied to the CRO_FECHAGDD range cell and AV182CRO_FechaGdd2.
      /// </summary>
      protected void S332( )
      {
         /* 'SETDYNAMICFILTERRANGEINVISIBLECRO_FECHAGDD' Routine */
         returnInSub = false;
         // Hidden by default; only operator 3 clears the class.
         cellCro_fechagdd_range_cell2_Class = "Invisible";
         AssignProp("", false, cellCro_fechagdd_range_cell2_Internalname, "Class", cellCro_fechagdd_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV182CRO_FechaGdd2 = Gx_date;
            // Reset to Gx_date, using the two-digit-year picture "99/99/99".
            AssignAttri("", false, "AV182CRO_FechaGdd2", context.localUtil.Format(AV182CRO_FechaGdd2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV182CRO_FechaGdd2 = Gx_date;
            AssignAttri("", false, "AV182CRO_FechaGdd2", context.localUtil.Format(AV182CRO_FechaGdd2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV182CRO_FechaGdd2 = Gx_date;
            AssignAttri("", false, "AV182CRO_FechaGdd2", context.localUtil.Format(AV182CRO_FechaGdd2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 reveals the range cell without touching AV182CRO_FechaGdd2.
            cellCro_fechagdd_range_cell2_Class = "";
            AssignProp("", false, cellCro_fechagdd_range_cell2_Internalname, "Class", cellCro_fechagdd_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same steps as S302, applied to the CRO_FECHAORDEN range cell and AV184CRO_FechaOrden2.
      /// </summary>
      protected void S342( )
      {
         /* 'SETDYNAMICFILTERRANGEINVISIBLECRO_FECHAORDEN' Routine */
         returnInSub = false;
         // The class is set to "Invisible" before the operator is checked, so operators 0 to 2 and
         // any unknown value all leave the cell hidden.
         cellCro_fechaorden_range_cell2_Class = "Invisible";
         AssignProp("", false, cellCro_fechaorden_range_cell2_Internalname, "Class", cellCro_fechaorden_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV184CRO_FechaOrden2 = Gx_date;
            // Sent with the picture "99/99/99", like FechaDev.
            AssignAttri("", false, "AV184CRO_FechaOrden2", context.localUtil.Format(AV184CRO_FechaOrden2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV184CRO_FechaOrden2 = Gx_date;
            AssignAttri("", false, "AV184CRO_FechaOrden2", context.localUtil.Format(AV184CRO_FechaOrden2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV184CRO_FechaOrden2 = Gx_date;
            AssignAttri("", false, "AV184CRO_FechaOrden2", context.localUtil.Format(AV184CRO_FechaOrden2, "99/99/99"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Clearing the class is the only change made for operator 3.
            cellCro_fechaorden_range_cell2_Class = "";
            AssignProp("", false, cellCro_fechaorden_range_cell2_Internalname, "Class", cellCro_fechaorden_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same steps as S302, applied to the CRO_CARGAFECHA range cell and AV87CRO_CargaFecha2.
      /// </summary>
      protected void S352( )
      {
         /* 'SETDYNAMICFILTERRANGEINVISIBLECRO_CARGAFECHA' Routine */
         returnInSub = false;
         // Hidden by default; only operator 3 clears the class.
         cellCro_cargafecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellCro_cargafecha_range_cell2_Internalname, "Class", cellCro_cargafecha_range_cell2_Class, true);
         if ( AV22DynamicFiltersOperator2 == 0 )
         {
            AV87CRO_CargaFecha2 = Gx_date;
            // Uses the four-digit-year picture "99/99/9999", like FechaFact.
            AssignAttri("", false, "AV87CRO_CargaFecha2", context.localUtil.Format(AV87CRO_CargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 1 )
         {
            AV87CRO_CargaFecha2 = Gx_date;
            AssignAttri("", false, "AV87CRO_CargaFecha2", context.localUtil.Format(AV87CRO_CargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 2 )
         {
            AV87CRO_CargaFecha2 = Gx_date;
            AssignAttri("", false, "AV87CRO_CargaFecha2", context.localUtil.Format(AV87CRO_CargaFecha2, "99/99/9999"));
         }
         else if ( AV22DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 shows the range cell and keeps the current AV87CRO_CargaFecha2.
            cellCro_cargafecha_range_cell2_Class = "";
            AssignProp("", false, cellCro_cargafecha_range_cell2_Internalname, "Class", cellCro_cargafecha_range_cell2_Class, true);
         }
      }
   }

}
