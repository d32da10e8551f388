/*
 * Four handlers with the same shape, each tied to one date-range pair of the third dynamic-filter
 * row: AV186/AV187 Fecha_Documento, AV188/AV189 Fecha_Ingreso, AV190/AV191 FechaProceso and
 * AV147/AV148 VehCargaFecha. None of them changes a filter value. Each one sends its two dates
 * back to the client as text under the picture "99/99/9999". It then passes the page's whole
 * filter, column, ordering and grid state to gxgrGrid_refresh. After the refresh it reselects the
 * three operator combos from AV18, AV22 and AV26, and returns the column selector, the
 * manage-filters data and the grid state as structured values in the Ajax response.
 */
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class jsonstockvehicleww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the Fecha_Documento range of filter row 3 (AV186 from, AV187 to). It only
      /// republishes the current values: it sends both dates back, refreshes the grid, and then
      /// brings the operator combos and structured state in the response up to date.
      /// </summary>
      protected void E235Z2( )
      {
         // Resets the shared returnInSub flag first, so this handler starts with it false whatever
         // an earlier call left in it.
         returnInSub = false;
         // Sends the from date back as text under the picture "99/99/9999" (two digits, two digits
         // and four digits, split by slashes), so the client field shows the value the server
         // holds.
         AssignAttri("", false, "AV186SVvehiFecha_Documento3", context.localUtil.Format(AV186SVvehiFecha_Documento3, "99/99/9999"));
         // The to date goes out under the same picture, so both ends of the range reach the client
         // in one response.
         AssignAttri("", false, "AV187SVvehiFecha_Documento_To3", context.localUtil.Format(AV187SVvehiFecha_Documento_To3, "99/99/9999"));
         // Passes every grid input as it stands: the rows per page, all three dynamic-filter rows
         // (selector, operator and values), the per-column TF filters with their _Sel and _To
         // bounds, the ordering in AV14 and AV15, AV11GridState, the flags AV28 and AV29,
         // AV152IsAuthorized_Display and Gx_date. The argument order must match gxgrGrid_refresh's
         // parameter list. Many neighbouring arguments share a type, so swapping two of them would
         // still compile.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date) ;
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // The line above sets combo 1 to its operator number as text: StringUtil.Str(2, 4, 0)
         // gives "   2", which is trimmed to "2". This call then sends the combo's values, with
         // that selection, to the client. It runs after the refresh, so the combo shows AV18 as it
         // is once the refresh returns.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         // Same step for row 2, driven by AV22DynamicFiltersOperator2. An operator of 0 becomes
         // "0" after trimming.
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // Row 3 gets the same treatment from AV26DynamicFiltersOperator3. Without these three
         // calls, the client combos would keep whatever selection they showed before this
         // response.
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
         // Returns AV34ColumnsSelector as a structured value, so the client's column chooser
         // matches what the refresh was given.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // AV37ManageFiltersData is not an argument of the refresh, but it is still sent back with
         // the other structured values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // AV11GridState goes last. The refresh received it as an argument, and the client gets it
         // as it stands once that call has returned.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles the Fecha_Ingreso range of filter row 3 (AV188 from, AV189 to). Its steps and
      /// their order match E235Z2; only the two dates sent back first differ.
      /// </summary>
      protected void E245Z2( )
      {
         // Clears returnInSub before any other step, as every handler here does.
         returnInSub = false;
         // The from date of the Fecha_Ingreso pair is sent back as "99/99/9999" text.
         AssignAttri("", false, "AV188SVvehiFecha_Ingreso3", context.localUtil.Format(AV188SVvehiFecha_Ingreso3, "99/99/9999"));
         // Its to date follows under the same picture.
         AssignAttri("", false, "AV189SVvehiFecha_Ingreso_To3", context.localUtil.Format(AV189SVvehiFecha_Ingreso_To3, "99/99/9999"));
         // This argument list is identical to the one in E235Z2. If a parameter of
         // gxgrGrid_refresh is added or reordered, all four calls in this part of the class must
         // change the same way.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date) ;
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Operator combo 1 is reselected from AV18 after the refresh and its values are pushed to
         // the client.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         // Combo 2 follows from AV22, converted to trimmed text in the same way.
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // Combo 3 is set from AV26 and sent in the same response.
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
         // The column selector state is returned as a structured value.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // The manage-filters data is sent back unchanged.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // The grid state closes the response, as in the other handlers.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles the FechaProceso range of filter row 3 (AV190 from, AV191 to). It follows the same
      /// sequence: republish dates, refresh, resync combos, return structured state.
      /// </summary>
      protected void E255Z2( )
      {
         // returnInSub starts false for this handler.
         returnInSub = false;
         // Sends AV190SVvehiFechaProceso3 back as "99/99/9999" text.
         AssignAttri("", false, "AV190SVvehiFechaProceso3", context.localUtil.Format(AV190SVvehiFechaProceso3, "99/99/9999"));
         // The upper bound AV191 goes out under the same picture.
         AssignAttri("", false, "AV191SVvehiFechaProceso_To3", context.localUtil.Format(AV191SVvehiFechaProceso_To3, "99/99/9999"));
         // The refresh again gets the full state. Both FechaProceso bounds of row 3 appear in this
         // list (AV190 among the from dates, AV191 among the to dates), so they take effect
         // through this call rather than through the two lines above.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date) ;
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Combo 1 is resynced from AV18 once the refresh has run.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         // Combo 2 is resynced from AV22.
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // Combo 3 is resynced from AV26.
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
         // AV34ColumnsSelector is returned to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // AV37ManageFiltersData is returned to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // AV11GridState is returned last.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles the VehCargaFecha range of filter row 3 (AV147 from, AV148 to). Unlike the other
      /// three pairs, these attributes use the VehCargaFecha spelling, so the names here must match
      /// the ones in the refresh argument list exactly.
      /// </summary>
      protected void E265Z2( )
      {
         // Resets returnInSub as the first step.
         returnInSub = false;
         // The from date AV147 is echoed as "99/99/9999" text.
         AssignAttri("", false, "AV147SVVehCargaFecha3", context.localUtil.Format(AV147SVVehCargaFecha3, "99/99/9999"));
         // The to date AV148 is echoed under the same picture.
         AssignAttri("", false, "AV148SVVehCargaFecha_To3", context.localUtil.Format(AV148SVVehCargaFecha_To3, "99/99/9999"));
         // Same full-state refresh. AV147 sits with the other from dates of row 3 and AV148 with
         // the to dates, matching the other pairs' positions.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV156tbCountry1, AV130VELRANEXGrupoID1, AV131SVvehiSucursalId1, AV159SVvehiSucursal1, AV132SVRecordId1, AV19SVvehiEmpresaId1, AV160SVvehiCondicionId1, AV161SVvehiNumero_VIN1, AV162SVvehiCodigo_Interno1, AV136SvvehHomologado1, AV163SVvehiDocumento_Compra1, AV135SVvehCargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV157tbCountry2, AV137VELRANEXGrupoID2, AV138SVvehiSucursalId2, AV170SVvehiSucursal2, AV139SVRecordId2, AV23SVvehiEmpresaId2, AV171SVvehiCondicionId2, AV172SVvehiNumero_VIN2, AV173SVvehiCodigo_Interno2, AV143SvvehHomologado2, AV174SVvehiDocumento_Compra2, AV142SVvehCargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV158tbCountry3, AV144VELRANEXGrupoID3, AV145SVvehiSucursalId3, AV181SVvehiSucursal3, AV146SVRecordId3, AV27SVvehiEmpresaId3, AV182SVvehiCondicionId3, AV183SVvehiNumero_VIN3, AV184SVvehiCodigo_Interno3, AV150SvvehHomologado3, AV185SVvehiDocumento_Compra3, AV149SVvehCargaHora3, AV164SVvehiFecha_Documento1, AV166SVvehiFecha_Ingreso1, AV168SVvehiFechaProceso1, AV133SVVehCargaFecha1, AV175SVvehiFecha_Documento2, AV177SVvehiFecha_Ingreso2, AV179SVvehiFechaProceso2, AV140SVVehCargaFecha2, AV186SVvehiFecha_Documento3, AV188SVvehiFecha_Ingreso3, AV190SVvehiFechaProceso3, AV147SVVehCargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV203Pgmname, AV165SVvehiFecha_Documento_To1, AV167SVvehiFecha_Ingreso_To1, AV169SVvehiFechaProceso_To1, AV134SVVehCargaFecha_To1, AV176SVvehiFecha_Documento_To2, AV178SVvehiFecha_Ingreso_To2, AV180SVvehiFechaProceso_To2, AV141SVVehCargaFecha_To2, AV187SVvehiFecha_Documento_To3, AV189SVvehiFecha_Ingreso_To3, AV191SVvehiFechaProceso_To3, AV148SVVehCargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFSVvehiSucursalId, AV45TFSVvehiSucursalId_To, AV52TFSVvehiSucursal, AV53TFSVvehiSucursal_Sel, AV46TFSVRecordId, AV47TFSVRecordId_Sel, AV48TFSVvehiEmpresaId, AV49TFSVvehiEmpresaId_To, AV56TFSVvehiCondicionId, AV57TFSVvehiCondicionId_To, AV61TFSVvehiNumero_VIN, AV62TFSVvehiNumero_VIN_Sel, AV67TFSVvehiCodigo_Interno, AV68TFSVvehiCodigo_Interno_Sel, AV128TFSvvehHomologado, AV129TFSvvehHomologado_To, AV83TFSVvehiDocumento_Compra, AV84TFSVvehiDocumento_Compra_Sel, AV87TFSVvehiFecha_Documento, AV88TFSVvehiFecha_Documento_To, AV92TFSVvehiFecha_Ingreso, AV93TFSVvehiFecha_Ingreso_To, AV97TFSVvehiFechaProceso, AV98TFSVvehiFechaProceso_To, AV121TFSVVehCargaFecha, AV122TFSVVehCargaFecha_To, AV126TFSVvehCargaHora, AV127TFSVvehCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV152IsAuthorized_Display, Gx_date) ;
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Combo 1 is set from AV18 and pushed to the client.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         // Combo 2 is set from AV22 and pushed to the client.
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
         ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // Combo 3 is set from AV26 and pushed to the client.
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
         // The column selector goes back in the response.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // The manage-filters data goes back in the response.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // The grid state is the last value returned, as in every handler here.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
