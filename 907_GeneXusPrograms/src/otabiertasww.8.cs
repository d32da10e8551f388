/*
 * Drives the filter area of a grid page in a partial web panel class: it shows or hides the third
 * dynamic-filter row's controls according to the chosen selector and operator, resets column and
 * dynamic filters, loads the saved-filter list and restores grid state. Each change to a field is
 * mirrored to the page through AssignProp or AssignAttri, so server fields and client properties
 * stay in step. The routines share the returnInSub flag. Each one clears the flag on entry and
 * returns at once if a nested routine set it. S302 reaches S142 through S222, and S142 may go on
 * to S282 or S292, so an early exit can pass up through that chain. Two routines open an upload
 * page in a popup with different mode values.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Reorg;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	public partial class otabiertasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the visibility of the third dynamic-filter row. Every value control and the
      /// operator combo are hidden first, and then only the control matching
      /// AV41DynamicFiltersSelector3 is shown, together with the operator combo. If the selector
      /// matches none of the listed names, the whole row stays hidden, operator combo included. Two
      /// selectors need extra work after being shown: OTHDL goes to S282 and OT_FECHACARGA goes to
      /// S292, because each depends on the current operator.
      /// </summary>
      protected void S142( )
      {
         /* 'LOADDYNAMICFILTERS' Routine */
         returnInSub = false;
         // Hiding everything before the selector test means a control left visible by an earlier
         // selector never stays on screen next to the new one.
         edtavCcsgrupoid3_Visible = 0;
         // The visibility flag reaches the client as the text "0" or "1", which LTrimStr produces
         // with width 5 and no decimals.
         AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
         edtavOtagente3_Visible = 0;
         AssignProp("", false, edtavOtagente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtagente3_Visible), 5, 0), true);
         edtavOthdl3_Visible = 0;
         AssignProp("", false, edtavOthdl3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOthdl3_Visible), 5, 0), true);
         edtavOtnumero3_Visible = 0;
         AssignProp("", false, edtavOtnumero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtnumero3_Visible), 5, 0), true);
         edtavOttipo3_Visible = 0;
         AssignProp("", false, edtavOttipo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOttipo3_Visible), 5, 0), true);
         edtavOtmarca3_Visible = 0;
         AssignProp("", false, edtavOtmarca3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtmarca3_Visible), 5, 0), true);
         edtavOtvin3_Visible = 0;
         AssignProp("", false, edtavOtvin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtvin3_Visible), 5, 0), true);
         edtavOtpatente3_Visible = 0;
         AssignProp("", false, edtavOtpatente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtpatente3_Visible), 5, 0), true);
         edtavOtrutcliente3_Visible = 0;
         AssignProp("", false, edtavOtrutcliente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtrutcliente3_Visible), 5, 0), true);
         edtavOtnombrecliente3_Visible = 0;
         AssignProp("", false, edtavOtnombrecliente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtnombrecliente3_Visible), 5, 0), true);
         tblTablemergeddynamicfiltersot_fechacarga3_Visible = 0;
         AssignProp("", false, tblTablemergeddynamicfiltersot_fechacarga3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersot_fechacarga3_Visible), 5, 0), true);
         cmbavDynamicfiltersoperator3.Visible = 0;
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         // The comparisons are exact string matches against the stored selector value. For
         // example, "OTAGENTE" shows only edtavOtagente3 and the operator combo.
         if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
         {
            edtavCcsgrupoid3_Visible = 1;
            AssignProp("", false, edtavCcsgrupoid3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCcsgrupoid3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTAGENTE") == 0 )
         {
            edtavOtagente3_Visible = 1;
            AssignProp("", false, edtavOtagente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtagente3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTHDL") == 0 )
         {
            edtavOthdl3_Visible = 1;
            AssignProp("", false, edtavOthdl3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOthdl3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // The OTHDL cell depends on the operator and must be adjusted only after the field
            // itself has been made visible.
            S282 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTNUMERO") == 0 )
         {
            edtavOtnumero3_Visible = 1;
            AssignProp("", false, edtavOtnumero3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtnumero3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTTIPO") == 0 )
         {
            edtavOttipo3_Visible = 1;
            AssignProp("", false, edtavOttipo3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOttipo3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTMARCA") == 0 )
         {
            edtavOtmarca3_Visible = 1;
            AssignProp("", false, edtavOtmarca3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtmarca3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTVIN") == 0 )
         {
            edtavOtvin3_Visible = 1;
            AssignProp("", false, edtavOtvin3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtvin3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTPATENTE") == 0 )
         {
            edtavOtpatente3_Visible = 1;
            AssignProp("", false, edtavOtpatente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtpatente3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTRUTCLIENTE") == 0 )
         {
            edtavOtrutcliente3_Visible = 1;
            AssignProp("", false, edtavOtrutcliente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtrutcliente3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTNOMBRECLIENTE") == 0 )
         {
            edtavOtnombrecliente3_Visible = 1;
            AssignProp("", false, edtavOtnombrecliente3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavOtnombrecliente3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OT_FECHACARGA") == 0 )
         {
            // Unlike the other selectors, the date filter is a whole table
            // (tblTablemergeddynamicfiltersot_fechacarga3) rather than a single edit field, so it
            // can hold the date value and its range cell together.
            tblTablemergeddynamicfiltersot_fechacarga3_Visible = 1;
            AssignProp("", false, tblTablemergeddynamicfiltersot_fechacarga3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablemergeddynamicfiltersot_fechacarga3_Visible), 5, 0), true);
            cmbavDynamicfiltersoperator3.Visible = 1;
            AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavDynamicfiltersoperator3.Visible), 5, 0), true);
            // The date table is already visible at this point, and S292 then decides whether the
            // range cell inside it is shown.
            S292 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Sets the style class of the OTHDL filter cell from AV42DynamicFiltersOperator3. The cell
      /// starts as "Invisible". Operators 0, 1 and 2 clear that class so the cell shows. Operator 3
      /// leaves the cell hidden and forces AV43OTHDL3 to 1. Any other operator value leaves the
      /// cell hidden and keeps AV43OTHDL3 unchanged.
      /// </summary>
      protected void S282( )
      {
         /* 'HANDLESELECTORDOMAINFILTERS' Routine */
         returnInSub = false;
         // The class defaults to "Invisible" so that an operator value outside 0 to 3 still ends
         // with the cell hidden.
         cellFilter_othdl3_cell_Class = "Invisible";
         AssignProp("", false, cellFilter_othdl3_cell_Internalname, "Class", cellFilter_othdl3_cell_Class, true);
         if ( AV42DynamicFiltersOperator3 == 0 )
         {
            cellFilter_othdl3_cell_Class = "";
            AssignProp("", false, cellFilter_othdl3_cell_Internalname, "Class", cellFilter_othdl3_cell_Class, true);
         }
         else if ( AV42DynamicFiltersOperator3 == 1 )
         {
            cellFilter_othdl3_cell_Class = "";
            AssignProp("", false, cellFilter_othdl3_cell_Internalname, "Class", cellFilter_othdl3_cell_Class, true);
         }
         else if ( AV42DynamicFiltersOperator3 == 2 )
         {
            cellFilter_othdl3_cell_Class = "";
            AssignProp("", false, cellFilter_othdl3_cell_Internalname, "Class", cellFilter_othdl3_cell_Class, true);
         }
         else if ( AV42DynamicFiltersOperator3 == 3 )
         {
            // With the cell hidden under operator 3, the value is set to 1 and sent to the client
            // as text with width 6, so the field does not keep an earlier user entry.
            AV43OTHDL3 = 1;
            AssignAttri("", false, "AV43OTHDL3", StringUtil.LTrimStr( (decimal)(AV43OTHDL3), 6, 0));
         }
      }

      /// <summary>
      /// Adjusts the OT_FechaCarga filter of row three for the current operator. Operators 0, 1 and
      /// 2 keep the range cell hidden and preset AV155OT_FechaCarga3 to Gx_date. Operator 3 shows
      /// the range cell and leaves the date value as it was.
      /// </summary>
      protected void S292( )
      {
         /* 'HANDLERANGETIP' Routine */
         returnInSub = false;
         // The range cell is hidden first, so only operator 3 ends with it visible.
         cellOt_fechacarga_range_cell3_Class = "Invisible";
         AssignProp("", false, cellOt_fechacarga_range_cell3_Internalname, "Class", cellOt_fechacarga_range_cell3_Class, true);
         if ( AV42DynamicFiltersOperator3 == 0 )
         {
            // The preset date is sent to the client formatted with the "99/99/9999" picture, and
            // that format is reused in each branch that sets the date.
            AV155OT_FechaCarga3 = Gx_date;
            AssignAttri("", false, "AV155OT_FechaCarga3", context.localUtil.Format(AV155OT_FechaCarga3, "99/99/9999"));
         }
         else if ( AV42DynamicFiltersOperator3 == 1 )
         {
            AV155OT_FechaCarga3 = Gx_date;
            AssignAttri("", false, "AV155OT_FechaCarga3", context.localUtil.Format(AV155OT_FechaCarga3, "99/99/9999"));
         }
         else if ( AV42DynamicFiltersOperator3 == 2 )
         {
            AV155OT_FechaCarga3 = Gx_date;
            AssignAttri("", false, "AV155OT_FechaCarga3", context.localUtil.Format(AV155OT_FechaCarga3, "99/99/9999"));
         }
         else if ( AV42DynamicFiltersOperator3 == 3 )
         {
            // Under operator 3, no date is preset, so any value the user already entered stays in
            // place.
            cellOt_fechacarga_range_cell3_Class = "";
            AssignProp("", false, cellOt_fechacarga_range_cell3_Internalname, "Class", cellOt_fechacarga_range_cell3_Class, true);
         }
      }

      /// <summary>
      /// Returns dynamic-filter rows two and three to their defaults: disabled, selector
      /// "CCSGRUPOID", operator 0 and an empty VELRANEXGrupoID value. After row two is reset, S132
      /// is called. After row three is reset, S142 is called so its visibility matches the new
      /// values.
      /// </summary>
      protected void S222( )
      {
         /* 'CLEARDYNAMICFILTERS' Routine */
         returnInSub = false;
         AV28DynamicFiltersEnabled2 = false;
         AssignAttri("", false, "AV28DynamicFiltersEnabled2", AV28DynamicFiltersEnabled2);
         AV29DynamicFiltersSelector2 = "CCSGRUPOID";
         AssignAttri("", false, "AV29DynamicFiltersSelector2", AV29DynamicFiltersSelector2);
         AV30DynamicFiltersOperator2 = 0;
         AssignAttri("", false, "AV30DynamicFiltersOperator2", StringUtil.LTrimStr( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
         AV161VELRANEXGrupoID2 = "";
         AssignAttri("", false, "AV161VELRANEXGrupoID2", AV161VELRANEXGrupoID2);
         // S132 runs only after row two's fields hold their defaults, and its returnInSub result
         // can stop this routine before row three is touched.
         S132 ();
         if (returnInSub) return;
         // Row three's values must be set before S142 runs, because S142 reads
         // AV41DynamicFiltersSelector3. With the selector at "CCSGRUPOID", S142 ends with only
         // edtavCcsgrupoid3 and the operator combo visible.
         AV40DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV40DynamicFiltersEnabled3", AV40DynamicFiltersEnabled3);
         AV41DynamicFiltersSelector3 = "CCSGRUPOID";
         AssignAttri("", false, "AV41DynamicFiltersSelector3", AV41DynamicFiltersSelector3);
         AV42DynamicFiltersOperator3 = 0;
         AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
         AV162VELRANEXGrupoID3 = "";
         AssignAttri("", false, "AV162VELRANEXGrupoID3", AV162VELRANEXGrupoID3);
         S142 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Fetches the list of saved filters stored under the key "OTAbiertasWWFilters" into
      /// AV61ManageFiltersData, using the wwp_managefiltersloadsavedfilters procedure.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADMANAGEFILTERSDATA' Routine */
         returnInSub = false;
         GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4 = AV61ManageFiltersData;
         // The procedure receives a script template with a %1 placeholder and the internal name of
         // the dynamic-filters container. The result comes back through an out parameter into the
         // temporary collection.
         new GeneXus.Programs.wwpbaseobjects.wwp_managefiltersloadsavedfilters(context ).execute(  "OTAbiertasWWFilters", "WWPDynFilterHideAll_AL('%1', 3, 0)", divTabledynamicfilters_Internalname, false, out  GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4) ;
         // The collection returned by the procedure replaces whatever AV61ManageFiltersData held
         // before.
         AV61ManageFiltersData = GXt_objcol_SdtDVB_SDTDropDownOptionsData_Item4;
      }

      /// <summary>
      /// Clears every column filter, resets dynamic filters, and finally empties the stored list of
      /// dynamic filters. Text filters and their _Sel selections become empty strings, numeric
      /// ranges become 0, and date ranges become DateTime.MinValue. Each new value is pushed to the
      /// client with the same width or picture that its field uses elsewhere.
      /// </summary>
      protected void S302( )
      {
         /* 'CLEANFILTERS' Routine */
         returnInSub = false;
         // Each column filter comes as a pair: the typed text and the _Sel selected value, or a
         // from and _To bound. Both halves are cleared so that no half-filter is left behind.
         AV163TFCCSGrupoID = "";
         AssignAttri("", false, "AV163TFCCSGrupoID", AV163TFCCSGrupoID);
         AV164TFCCSGrupoID_Sel = "";
         AssignAttri("", false, "AV164TFCCSGrupoID_Sel", AV164TFCCSGrupoID_Sel);
         // The HDL bounds are sent with width 6, which matches the width used for AV43OTHDL3 in
         // S282.
         AV64TFOTHDL = 0;
         AssignAttri("", false, "AV64TFOTHDL", StringUtil.LTrimStr( (decimal)(AV64TFOTHDL), 6, 0));
         AV65TFOTHDL_To = 0;
         AssignAttri("", false, "AV65TFOTHDL_To", StringUtil.LTrimStr( (decimal)(AV65TFOTHDL_To), 6, 0));
         AV66TFOTAgente = "";
         AssignAttri("", false, "AV66TFOTAgente", AV66TFOTAgente);
         AV67TFOTAgente_Sel = "";
         AssignAttri("", false, "AV67TFOTAgente_Sel", AV67TFOTAgente_Sel);
         AV68TFOTNumero = "";
         AssignAttri("", false, "AV68TFOTNumero", AV68TFOTNumero);
         AV69TFOTNumero_Sel = "";
         AssignAttri("", false, "AV69TFOTNumero_Sel", AV69TFOTNumero_Sel);
         // DateTime.MinValue stands for an empty date here and is formatted with the same
         // "99/99/9999" picture as every other date filter.
         AV70TFOTFechaEnvio = DateTime.MinValue;
         AssignAttri("", false, "AV70TFOTFechaEnvio", context.localUtil.Format(AV70TFOTFechaEnvio, "99/99/9999"));
         AV71TFOTFechaEnvio_To = DateTime.MinValue;
         AssignAttri("", false, "AV71TFOTFechaEnvio_To", context.localUtil.Format(AV71TFOTFechaEnvio_To, "99/99/9999"));
         AV75TFOTFechaIngreso = DateTime.MinValue;
         AssignAttri("", false, "AV75TFOTFechaIngreso", context.localUtil.Format(AV75TFOTFechaIngreso, "99/99/9999"));
         AV76TFOTFechaIngreso_To = DateTime.MinValue;
         AssignAttri("", false, "AV76TFOTFechaIngreso_To", context.localUtil.Format(AV76TFOTFechaIngreso_To, "99/99/9999"));
         AV80TFOTNombreTaller = "";
         AssignAttri("", false, "AV80TFOTNombreTaller", AV80TFOTNombreTaller);
         AV81TFOTNombreTaller_Sel = "";
         AssignAttri("", false, "AV81TFOTNombreTaller_Sel", AV81TFOTNombreTaller_Sel);
         AV82TFOTMarca = "";
         AssignAttri("", false, "AV82TFOTMarca", AV82TFOTMarca);
         AV83TFOTMarca_Sel = "";
         AssignAttri("", false, "AV83TFOTMarca_Sel", AV83TFOTMarca_Sel);
         AV84TFOTVIN = "";
         AssignAttri("", false, "AV84TFOTVIN", AV84TFOTVIN);
         AV85TFOTVIN_Sel = "";
         AssignAttri("", false, "AV85TFOTVIN_Sel", AV85TFOTVIN_Sel);
         AV86TFOTPatente = "";
         AssignAttri("", false, "AV86TFOTPatente", AV86TFOTPatente);
         AV87TFOTPatente_Sel = "";
         AssignAttri("", false, "AV87TFOTPatente_Sel", AV87TFOTPatente_Sel);
         // The kilometre bounds use width 10, wider than the other numeric filters, so large
         // readings are not truncated in the client value.
         AV88TFOTKilometraje = 0;
         AssignAttri("", false, "AV88TFOTKilometraje", StringUtil.LTrimStr( (decimal)(AV88TFOTKilometraje), 10, 0));
         AV89TFOTKilometraje_To = 0;
         AssignAttri("", false, "AV89TFOTKilometraje_To", StringUtil.LTrimStr( (decimal)(AV89TFOTKilometraje_To), 10, 0));
         AV90TFOTTipo = "";
         AssignAttri("", false, "AV90TFOTTipo", AV90TFOTTipo);
         AV91TFOTTipo_Sel = "";
         AssignAttri("", false, "AV91TFOTTipo_Sel", AV91TFOTTipo_Sel);
         AV92TFOTRutCliente = "";
         AssignAttri("", false, "AV92TFOTRutCliente", AV92TFOTRutCliente);
         AV93TFOTRutCliente_Sel = "";
         AssignAttri("", false, "AV93TFOTRutCliente_Sel", AV93TFOTRutCliente_Sel);
         AV146TFOTNombreCliente = "";
         AssignAttri("", false, "AV146TFOTNombreCliente", AV146TFOTNombreCliente);
         AV147TFOTNombreCliente_Sel = "";
         AssignAttri("", false, "AV147TFOTNombreCliente_Sel", AV147TFOTNombreCliente_Sel);
         AV94TFOTNombreAsesor = "";
         AssignAttri("", false, "AV94TFOTNombreAsesor", AV94TFOTNombreAsesor);
         AV95TFOTNombreAsesor_Sel = "";
         AssignAttri("", false, "AV95TFOTNombreAsesor_Sel", AV95TFOTNombreAsesor_Sel);
         AV96TFOT_TGT_AaK = DateTime.MinValue;
         AssignAttri("", false, "AV96TFOT_TGT_AaK", context.localUtil.Format(AV96TFOT_TGT_AaK, "99/99/9999"));
         AV97TFOT_TGT_AaK_To = DateTime.MinValue;
         AssignAttri("", false, "AV97TFOT_TGT_AaK_To", context.localUtil.Format(AV97TFOT_TGT_AaK_To, "99/99/9999"));
         AV101TFOT_TGT_Motor = "";
         AssignAttri("", false, "AV101TFOT_TGT_Motor", AV101TFOT_TGT_Motor);
         AV102TFOT_TGT_Motor_Sel = "";
         AssignAttri("", false, "AV102TFOT_TGT_Motor_Sel", AV102TFOT_TGT_Motor_Sel);
         AV103TFOT_TGT_Modelo = "";
         AssignAttri("", false, "AV103TFOT_TGT_Modelo", AV103TFOT_TGT_Modelo);
         AV104TFOT_TGT_Modelo_Sel = "";
         AssignAttri("", false, "AV104TFOT_TGT_Modelo_Sel", AV104TFOT_TGT_Modelo_Sel);
         AV105TFOT_TGT_CodigoModelo = "";
         AssignAttri("", false, "AV105TFOT_TGT_CodigoModelo", AV105TFOT_TGT_CodigoModelo);
         AV106TFOT_TGT_CodigoModelo_Sel = "";
         AssignAttri("", false, "AV106TFOT_TGT_CodigoModelo_Sel", AV106TFOT_TGT_CodigoModelo_Sel);
         AV107TFOT_TGT_Color = "";
         AssignAttri("", false, "AV107TFOT_TGT_Color", AV107TFOT_TGT_Color);
         AV108TFOT_TGT_Color_Sel = "";
         AssignAttri("", false, "AV108TFOT_TGT_Color_Sel", AV108TFOT_TGT_Color_Sel);
         AV109TFOT_TGT_Comision = "";
         AssignAttri("", false, "AV109TFOT_TGT_Comision", AV109TFOT_TGT_Comision);
         AV110TFOT_TGT_Comision_Sel = "";
         AssignAttri("", false, "AV110TFOT_TGT_Comision_Sel", AV110TFOT_TGT_Comision_Sel);
         AV111TFOT_TGT_Grupo = "";
         AssignAttri("", false, "AV111TFOT_TGT_Grupo", AV111TFOT_TGT_Grupo);
         AV112TFOT_TGT_Grupo_Sel = "";
         AssignAttri("", false, "AV112TFOT_TGT_Grupo_Sel", AV112TFOT_TGT_Grupo_Sel);
         AV113TFOT_TGT_Version = "";
         AssignAttri("", false, "AV113TFOT_TGT_Version", AV113TFOT_TGT_Version);
         AV114TFOT_TGT_Version_Sel = "";
         AssignAttri("", false, "AV114TFOT_TGT_Version_Sel", AV114TFOT_TGT_Version_Sel);
         AV115TFOT_TGT_VFABFAB = "";
         AssignAttri("", false, "AV115TFOT_TGT_VFABFAB", AV115TFOT_TGT_VFABFAB);
         AV116TFOT_TGT_VFABFAB_Sel = "";
         AssignAttri("", false, "AV116TFOT_TGT_VFABFAB_Sel", AV116TFOT_TGT_VFABFAB_Sel);
         AV117TFOT_FechaCarga = DateTime.MinValue;
         AssignAttri("", false, "AV117TFOT_FechaCarga", context.localUtil.Format(AV117TFOT_FechaCarga, "99/99/9999"));
         AV118TFOT_FechaCarga_To = DateTime.MinValue;
         AssignAttri("", false, "AV118TFOT_FechaCarga_To", context.localUtil.Format(AV118TFOT_FechaCarga_To, "99/99/9999"));
         AV122TFOT_HoraCarga = "";
         AssignAttri("", false, "AV122TFOT_HoraCarga", AV122TFOT_HoraCarga);
         AV123TFOT_HoraCarga_Sel = "";
         AssignAttri("", false, "AV123TFOT_HoraCarga_Sel", AV123TFOT_HoraCarga_Sel);
         // The grid's drop-down control also holds its own selected and filtered text. These are
         // blanked through SendProperty so the column menu no longer shows the old filter.
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // Row one is reset only for selector, operator and VELRANEXGrupoID, and then S122 is
         // called. Rows two and three are reset through S222.
         AV17DynamicFiltersSelector1 = "CCSGRUPOID";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV160VELRANEXGrupoID1 = "";
         AssignAttri("", false, "AV160VELRANEXGrupoID1", AV160VELRANEXGrupoID1);
         S122 ();
         if (returnInSub) return;
         // S222 also calls S142, so row three's visibility is rebuilt as part of this reset.
         S222 ();
         if (returnInSub) return;
         // The saved grid state's list of dynamic filters is emptied before S232 runs, so S232
         // sees no leftover rows.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S232 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Opens the upload page in a popup with the modo parameter set to "ACR".
      /// </summary>
      protected void S342( )
      {
         /* 'DOSETUPATTACH' Routine */
         returnInSub = false;
         // formatLink pairs the URL-encoded value with the parameter name "modo". RTrim removes
         // trailing blanks before encoding.
         context.PopUp(formatLink("wp_uploadfy.aspx", new object[] {UrlEncode(StringUtil.RTrim("ACR"))}, new string[] {"modo"}), new object[] {});
      }

      /// <summary>
      /// Does the same as S342, but sends "AXL" as the modo value.
      /// </summary>
      protected void S352( )
      {
         /* 'DOSETUPATTACH1' Routine */
         returnInSub = false;
         context.PopUp(formatLink("wp_uploadfy.aspx", new object[] {UrlEncode(StringUtil.RTrim("AXL"))}, new string[] {"modo"}), new object[] {});
      }

      /// <summary>
      /// Restores the grid's state: ordering, filters, page size and current page. It reads the
      /// state from the session key made of AV167Pgmname plus "GridState". If that session entry is
      /// empty, it falls back to the loadgridstate procedure with the same key. The state is then
      /// applied by S172, S312 and S232 in that order, and any of them can end the routine early
      /// through returnInSub.
      /// </summary>
      protected void S162( )
      {
         /* 'LOADSAVEDFILTER' Routine */
         returnInSub = false;
         // Only an exactly empty session string triggers the fallback. Any non-empty text, even if
         // it is not valid state, is parsed directly on the else branch.
         if ( StringUtil.StrCmp(AV60Session.Get(AV167Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV167Pgmname+"GridState"), null, "", "");
         }
         else
         {
            AV11GridState.FromXml(AV60Session.Get(AV167Pgmname+"GridState"), null, "", "");
         }
         // The ordering is copied out of the state and pushed to the client before the nested
         // routines run, so they see the restored order.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         S172 ();
         if (returnInSub) return;
         S312 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // A page size that is blank after trimming leaves subGrid_Rows unchanged. For example, a
         // page size of "25" becomes 25 rows and the hidden field GRID_Rows is set to "25".
         if ( StringUtil.Len( StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) > 0 )
         {
            // NumberUtil.Val reads the text with "." as the decimal separator, and the cast to int
            // drops any fraction, so "25.0" gives 25.
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            // The hidden field lets the client-side grid keep the restored row count across posts.
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // Moving to the stored page comes last, after the filters, ordering and page size have
         // been restored.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage) ;
      }
   }
}
