/*
 * Sets up the first dynamic filter row of a grid page that lists vehicle quote records, using the
 * filter selector and operator the user picked. S122 first hides every value editor for row 1,
 * along with the merged date tables and the operator combo. It then shows only the editor that
 * matches AV17DynamicFiltersSelector1, and the operator combo with it. For the five date selectors
 * it also calls S242, S252, S262, S272 or S282. Each of those helpers reads
 * AV18DynamicFiltersOperator1 to decide between a single date set from Gx_date and a visible range
 * cell. Every change is made in a field first and then sent to the page through AssignProp or
 * AssignAttri, so the field and the rendered control always match.
 */
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Links;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http.Server;
using GeneXus.Razor;
using GeneXus.Programs.vehiclequote;
using GeneXus.Programs.common;
namespace GeneXus.Programs {
   public partial class jsonvehiclequoteww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Shows only the controls that the current selector needs. Because everything is hidden
      /// first, switching selectors never leaves a stale editor on screen. Example: if the selector
      /// changes from "VQVTAVIN" to "VQRECORDID", the VIN editor goes back to 0 in the reset block
      /// and only the record-id editor gets 1. A selector that matches no branch, including an
      /// empty one, leaves every editor and the operator combo hidden.
      /// </summary>
      protected void S122( )
      {
         // Clears the early-exit flag so that a value left over from an earlier subroutine cannot
         // cut this one short.
         returnInSub = false;
         // Reset block. Each visibility field is set to 0, which means hidden, and its AssignProp
         // call follows at once. The call sends the value as trimmed integer text, "0" or "1", so
         // the client keeps the same state as the server-side field.
         edtavTbcountry1_Visible = 0;
         // The empty first argument, the false flag and the trailing true are the same in every
         // AssignProp call in this file. Only the control name, the property and the value change
         // from one call to the next.
         AssignProp("", false, edtavTbcountry1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry1_Visible), 5, 0), true);
         edtavCcsgrupoid1_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid1_Visible), 5, 0), true);
         edtavVqvtasucursalid1_Visible = 0;
         AssignProp("", false, edtavVqvtasucursalid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursalid1_Visible), 5, 0), true);
         edtavVqvtasucursal1_Visible = 0;
         AssignProp("", false, edtavVqvtasucursal1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursal1_Visible), 5, 0), true);
         edtavVqrecordid1_Visible = 0;
         AssignProp("", false, edtavVqrecordid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqrecordid1_Visible), 5, 0), true);
         edtavVqvtaempresaid1_Visible = 0;
         AssignProp("", false, edtavVqvtaempresaid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaempresaid1_Visible), 5, 0), true);
         edtavVqvtavendedorid1_Visible = 0;
         AssignProp("", false, edtavVqvtavendedorid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavendedorid1_Visible), 5, 0), true);
         edtavVqvtamarcaid1_Visible = 0;
         AssignProp("", false, edtavVqvtamarcaid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtamarcaid1_Visible), 5, 0), true);
         edtavVqvtavin1_Visible = 0;
         AssignProp("", false, edtavVqvtavin1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavin1_Visible), 5, 0), true);
         edtavVqvtacodigounidad1_Visible = 0;
         AssignProp("", false, edtavVqvtacodigounidad1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacodigounidad1_Visible), 5, 0), true);
         edtavVqvtaclienterut1_Visible = 0;
         AssignProp("", false, edtavVqvtaclienterut1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterut1_Visible), 5, 0), true);
         edtavVqvtaclienterazonsocial1_Visible = 0;
         AssignProp("", false, edtavVqvtaclienterazonsocial1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterazonsocial1_Visible), 5, 0), true);
         edtavVqvtahomologado1_Visible = 0;
         AssignProp("", false, edtavVqvtahomologado1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtahomologado1_Visible), 5, 0), true);
         // The date selectors are shown as whole merged tables rather than single edit fields.
         // This lets each table hold both the single date editor and its range cell, and their
         // helpers toggle that range cell later.
         tblTablemergeddynamicfiltersvqvtafechaentrega1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechaentrega1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechaentrega1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtafechadocumento1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechadocumento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechadocumento1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtaclientefechanacimiento1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtaclientefechanacimiento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaclientefechanacimiento1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtaprocesofechaenvio1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtaprocesofechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaprocesofechaenvio1_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersvqvtacargafecha1_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersvqvtacargafecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtacargafecha1_Visible), 5, 0), true);
         // The time-of-load filter is a plain edit field, so it is reset like the text and id
         // editors and needs no helper.
         edtavVqvtacargahora1_Visible = 0;
         AssignProp("", false, edtavVqvtacargahora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacargahora1_Visible), 5, 0), true);
         // The operator combo is hidden here too, so it only appears when a known selector is
         // matched below.
         cmbavDynamicfiltersoperator1.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         // StrCmp returns 0 only on an exact match, so selector codes must be given in the exact
         // upper-case form used in these branches. At most one branch runs, because each one is an
         // else-if.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
         {
            // Each non-date branch follows the same pattern: it turns one editor back on and shows
            // the operator combo. It does not call any helper, so these filters have no range mode
            // here.
            edtavTbcountry1_Visible = 1;
            AssignProp("", false, edtavTbcountry1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry1_Visible), 5, 0), true);
            // The combo is re-shown inside each branch rather than once after the chain. This
            // keeps it hidden for selectors that match nothing.
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
         {
            // The group-id filter editor becomes the only visible value editor for row 1.
            edtavCcsgrupoid1_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTASUCURSALID") == 0 )
         {
            // Selector "VQVTASUCURSALID" shows its id editor. The separate "VQVTASUCURSAL" branch
            // below shows a different editor, because the match is on the exact code.
            edtavVqvtasucursalid1_Visible = 1;
            AssignProp("", false, edtavVqvtasucursalid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursalid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTASUCURSAL") == 0 )
         {
            edtavVqvtasucursal1_Visible = 1;
            AssignProp("", false, edtavVqvtasucursal1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtasucursal1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQRECORDID") == 0 )
         {
            // Record-id filter: the same show-editor-and-combo pattern as the other non-date
            // selectors.
            edtavVqrecordid1_Visible = 1;
            AssignProp("", false, edtavVqrecordid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqrecordid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAEMPRESAID") == 0 )
         {
            // The company-id editor is shown alone. All the other editors stay at the 0 set in the
            // reset block.
            edtavVqvtaempresaid1_Visible = 1;
            AssignProp("", false, edtavVqvtaempresaid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaempresaid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAVENDEDORID") == 0 )
         {
            edtavVqvtavendedorid1_Visible = 1;
            AssignProp("", false, edtavVqvtavendedorid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavendedorid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAMARCAID") == 0 )
         {
            // The brand-id filter editor is shown.
            edtavVqvtamarcaid1_Visible = 1;
            AssignProp("", false, edtavVqvtamarcaid1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtamarcaid1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAVIN") == 0 )
         {
            // The VIN filter editor is shown.
            edtavVqvtavin1_Visible = 1;
            AssignProp("", false, edtavVqvtavin1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtavin1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACODIGOUNIDAD") == 0 )
         {
            edtavVqvtacodigounidad1_Visible = 1;
            AssignProp("", false, edtavVqvtacodigounidad1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacodigounidad1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACLIENTERUT") == 0 )
         {
            // The client RUT editor is shown, with the operator combo beside it.
            edtavVqvtaclienterut1_Visible = 1;
            AssignProp("", false, edtavVqvtaclienterut1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterut1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACLIENTERAZONSOCIAL") == 0 )
         {
            edtavVqvtaclienterazonsocial1_Visible = 1;
            AssignProp("", false, edtavVqvtaclienterazonsocial1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtaclienterazonsocial1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAHOMOLOGADO") == 0 )
         {
            // The homologated-flag editor is shown. Like the other non-date branches, it calls no
            // helper.
            edtavVqvtahomologado1_Visible = 1;
            AssignProp("", false, edtavVqvtahomologado1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtahomologado1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAFECHAENTREGA") == 0 )
         {
            // First date branch. The whole delivery-date table is shown, and then S242 decides
            // what goes inside it.
            tblTablemergeddynamicfiltersvqvtafechaentrega1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechaentrega1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechaentrega1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // S242 must run after the table is made visible and after the operator combo is shown.
            // It only adjusts the range cell and the date value inside that table.
            S242 ();
            // If the helper leaves returnInSub set, S122 stops here. It keeps the flag true so
            // that its own caller also sees the early exit.
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAFECHADOCUMENTO") == 0 )
         {
            // The document-date table is shown, and S252 then configures it by operator.
            tblTablemergeddynamicfiltersvqvtafechadocumento1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtafechadocumento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtafechadocumento1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // The same helper-then-check sequence as the delivery-date branch, applied to the
            // document date.
            S252 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACLIENTEFECHANACIMIENTO") == 0 )
         {
            // The client birth-date table is shown, and S262 follows.
            tblTablemergeddynamicfiltersvqvtaclientefechanacimiento1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtaclientefechanacimiento1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaclientefechanacimiento1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // S262 sets the birth-date value or reveals its range cell, based on the operator.
            S262 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTAPROCESOFECHAENVIO") == 0 )
         {
            // The process send-date table is shown, and S272 follows.
            tblTablemergeddynamicfiltersvqvtaprocesofechaenvio1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtaprocesofechaenvio1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtaprocesofechaenvio1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // S272 configures the send-date table. The early-exit check follows, as in the other
            // date branches.
            S272 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACARGAFECHA") == 0 )
         {
            // The load-date table is shown, and S282 follows.
            tblTablemergeddynamicfiltersvqvtacargafecha1_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersvqvtacargafecha1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersvqvtacargafecha1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
            // S282 configures the load-date table the same way as the other date helpers.
            S282 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "VQVTACARGAHORA") == 0 )
         {
            // The load-time filter is the last branch. It is handled like a non-date editor, with
            // no helper and no early-exit check.
            edtavVqvtacargahora1_Visible = 1;
            AssignProp("", false, edtavVqvtacargahora1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavVqvtacargahora1_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator1.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator1.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets up the delivery-date filter for row 1 from AV18DynamicFiltersOperator1. Operators 0,
      /// 1 and 2 replace AV226VQvtaFechaEntrega1 with the date in Gx_date and keep the range cell
      /// hidden. Operator 3 leaves the date alone and shows the range cell. Example: operator 3
      /// sets the class to "Invisible" and then to "", so the range cell ends up visible. Operator
      /// 5 matches no branch, so the cell stays invisible and the date keeps its earlier value.
      /// </summary>
      protected void S242( )
      {
         // Resets the shared early-exit flag. S122 reads it right after this helper returns.
         returnInSub = false;
         // The range cell is hidden by default. Only operator 3 clears the class afterwards.
         cellVqvtafechaentrega_range_cell1_Class = "Invisible";
         AssignProp("", false, cellVqvtafechaentrega_range_cell1_Internalname, "Class", cellVqvtafechaentrega_range_cell1_Class, true);
         // These are the three single-date operators. All three load the same value, so they
         // differ only in how the filter is applied elsewhere, not in what this helper does.
         if ( ( AV18DynamicFiltersOperator1 == 0 ) )
         {
            AV226VQvtaFechaEntrega1 = Gx_date;
            // Sends the new date to the page, formatted with the "99/99/9999" picture, under the
            // variable's own name. This keeps the client field in step with the server value.
            AssignAttri("", false, "AV226VQvtaFechaEntrega1", context.localUtil.Format(AV226VQvtaFechaEntrega1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 1 ) )
         {
            AV226VQvtaFechaEntrega1 = Gx_date;
            AssignAttri("", false, "AV226VQvtaFechaEntrega1", context.localUtil.Format(AV226VQvtaFechaEntrega1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 2 ) )
         {
            AV226VQvtaFechaEntrega1 = Gx_date;
            AssignAttri("", false, "AV226VQvtaFechaEntrega1", context.localUtil.Format(AV226VQvtaFechaEntrega1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 3 ) )
         {
            // Range operator: an empty class removes "Invisible", so the range cell is shown. The
            // single date is not overwritten in this case.
            cellVqvtafechaentrega_range_cell1_Class = "";
            AssignProp("", false, cellVqvtafechaentrega_range_cell1_Internalname, "Class", cellVqvtafechaentrega_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Does for the document date what S242 does for the delivery date. Operators 0 to 2 set
      /// AV228VQvtaFechaDocumento1 from Gx_date, and operator 3 reveals its range cell.
      /// </summary>
      protected void S252( )
      {
         returnInSub = false;
         // Hiding the range cell first means that any operator other than 3 ends up with it
         // hidden, including values outside 0 to 3.
         cellVqvtafechadocumento_range_cell1_Class = "Invisible";
         AssignProp("", false, cellVqvtafechadocumento_range_cell1_Internalname, "Class", cellVqvtafechadocumento_range_cell1_Class, true);
         // Operators 0, 1 and 2 each reload the date, so any earlier value typed by the user is
         // replaced with the one in Gx_date.
         if ( ( AV18DynamicFiltersOperator1 == 0 ) )
         {
            AV228VQvtaFechaDocumento1 = Gx_date;
            AssignAttri("", false, "AV228VQvtaFechaDocumento1", context.localUtil.Format(AV228VQvtaFechaDocumento1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 1 ) )
         {
            AV228VQvtaFechaDocumento1 = Gx_date;
            AssignAttri("", false, "AV228VQvtaFechaDocumento1", context.localUtil.Format(AV228VQvtaFechaDocumento1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 2 ) )
         {
            AV228VQvtaFechaDocumento1 = Gx_date;
            AssignAttri("", false, "AV228VQvtaFechaDocumento1", context.localUtil.Format(AV228VQvtaFechaDocumento1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 3 ) )
         {
            // Only here does the document-date range cell become visible.
            cellVqvtafechadocumento_range_cell1_Class = "";
            AssignProp("", false, cellVqvtafechadocumento_range_cell1_Internalname, "Class", cellVqvtafechadocumento_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Sets up the client birth-date filter from the operator, following the same rules as S242
      /// and S252.
      /// </summary>
      protected void S262( )
      {
         returnInSub = false;
         // The birth-date range cell starts hidden on every call.
         cellVqvtaclientefechanacimiento_range_cell1_Class = "Invisible";
         AssignProp("", false, cellVqvtaclientefechanacimiento_range_cell1_Internalname, "Class", cellVqvtaclientefechanacimiento_range_cell1_Class, true);
         if ( ( AV18DynamicFiltersOperator1 == 0 ) )
         {
            // For a single-date operator, the birth-date filter value is set from Gx_date and sent
            // to the page.
            AV230VQvtaClienteFechaNacimiento1 = Gx_date;
            AssignAttri("", false, "AV230VQvtaClienteFechaNacimiento1", context.localUtil.Format(AV230VQvtaClienteFechaNacimiento1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 1 ) )
         {
            AV230VQvtaClienteFechaNacimiento1 = Gx_date;
            AssignAttri("", false, "AV230VQvtaClienteFechaNacimiento1", context.localUtil.Format(AV230VQvtaClienteFechaNacimiento1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 2 ) )
         {
            AV230VQvtaClienteFechaNacimiento1 = Gx_date;
            AssignAttri("", false, "AV230VQvtaClienteFechaNacimiento1", context.localUtil.Format(AV230VQvtaClienteFechaNacimiento1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 3 ) )
         {
            // Operator 3 shows the birth-date range cell and keeps the current birth-date value.
            cellVqvtaclientefechanacimiento_range_cell1_Class = "";
            AssignProp("", false, cellVqvtaclientefechanacimiento_range_cell1_Internalname, "Class", cellVqvtaclientefechanacimiento_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Sets up the process send-date filter. AV232VQvtaProcesoFechaEnvio1 is set from Gx_date for
      /// operators 0 to 2, and the range cell is shown only for operator 3.
      /// </summary>
      protected void S272( )
      {
         returnInSub = false;
         // Hide first, then possibly show. This order guarantees one final class value per call.
         cellVqvtaprocesofechaenvio_range_cell1_Class = "Invisible";
         AssignProp("", false, cellVqvtaprocesofechaenvio_range_cell1_Internalname, "Class", cellVqvtaprocesofechaenvio_range_cell1_Class, true);
         if ( ( AV18DynamicFiltersOperator1 == 0 ) )
         {
            // The "99/99/9999" picture gives the formatted text that AssignAttri sends to the
            // client for this variable.
            AV232VQvtaProcesoFechaEnvio1 = Gx_date;
            AssignAttri("", false, "AV232VQvtaProcesoFechaEnvio1", context.localUtil.Format(AV232VQvtaProcesoFechaEnvio1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 1 ) )
         {
            AV232VQvtaProcesoFechaEnvio1 = Gx_date;
            AssignAttri("", false, "AV232VQvtaProcesoFechaEnvio1", context.localUtil.Format(AV232VQvtaProcesoFechaEnvio1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 2 ) )
         {
            AV232VQvtaProcesoFechaEnvio1 = Gx_date;
            AssignAttri("", false, "AV232VQvtaProcesoFechaEnvio1", context.localUtil.Format(AV232VQvtaProcesoFechaEnvio1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 3 ) )
         {
            // Range mode shows the send-date range cell.
            cellVqvtaprocesofechaenvio_range_cell1_Class = "";
            AssignProp("", false, cellVqvtaprocesofechaenvio_range_cell1_Internalname, "Class", cellVqvtaprocesofechaenvio_range_cell1_Class, true);
         }
      }

      /// <summary>
      /// Sets up the load-date filter. AV195VQvtaCargaFecha1 is set from Gx_date for operators 0 to
      /// 2, and the range cell is shown only for operator 3.
      /// </summary>
      protected void S282( )
      {
         returnInSub = false;
         // The load-date range cell starts hidden, so an unmatched operator leaves it that way.
         cellVqvtacargafecha_range_cell1_Class = "Invisible";
         AssignProp("", false, cellVqvtacargafecha_range_cell1_Internalname, "Class", cellVqvtacargafecha_range_cell1_Class, true);
         if ( ( AV18DynamicFiltersOperator1 == 0 ) )
         {
            // Each of the three single-date operators assigns the same date from Gx_date and
            // pushes it to the page.
            AV195VQvtaCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV195VQvtaCargaFecha1", context.localUtil.Format(AV195VQvtaCargaFecha1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 1 ) )
         {
            AV195VQvtaCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV195VQvtaCargaFecha1", context.localUtil.Format(AV195VQvtaCargaFecha1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 2 ) )
         {
            AV195VQvtaCargaFecha1 = Gx_date;
            AssignAttri("", false, "AV195VQvtaCargaFecha1", context.localUtil.Format(AV195VQvtaCargaFecha1, "99/99/9999"));
         }
         else if ( ( AV18DynamicFiltersOperator1 == 3 ) )
         {
            // Operator 3 clears the class, so the load-date range cell is shown and the load date
            // keeps its current value.
            cellVqvtacargafecha_range_cell1_Class = "";
            AssignProp("", false, cellVqvtacargafecha_range_cell1_Internalname, "Class", cellVqvtacargafecha_range_cell1_Class, true);
         }
      }

   }
}
