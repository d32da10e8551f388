/*
 * Drives which filter inputs appear in the second and third dynamic-filter rows of the page, keyed
 * on the selector strings AV22DynamicFiltersSelector2 and AV27DynamicFiltersSelector3. S132 and
 * S142 first hide every candidate control of their row, then show the one control that matches the
 * selector, plus the row's operator combo. For date selectors they call a per-field helper, such
 * as S282 to S312 for row two. The helper reads the row's operator to decide between putting
 * Gx_date into the date and showing a range cell. Each change is written to a field and then
 * pushed through AssignProp or AssignAttri, and the shared returnInSub flag lets a helper end its
 * caller early.
 */
using System.Data.Common;
using System.Web;
using System.Web.Configuration;
using System.Web.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Recomputes row-two filter visibility from AV22DynamicFiltersSelector2. Hiding everything
      /// first and then showing one control means that switching the selector, for example from
      /// TBCOUNTRY to CCSGRUPOID, leaves only the CCSGRUPOID input and the operator combo visible,
      /// with nothing left over from the earlier choice. A selector that matches none of the ten
      /// strings, an empty one included, leaves the whole row hidden, operator combo included.
      /// </summary>
      protected void S132( )
      {
         // Cleared on entry so a value left by an earlier routine cannot trigger the early returns
         // below; within this routine only a helper it calls can change it again.
         returnInSub = false;
         // Each field is set before its AssignProp because AssignProp reads the field, so
         // reversing the pair would push the previous visibility instead of the new one.
         edtavTbcountry2_Visible = 0;
         // LTrimStr formats the number with width 5 and no decimals, then trims leading blanks, so
         // a visibility of 0 is passed as "0" and 1 as "1".
         AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
         edtavCcsgrupoid2_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
         edtavSpsrecordid2_Visible = 0;
         AssignProp("", false, edtavSpsrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid2_Visible), 5, 0), true);
         edtavSpsvtasucursalid2_Visible = 0;
         AssignProp("", false, edtavSpsvtasucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid2_Visible), 5, 0), true);
         edtavSpsvtahomologado2_Visible = 0;
         AssignProp("", false, edtavSpsvtahomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtahomologado2_Visible), 5, 0), true);
         // For the four date selectors the control toggled is a table, not an edit field; the
         // helper called later decides whether that field's range cell is shown.
         tblTablemergeddynamicfiltersspsvtaprocesofechaenvio2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtaprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaprocesofechaenvio2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtafechafacturacion2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtafechafacturacion2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtafechafacturacion2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtaclientefechanacimiento2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtaclientefechanacimiento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaclientefechanacimiento2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtacargafecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtacargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtacargafecha2_Visible), 5, 0), true);
         edtavSpsvtacargahora2_Visible = 0;
         AssignProp("", false, edtavSpsvtacargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtacargahora2_Visible), 5, 0), true);
         // The operator combo is hidden along with the inputs and is re-shown only by a matching
         // branch, so in this routine it never ends up visible without an input beside it.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // Branches are tested in order and at most one runs; each sets one input and the operator
         // combo back to 1 and pushes both.
         if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
         {
            edtavTbcountry2_Visible = 1;
            AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid2_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSRECORDID") == 0 )
         {
            edtavSpsrecordid2_Visible = 1;
            AssignProp("", false, edtavSpsrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTASUCURSALID") == 0 )
         {
            edtavSpsvtasucursalid2_Visible = 1;
            AssignProp("", false, edtavSpsvtasucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTAHOMOLOGADO") == 0 )
         {
            edtavSpsvtahomologado2_Visible = 1;
            AssignProp("", false, edtavSpsvtahomologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtahomologado2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTAPROCESOFECHAENVIO") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtaprocesofechaenvio2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtaprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaprocesofechaenvio2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // The helper reads AV23DynamicFiltersOperator2, so that operator must already hold the
            // row's current value before S132 runs.
            S282( ) ;
            // A helper that leaves returnInSub true ends this routine at once; setting it true
            // again keeps the flag raised so whatever called S132 can stop as well.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTAFECHAFACTURACION") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtafechafacturacion2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtafechafacturacion2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtafechafacturacion2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Same pattern for SPSVTAFECHAFACTURACION, which hands the operator-dependent part to
            // S292.
            S292( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtaclientefechanacimiento2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtaclientefechanacimiento2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaclientefechanacimiento2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S302 handles the SPSVTACLIENTEFECHANACIMIENTO date, and the early-return check
            // mirrors the ones above.
            S302( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTACARGAFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtacargafecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtacargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtacargafecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // S312 handles SPSVTACARGAFECHA; this is the last branch with a helper, since
            // SPSVTACARGAHORA below uses a plain edit field.
            S312( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTACARGAHORA") == 0 )
         {
            // SPSVTACARGAHORA is handled like the non-date selectors: only its edit field and the
            // combo are shown, with no helper call and no date value assigned.
            edtavSpsvtacargahora2_Visible = 1;
            AssignProp("", false, edtavSpsvtacargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtacargahora2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets up the SPSVTAPROCESOFECHAENVIO date filter of row two from
      /// AV23DynamicFiltersOperator2. The range cell is hidden first, and only operator 3 reveals
      /// it, by clearing its class. Operators 0, 1 and 2 each assign Gx_date to
      /// AV24SPSvtaProcesoFechaEnvio2 and leave the cell hidden. Any other operator value, such as
      /// 4 or -1, changes nothing beyond the hidden cell. This routine never sets returnInSub to
      /// true.
      /// </summary>
      protected void S282( )
      {
         // Reset so that the check S132 makes after this call reads the outcome of this routine
         // alone.
         returnInSub = false;
         // The cell is hidden through its class name "Invisible", not through the numeric Visible
         // property used for the inputs; an empty class, as set for operator 3, shows it again.
         cellSpsvtaprocesofechaenvio_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSpsvtaprocesofechaenvio_range_cell2_Internalname, "Class", cellSpsvtaprocesofechaenvio_range_cell2_Class, true);
         // Operators 0, 1 and 2 run identical code, so all three overwrite any date already held
         // with Gx_date.
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            AV24SPSvtaProcesoFechaEnvio2 = Gx_date;
            // The value is pushed by name as text formatted with the picture "99/99/9999", not as
            // a date; the field and the pushed text are set together so they stay in step.
            AssignAttri("", false, "AV24SPSvtaProcesoFechaEnvio2", context.localUtil.Format(AV24SPSvtaProcesoFechaEnvio2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV24SPSvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV24SPSvtaProcesoFechaEnvio2", context.localUtil.Format(AV24SPSvtaProcesoFechaEnvio2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV24SPSvtaProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV24SPSvtaProcesoFechaEnvio2", context.localUtil.Format(AV24SPSvtaProcesoFechaEnvio2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            // Operator 3 is the only case that makes the range cell visible, and it leaves the
            // date variable holding whatever it held before.
            cellSpsvtaprocesofechaenvio_range_cell2_Class = "";
            AssignProp("", false, cellSpsvtaprocesofechaenvio_range_cell2_Internalname, "Class", cellSpsvtaprocesofechaenvio_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same logic as S282, applied to SPSVTAFECHAFACTURACION: the range cell is hidden, operators
      /// 0 to 2 set AV175SPSvtaFechaFacturacion2 to Gx_date, and operator 3 shows the range cell
      /// instead.
      /// </summary>
      protected void S292( )
      {
         returnInSub = false;
         cellSpsvtafechafacturacion_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSpsvtafechafacturacion_range_cell2_Internalname, "Class", cellSpsvtafechafacturacion_range_cell2_Class, true);
         // With operator 1, for example, this test fails and the next one runs, giving
         // AV175SPSvtaFechaFacturacion2 the value Gx_date and keeping the range cell hidden.
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            AV175SPSvtaFechaFacturacion2 = Gx_date;
            AssignAttri("", false, "AV175SPSvtaFechaFacturacion2", context.localUtil.Format(AV175SPSvtaFechaFacturacion2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV175SPSvtaFechaFacturacion2 = Gx_date;
            AssignAttri("", false, "AV175SPSvtaFechaFacturacion2", context.localUtil.Format(AV175SPSvtaFechaFacturacion2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV175SPSvtaFechaFacturacion2 = Gx_date;
            AssignAttri("", false, "AV175SPSvtaFechaFacturacion2", context.localUtil.Format(AV175SPSvtaFechaFacturacion2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            // Clearing the class undoes the "Invisible" set at the top of this routine for this
            // one operator.
            cellSpsvtafechafacturacion_range_cell2_Class = "";
            AssignProp("", false, cellSpsvtafechafacturacion_range_cell2_Internalname, "Class", cellSpsvtafechafacturacion_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Mirror of S282 for SPSVTACLIENTEFECHANACIMIENTO in row two: it writes Gx_date into
      /// AV177SPSvtaClienteFechaNacimiento2 for operators 0 to 2 and reveals its range cell for
      /// operator 3.
      /// </summary>
      protected void S302( )
      {
         returnInSub = false;
         cellSpsvtaclientefechanacimiento_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSpsvtaclientefechanacimiento_range_cell2_Internalname, "Class", cellSpsvtaclientefechanacimiento_range_cell2_Class, true);
         // All four row-two date helpers read the single AV23DynamicFiltersOperator2, and S132
         // calls at most one of them per pass, so they never compete for it.
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            AV177SPSvtaClienteFechaNacimiento2 = Gx_date;
            AssignAttri("", false, "AV177SPSvtaClienteFechaNacimiento2", context.localUtil.Format(AV177SPSvtaClienteFechaNacimiento2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV177SPSvtaClienteFechaNacimiento2 = Gx_date;
            AssignAttri("", false, "AV177SPSvtaClienteFechaNacimiento2", context.localUtil.Format(AV177SPSvtaClienteFechaNacimiento2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV177SPSvtaClienteFechaNacimiento2 = Gx_date;
            AssignAttri("", false, "AV177SPSvtaClienteFechaNacimiento2", context.localUtil.Format(AV177SPSvtaClienteFechaNacimiento2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            cellSpsvtaclientefechanacimiento_range_cell2_Class = "";
            AssignProp("", false, cellSpsvtaclientefechanacimiento_range_cell2_Internalname, "Class", cellSpsvtaclientefechanacimiento_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Mirror of S282 for SPSVTACARGAFECHA, the last date helper of row two:
      /// AV153SPSvtaCargaFecha2 receives Gx_date for operators 0 to 2, and operator 3 shows the
      /// range cell.
      /// </summary>
      protected void S312( )
      {
         returnInSub = false;
         cellSpsvtacargafecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSpsvtacargafecha_range_cell2_Internalname, "Class", cellSpsvtacargafecha_range_cell2_Class, true);
         // With operator 3, the three date branches are skipped and only the class change below
         // runs, so AV153SPSvtaCargaFecha2 is neither changed nor pushed again.
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            AV153SPSvtaCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV153SPSvtaCargaFecha2", context.localUtil.Format(AV153SPSvtaCargaFecha2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV153SPSvtaCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV153SPSvtaCargaFecha2", context.localUtil.Format(AV153SPSvtaCargaFecha2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV153SPSvtaCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV153SPSvtaCargaFecha2", context.localUtil.Format(AV153SPSvtaCargaFecha2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            cellSpsvtacargafecha_range_cell2_Class = "";
            AssignProp("", false, cellSpsvtacargafecha_range_cell2_Internalname, "Class", cellSpsvtacargafecha_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Row-three counterpart of S132: it reads AV27DynamicFiltersSelector3, works on the controls
      /// suffixed 3 and calls S322 to S352 for the date selectors. Apart from the shared
      /// returnInSub flag, it touches different fields and controls from S132, so the two rows are
      /// recomputed independently.
      /// </summary>
      protected void S142( )
      {
         returnInSub = false;
         // Every row-three input starts hidden: the same ten input controls as row two, with the
         // suffix 3.
         edtavTbcountry3_Visible = 0;
         AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
         edtavCcsgrupoid3_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
         edtavSpsrecordid3_Visible = 0;
         AssignProp("", false, edtavSpsrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid3_Visible), 5, 0), true);
         edtavSpsvtasucursalid3_Visible = 0;
         AssignProp("", false, edtavSpsvtasucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid3_Visible), 5, 0), true);
         edtavSpsvtahomologado3_Visible = 0;
         AssignProp("", false, edtavSpsvtahomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtahomologado3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtaprocesofechaenvio3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtaprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaprocesofechaenvio3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtafechafacturacion3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtafechafacturacion3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtafechafacturacion3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtaclientefechanacimiento3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtaclientefechanacimiento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaclientefechanacimiento3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersspsvtacargafecha3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersspsvtacargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtacargafecha3_Visible), 5, 0), true);
         edtavSpsvtacargahora3_Visible = 0;
         AssignProp("", false, edtavSpsvtacargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtacargahora3_Visible), 5, 0), true);
         // The row-three operator combo is hidden here and restored only by a matching branch
         // below.
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         // The selector strings are the same ten used for row two; each row still drives only its
         // own suffixed controls.
         if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
         {
            edtavTbcountry3_Visible = 1;
            AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid3_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSRECORDID") == 0 )
         {
            edtavSpsrecordid3_Visible = 1;
            AssignProp("", false, edtavSpsrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsrecordid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTASUCURSALID") == 0 )
         {
            edtavSpsvtasucursalid3_Visible = 1;
            AssignProp("", false, edtavSpsvtasucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtasucursalid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTAHOMOLOGADO") == 0 )
         {
            edtavSpsvtahomologado3_Visible = 1;
            AssignProp("", false, edtavSpsvtahomologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtahomologado3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTAPROCESOFECHAENVIO") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtaprocesofechaenvio3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtaprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaprocesofechaenvio3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // The row-three helpers are called the same way as in S132, and the returnInSub check
            // after each call lets them end S142 early in the same way.
            S322( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTAFECHAFACTURACION") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtafechafacturacion3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtafechafacturacion3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtafechafacturacion3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S332 takes the SPSVTAFECHAFACTURACION case for row three, after its table and the
            // combo are made visible.
            S332( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtaclientefechanacimiento3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtaclientefechanacimiento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtaclientefechanacimiento3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S342 follows the same pattern for SPSVTACLIENTEFECHANACIMIENTO in row three.
            S342( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTACARGAFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersspsvtacargafecha3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersspsvtacargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersspsvtacargafecha3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S352 covers SPSVTACARGAFECHA; as in row two, a raised returnInSub returns at once
            // and is kept true for the caller.
            S352( ) ;
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTACARGAHORA") == 0 )
         {
            // SPSVTACARGAHORA ends the chain; like the other non-date selectors it shows its edit
            // field and the combo without any helper call.
            edtavSpsvtacargahora3_Visible = 1;
            AssignProp("", false, edtavSpsvtacargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSpsvtacargahora3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
      }
   }
}
