/*
 * Controls which input is shown for the first dynamic filter row of this page, based on the filter
 * name held in AV17DynamicFiltersSelector1. S122 first hides every candidate input and the
 * operator combo. It then shows only the input that matches the selector, along with the operator
 * combo, and sends each visibility change to the client through AssignProp. For the six date
 * selectors it also calls a matching routine, S242 to S292, which reads
 * AV18DynamicFiltersOperator1 to choose between a single date value and a range cell. These
 * routines share returnInSub and the date and cell-class fields of the partial class, so the
 * selector and operator must hold their current values before S122 runs.
 */
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Works in two passes: reset everything to hidden, then reveal one control. Because the
      /// reset always runs first, a control shown for an earlier selector is hidden again when the
      /// selector changes. If the selector matches none of the listed names, including when it is
      /// empty, every input and the operator combo stay hidden. Each branch reveals exactly one
      /// input, so at most one filter input is visible in this row at a time.
      /// </summary>
      protected void S122( )
      {
         // Clears the early-exit flag so that a value left by an earlier routine cannot make this
         // one return early.
         returnInSub = false;
         // Each visibility field is an int where 0 means hidden and 1 means visible.
         // StringUtil.LTrimStr with width 5 and 0 decimals turns it into the text "0" or "1".
         // AssignProp then sends that text as the control's Visible property, so the field and the
         // client stay in step.
         edtavCro_velranex1_Visible = 0;
         AssignProp("", false, edtavCro_velranex1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_velranex1_Visible), 5, 0), true);
         edtavCro_numot1_Visible = 0;
         AssignProp("", false, edtavCro_numot1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_numot1_Visible), 5, 0), true);
         edtavCro_tipoot1_Visible = 0;
         AssignProp("", false, edtavCro_tipoot1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_tipoot1_Visible), 5, 0), true);
         edtavCro_cliente1_Visible = 0;
         AssignProp("", false, edtavCro_cliente1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cliente1_Visible), 5, 0), true);
         edtavCro_patente1_Visible = 0;
         AssignProp("", false, edtavCro_patente1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_patente1_Visible), 5, 0), true);
         edtavCro_marcacomp1_Visible = 0;
         AssignProp("", false, edtavCro_marcacomp1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_marcacomp1_Visible), 5, 0), true);
         edtavCro_modelocod1_Visible = 0;
         AssignProp("", false, edtavCro_modelocod1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_modelocod1_Visible), 5, 0), true);
         edtavCro_totalreb1_Visible = 0;
         AssignProp("", false, edtavCro_totalreb1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalreb1_Visible), 5, 0), true);
         edtavCro_totalren1_Visible = 0;
         AssignProp("", false, edtavCro_totalren1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalren1_Visible), 5, 0), true);
         edtavCro_foliointerno1_Visible = 0;
         AssignProp("", false, edtavCro_foliointerno1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_foliointerno1_Visible), 5, 0), true);
         edtavCro_homologado1_Visible = 0;
         AssignProp("", false, edtavCro_homologado1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_homologado1_Visible), 5, 0), true);
         // Date selectors use a whole merged table rather than a single edit field, because that
         // table holds both the single date input and the range cell that the operator routines
         // toggle.
         tblTablemergeddynamicfilterscro_fechadev1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechadev1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechadev1_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechafact1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechafact1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafact1_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechafactgar1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechafactgar1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafactgar1_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechagdd1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechagdd1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechagdd1_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_fechaorden1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_fechaorden1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechaorden1_Visible), 5, 0), true);
         tblTablemergeddynamicfilterscro_cargafecha1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfilterscro_cargafecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_cargafecha1_Visible), 5, 0), true);
         edtavCro_cargahora1_Visible = 0;
         AssignProp("", false, edtavCro_cargahora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargahora1_Visible), 5, 0), true);
         edtavCro_cargausuario1_Visible = 0;
         AssignProp("", false, edtavCro_cargausuario1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargausuario1_Visible), 5, 0), true);
         // The operator combo is hidden together with the inputs. Every matching branch below
         // turns it back on, so it is visible only when a recognised filter is selected.
         cmbavDynamicfiltersoperator1.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         // StringUtil.StrCmp returning 0 means an exact match with the selector name. The branches
         // are tried in order and only the first match runs. For example, "CRO_FECHAFACT" does not
         // match the "CRO_FECHAFACTGAR" test, because the whole strings are compared.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_VELRANEX") == 0 )
         {
            // Non-date selectors such as this one only switch their own edit field and the
            // operator combo back on. No operator routine runs, so no filter value is changed
            // here.
            edtavCro_velranex1_Visible = 1;
            AssignProp("", false, edtavCro_velranex1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_velranex1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_NUMOT") == 0 )
         {
            edtavCro_numot1_Visible = 1;
            AssignProp("", false, edtavCro_numot1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_numot1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_TIPOOT") == 0 )
         {
            edtavCro_tipoot1_Visible = 1;
            AssignProp("", false, edtavCro_tipoot1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_tipoot1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_CLIENTE") == 0 )
         {
            edtavCro_cliente1_Visible = 1;
            AssignProp("", false, edtavCro_cliente1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cliente1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_PATENTE") == 0 )
         {
            edtavCro_patente1_Visible = 1;
            AssignProp("", false, edtavCro_patente1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_patente1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_MARCACOMP") == 0 )
         {
            edtavCro_marcacomp1_Visible = 1;
            AssignProp("", false, edtavCro_marcacomp1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_marcacomp1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_MODELOCOD") == 0 )
         {
            edtavCro_modelocod1_Visible = 1;
            AssignProp("", false, edtavCro_modelocod1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_modelocod1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_TOTALREB") == 0 )
         {
            edtavCro_totalreb1_Visible = 1;
            AssignProp("", false, edtavCro_totalreb1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalreb1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_TOTALREN") == 0 )
         {
            edtavCro_totalren1_Visible = 1;
            AssignProp("", false, edtavCro_totalren1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_totalren1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FOLIOINTERNO") == 0 )
         {
            edtavCro_foliointerno1_Visible = 1;
            AssignProp("", false, edtavCro_foliointerno1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_foliointerno1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_HOMOLOGADO") == 0 )
         {
            edtavCro_homologado1_Visible = 1;
            AssignProp("", false, edtavCro_homologado1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_homologado1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHADEV") == 0 )
         {
            // Date selectors show their merged table and then call their own operator routine.
            // That routine decides whether the range cell is shown and whether the date is filled
            // in.
            tblTablemergeddynamicfilterscro_fechadev1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechadev1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechadev1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETFILTEROPERATORS' */
            S242 ();
            // If the called routine asked for an early return through returnInSub, the flag is
            // kept set and S122 stops here so the caller sees the same request. The routines shown
            // always clear the flag at their start.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAFACT") == 0 )
         {
            // Same pattern as the previous date branch, but it calls S252, which works on the
            // AV170CRO_FechaFact1 value and its range cell.
            tblTablemergeddynamicfilterscro_fechafact1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechafact1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafact1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETFILTEROPERATORS' */
            S252 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAFACTGAR") == 0 )
         {
            // Calls S262 for the AV172CRO_FechaFactGar1 date. This branch is reached only when the
            // selector is exactly "CRO_FECHAFACTGAR".
            tblTablemergeddynamicfilterscro_fechafactgar1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechafactgar1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechafactgar1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETFILTEROPERATORS' */
            S262 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAGDD") == 0 )
         {
            // Calls S272, which handles the AV174CRO_FechaGdd1 date and its range cell.
            tblTablemergeddynamicfilterscro_fechagdd1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechagdd1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechagdd1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETFILTEROPERATORS' */
            S272 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_FECHAORDEN") == 0 )
         {
            // Calls S282, which handles the AV176CRO_FechaOrden1 date and its range cell.
            tblTablemergeddynamicfilterscro_fechaorden1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_fechaorden1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_fechaorden1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETFILTEROPERATORS' */
            S282 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_CARGAFECHA") == 0 )
         {
            // Calls S292, which handles AV73CRO_CargaFecha1 and shows that date with a four-digit
            // year.
            tblTablemergeddynamicfilterscro_cargafecha1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfilterscro_cargafecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfilterscro_cargafecha1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            /* Execute user subroutine: 'SETFILTEROPERATORS' */
            S292 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_CARGAHORA") == 0 )
         {
            // This selector is treated as a plain edit field with no operator routine, even though
            // the other names in the same group use date tables.
            edtavCro_cargahora1_Visible = 1;
            AssignProp("", false, edtavCro_cargahora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargahora1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CRO_CARGAUSUARIO") == 0 )
         {
            // This is the last recognised selector. Any other value skips every branch and leaves
            // the row with nothing visible.
            edtavCro_cargausuario1_Visible = 1;
            AssignProp("", false, edtavCro_cargausuario1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCro_cargausuario1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets up the date filter stored in AV161CRO_FechaDev1 for the operator held in
      /// AV18DynamicFiltersOperator1. Operators 0, 1 and 2 hide the range cell and load the date
      /// field from Gx_date. Operator 3 shows the range cell and leaves the date as it is. Any
      /// other operator value hides the cell and changes nothing else.
      /// </summary>
      protected void S242( )
      {
         /* 'SETFILTEROPERATORS' Routine */
         returnInSub = false;
         // Hiding the cell first makes hidden the default, so only operator 3 below can make it
         // visible again. Without this step, a range cell shown for an earlier operator would stay
         // on screen.
         cellCro_fechadev_range_cell1_Class = "Invisible";
         AssignProp("", false, cellCro_fechadev_range_cell1_Internalname, "Class", cellCro_fechadev_range_cell1_Class, true);
         // Operators 0, 1 and 2 run identical code. All three reduce to one date value taken from
         // Gx_date, and they differ only in the operator value the rest of the page reads.
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV161CRO_FechaDev1 = Gx_date;
            // Sends the new date to the client under the variable's name, formatted with picture
            // "99/99/99". That picture gives eight characters with a two-digit year.
            AssignAttri("", false, "AV161CRO_FechaDev1", context.localUtil.Format(AV161CRO_FechaDev1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV161CRO_FechaDev1 = Gx_date;
            AssignAttri("", false, "AV161CRO_FechaDev1", context.localUtil.Format(AV161CRO_FechaDev1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV161CRO_FechaDev1 = Gx_date;
            AssignAttri("", false, "AV161CRO_FechaDev1", context.localUtil.Format(AV161CRO_FechaDev1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // An empty class removes "Invisible", so the range cell becomes visible. Unlike the
            // other operators, operator 3 does not overwrite the stored date.
            cellCro_fechadev_range_cell1_Class = "";
            AssignProp("", false, cellCro_fechadev_range_cell1_Internalname, "Class", cellCro_fechadev_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Same steps as S242 but for AV170CRO_FechaFact1 and its range cell. Operators 0 to 2 load
      /// Gx_date, and operator 3 reveals the range cell.
      /// </summary>
      protected void S252( )
      {
         /* 'SETFILTEROPERATORS' Routine */
         returnInSub = false;
         cellCro_fechafact_range_cell1_Class = "Invisible";
         AssignProp("", false, cellCro_fechafact_range_cell1_Internalname, "Class", cellCro_fechafact_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV170CRO_FechaFact1 = Gx_date;
            // This date is sent with picture "99/99/9999", which gives ten characters with a
            // four-digit year, unlike the two-digit pictures in S242, S262, S272 and S282.
            AssignAttri("", false, "AV170CRO_FechaFact1", context.localUtil.Format(AV170CRO_FechaFact1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV170CRO_FechaFact1 = Gx_date;
            AssignAttri("", false, "AV170CRO_FechaFact1", context.localUtil.Format(AV170CRO_FechaFact1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV170CRO_FechaFact1 = Gx_date;
            AssignAttri("", false, "AV170CRO_FechaFact1", context.localUtil.Format(AV170CRO_FechaFact1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            cellCro_fechafact_range_cell1_Class = "";
            AssignProp("", false, cellCro_fechafact_range_cell1_Internalname, "Class", cellCro_fechafact_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Sets up AV172CRO_FechaFactGar1. The range cell is hidden by default, operators 0 to 2 load
      /// Gx_date with a "99/99/99" picture, and operator 3 shows the cell.
      /// </summary>
      protected void S262( )
      {
         /* 'SETFILTEROPERATORS' Routine */
         returnInSub = false;
         cellCro_fechafactgar_range_cell1_Class = "Invisible";
         AssignProp("", false, cellCro_fechafactgar_range_cell1_Internalname, "Class", cellCro_fechafactgar_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV172CRO_FechaFactGar1 = Gx_date;
            AssignAttri("", false, "AV172CRO_FechaFactGar1", context.localUtil.Format(AV172CRO_FechaFactGar1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV172CRO_FechaFactGar1 = Gx_date;
            AssignAttri("", false, "AV172CRO_FechaFactGar1", context.localUtil.Format(AV172CRO_FechaFactGar1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV172CRO_FechaFactGar1 = Gx_date;
            AssignAttri("", false, "AV172CRO_FechaFactGar1", context.localUtil.Format(AV172CRO_FechaFactGar1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Operator 3 is the only value that reveals this range cell. The date stays whatever
            // value it held before.
            cellCro_fechafactgar_range_cell1_Class = "";
            AssignProp("", false, cellCro_fechafactgar_range_cell1_Internalname, "Class", cellCro_fechafactgar_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Sets up AV174CRO_FechaGdd1 the same way. Because returnInSub is cleared at the start and
      /// never set here, S122 carries on normally after this call.
      /// </summary>
      protected void S272( )
      {
         /* 'SETFILTEROPERATORS' Routine */
         returnInSub = false;
         cellCro_fechagdd_range_cell1_Class = "Invisible";
         AssignProp("", false, cellCro_fechagdd_range_cell1_Internalname, "Class", cellCro_fechagdd_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV174CRO_FechaGdd1 = Gx_date;
            AssignAttri("", false, "AV174CRO_FechaGdd1", context.localUtil.Format(AV174CRO_FechaGdd1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV174CRO_FechaGdd1 = Gx_date;
            AssignAttri("", false, "AV174CRO_FechaGdd1", context.localUtil.Format(AV174CRO_FechaGdd1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV174CRO_FechaGdd1 = Gx_date;
            AssignAttri("", false, "AV174CRO_FechaGdd1", context.localUtil.Format(AV174CRO_FechaGdd1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            cellCro_fechagdd_range_cell1_Class = "";
            AssignProp("", false, cellCro_fechagdd_range_cell1_Internalname, "Class", cellCro_fechagdd_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Sets up AV176CRO_FechaOrden1 the same way. The date goes to the client with the
      /// two-digit-year picture "99/99/99".
      /// </summary>
      protected void S282( )
      {
         /* 'SETFILTEROPERATORS' Routine */
         returnInSub = false;
         cellCro_fechaorden_range_cell1_Class = "Invisible";
         AssignProp("", false, cellCro_fechaorden_range_cell1_Internalname, "Class", cellCro_fechaorden_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV176CRO_FechaOrden1 = Gx_date;
            AssignAttri("", false, "AV176CRO_FechaOrden1", context.localUtil.Format(AV176CRO_FechaOrden1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV176CRO_FechaOrden1 = Gx_date;
            AssignAttri("", false, "AV176CRO_FechaOrden1", context.localUtil.Format(AV176CRO_FechaOrden1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV176CRO_FechaOrden1 = Gx_date;
            AssignAttri("", false, "AV176CRO_FechaOrden1", context.localUtil.Format(AV176CRO_FechaOrden1, "99/99/99"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            cellCro_fechaorden_range_cell1_Class = "";
            AssignProp("", false, cellCro_fechaorden_range_cell1_Internalname, "Class", cellCro_fechaorden_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Sets up AV73CRO_CargaFecha1 the same way. Only this routine and S252 use the
      /// four-digit-year picture when sending the date.
      /// </summary>
      protected void S292( )
      {
         /* 'SETFILTEROPERATORS' Routine */
         returnInSub = false;
         cellCro_cargafecha_range_cell1_Class = "Invisible";
         AssignProp("", false, cellCro_cargafecha_range_cell1_Internalname, "Class", cellCro_cargafecha_range_cell1_Class, true);
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV73CRO_CargaFecha1 = Gx_date;
            // The date is sent formatted as "99/99/9999", so the client gets a ten-character value
            // with the year written in full.
            AssignAttri("", false, "AV73CRO_CargaFecha1", context.localUtil.Format(AV73CRO_CargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV73CRO_CargaFecha1 = Gx_date;
            AssignAttri("", false, "AV73CRO_CargaFecha1", context.localUtil.Format(AV73CRO_CargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV73CRO_CargaFecha1 = Gx_date;
            AssignAttri("", false, "AV73CRO_CargaFecha1", context.localUtil.Format(AV73CRO_CargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // Clearing the class makes the load-date range cell visible when operator 3 is chosen.
            // Any operator above 3 leaves the cell hidden from the earlier step.
            cellCro_cargafecha_range_cell1_Class = "";
            AssignProp("", false, cellCro_cargafecha_range_cell1_Internalname, "Class", cellCro_cargafecha_range_cell1_Class, true);
         }
      }

   }
}
