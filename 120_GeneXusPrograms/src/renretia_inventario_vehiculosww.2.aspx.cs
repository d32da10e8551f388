/*
 * Manages the dynamic filter widgets and filter reset of a grid page built on GXDataArea, and
 * follows every server-side change with AssignProp or AssignAttri so the client controls stay in
 * step. S142 hides every input of the third dynamic filter row, then shows the one named by
 * AV25DynamicFiltersSelector3 and its operator combo. For the three date selectors it hands off to
 * S302, S312 or S322, which read AV26DynamicFiltersOperator3. S222 resets rows two and three and
 * reapplies visibility, and S332 clears every column filter and calls S222 among other routines.
 * All routines share returnInSub: each clears it on entry, and each caller returns once it is set
 * after a nested call.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Http.Client;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.renretia_inventario_vehiculoswwexport;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.renretia_inventario_vehiculos;
namespace GeneXus.Programs
{
   public partial class renretia_inventario_vehiculosww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Recomputes visibility for the third dynamic filter row from AV25DynamicFiltersSelector3
      /// and, for date selectors, AV26DynamicFiltersOperator3. S222 calls it after resetting that
      /// row, so a selector added here also needs its own branch and, for dates, a setup routine.
      /// </summary>
      protected void S142( )
      {
         /* 'LOADDYNFILTERSWIDGETSOPERATORS' Routine */
         returnInSub = false;
         // Every value editor of row three and the operator combo are switched off first, so only
         // the branch that matches the selector turns anything back on. Without this reset, a
         // control shown for an earlier selector would stay visible beside the new one.
         edtavTbcountry3_Visible = 0;
         // AssignProp sends the new Visible value to the client as text; LTrimStr with length 5
         // and no decimals turns 0 into "0", and the same pattern repeats for each control below.
         AssignProp("", false, edtavTbcountry3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavTbcountry3_Visible), 5, 0), true);
         edtavCcsgrupoid3_Visible = 0;
         AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
         edtavIv_codigodealer3_Visible = 0;
         AssignProp("", false, edtavIv_codigodealer3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_codigodealer3_Visible), 5, 0), true);
         edtavIv_codigomarca3_Visible = 0;
         AssignProp("", false, edtavIv_codigomarca3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_codigomarca3_Visible), 5, 0), true);
         edtavIv_codigomodelo3_Visible = 0;
         AssignProp("", false, edtavIv_codigomodelo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_codigomodelo3_Visible), 5, 0), true);
         edtavIv_codigounidad3_Visible = 0;
         AssignProp("", false, edtavIv_codigounidad3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_codigounidad3_Visible), 5, 0), true);
         edtavIv_vin3_Visible = 0;
         AssignProp("", false, edtavIv_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_vin3_Visible), 5, 0), true);
         edtavIv_nombreccs3_Visible = 0;
         AssignProp("", false, edtavIv_nombreccs3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_nombreccs3_Visible), 5, 0), true);
         edtavIv_nombreempresa3_Visible = 0;
         AssignProp("", false, edtavIv_nombreempresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_nombreempresa3_Visible), 5, 0), true);
         edtavIv_documentocompra3_Visible = 0;
         AssignProp("", false, edtavIv_documentocompra3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_documentocompra3_Visible), 5, 0), true);
         edtavIv_homologado3_Visible = 0;
         AssignProp("", false, edtavIv_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_homologado3_Visible), 5, 0), true);
         // The three date selectors are shown through merged tables rather than single edit
         // fields, because each holds a date editor plus a range cell that the setup routines show
         // or hide.
         tblTablemergeddynamicfiltersiv_fechacompra3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersiv_fechacompra3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersiv_fechacompra3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersiv_fechaingreso3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersiv_fechaingreso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersiv_fechaingreso3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersiv_cargafecha3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersiv_cargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersiv_cargafecha3_Visible), 5, 0), true);
         edtavIv_cargahora3_Visible = 0;
         AssignProp("", false, edtavIv_cargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_cargahora3_Visible), 5, 0), true);
         // The operator combo is hidden too, so a selector that matches none of the branches, such
         // as an empty string, leaves the whole row blank.
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         // Selectors are matched exactly, by StrCmp returning 0, and the chain stops at the first
         // match. Each branch turns on exactly one editor plus the operator combo, for example
         // "IV_VIN" shows only edtavIv_vin3 and the combo.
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
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CODIGODEALER") == 0 )
         {
            edtavIv_codigodealer3_Visible = 1;
            AssignProp("", false, edtavIv_codigodealer3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_codigodealer3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CODIGOMARCA") == 0 )
         {
            edtavIv_codigomarca3_Visible = 1;
            AssignProp("", false, edtavIv_codigomarca3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_codigomarca3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CODIGOMODELO") == 0 )
         {
            edtavIv_codigomodelo3_Visible = 1;
            AssignProp("", false, edtavIv_codigomodelo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_codigomodelo3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CODIGOUNIDAD") == 0 )
         {
            edtavIv_codigounidad3_Visible = 1;
            AssignProp("", false, edtavIv_codigounidad3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_codigounidad3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_VIN") == 0 )
         {
            edtavIv_vin3_Visible = 1;
            AssignProp("", false, edtavIv_vin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_vin3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_NOMBRECCS") == 0 )
         {
            edtavIv_nombreccs3_Visible = 1;
            AssignProp("", false, edtavIv_nombreccs3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_nombreccs3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_NOMBREEMPRESA") == 0 )
         {
            edtavIv_nombreempresa3_Visible = 1;
            AssignProp("", false, edtavIv_nombreempresa3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_nombreempresa3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_DOCUMENTOCOMPRA") == 0 )
         {
            edtavIv_documentocompra3_Visible = 1;
            AssignProp("", false, edtavIv_documentocompra3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_documentocompra3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_HOMOLOGADO") == 0 )
         {
            edtavIv_homologado3_Visible = 1;
            AssignProp("", false, edtavIv_homologado3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_homologado3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_FECHACOMPRA") == 0 )
         {
            // For a date selector the merged table is shown first and the matching setup routine
            // then runs; that routine can overwrite the row's date value and toggles its range
            // cell.
            tblTablemergeddynamicfiltersiv_fechacompra3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersiv_fechacompra3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersiv_fechacompra3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // S302 runs only after the table and combo are visible, so its class change lands on a
            // displayed row. If returnInSub is set after the call, S142 stops here.
            S302 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_FECHAINGRESO") == 0 )
         {
            tblTablemergeddynamicfiltersiv_fechaingreso3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersiv_fechaingreso3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersiv_fechaingreso3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // Entry-date counterpart of the purchase-date step above, handing off to S312.
            S312 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CARGAFECHA") == 0 )
         {
            tblTablemergeddynamicfiltersiv_cargafecha3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersiv_cargafecha3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersiv_cargafecha3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // Load-date counterpart, handing off to S322, which uses the four-digit-year picture.
            S322 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "IV_CARGAHORA") == 0 )
         {
            // IV_CARGAHORA is a plain edit field, so unlike the date selectors no setup routine
            // follows.
            edtavIv_cargahora3_Visible = 1;
            AssignProp("", false, edtavIv_cargahora3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavIv_cargahora3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Prepares the purchase-date editor of row three from AV26DynamicFiltersOperator3. Operators
      /// 0, 1 and 2 get today's date, and operator 3 reveals the range cell. Any other value leaves
      /// the cell hidden and the date as it was.
      /// </summary>
      protected void S302( )
      {
         /* 'DYNAMICFILTERIV_FECHACOMPRA_SETUP' Routine */
         returnInSub = false;
         // The range cell is hidden through its CSS class "Invisible" before the operator is
         // checked, so only operator 3 ends with it shown.
         cellIv_fechacompra_range_cell3_Class = "Invisible";
         AssignProp("", false, cellIv_fechacompra_range_cell3_Internalname, "Class", cellIv_fechacompra_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            // Gx_date supplies the current date. This replaces whatever date the row held each
            // time the routine runs with operator 0, including every call made by S142.
            AV168IV_FechaCompra3 = Gx_date;
            // AssignAttri pushes the date, formatted with the "99/99/99" picture (two digits per
            // part), to the client variable of the same name.
            AssignAttri("", false, "AV168IV_FechaCompra3", context.localUtil.Format(AV168IV_FechaCompra3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            // Operator 1 repeats the body of operators 0 and 2; the branches are kept separate, so
            // changing one operator's default touches only its own branch.
            AV168IV_FechaCompra3 = Gx_date;
            AssignAttri("", false, "AV168IV_FechaCompra3", context.localUtil.Format(AV168IV_FechaCompra3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV168IV_FechaCompra3 = Gx_date;
            AssignAttri("", false, "AV168IV_FechaCompra3", context.localUtil.Format(AV168IV_FechaCompra3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // An empty class removes "Invisible" and shows the range inputs. The date variable is
            // not touched in this case, so it keeps its previous value.
            cellIv_fechacompra_range_cell3_Class = "";
            AssignProp("", false, cellIv_fechacompra_range_cell3_Internalname, "Class", cellIv_fechacompra_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Applies the same rules as S302 to the entry-date editor AV170IV_FechaIngreso3 and its
      /// range cell, including the two-digit-year picture.
      /// </summary>
      protected void S312( )
      {
         /* 'DYNAMICFILTERIV_FECHAINGRESO_SETUP' Routine */
         returnInSub = false;
         cellIv_fechaingreso_range_cell3_Class = "Invisible";
         AssignProp("", false, cellIv_fechaingreso_range_cell3_Internalname, "Class", cellIv_fechaingreso_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            // Operators 0, 1 and 2 each reset the entry date to Gx_date, sent with the "99/99/99"
            // picture.
            AV170IV_FechaIngreso3 = Gx_date;
            AssignAttri("", false, "AV170IV_FechaIngreso3", context.localUtil.Format(AV170IV_FechaIngreso3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV170IV_FechaIngreso3 = Gx_date;
            AssignAttri("", false, "AV170IV_FechaIngreso3", context.localUtil.Format(AV170IV_FechaIngreso3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV170IV_FechaIngreso3 = Gx_date;
            AssignAttri("", false, "AV170IV_FechaIngreso3", context.localUtil.Format(AV170IV_FechaIngreso3, "99/99/99"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Operator 3 shows the entry-date range cell by clearing its class and leaves
            // AV170IV_FechaIngreso3 unchanged.
            cellIv_fechaingreso_range_cell3_Class = "";
            AssignProp("", false, cellIv_fechaingreso_range_cell3_Internalname, "Class", cellIv_fechaingreso_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Same pattern for AV135IV_CargaFecha3, except the date is sent with the "99/99/9999"
      /// picture, so the client receives a four-digit year instead of two digits.
      /// </summary>
      protected void S322( )
      {
         /* 'DYNAMICFILTERIV_CARGAFECHA_SETUP' Routine */
         returnInSub = false;
         cellIv_cargafecha_range_cell3_Class = "Invisible";
         AssignProp("", false, cellIv_cargafecha_range_cell3_Internalname, "Class", cellIv_cargafecha_range_cell3_Class, true);
         if ( AV26DynamicFiltersOperator3 == 0 )
         {
            // Operators 0 to 2 set the load date to Gx_date; only operator 3 below reveals the
            // range cell.
            AV135IV_CargaFecha3 = Gx_date;
            AssignAttri("", false, "AV135IV_CargaFecha3", context.localUtil.Format(AV135IV_CargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 1 )
         {
            AV135IV_CargaFecha3 = Gx_date;
            AssignAttri("", false, "AV135IV_CargaFecha3", context.localUtil.Format(AV135IV_CargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 2 )
         {
            AV135IV_CargaFecha3 = Gx_date;
            AssignAttri("", false, "AV135IV_CargaFecha3", context.localUtil.Format(AV135IV_CargaFecha3, "99/99/9999"));
         }
         else if ( AV26DynamicFiltersOperator3 == 3 )
         {
            // Clearing the class shows the load-date range cell; any operator above 3 leaves it
            // hidden.
            cellIv_cargafecha_range_cell3_Class = "";
            AssignProp("", false, cellIv_cargafecha_range_cell3_Internalname, "Class", cellIv_cargafecha_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Returns dynamic filter rows two and three to their defaults, then reapplies widget
      /// visibility for each row. The defaults are: disabled, selector TBCOUNTRY, operator 0 and an
      /// empty country value.
      /// </summary>
      protected void S222( )
      {
         /* 'LOADDYNFILTERSWIDGETS' Routine */
         returnInSub = false;
         // S132 is called only after all four row-two variables have been reset and pushed to the
         // client.
         AV20DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV20DynamicFiltersEnabled2", AV20DynamicFiltersEnabled2);
         AV21DynamicFiltersSelector2 = "TBCOUNTRY";
         AssignAttri("", false, "AV21DynamicFiltersSelector2", AV21DynamicFiltersSelector2);
         // The operator is sent with LTrimStr length 4, so 0 becomes "0".
         AV22DynamicFiltersOperator2 = 0;
         AssignAttri("", false, "AV22DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AV152tbCountry2 = "";
         AssignAttri("", false, "AV152tbCountry2", AV152tbCountry2);
         S132 ();
         // If returnInSub is set after S132, row three is left exactly as it was, because the
         // routine returns here.
         if (returnInSub) return;
         // Row three follows the same order. S142 then sees selector TBCOUNTRY and operator 0, so
         // it shows edtavTbcountry3 and the operator combo and runs none of the date setup
         // routines.
         AV24DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         AV25DynamicFiltersSelector3 = "TBCOUNTRY";
         AssignAttri("", false, "AV25DynamicFiltersSelector3", AV25DynamicFiltersSelector3);
         AV26DynamicFiltersOperator3 = 0;
         AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AV162tbCountry3 = "";
         AssignAttri("", false, "AV162tbCountry3", AV162tbCountry3);
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Refreshes AV37ManageFiltersData, the dropdown option list for saved filters, from the
      /// stored filter list; it changes no filter value.
      /// </summary>
      protected void S112( )
      {
         /* 'HIDEFILTERSACTION' Routine */
         returnInSub = false;
         // The current list is copied into the temporary first, but the out argument of the call
         // below replaces it regardless.
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV37ManageFiltersData;
         // The saved filter list is reloaded here with the "RENRETIA_INVENTARIO_VEHICULOSWWFilters" key
         // and the client script template "WWPDynFilterHideAll_AL('%1', 3, 0)", passing the
         // dynamic filters container name; the result replaces AV37ManageFiltersData through the
         // temporary below, because an out argument cannot be the field itself.
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "RENRETIA_INVENTARIO_VEHICULOSWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname,  false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
         AV37ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
      }

      /// <summary>
      /// Clears every column filter and resets the grid dropdown's set values and dynamic filter
      /// row one. It then rebuilds the remaining rows and empties the grid state's dynamic filter
      /// list through further routines.
      /// </summary>
      protected void S332( )
      {
         /* 'CLEANFILTERS' Routine */
         returnInSub = false;
         // Each text column filter is a pair: the typed text and its _Sel selection. Both are
         // emptied and sent to the client.
         AV40TFtbCountry = "";
         AssignAttri("", false, "AV40TFtbCountry", AV40TFtbCountry);
         AV41TFtbCountry_Sel = "";
         AssignAttri("", false, "AV41TFtbCountry_Sel", AV41TFtbCountry_Sel);
         AV42TFCCSGrupoID = "";
         AssignAttri("", false, "AV42TFCCSGrupoID", AV42TFCCSGrupoID);
         AV43TFCCSGrupoID_Sel = "";
         AssignAttri("", false, "AV43TFCCSGrupoID_Sel", AV43TFCCSGrupoID_Sel);
         AV44TFIV_CodigoDealer = "";
         AssignAttri("", false, "AV44TFIV_CodigoDealer", AV44TFIV_CodigoDealer);
         AV45TFIV_CodigoDealer_Sel = "";
         AssignAttri("", false, "AV45TFIV_CodigoDealer_Sel", AV45TFIV_CodigoDealer_Sel);
         AV56TFIV_CodigoMarca = "";
         AssignAttri("", false, "AV56TFIV_CodigoMarca", AV56TFIV_CodigoMarca);
         AV57TFIV_CodigoMarca_Sel = "";
         AssignAttri("", false, "AV57TFIV_CodigoMarca_Sel", AV57TFIV_CodigoMarca_Sel);
         AV60TFIV_CodigoModelo = "";
         AssignAttri("", false, "AV60TFIV_CodigoModelo", AV60TFIV_CodigoModelo);
         AV61TFIV_CodigoModelo_Sel = "";
         AssignAttri("", false, "AV61TFIV_CodigoModelo_Sel", AV61TFIV_CodigoModelo_Sel);
         // Numeric ranges are reset by setting both ends to 0; LTrimStr with length 5 sends each
         // as "0".
         AV66TFIV_CodigoUnidad = 0;
         AssignAttri("", false, "AV66TFIV_CodigoUnidad", StringUtil.LTrimStr( (decimal)(AV66TFIV_CodigoUnidad), 5, 0));
         AV67TFIV_CodigoUnidad_To = 0;
         AssignAttri("", false, "AV67TFIV_CodigoUnidad_To", StringUtil.LTrimStr( (decimal)(AV67TFIV_CodigoUnidad_To), 5, 0));
         AV46TFIV_VIN = "";
         AssignAttri("", false, "AV46TFIV_VIN", AV46TFIV_VIN);
         AV47TFIV_VIN_Sel = "";
         AssignAttri("", false, "AV47TFIV_VIN_Sel", AV47TFIV_VIN_Sel);
         AV50TFIV_NombreVELRANEX = "";
         AssignAttri("", false, "AV50TFIV_NombreVELRANEX", AV50TFIV_NombreVELRANEX);
         AV51TFIV_NombreVELRANEX_Sel = "";
         AssignAttri("", false, "AV51TFIV_NombreVELRANEX_Sel", AV51TFIV_NombreVELRANEX_Sel);
         AV48TFIV_NombreEmpresa = "";
         AssignAttri("", false, "AV48TFIV_NombreEmpresa", AV48TFIV_NombreEmpresa);
         AV49TFIV_NombreEmpresa_Sel = "";
         AssignAttri("", false, "AV49TFIV_NombreEmpresa_Sel", AV49TFIV_NombreEmpresa_Sel);
         AV78TFIV_DocumentoCompra = "";
         AssignAttri("", false, "AV78TFIV_DocumentoCompra", AV78TFIV_DocumentoCompra);
         AV79TFIV_DocumentoCompra_Sel = "";
         AssignAttri("", false, "AV79TFIV_DocumentoCompra_Sel", AV79TFIV_DocumentoCompra_Sel);
         // The homologated range uses StringUtil.Str with length 1, so each end goes to the client
         // as the single character "0".
         AV116TFIV_Homologado = 0;
         AssignAttri("", false, "AV116TFIV_Homologado", StringUtil.Str( (decimal)(AV116TFIV_Homologado), 1, 0));
         AV117TFIV_Homologado_To = 0;
         AssignAttri("", false, "AV117TFIV_Homologado_To", StringUtil.Str( (decimal)(AV117TFIV_Homologado_To), 1, 0));
         // Dates are cleared with DateTime.MinValue and sent through the same pictures as their
         // editors: two-digit year for purchase and entry dates, four-digit year for load dates.
         AV80TFIV_FechaCompra = DateTime.MinValue;
         AssignAttri("", false, "AV80TFIV_FechaCompra", context.localUtil.Format(AV80TFIV_FechaCompra, "99/99/99"));
         AV81TFIV_FechaCompra_To = DateTime.MinValue;
         AssignAttri("", false, "AV81TFIV_FechaCompra_To", context.localUtil.Format(AV81TFIV_FechaCompra_To, "99/99/99"));
         AV85TFIV_FechaIngreso = DateTime.MinValue;
         AssignAttri("", false, "AV85TFIV_FechaIngreso", context.localUtil.Format(AV85TFIV_FechaIngreso, "99/99/99"));
         AV86TFIV_FechaIngreso_To = DateTime.MinValue;
         AssignAttri("", false, "AV86TFIV_FechaIngreso_To", context.localUtil.Format(AV86TFIV_FechaIngreso_To, "99/99/99"));
         AV109TFIV_CargaFecha = DateTime.MinValue;
         AssignAttri("", false, "AV109TFIV_CargaFecha", context.localUtil.Format(AV109TFIV_CargaFecha, "99/99/9999"));
         AV110TFIV_CargaFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV110TFIV_CargaFecha_To", context.localUtil.Format(AV110TFIV_CargaFecha_To, "99/99/9999"));
         AV114TFIV_CargaHora = "";
         AssignAttri("", false, "AV114TFIV_CargaHora", AV114TFIV_CargaHora);
         AV115TFIV_CargaHora_Sel = "";
         AssignAttri("", false, "AV115TFIV_CargaHora_Sel", AV115TFIV_CargaHora_Sel);
         // The grid's dropdown control receives empty SelectedValue_set, FilteredText_set and
         // FilteredTextTo_set through SendProperty, so its client copy matches the cleared
         // variables.
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // Row one gets its selector, operator and value reset here. Its enabled flag is not set
         // in this routine, unlike the flags of rows two and three in S222.
         AV17DynamicFiltersSelector1 = "TBCOUNTRY";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV142tbCountry1 = "";
         AssignAttri("", false, "AV142tbCountry1", AV142tbCountry1);
         // Order matters: S122 runs after row one is reset, and S222 then resets rows two and
         // three. Only afterwards are the dynamic filters in AV11GridState cleared, before S232
         // runs. Each step returns early if returnInSub is set.
         S122 ();
         if (returnInSub) return;
         S222 ();
         if (returnInSub) return;
         // Clearing the collection drops every dynamic filter held in the grid state, whatever row
         // it came from, so S232 starts from an empty list.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S232 ();
         if (returnInSub) return;
      }

   }

}
