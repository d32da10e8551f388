/*
 * Manages the third dynamic-filter row and the filter-reset routines of a grid page. S142 hides
 * every value control of row 3, then shows only the one named by AV25DynamicFiltersSelector3, plus
 * the operator combo. For date selectors it also calls S322, S332, S342 or S352, which read
 * AV26DynamicFiltersOperator3 to preset the date or reveal a range cell. S222 resets rows 2 and 3,
 * and S362 clears every column filter before calling S122, S222 and S232. All routines share the
 * returnInSub flag and push each changed value to the client through AssignProp, AssignAttri or
 * SendProperty.
 */
using System;
using System.Security;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class jsonservicesalesww : GeneXus.Http.GXDataArea ,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The selector must exactly equal one of twelve strings. For a selector such as
      /// "SSOTNUMERO", only edtavSsotnumero3 and the operator combo end up visible. If the selector
      /// matches none of the twelve, every row-3 value control and the operator combo stay hidden.
      /// </summary>
      protected void S142( )
      {
         // Cleared on entry because callers test returnInSub right after this call to decide
         // whether to stop.
         returnInSub = false;
         // Everything is hidden first so that only the control chosen below stays visible; without
         // this, changing the selector would leave the previous field shown. Each flag change is
         // sent to the client as text, and LTrimStr with 5 digits and 0 decimals turns 0 into "0".
         edtavTbcountry3_Visible = 0;
         AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
         edtavCcsgrupoid3_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
         edtavSsotempresaid3_Visible = 0;
         AssignProp("", false, edtavSsotempresaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotempresaid3_Visible), 5, 0), true);
         edtavSsotsucursalid3_Visible = 0;
         AssignProp("", false, edtavSsotsucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotsucursalid3_Visible), 5, 0), true);
         edtavSsotrecordid3_Visible = 0;
         AssignProp("", false, edtavSsotrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotrecordid3_Visible), 5, 0), true);
         edtavSsotnumero3_Visible = 0;
         AssignProp("", false, edtavSsotnumero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotnumero3_Visible), 5, 0), true);
         edtavSsot_homologado3_Visible = 0;
         AssignProp("", false, edtavSsot_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsot_homologado3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersssotprocesofechaenvio3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersssotprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotprocesofechaenvio3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersssotfechaingresotaller3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersssotfechaingresotaller3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotfechaingresotaller3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersssotfechadocumento3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersssotfechadocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotfechadocumento3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersssotcargafecha3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersssotcargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotcargafecha3_Visible), 5, 0), true);
         edtavSsotcargahora3_Visible = 0;
         AssignProp("", false, edtavSsotcargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotcargahora3_Visible), 5, 0), true);
         // The operator combo belongs to the whole row, so it is hidden too and shown again only
         // when a branch below matches.
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         // StrCmp returns 0 for equal strings, so each branch fires only on an exact match with
         // the selector value.
         if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
         {
            edtavTbcountry3_Visible = 1;
            AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid3_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTEMPRESAID") == 0 )
         {
            edtavSsotempresaid3_Visible = 1;
            AssignProp("", false, edtavSsotempresaid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotempresaid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTSUCURSALID") == 0 )
         {
            edtavSsotsucursalid3_Visible = 1;
            AssignProp("", false, edtavSsotsucursalid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotsucursalid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTRECORDID") == 0 )
         {
            edtavSsotrecordid3_Visible = 1;
            AssignProp("", false, edtavSsotrecordid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotrecordid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTNUMERO") == 0 )
         {
            edtavSsotnumero3_Visible = 1;
            AssignProp("", false, edtavSsotnumero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotnumero3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOT_HOMOLOGADO") == 0 )
         {
            edtavSsot_homologado3_Visible = 1;
            AssignProp("", false, edtavSsot_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsot_homologado3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTPROCESOFECHAENVIO") == 0 )
         {
            // Date selectors show a merged table (value plus range cell) instead of a single edit
            // field. The branch then calls the routine that applies the current operator to that
            // date.
            tblTablemergeddynamicfiltersssotprocesofechaenvio3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersssotprocesofechaenvio3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotprocesofechaenvio3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S322 sets the default date or shows the range cell, depending on
            // AV26DynamicFiltersOperator3.
            S322( ) ;
            // Ends S142 if the called routine set returnInSub.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTFECHAINGRESOTALLER") == 0 )
         {
            // Same pattern as the preceding branch, for the SSOTFECHAINGRESOTALLER table and S332.
            tblTablemergeddynamicfiltersssotfechaingresotaller3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersssotfechaingresotaller3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotfechaingresotaller3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            S332( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTFECHADOCUMENTO") == 0 )
         {
            // Same pattern for the SSOTFECHADOCUMENTO table and S342.
            tblTablemergeddynamicfiltersssotfechadocumento3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersssotfechadocumento3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotfechadocumento3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            S342( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTCARGAFECHA") == 0 )
         {
            // Same pattern for the SSOTCARGAFECHA table and S352.
            tblTablemergeddynamicfiltersssotcargafecha3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersssotcargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersssotcargafecha3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            S352( ) ;
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "SSOTCARGAHORA") == 0 )
         {
            // SSOTCARGAHORA uses a plain edit field, so no follow-up date routine is called.
            edtavSsotcargahora3_Visible = 1;
            AssignProp("", false, edtavSsotcargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavSsotcargahora3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// The range cell is first hidden. Operators 0, 1 and 2 then set AV260SSotProcesoFechaEnvio3
      /// to Gx_date, and operator 3 only reveals the range cell, leaving the date as it was.
      /// Example: operator 3 gives the class "" and a visible range cell; operator 1 gives an
      /// "Invisible" cell and the date Gx_date. Any other operator value leaves the cell hidden and
      /// the date unchanged.
      /// </summary>
      protected void S322( )
      {
         /* 'SHOWSSOTPROCESOFECHAENVIODYNFILTERS' Routine */
         returnInSub = false;
         // Reset to "Invisible" on every call so that moving away from operator 3 hides the range
         // cell again.
         cellSsotprocesofechaenvio_range_cell3_Class = "Invisible";
         AssignProp("", false, cellSsotprocesofechaenvio_range_cell3_Internalname, "Class", cellSsotprocesofechaenvio_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV260SSotProcesoFechaEnvio3 = Gx_date;
            // The date goes to the client formatted with the picture "99/99/9999".
            AssignAttri("", false, "AV260SSotProcesoFechaEnvio3", context.localUtil.Format(AV260SSotProcesoFechaEnvio3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV260SSotProcesoFechaEnvio3 = Gx_date;
            AssignAttri("", false, "AV260SSotProcesoFechaEnvio3", context.localUtil.Format(AV260SSotProcesoFechaEnvio3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV260SSotProcesoFechaEnvio3 = Gx_date;
            AssignAttri("", false, "AV260SSotProcesoFechaEnvio3", context.localUtil.Format(AV260SSotProcesoFechaEnvio3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // An empty class removes "Invisible", which makes the range cell show.
            cellSsotprocesofechaenvio_range_cell3_Class = "";
            AssignProp("", false, cellSsotprocesofechaenvio_range_cell3_Internalname, "Class", cellSsotprocesofechaenvio_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Works like S322 but drives AV262SSotFechaIngresoTaller3 and the cellSsotfechaingresotaller
      /// range cell: operators 0 to 2 set the date to Gx_date, and operator 3 reveals the range.
      /// </summary>
      protected void S332( )
      {
         /* 'SHOWSSOTFECHAINGRESOTALLERDYNFILTERS' Routine */
         returnInSub = false;
         // Hidden by default; only operator 3 clears the class below.
         cellSsotfechaingresotaller_range_cell3_Class = "Invisible";
         AssignProp("", false, cellSsotfechaingresotaller_range_cell3_Internalname, "Class", cellSsotfechaingresotaller_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV262SSotFechaIngresoTaller3 = Gx_date;
            AssignAttri("", false, "AV262SSotFechaIngresoTaller3", context.localUtil.Format(AV262SSotFechaIngresoTaller3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV262SSotFechaIngresoTaller3 = Gx_date;
            AssignAttri("", false, "AV262SSotFechaIngresoTaller3", context.localUtil.Format(AV262SSotFechaIngresoTaller3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV262SSotFechaIngresoTaller3 = Gx_date;
            AssignAttri("", false, "AV262SSotFechaIngresoTaller3", context.localUtil.Format(AV262SSotFechaIngresoTaller3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            cellSsotfechaingresotaller_range_cell3_Class = "";
            AssignProp("", false, cellSsotfechaingresotaller_range_cell3_Internalname, "Class", cellSsotfechaingresotaller_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Works like S322 but drives AV264SSotFechaDocumento3 and its range cell: operators 0 to 2
      /// take Gx_date, and operator 3 shows the range cell.
      /// </summary>
      protected void S342( )
      {
         /* 'SHOWSSOTFECHADOCUMENTODYNFILTERS' Routine */
         returnInSub = false;
         // Hidden by default; only operator 3 clears the class below.
         cellSsotfechadocumento_range_cell3_Class = "Invisible";
         AssignProp("", false, cellSsotfechadocumento_range_cell3_Internalname, "Class", cellSsotfechadocumento_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV264SSotFechaDocumento3 = Gx_date;
            AssignAttri("", false, "AV264SSotFechaDocumento3", context.localUtil.Format(AV264SSotFechaDocumento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV264SSotFechaDocumento3 = Gx_date;
            AssignAttri("", false, "AV264SSotFechaDocumento3", context.localUtil.Format(AV264SSotFechaDocumento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV264SSotFechaDocumento3 = Gx_date;
            AssignAttri("", false, "AV264SSotFechaDocumento3", context.localUtil.Format(AV264SSotFechaDocumento3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            cellSsotfechadocumento_range_cell3_Class = "";
            AssignProp("", false, cellSsotfechadocumento_range_cell3_Internalname, "Class", cellSsotfechadocumento_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Works like S322 but drives AV239SSotCargaFecha3 and its range cell: operators 0 to 2 take
      /// Gx_date, and operator 3 shows the range cell.
      /// </summary>
      protected void S352( )
      {
         /* 'SHOWSSOTCARGAFECHADYNFILTERS' Routine */
         returnInSub = false;
         // Hidden by default; only operator 3 clears the class below.
         cellSsotcargafecha_range_cell3_Class = "Invisible";
         AssignProp("", false, cellSsotcargafecha_range_cell3_Internalname, "Class", cellSsotcargafecha_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            AV239SSotCargaFecha3 = Gx_date;
            AssignAttri("", false, "AV239SSotCargaFecha3", context.localUtil.Format(AV239SSotCargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV239SSotCargaFecha3 = Gx_date;
            AssignAttri("", false, "AV239SSotCargaFecha3", context.localUtil.Format(AV239SSotCargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV239SSotCargaFecha3 = Gx_date;
            AssignAttri("", false, "AV239SSotCargaFecha3", context.localUtil.Format(AV239SSotCargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            cellSsotcargafecha_range_cell3_Class = "";
            AssignProp("", false, cellSsotcargafecha_range_cell3_Internalname, "Class", cellSsotcargafecha_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Disables rows 2 and 3 and sets each to selector "TBCOUNTRY", operator 0 and an empty
      /// country value. It then recomputes visibility with S132 and S142. The values are set before
      /// each call because S142 reads AV25DynamicFiltersSelector3; with "TBCOUNTRY" it shows only
      /// the country field and operator combo and calls no date routine.
      /// </summary>
      protected void S222( )
      {
         /* 'CLEANFILTERS' Routine */
         returnInSub = false;
         AV20DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         AV21DynamicFiltersSelector2 = "TBCOUNTRY";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         // Operator values go to the client as text; LTrimStr with 4 digits turns 0 into "0".
         AV22DynamicFiltersOperator2 = 0;
         AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AV252tbCountry2 = "";
         AssignAttri("", false, "AV252tbCountry2", AV252tbCountry2);
         // If S132 sets returnInSub, the method stops here and row 3 is not reset.
         S132( ) ;
         if (returnInSub) return;
         // Row 3 gets the same reset as row 2, then S142 rebuilds its visibility from these
         // values.
         AV24DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         AV25DynamicFiltersSelector3 = "TBCOUNTRY";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         AV26DynamicFiltersOperator3 = 0;
         AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AV259tbCountry3 = "";
         AssignAttri("", false, "AV259tbCountry3", AV259tbCountry3);
         S142( ) ;
         if (returnInSub) return;
      }

      /// <summary>
      /// Fetches the saved filter entries stored under the key "JsonServiceSalesWWFilters" into
      /// AV37ManageFiltersData. The call also receives a script string, the internal name of the
      /// dynamic-filters table and false. The list comes back through an out parameter held in a
      /// temporary collection variable.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADSAVEDFILTERS' Routine */
         returnInSub = false;
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV37ManageFiltersData;
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute( "JsonServiceSalesWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
         // The out value is copied back so that AV37ManageFiltersData holds the loaded list.
         AV37ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
      }

      /// <summary>
      /// Clears every column filter: text filters and their _Sel values become "", numeric ranges
      /// become 0, and date ranges become DateTime.MinValue. Each change is sent to the client. It
      /// then empties the grid drop-down's selected and filtered texts and resets row 1. Finally it
      /// runs S122, S222, clears the grid state's dynamic filters and runs S232, stopping early if
      /// any routine sets returnInSub.
      /// </summary>
      protected void S362( )
      {
         /* 'CLEANUPFILTERINFO' Routine */
         returnInSub = false;
         AV40TFtbCountry = "";
         AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
         AV41TFtbCountry_Sel = "";
         AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
         AV42TFCCSGrupoID = "";
         AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
         AV43TFCCSGrupoID_Sel = "";
         AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
         // Numeric filters come in pairs (value and _To), and both ends are set to 0; they are
         // sent with LTrimStr using 10 digits.
         AV55TFSSotEmpresaId = 0;
         AssignAttri("", false, "AV55TFSSotEmpresaId", StringUtil.LTrimStr( (decimal)(AV55TFSSotEmpresaId), 10, 0));
         AV56TFSSotEmpresaId_To = 0;
         AssignAttri("", false, "AV56TFSSotEmpresaId_To", StringUtil.LTrimStr( (decimal)(AV56TFSSotEmpresaId_To), 10, 0));
         AV44TFSSotSucursalId = 0;
         AssignAttri("", false, "AV44TFSSotSucursalId", StringUtil.LTrimStr( (decimal)(AV44TFSSotSucursalId), 10, 0));
         AV45TFSSotSucursalId_To = 0;
         AssignAttri("", false, "AV45TFSSotSucursalId_To", StringUtil.LTrimStr( (decimal)(AV45TFSSotSucursalId_To), 10, 0));
         AV46TFSSotRecordId = "";
         AssignAttri("", false, "AV46TFSSotRecordId", AV46TFSSotRecordId);
         AV47TFSSotRecordId_Sel = "";
         AssignAttri("", false, "AV47TFSSotRecordId_Sel", AV47TFSSotRecordId_Sel);
         AV48TFSSotNumero = "";
         AssignAttri("", false, "AV48TFSSotNumero", AV48TFSSotNumero);
         AV49TFSSotNumero_Sel = "";
         AssignAttri("", false, "AV49TFSSotNumero_Sel", AV49TFSSotNumero_Sel);
         // The homologado range is sent with Str and a width of 1, so 0 becomes "0".
         AV212TFSSot_Homologado = 0;
         AssignAttri("", false, "AV212TFSSot_Homologado", StringUtil.Str( (decimal)(AV212TFSSot_Homologado), 1, 0));
         AV213TFSSot_Homologado_To = 0;
         AssignAttri("", false, "AV213TFSSot_Homologado_To", StringUtil.Str( (decimal)(AV213TFSSot_Homologado_To), 1, 0));
         // DateTime.MinValue is used as the empty date for every date range, and each end is sent
         // formatted with "99/99/9999".
         AV50TFSSotProcesoFechaEnvio = DateTime.MinValue;
         AssignAttri("", false, "AV50TFSSotProcesoFechaEnvio", context.localUtil.Format(AV50TFSSotProcesoFechaEnvio, "99/99/9999"));
         AV51TFSSotProcesoFechaEnvio_To = DateTime.MinValue;
         AssignAttri("", false, "AV51TFSSotProcesoFechaEnvio_To", context.localUtil.Format(AV51TFSSotProcesoFechaEnvio_To, "99/99/9999"));
         AV73TFSSotFechaIngresoTaller = DateTime.MinValue;
         AssignAttri("", false, "AV73TFSSotFechaIngresoTaller", context.localUtil.Format(AV73TFSSotFechaIngresoTaller, "99/99/9999"));
         AV74TFSSotFechaIngresoTaller_To = DateTime.MinValue;
         AssignAttri("", false, "AV74TFSSotFechaIngresoTaller_To", context.localUtil.Format(AV74TFSSotFechaIngresoTaller_To, "99/99/9999"));
         AV178TFSSotFechaDocumento = DateTime.MinValue;
         AssignAttri("", false, "AV178TFSSotFechaDocumento", context.localUtil.Format(AV178TFSSotFechaDocumento, "99/99/9999"));
         AV179TFSSotFechaDocumento_To = DateTime.MinValue;
         AssignAttri("", false, "AV179TFSSotFechaDocumento_To", context.localUtil.Format(AV179TFSSotFechaDocumento_To, "99/99/9999"));
         AV136TFSSotClienteFechaNacimiento = DateTime.MinValue;
         AssignAttri("", false, "AV136TFSSotClienteFechaNacimiento", context.localUtil.Format(AV136TFSSotClienteFechaNacimiento, "99/99/9999"));
         AV137TFSSotClienteFechaNacimiento_To = DateTime.MinValue;
         AssignAttri("", false, "AV137TFSSotClienteFechaNacimiento_To", context.localUtil.Format(AV137TFSSotClienteFechaNacimiento_To, "99/99/9999"));
         AV171TFSSotReversaFechaDocumento = DateTime.MinValue;
         AssignAttri("", false, "AV171TFSSotReversaFechaDocumento", context.localUtil.Format(AV171TFSSotReversaFechaDocumento, "99/99/9999"));
         AV172TFSSotReversaFechaDocumento_To = DateTime.MinValue;
         AssignAttri("", false, "AV172TFSSotReversaFechaDocumento_To", context.localUtil.Format(AV172TFSSotReversaFechaDocumento_To, "99/99/9999"));
         AV214TFSSotCargaFecha = DateTime.MinValue;
         AssignAttri("", false, "AV214TFSSotCargaFecha", context.localUtil.Format(AV214TFSSotCargaFecha, "99/99/9999"));
         AV215TFSSotCargaFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV215TFSSotCargaFecha_To", context.localUtil.Format(AV215TFSSotCargaFecha_To, "99/99/9999"));
         AV219TFSSotCargaHora = "";
         AssignAttri("", false, "AV219TFSSotCargaHora", AV219TFSSotCargaHora);
         AV220TFSSotCargaHora_Sel = "";
         AssignAttri("", false, "AV220TFSSotCargaHora_Sel", AV220TFSSotCargaHora_Sel);
         // These values are sent to the ucDdo_grid control with SendProperty rather than
         // AssignAttri, so its selected value and the "from" and "to" filter texts are cleared on
         // the client.
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // Row 1 gets its selector, operator and country value reset here, but no enabled flag,
         // unlike rows 2 and 3 in S222.
         AV17DynamicFiltersSelector1 = "TBCOUNTRY";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV245tbCountry1 = "";
         AssignAttri("", false, "AV245tbCountry1", AV245tbCountry1);
         // Runs after the row-1 values are set, so S122 sees the reset selector.
         S122( ) ;
         if (returnInSub) return;
         // S222 resets rows 2 and 3 and recomputes their visibility through S132 and S142.
         S222( ) ;
         if (returnInSub) return;
         // Empties the dynamic filter collection in AV11GridState after all rows have been reset,
         // just before S232 runs.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S232( ) ;
         if (returnInSub) return;
      }
   }

}
