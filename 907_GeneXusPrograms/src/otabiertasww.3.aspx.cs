/*
 * Handles events for a grid page built on GXDataArea, which keeps session state across requests.
 * The grid is filtered by three rows of dynamic filters (a selector, an operator and values per
 * row) and by a set of column filters. Each event handler changes some filter-row state and may
 * call numbered subroutines. It then refreshes the grid by passing the whole filter, ordering,
 * column and authorization state to gxgrGrid_refresh, and writes combobox values and structured
 * state back into the ajax response. All handlers share the fields below and the returnInSub flag,
 * which any subroutine can set to stop the calling handler early.
 */
using System;
using System.Web.SessionState;
using System.Resources;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Db;
using System.Web;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.WebControls;
using GeneXus.SoapCore;
using GeneXus.XMLSerializer;
using GeneXus.Services;
using System.Web.Services.Protocols;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class otabiertasww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Abort flag shared with the subroutines. Each handler clears it on entry and checks it
      /// after every subroutine call, returning before any grid refresh or response update if a
      /// subroutine has set it.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Operators for filter rows 1 to 3. The operator comboboxes show them as integers formatted
      /// to at most 4 digits with no decimals, then trimmed, so 0 becomes "0". E308Z2 resets row
      /// 3's operator to 0.
      /// </summary>
      private short AV18DynamicFiltersOperator1 ;
      private short AV30DynamicFiltersOperator2 ;
      private short AV42DynamicFiltersOperator3 ;
      /// <summary>
      /// Passed to every grid refresh along with the rest of the filter state; none of these
      /// handlers changes it here.
      /// </summary>
      private short AV63ManageFiltersExecutionStep ;
      /// <summary>
      /// Sort column and direction, passed to the refresh with AV15OrderedDsc.
      /// </summary>
      private short AV14OrderedBy ;
      /// <summary>
      /// First argument of every gxgrGrid_refresh call.
      /// </summary>
      private int subGrid_Rows ;
      /// <summary>
      /// Numeric values for filter rows 1 to 3. E318Z2 clears row 3's value to 0 when that row's
      /// selector is "OTHDL" and reports it as "0" through LTrimStr with 6 digits.
      /// </summary>
      private int AV19OTHDL1 ;
      private int AV31OTHDL2 ;
      private int AV43OTHDL3 ;
      /// <summary>
      /// Column-filter values. Many come in pairs with a _To partner, and string ones with a _Sel
      /// partner. Each pair is always passed to the refresh side by side in the same order.
      /// </summary>
      private int AV64TFOTHDL ;
      private int AV65TFOTHDL_To ;
      /// <summary>
      /// Held as long, unlike the int pair above; the refresh signature has to accept the same
      /// width.
      /// </summary>
      private long AV88TFOTKilometraje ;
      private long AV89TFOTKilometraje_To ;
      /// <summary>
      /// String values for filter rows 1 to 3. The suffix digit names the row they belong to. All
      /// are passed to every refresh, whichever selector is active.
      /// </summary>
      private string AV160VELRANEXGrupoID1 ;
      private string AV20OTAgente1 ;
      private string AV21OTNumero1 ;
      private string AV24OTTipo1 ;
      private string AV25OTMarca1 ;
      private string AV26OTVIN1 ;
      private string AV140OTRutCliente1 ;
      private string AV141OTNombreCliente1 ;
      private string AV161VELRANEXGrupoID2 ;
      private string AV32OTAgente2 ;
      private string AV33OTNumero2 ;
      private string AV36OTTipo2 ;
      private string AV37OTMarca2 ;
      private string AV38OTVIN2 ;
      private string AV142OTRutCliente2 ;
      private string AV143OTNombreCliente2 ;
      private string AV162VELRANEXGrupoID3 ;
      private string AV44OTAgente3 ;
      private string AV45OTNumero3 ;
      private string AV48OTTipo3 ;
      private string AV49OTMarca3 ;
      private string AV50OTVIN3 ;
      private string AV144OTRutCliente3 ;
      private string AV145OTNombreCliente3 ;
      /// <summary>
      /// Passed into the refresh between the columns selector and the row-1 _To date.
      /// </summary>
      private string AV167Pgmname ;
      /// <summary>
      /// String column filters, each with a _Sel partner. They are forwarded unchanged to every
      /// refresh.
      /// </summary>
      private string AV163TFCCSGrupoID ;
      private string AV164TFCCSGrupoID_Sel ;
      private string AV66TFOTAgente ;
      private string AV67TFOTAgente_Sel ;
      private string AV68TFOTNumero ;
      private string AV69TFOTNumero_Sel ;
      private string AV82TFOTMarca ;
      private string AV83TFOTMarca_Sel ;
      private string AV84TFOTVIN ;
      private string AV85TFOTVIN_Sel ;
      private string AV90TFOTTipo ;
      private string AV91TFOTTipo_Sel ;
      private string AV92TFOTRutCliente ;
      private string AV93TFOTRutCliente_Sel ;
      private string AV146TFOTNombreCliente ;
      private string AV147TFOTNombreCliente_Sel ;
      private string AV103TFOT_TGT_Modelo ;
      private string AV104TFOT_TGT_Modelo_Sel ;
      private string AV105TFOT_TGT_CodigoModelo ;
      private string AV106TFOT_TGT_CodigoModelo_Sel ;
      private string AV109TFOT_TGT_Comision ;
      private string AV110TFOT_TGT_Comision_Sel ;
      private string AV111TFOT_TGT_Grupo ;
      private string AV112TFOT_TGT_Grupo_Sel ;
      private string AV115TFOT_TGT_VFABFAB ;
      private string AV116TFOT_TGT_VFABFAB_Sel ;
      private string AV122TFOT_HoraCarga ;
      private string AV123TFOT_HoraCarga_Sel ;
      /// <summary>
      /// Control ids of the six filter comboboxes. They are used as the target when a combobox's
      /// new value list is sent with AssignProp.
      /// </summary>
      private string cmbavDynamicfiltersselector1_Internalname ;
      private string cmbavDynamicfiltersoperator1_Internalname ;
      private string cmbavDynamicfiltersselector2_Internalname ;
      private string cmbavDynamicfiltersoperator2_Internalname ;
      private string cmbavDynamicfiltersselector3_Internalname ;
      private string cmbavDynamicfiltersoperator3_Internalname ;
      /// <summary>
      /// Date values for filter rows 1 to 3, with _To partners below. E318Z2 resets row 3's pair to
      /// DateTime.MinValue, and E178Z2 reports row 3's pair in the "99/99/9999" picture.
      /// </summary>
      private DateTime AV151OT_FechaCarga1 ;
      private DateTime AV153OT_FechaCarga2 ;
      private DateTime AV155OT_FechaCarga3 ;
      private DateTime AV152OT_FechaCarga_To1 ;
      private DateTime AV154OT_FechaCarga_To2 ;
      private DateTime AV156OT_FechaCarga_To3 ;
      /// <summary>
      /// Date column filters, each paired with a _To partner in the refresh call.
      /// </summary>
      private DateTime AV70TFOTFechaEnvio ;
      private DateTime AV71TFOTFechaEnvio_To ;
      private DateTime AV75TFOTFechaIngreso ;
      private DateTime AV76TFOTFechaIngreso_To ;
      private DateTime AV96TFOT_TGT_AaK ;
      private DateTime AV97TFOT_TGT_AaK_To ;
      private DateTime AV117TFOT_FechaCarga ;
      private DateTime AV118TFOT_FechaCarga_To ;
      /// <summary>
      /// Passed to the refresh between AV148IsAuthorized_OTNumero and AV136IsAuthorized_Insert.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Whether filter rows 2 and 3 are active. E228Z2 switches row 3 off before running its
      /// subroutines.
      /// </summary>
      private bool AV28DynamicFiltersEnabled2 ;
      private bool AV40DynamicFiltersEnabled3 ;
      /// <summary>
      /// Sort direction flag paired with AV14OrderedBy in the refresh call.
      /// </summary>
      private bool AV15OrderedDsc ;
      /// <summary>
      /// Passed to the refresh next to AV52DynamicFiltersRemoving; not changed by these handlers.
      /// </summary>
      private bool AV53DynamicFiltersIgnoreFirst ;
      /// <summary>
      /// True only while E228Z2 runs its three subroutines, and set back to false before the
      /// refresh. A subroutine that aborts leaves it true, because the reset is then skipped.
      /// </summary>
      private bool AV52DynamicFiltersRemoving ;
      /// <summary>
      /// Authorization flags, forwarded to every refresh; nothing here reads them directly.
      /// </summary>
      private bool AV132IsAuthorized_Display ;
      private bool AV148IsAuthorized_OTNumero ;
      private bool AV136IsAuthorized_Insert ;
      /// <summary>
      /// Selector codes for filter rows 1 to 3. E318Z2 compares row 3's selector with "OTHDL" and
      /// "OT_FECHACARGA" to decide which values to clear.
      /// </summary>
      private string AV17DynamicFiltersSelector1 ;
      private string AV27OTPatente1 ;
      private string AV29DynamicFiltersSelector2 ;
      private string AV39OTPatente2 ;
      private string AV41DynamicFiltersSelector3 ;
      private string AV51OTPatente3 ;
      private string AV80TFOTNombreTaller ;
      private string AV81TFOTNombreTaller_Sel ;
      private string AV86TFOTPatente ;
      private string AV87TFOTPatente_Sel ;
      private string AV94TFOTNombreAsesor ;
      private string AV95TFOTNombreAsesor_Sel ;
      private string AV101TFOT_TGT_Motor ;
      private string AV102TFOT_TGT_Motor_Sel ;
      private string AV107TFOT_TGT_Color ;
      private string AV108TFOT_TGT_Color_Sel ;
      private string AV113TFOT_TGT_Version ;
      private string AV114TFOT_TGT_Version_Sel ;
      /// <summary>
      /// Selector and operator comboboxes for rows 1 to 3. Handlers set CurrentValue from the
      /// matching field and then send ToJavascriptSource under the control's internal name, so the
      /// page shows the server's choice.
      /// </summary>
      private GXCombobox cmbavDynamicfiltersselector1 ;
      private GXCombobox cmbavDynamicfiltersoperator1 ;
      private GXCombobox cmbavDynamicfiltersselector2 ;
      private GXCombobox cmbavDynamicfiltersoperator2 ;
      private GXCombobox cmbavDynamicfiltersselector3 ;
      private GXCombobox cmbavDynamicfiltersoperator3 ;
      /// <summary>
      /// Structured state sent back whole through ajax_rsp_assign_sdt_attri by every handler that
      /// refreshes or clears row 3's values; E308Z2 sends none of them.
      /// </summary>
      private GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV61ManageFiltersData ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV58ColumnsSelector ;

      /// <summary>
      /// Removes the third filter row. It sets the removing flag, disables row 3 and runs S212,
      /// S222 and S232 in that order, stopping at the first that sets returnInSub. It then clears
      /// the flag, refreshes the grid, and sends back all six filter comboboxes and the grid,
      /// column and filter-menu state.
      /// </summary>
      protected void E228Z2( )
      {
         returnInSub = false;
         // Set and published before the subroutines run, so they and the client see a removal in
         // progress.
         AV52DynamicFiltersRemoving = true;
         AssignAttri("", false, "AV52DynamicFiltersRemoving", AV52DynamicFiltersRemoving);
         // Disabled before the subroutines so they already treat row 3 as gone.
         AV40DynamicFiltersEnabled3 = false;
         AssignAttri("", false, "AV40DynamicFiltersEnabled3", AV40DynamicFiltersEnabled3);
         // Any of these three can stop the handler; the later ones and the refresh then do not
         // run.
         S212 ();
         if (returnInSub) return;
         S222 ();
         if (returnInSub) return;
         S232 ();
         if (returnInSub) return;
         // Cleared only after all three subroutines have completed, so the refresh sees a normal
         // state.
         AV52DynamicFiltersRemoving = false;
         AssignAttri("", false, "AV52DynamicFiltersRemoving", AV52DynamicFiltersRemoving);
         // Every filter, ordering, column and authorization field is passed by position. Adding or
         // removing a parameter of gxgrGrid_refresh means changing this call and the matching
         // calls in E178Z2 and E318Z2 in the same way.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
         // Grid state is sent right after the refresh, ahead of the comboboxes.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
         // Selectors are trimmed on the right only, while operators are numbers turned into text
         // and trimmed on both sides.
         cmbavDynamicfiltersselector2.CurrentValue = StringUtil.RTrim( AV29DynamicFiltersSelector2);
         AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", cmbavDynamicfiltersselector2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector3.CurrentValue = StringUtil.RTrim( AV41DynamicFiltersSelector3);
         AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", cmbavDynamicfiltersselector3.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         cmbavDynamicfiltersselector1.CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
         AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", cmbavDynamicfiltersselector1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Sends the columns selector and the filter-menu data last, whatever the subroutines
         // changed.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58ColumnsSelector", AV58ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61ManageFiltersData", AV61ManageFiltersData);
      }

      /// <summary>
      /// Handles a change of row 3's selector. It resets that row's operator to 0 and runs S142. If
      /// S142 does not abort, it shows the operator value now held in the combobox. It does not
      /// refresh the grid or send back any structured state.
      /// </summary>
      protected void E308Z2( )
      {
         returnInSub = false;
         // Reset before S142 so the subroutine starts from operator 0.
         AV42DynamicFiltersOperator3 = 0;
         AssignAttri("", false, "AV42DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
         S142 ();
         if (returnInSub) return;
         // Reads the operator after S142 ran, so any value S142 set wins over the 0 set above.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Handles a change of row 3's date range. It reports both dates in the "99/99/9999" picture
      /// and refreshes the grid with the current state. It then sends back the three operator
      /// comboboxes and the column, filter-menu and grid state. It calls no subroutines, so
      /// returnInSub cannot end it early.
      /// </summary>
      protected void E178Z2( )
      {
         returnInSub = false;
         // Both dates are sent formatted as text rather than as raw DateTime values.
         AssignAttri("", false, "AV155OT_FechaCarga3", context.localUtil.Format(AV155OT_FechaCarga3, "99/99/9999"));
         AssignAttri("", false, "AV156OT_FechaCarga_To3", context.localUtil.Format(AV156OT_FechaCarga_To3, "99/99/9999"));
         // Same positional argument list as the other refresh calls; the two date fields sent
         // above are part of it.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
         // Only the operator comboboxes are refreshed here; the selectors are left as they are.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Unlike E228Z2, grid state is sent last, after the columns selector and filter-menu
         // data.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58ColumnsSelector", AV58ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61ManageFiltersData", AV61ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Clears the value of row 3 according to its selector. "OTHDL" sets the number to 0 and runs
      /// S282, and "OT_FECHACARGA" sets both dates to DateTime.MinValue and runs S292. Either
      /// branch then refreshes the grid. Any other selector clears nothing and skips the refresh,
      /// but the operator comboboxes and structured state are still sent.
      /// </summary>
      protected void E318Z2( )
      {
         returnInSub = false;
         // The branch is chosen by selector text, so a selector other than these two codes clears
         // no value.
         if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OTHDL") == 0 )
         {
            // Cleared and published before S282 runs, so the subroutine works with 0.
            AV43OTHDL3 = 0;
            AssignAttri("", false, "AV43OTHDL3", StringUtil.LTrimStr( (decimal)(AV43OTHDL3), 6, 0));
            // If S282 sets returnInSub, the handler ends here without a refresh or any response
            // updates.
            S282 ();
            if (returnInSub) return;
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV41DynamicFiltersSelector3, "OT_FECHACARGA") == 0 )
         {
            // Both ends of the row-3 date range are reset to DateTime.MinValue and reported in the
            // "99/99/9999" picture before S292 runs.
            AV155OT_FechaCarga3 = DateTime.MinValue;
            AssignAttri("", false, "AV155OT_FechaCarga3", context.localUtil.Format(AV155OT_FechaCarga3, "99/99/9999"));
            AV156OT_FechaCarga_To3 = DateTime.MinValue;
            AssignAttri("", false, "AV156OT_FechaCarga_To3", context.localUtil.Format(AV156OT_FechaCarga_To3, "99/99/9999"));
            // An abort from S292 skips the refresh and everything after the branch.
            S292 ();
            if (returnInSub) return;
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV160VELRANEXGrupoID1, AV20OTAgente1, AV19OTHDL1, AV21OTNumero1, AV24OTTipo1, AV25OTMarca1, AV26OTVIN1, AV27OTPatente1, AV140OTRutCliente1, AV141OTNombreCliente1, AV29DynamicFiltersSelector2, AV30DynamicFiltersOperator2, AV161VELRANEXGrupoID2, AV32OTAgente2, AV31OTHDL2, AV33OTNumero2, AV36OTTipo2, AV37OTMarca2, AV38OTVIN2, AV39OTPatente2, AV142OTRutCliente2, AV143OTNombreCliente2, AV41DynamicFiltersSelector3, AV42DynamicFiltersOperator3, AV162VELRANEXGrupoID3, AV44OTAgente3, AV43OTHDL3, AV45OTNumero3, AV48OTTipo3, AV49OTMarca3, AV50OTVIN3, AV51OTPatente3, AV144OTRutCliente3, AV145OTNombreCliente3, AV151OT_FechaCarga1, AV153OT_FechaCarga2, AV155OT_FechaCarga3, AV63ManageFiltersExecutionStep, AV28DynamicFiltersEnabled2, AV40DynamicFiltersEnabled3, AV58ColumnsSelector, AV167Pgmname, AV152OT_FechaCarga_To1, AV154OT_FechaCarga_To2, AV156OT_FechaCarga_To3, AV163TFCCSGrupoID, AV164TFCCSGrupoID_Sel, AV64TFOTHDL, AV65TFOTHDL_To, AV66TFOTAgente, AV67TFOTAgente_Sel, AV68TFOTNumero, AV69TFOTNumero_Sel, AV70TFOTFechaEnvio, AV71TFOTFechaEnvio_To, AV75TFOTFechaIngreso, AV76TFOTFechaIngreso_To, AV80TFOTNombreTaller, AV81TFOTNombreTaller_Sel, AV82TFOTMarca, AV83TFOTMarca_Sel, AV84TFOTVIN, AV85TFOTVIN_Sel, AV86TFOTPatente, AV87TFOTPatente_Sel, AV88TFOTKilometraje, AV89TFOTKilometraje_To, AV90TFOTTipo, AV91TFOTTipo_Sel, AV92TFOTRutCliente, AV93TFOTRutCliente_Sel, AV146TFOTNombreCliente, AV147TFOTNombreCliente_Sel, AV94TFOTNombreAsesor, AV95TFOTNombreAsesor_Sel, AV96TFOT_TGT_AaK, AV97TFOT_TGT_AaK_To, AV101TFOT_TGT_Motor, AV102TFOT_TGT_Motor_Sel, AV103TFOT_TGT_Modelo, AV104TFOT_TGT_Modelo_Sel, AV105TFOT_TGT_CodigoModelo, AV106TFOT_TGT_CodigoModelo_Sel, AV107TFOT_TGT_Color, AV108TFOT_TGT_Color_Sel, AV109TFOT_TGT_Comision, AV110TFOT_TGT_Comision_Sel, AV111TFOT_TGT_Grupo, AV112TFOT_TGT_Grupo_Sel, AV113TFOT_TGT_Version, AV114TFOT_TGT_Version_Sel, AV115TFOT_TGT_VFABFAB, AV116TFOT_TGT_VFABFAB_Sel, AV117TFOT_FechaCarga, AV118TFOT_FechaCarga_To, AV122TFOT_HoraCarga, AV123TFOT_HoraCarga_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV53DynamicFiltersIgnoreFirst, AV52DynamicFiltersRemoving, AV132IsAuthorized_Display, AV148IsAuthorized_OTNumero, Gx_date, AV136IsAuthorized_Insert) ;
         }
         // Runs after either branch, and also when neither code matched, so the operator
         // comboboxes are always resent unless a subroutine aborted.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV30DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV42DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Structured state is sent even when no branch ran and the grid was not refreshed.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58ColumnsSelector", AV58ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV61ManageFiltersData", AV61ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
