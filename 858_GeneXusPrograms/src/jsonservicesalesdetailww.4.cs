/*
 * Shows and hides the second row of a grid page's dynamic filters, and sets the date and range
 * controls for the date filters of rows one and two. S132 first hides every filter-2 input and the
 * operator combo. It then compares AV22DynamicFiltersSelector2 against fixed upper-case keys and
 * makes visible only the matching input, together with the combo. For the three date selectors it
 * also calls S272, S282 or S292, which read AV23DynamicFiltersOperator2. S262 does the same date
 * and range work for filter row 1 using AV18DynamicFiltersOperator1. Every routine clears the
 * shared returnInSub flag on entry, and each visibility or class change is passed to AssignProp
 * with the control's internal name.
 */
using System.Drawing.Imaging;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Web;
using System.Security.Principal;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Printer;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class jsonservicesalesdetailww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Handles the cargo-date filter of row 1. The range cell is hidden first. Operators 0, 1 and
      /// 2 reset AV148SSotCargaFecha1 to Gx_date and leave the cell hidden. Only operator 3 makes
      /// the cell visible again, by clearing its class, and it leaves the date value as it was. Any
      /// other operator value leaves the cell hidden and the date unchanged.
      /// </summary>
      protected void S262( )
      {
         // Cleared on entry so that a caller testing returnInSub after this call does not see a
         // value left by an earlier routine.
         returnInSub = false;
         // Hidden by default so that each operator other than 3 ends with the range cell
         // invisible, whatever it showed before.
         cellSsotcargafecha_range_cell1_Class = "Invisible";
         AssignProp("", false, cellSsotcargafecha_range_cell1_Internalname, "Class", cellSsotcargafecha_range_cell1_Class, true);
         // Operators 0 to 2 run identical bodies. Each sets the single date to Gx_date and sends
         // it to the client in "99/99/9999" form, a four-digit year.
         if ( AV18DynamicFiltersOperator1 == 0 )
         {
            AV148SSotCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV148SSotCargaFecha1", context.localUtil.Format(AV148SSotCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 1 )
         {
            AV148SSotCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV148SSotCargaFecha1", context.localUtil.Format(AV148SSotCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 2 )
         {
            AV148SSotCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV148SSotCargaFecha1", context.localUtil.Format(AV148SSotCargaFecha1, "99/99/9999"));
         }
         else if ( AV18DynamicFiltersOperator1 == 3 )
         {
            // An empty class removes "Invisible", which is the only way this routine reveals the
            // range cell.
            cellSsotcargafecha_range_cell1_Class = "";
            AssignProp("", false, cellSsotcargafecha_range_cell1_Internalname, "Class", cellSsotcargafecha_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Rebuilds filter row 2 from its selector. Example: for "SSOTNUMERO" all ten inputs and the
      /// combo are hidden, then edtavSsotnumero2 and the combo are set back to 1. A selector that
      /// matches no key, including an empty one, leaves every input and the operator combo hidden.
      /// </summary>
      protected void S132( )
      {
         // Reset so that an early return below reflects only the date subroutine called in this
         // pass.
         returnInSub = false;
         // Hiding everything before showing one control means a control from the previous selector
         // cannot stay visible. Each Visible flag is 0 or 1, and LTrimStr turns it into "0" or "1"
         // for AssignProp.
         edtavTbcountry2_Visible = 0;
         AssignProp("", false, edtavTbcountry2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry2_Visible), 5, 0), true);
         edtavCcsgrupoid2_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid2_Visible), 5, 0), true);
         edtavSsdotempresaid2_Visible = 0;
         AssignProp("", false, edtavSsdotempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsdotempresaid2_Visible), 5, 0), true);
         edtavSsotsucursalid2_Visible = 0;
         AssignProp("", false, edtavSsotsucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotsucursalid2_Visible), 5, 0), true);
         edtavSsotrecordid2_Visible = 0;
         AssignProp("", false, edtavSsotrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotrecordid2_Visible), 5, 0), true);
         edtavSsotnumero2_Visible = 0;
         AssignProp("", false, edtavSsotnumero2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotnumero2_Visible), 5, 0), true);
         edtavSsot_homologado2_Visible = 0;
         AssignProp("", false, edtavSsot_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsot_homologado2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersssdotprocesofechaenvio2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersssdotprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssdotprocesofechaenvio2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersssdotfechafacturacion2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersssdotfechafacturacion2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssdotfechafacturacion2_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersssotcargafecha2_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersssotcargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotcargafecha2_Visible), 5, 0), true);
         edtavSsotcargahora2_Visible = 0;
         AssignProp("", false, edtavSsotcargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotcargahora2_Visible), 5, 0), true);
         // The operator combo is hidden along with the inputs and is shown again only inside a
         // matched branch.
         cmbavDynamicfiltersoperator2.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         // StrCmp is an exact comparison, so the selector must equal the upper-case key for a
         // branch to run.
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
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSDOTEMPRESAID") == 0 )
         {
            edtavSsdotempresaid2_Visible = 1;
            AssignProp("", false, edtavSsdotempresaid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsdotempresaid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTSUCURSALID") == 0 )
         {
            edtavSsotsucursalid2_Visible = 1;
            AssignProp("", false, edtavSsotsucursalid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotsucursalid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTRECORDID") == 0 )
         {
            edtavSsotrecordid2_Visible = 1;
            AssignProp("", false, edtavSsotrecordid2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotrecordid2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTNUMERO") == 0 )
         {
            edtavSsotnumero2_Visible = 1;
            AssignProp("", false, edtavSsotnumero2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotnumero2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOT_HOMOLOGADO") == 0 )
         {
            edtavSsot_homologado2_Visible = 1;
            AssignProp("", false, edtavSsot_homologado2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsot_homologado2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSDOTPROCESOFECHAENVIO") == 0 )
         {
            tblTablemergeddynamicfiltersssdotprocesofechaenvio2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersssdotprocesofechaenvio2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssdotprocesofechaenvio2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Runs only after the table and the combo are visible, so that S272 can set the range
            // cell and the date inside an already shown table.
            S272 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSDOTFECHAFACTURACION") == 0 )
         {
            tblTablemergeddynamicfiltersssdotfechafacturacion2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersssdotfechafacturacion2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssdotfechafacturacion2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Sets the invoicing-date range cell and value for the current operator, in the same
            // way as S272.
            S282 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTCARGAFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersssotcargafecha2_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersssotcargafecha2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotcargafecha2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
            // Example: with operator 3, the cargo-date table and the combo become visible, S292
            // clears the range cell class, and AV156SSotCargaFecha2 is left untouched.
            S292 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SSOTCARGAHORA") == 0 )
         {
            // The cargo-time selector is a plain input with no date routine, so only its field and
            // the combo are shown.
            edtavSsotcargahora2_Visible = 1;
            AssignProp("", false, edtavSsotcargahora2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotcargahora2_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator2.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator2.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Applies the row-2 operator to the process-send-date filter. Operators 0 to 2 set
      /// AV24SSDotProcesoFechaEnvio2 to Gx_date and keep the range cell hidden. Operator 3 shows
      /// the range cell.
      /// </summary>
      protected void S272( )
      {
         returnInSub = false;
         cellSsdotprocesofechaenvio_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSsdotprocesofechaenvio_range_cell2_Internalname, "Class", cellSsdotprocesofechaenvio_range_cell2_Class, true);
         // The operator is read from AV23DynamicFiltersOperator2, which is shared by the three
         // row-2 date routines, so the same operator value drives whichever date filter is
         // selected.
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            AV24SSDotProcesoFechaEnvio2 = Gx_date;
            // Formatted with "99/99/99", a two-digit year, unlike the cargo-date routines, which
            // use "99/99/9999".
            AssignAttri("", false, "AV24SSDotProcesoFechaEnvio2", context.localUtil.Format(AV24SSDotProcesoFechaEnvio2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV24SSDotProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV24SSDotProcesoFechaEnvio2", context.localUtil.Format(AV24SSDotProcesoFechaEnvio2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV24SSDotProcesoFechaEnvio2 = Gx_date;
            AssignAttri("", false, "AV24SSDotProcesoFechaEnvio2", context.localUtil.Format(AV24SSDotProcesoFechaEnvio2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            // Revealing the range cell leaves AV24SSDotProcesoFechaEnvio2 at whatever value it
            // held before.
            cellSsdotprocesofechaenvio_range_cell2_Class = "";
            AssignProp("", false, cellSsdotprocesofechaenvio_range_cell2_Internalname, "Class", cellSsdotprocesofechaenvio_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Same pattern as S272, but for the invoicing date AV175SSDotFechaFacturacion2 and its own
      /// range cell.
      /// </summary>
      protected void S282( )
      {
         returnInSub = false;
         cellSsdotfechafacturacion_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSsdotfechafacturacion_range_cell2_Internalname, "Class", cellSsdotfechafacturacion_range_cell2_Class, true);
         // Any value outside 0 to 3 matches no branch, so the cell keeps the "Invisible" class set
         // just above and the date is not changed.
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            AV175SSDotFechaFacturacion2 = Gx_date;
            AssignAttri("", false, "AV175SSDotFechaFacturacion2", context.localUtil.Format(AV175SSDotFechaFacturacion2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV175SSDotFechaFacturacion2 = Gx_date;
            AssignAttri("", false, "AV175SSDotFechaFacturacion2", context.localUtil.Format(AV175SSDotFechaFacturacion2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV175SSDotFechaFacturacion2 = Gx_date;
            AssignAttri("", false, "AV175SSDotFechaFacturacion2", context.localUtil.Format(AV175SSDotFechaFacturacion2, "99/99/99"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            // Only operator 3 clears the "Invisible" class that was set at entry.
            cellSsdotfechafacturacion_range_cell2_Class = "";
            AssignProp("", false, cellSsdotfechafacturacion_range_cell2_Internalname, "Class", cellSsdotfechafacturacion_range_cell2_Class, true);
         }
      }

      /// <summary>
      /// Row-2 copy of S262. It drives AV156SSotCargaFecha2 and cellSsotcargafecha_range_cell2 from
      /// AV23DynamicFiltersOperator2 instead of the row-1 operator.
      /// </summary>
      protected void S292( )
      {
         returnInSub = false;
         cellSsotcargafecha_range_cell2_Class = "Invisible";
         AssignProp("", false, cellSsotcargafecha_range_cell2_Internalname, "Class", cellSsotcargafecha_range_cell2_Class, true);
         // Operators 0, 1 and 2 have identical bodies, so any of them resets the cargo date to
         // Gx_date.
         if ( AV23DynamicFiltersOperator2 == 0 )
         {
            AV156SSotCargaFecha2 = Gx_date;
            // Uses the four-digit-year mask, matching the row-1 cargo-date filter in S262.
            AssignAttri("", false, "AV156SSotCargaFecha2", context.localUtil.Format(AV156SSotCargaFecha2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 1 )
         {
            AV156SSotCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV156SSotCargaFecha2", context.localUtil.Format(AV156SSotCargaFecha2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 2 )
         {
            AV156SSotCargaFecha2 = Gx_date;
            AssignAttri("", false, "AV156SSotCargaFecha2", context.localUtil.Format(AV156SSotCargaFecha2, "99/99/9999"));
         }
         else if ( AV23DynamicFiltersOperator2 == 3 )
         {
            // The range cell becomes visible here, but the single-date value is kept and is not
            // reset to Gx_date.
            cellSsotcargafecha_range_cell2_Class = "";
            AssignProp("", false, cellSsotcargafecha_range_cell2_Internalname, "Class", cellSsotcargafecha_range_cell2_Class, true);
         }
      }
   }

}
