/*
 * Event handlers for the third row of a web grid's dynamic filter panel. The partial class keeps
 * the page's filter state in fields: three dynamic filter rows, each with a selector, an operator
 * and values whose names end in 1, 2 or 3, plus column-title filters with the TF prefix that come
 * as text/_Sel or from/_To pairs. Each handler first clears returnInSub and then changes or
 * reformats some of that state. It then passes the whole state to gxgrGrid_refresh and finally
 * pushes the operator combos and three structured values back to the client through the AJAX
 * response. If a subroutine sets returnInSub, the handler returns at once and skips the refresh
 * and the client sync.
 */
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class renretia_cotizacion_vehiculoww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Numeric operator chosen in each filter row. The matching cmbavDynamicfiltersoperator combo
      /// shows it as a trimmed string of up to four digits, and E333S2 resets row 3's operator to
      /// 0.
      /// </summary>
      private short AV18DynamicFiltersOperator1 ;
      private short AV143OV_Homologado1 ;
      private short AV22DynamicFiltersOperator2 ;
      private short AV150OV_Homologado2 ;
      private short AV26DynamicFiltersOperator3 ;
      private short AV157OV_Homologado3 ;
      /// <summary>
      /// Passed unchanged to every gxgrGrid_refresh call. None of the handlers shown here read it
      /// or change it.
      /// </summary>
      private short AV39ManageFiltersExecutionStep ;
      /// <summary>
      /// From/to range for the Homologado column filter, and the first of several _To pairs that
      /// gxgrGrid_refresh receives side by side.
      /// </summary>
      private short AV135TFOV_Homologado ;
      private short AV136TFOV_Homologado_To ;
      private short AV14OrderedBy ;
      /// <summary>
      /// Grid page size, always passed as the first argument of gxgrGrid_refresh.
      /// </summary>
      private int subGrid_Rows ;
      /// <summary>
      /// Cotizacion code value for each filter row, held as long, with a from/to pair for the
      /// column filter at AV46/AV47.
      /// </summary>
      private long AV139OV_CodigoCotizacion1 ;
      private long AV146OV_CodigoCotizacion2 ;
      private long AV153OV_CodigoCotizacion3 ;
      private long AV46TFOV_CodigoCotizacion ;
      private long AV47TFOV_CodigoCotizacion_To ;
      /// <summary>
      /// Per-row string filter values. The digit at the end of each name ties the value to dynamic
      /// filter row 1, 2 or 3.
      /// </summary>
      private string AV161tbCountry1 ;
      private string AV137VELRANEXGrupoID1 ;
      private string AV168OV_CodigoColor1 ;
      private string AV173OV_AutorizacionTDP1 ;
      private string AV142OV_CargaHora1 ;
      private string AV163tbCountry2 ;
      private string AV144VELRANEXGrupoID2 ;
      private string AV177OV_CodigoColor2 ;
      private string AV182OV_AutorizacionTDP2 ;
      private string AV149OV_CargaHora2 ;
      private string AV165tbCountry3 ;
      private string AV151VELRANEXGrupoID3 ;
      private string AV186OV_CodigoColor3 ;
      private string AV191OV_AutorizacionTDP3 ;
      private string AV156OV_CargaHora3 ;
      /// <summary>
      /// Column-title filters come in pairs: the typed text and the _Sel value picked from a list.
      /// Both are passed to the refresh.
      /// </summary>
      private string AV40TFtbCountry ;
      private string AV41TFtbCountry_Sel ;
      private string AV199Pgmname ;
      private string AV42TFCCSGrupoID ;
      private string AV43TFCCSGrupoID_Sel ;
      private string AV68TFOV_CodigoColor ;
      private string AV69TFOV_CodigoColor_Sel ;
      private string AV107TFOV_AutorizacionTDP ;
      private string AV108TFOV_AutorizacionTDP_Sel ;
      private string AV133TFOV_CargaHora ;
      private string AV134TFOV_CargaHora_Sel ;
      /// <summary>
      /// Client-side control names for the three operator combos, used as the target when
      /// AssignProp sends each combo's "Values".
      /// </summary>
      private string cmbavDynamicfiltersoperator1_Internalname ;
      private string cmbavDynamicfiltersoperator2_Internalname ;
      private string cmbavDynamicfiltersoperator3_Internalname ;
      /// <summary>
      /// Date filter values for each row, each with a matching _To field that closes the range.
      /// FechaVenta dates are formatted with "99/99/99" and CargaFecha dates with "99/99/9999" when
      /// sent to the client.
      /// </summary>
      private System.DateTime AV174OV_FechaVenta1 ;
      private System.DateTime AV140OV_CargaFecha1 ;
      private System.DateTime AV183OV_FechaVenta2 ;
      private System.DateTime AV147OV_CargaFecha2 ;
      private System.DateTime AV192OV_FechaVenta3 ;
      private System.DateTime AV154OV_CargaFecha3 ;
      private System.DateTime AV175OV_FechaVenta_To1 ;
      private System.DateTime AV141OV_CargaFecha_To1 ;
      private System.DateTime AV184OV_FechaVenta_To2 ;
      private System.DateTime AV148OV_CargaFecha_To2 ;
      private System.DateTime AV193OV_FechaVenta_To3 ;
      private System.DateTime AV155OV_CargaFecha_To3 ;
      private System.DateTime AV74TFOV_FechaVenta ;
      private System.DateTime AV75TFOV_FechaVenta_To ;
      private System.DateTime AV128TFOV_CargaFecha ;
      private System.DateTime AV129TFOV_CargaFecha_To ;
      /// <summary>
      /// Passed to the refresh together with the authorization flags, after
      /// AV127IsAuthorized_Display.
      /// </summary>
      private System.DateTime Gx_date ;
      /// <summary>
      /// Flags for whether filter rows 2 and 3 are on. Row 1 has no such field here.
      /// </summary>
      private bool AV20DynamicFiltersEnabled2 ;
      private bool AV24DynamicFiltersEnabled3 ;
      /// <summary>
      /// Sort direction, paired with AV14OrderedBy. Both are passed to the refresh in that order.
      /// </summary>
      private bool AV15OrderedDsc ;
      /// <summary>
      /// Dynamic filter bookkeeping flags. They are only passed through to the refresh here.
      /// </summary>
      private bool AV29DynamicFiltersIgnoreFirst ;
      private bool AV28DynamicFiltersRemoving ;
      /// <summary>
      /// Authorization flags passed to the refresh as its display and insert arguments.
      /// </summary>
      private bool AV127IsAuthorized_Display ;
      private bool AV125IsAuthorized_Insert ;
      /// <summary>
      /// Early-exit signal for subroutines. Each handler sets it to false on entry and checks it
      /// right after calling S142, S282 or S292, returning at once if it is true.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Filter selector for each row. E343S2 compares row 3's selector by exact string match
      /// against "OV_FECHAVENTA" and "OV_CARGAFECHA".
      /// </summary>
      private string AV17DynamicFiltersSelector1 ;
      private string AV138OV_CodigoDealer1 ;
      private string AV162OV_CodigoMarca1 ;
      private string AV167OV_CodigoModelo1 ;
      private string AV169OV_Version1 ;
      private string AV19OV_NombreEmpresa1 ;
      private string AV170OV_NombreVELRANEX1 ;
      private string AV171OV_VIN1 ;
      private string AV172OV_RutCliente1 ;
      private string AV21DynamicFiltersSelector2 ;
      private string AV145OV_CodigoDealer2 ;
      private string AV164OV_CodigoMarca2 ;
      private string AV176OV_CodigoModelo2 ;
      private string AV178OV_Version2 ;
      private string AV23OV_NombreEmpresa2 ;
      private string AV179OV_NombreVELRANEX2 ;
      private string AV180OV_VIN2 ;
      private string AV181OV_RutCliente2 ;
      private string AV25DynamicFiltersSelector3 ;
      private string AV152OV_CodigoDealer3 ;
      private string AV166OV_CodigoMarca3 ;
      private string AV185OV_CodigoModelo3 ;
      private string AV187OV_Version3 ;
      private string AV27OV_NombreEmpresa3 ;
      private string AV188OV_NombreVELRANEX3 ;
      private string AV189OV_VIN3 ;
      private string AV190OV_RutCliente3 ;
      private string AV44TFOV_CodigoDealer ;
      private string AV45TFOV_CodigoDealer_Sel ;
      private string AV58TFOV_CodigoMarca ;
      private string AV59TFOV_CodigoMarca_Sel ;
      private string AV62TFOV_CodigoModelo ;
      private string AV63TFOV_CodigoModelo_Sel ;
      private string AV66TFOV_Version ;
      private string AV67TFOV_Version_Sel ;
      private string AV48TFOV_NombreEmpresa ;
      private string AV49TFOV_NombreEmpresa_Sel ;
      private string AV50TFOV_NombreVELRANEX ;
      private string AV51TFOV_NombreVELRANEX_Sel ;
      private string AV56TFOV_VIN ;
      private string AV57TFOV_VIN_Sel ;
      private string AV105TFOV_RutCliente ;
      private string AV106TFOV_RutCliente_Sel ;
      /// <summary>
      /// Operator combos for the three rows. Their CurrentValue is reset from the AV…Operator
      /// fields before they are serialized to JavaScript.
      /// </summary>
      private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersoperator1 ;
      private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersoperator2 ;
      private GeneXus.WebControls.GXCombobox cmbavDynamicfiltersoperator3 ;
      /// <summary>
      /// Structured values sent back whole to the client at the end of the handlers, through
      /// ajax_rsp_assign_sdt_attri.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV37ManageFiltersData ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;

      /// <summary>
      /// Handles a click on row 3's operator combo. It resets the operator to 0, runs S142 and then
      /// syncs the combo, unless S142 asked for an early return.
      /// </summary>
      protected void E333S2( )
      {
         /* Dynamicfiltersoperator3_Click Routine */
         returnInSub = false;
         // Resets row 3's operator to 0 and echoes it to the client as a left-trimmed string, so 0
         // is sent as "0".
         AV26DynamicFiltersOperator3 = 0;
         base.AssignAttri("", false, "AV26DynamicFiltersOperator3", StringUtil.LTrimStr( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // S142 runs after the reset, so it sees operator 0. If it sets returnInSub, the combo
         // update below is skipped.
         S142 ();
         if (returnInSub) return;
         // Str pads the value to four characters, so 0 becomes "   0", and Trim reduces it to "0"
         // to match the combo's option value.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         // Sends the combo's option list and its current selection to the client under the
         // property name "Values".
         base.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Echoes row 3's FechaVenta range back to the client, reloads the grid with all current
      /// filter state and then resyncs the operator combos and structured values.
      /// </summary>
      protected void E193S2( )
      {
         returnInSub = false;
         // Both ends of the range use the two-digit-year format "99/99/99", the same format E343S2
         // uses when it clears these fields.
         base.AssignAttri("", false, "AV192OV_FechaVenta3", context.localUtil.Format(AV192OV_FechaVenta3, "99/99/99"));
         base.AssignAttri("", false, "AV193OV_FechaVenta_To3", context.localUtil.Format(AV193OV_FechaVenta_To3, "99/99/99"));
         // Arguments are positional and must match the gxgrGrid_refresh parameter list exactly.
         // Any filter field added or removed has to be changed in every such call in this file,
         // and there are four of them.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138OV_CodigoDealer1, AV139OV_CodigoCotizacion1, AV162OV_CodigoMarca1, AV167OV_CodigoModelo1, AV168OV_CodigoColor1, AV169OV_Version1, AV19OV_NombreEmpresa1, AV170OV_NombreVELRANEX1, AV171OV_VIN1, AV172OV_RutCliente1, AV173OV_AutorizacionTDP1, AV143OV_Homologado1, AV142OV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV163tbCountry2, AV144VELRANEXGrupoID2, AV145OV_CodigoDealer2, AV146OV_CodigoCotizacion2, AV164OV_CodigoMarca2, AV176OV_CodigoModelo2, AV177OV_CodigoColor2, AV178OV_Version2, AV23OV_NombreEmpresa2, AV179OV_NombreVELRANEX2, AV180OV_VIN2, AV181OV_RutCliente2, AV182OV_AutorizacionTDP2, AV150OV_Homologado2, AV149OV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV165tbCountry3, AV151VELRANEXGrupoID3, AV152OV_CodigoDealer3, AV153OV_CodigoCotizacion3, AV166OV_CodigoMarca3, AV185OV_CodigoModelo3, AV186OV_CodigoColor3, AV187OV_Version3, AV27OV_NombreEmpresa3, AV188OV_NombreVELRANEX3, AV189OV_VIN3, AV190OV_RutCliente3, AV191OV_AutorizacionTDP3, AV157OV_Homologado3, AV156OV_CargaHora3, AV174OV_FechaVenta1, AV140OV_CargaFecha1, AV183OV_FechaVenta2, AV147OV_CargaFecha2, AV192OV_FechaVenta3, AV154OV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV199Pgmname, AV175OV_FechaVenta_To1, AV141OV_CargaFecha_To1, AV184OV_FechaVenta_To2, AV148OV_CargaFecha_To2, AV193OV_FechaVenta_To3, AV155OV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOV_CodigoDealer, AV45TFOV_CodigoDealer_Sel, AV46TFOV_CodigoCotizacion, AV47TFOV_CodigoCotizacion_To, AV58TFOV_CodigoMarca, AV59TFOV_CodigoMarca_Sel, AV62TFOV_CodigoModelo, AV63TFOV_CodigoModelo_Sel, AV68TFOV_CodigoColor, AV69TFOV_CodigoColor_Sel, AV66TFOV_Version, AV67TFOV_Version_Sel, AV48TFOV_NombreEmpresa, AV49TFOV_NombreEmpresa_Sel, AV50TFOV_NombreVELRANEX, AV51TFOV_NombreVELRANEX_Sel, AV56TFOV_VIN, AV57TFOV_VIN_Sel, AV105TFOV_RutCliente, AV106TFOV_RutCliente_Sel, AV107TFOV_AutorizacionTDP, AV108TFOV_AutorizacionTDP_Sel, AV135TFOV_Homologado, AV136TFOV_Homologado_To, AV74TFOV_FechaVenta, AV75TFOV_FechaVenta_To, AV128TFOV_CargaFecha, AV129TFOV_CargaFecha_To, AV133TFOV_CargaHora, AV134TFOV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         // After the refresh, all three operator combos are re-sent so the client shows the
         // operator values held in the server fields.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Column selector, saved-filter menu data and grid state are sent as whole objects, in
         // this order, after the combos.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same flow as E193S2 but for row 3's CargaFecha range, which is echoed with the
      /// four-digit-year format "99/99/9999".
      /// </summary>
      protected void E203S2( )
      {
         returnInSub = false;
         // Uses the "99/99/9999" format, unlike the FechaVenta fields, which use "99/99/99".
         base.AssignAttri("", false, "AV154OV_CargaFecha3", context.localUtil.Format(AV154OV_CargaFecha3, "99/99/9999"));
         base.AssignAttri("", false, "AV155OV_CargaFecha_To3", context.localUtil.Format(AV155OV_CargaFecha_To3, "99/99/9999"));
         // Full-state refresh with the same positional arguments as the other calls, so it must
         // stay in step with the gxgrGrid_refresh signature.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138OV_CodigoDealer1, AV139OV_CodigoCotizacion1, AV162OV_CodigoMarca1, AV167OV_CodigoModelo1, AV168OV_CodigoColor1, AV169OV_Version1, AV19OV_NombreEmpresa1, AV170OV_NombreVELRANEX1, AV171OV_VIN1, AV172OV_RutCliente1, AV173OV_AutorizacionTDP1, AV143OV_Homologado1, AV142OV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV163tbCountry2, AV144VELRANEXGrupoID2, AV145OV_CodigoDealer2, AV146OV_CodigoCotizacion2, AV164OV_CodigoMarca2, AV176OV_CodigoModelo2, AV177OV_CodigoColor2, AV178OV_Version2, AV23OV_NombreEmpresa2, AV179OV_NombreVELRANEX2, AV180OV_VIN2, AV181OV_RutCliente2, AV182OV_AutorizacionTDP2, AV150OV_Homologado2, AV149OV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV165tbCountry3, AV151VELRANEXGrupoID3, AV152OV_CodigoDealer3, AV153OV_CodigoCotizacion3, AV166OV_CodigoMarca3, AV185OV_CodigoModelo3, AV186OV_CodigoColor3, AV187OV_Version3, AV27OV_NombreEmpresa3, AV188OV_NombreVELRANEX3, AV189OV_VIN3, AV190OV_RutCliente3, AV191OV_AutorizacionTDP3, AV157OV_Homologado3, AV156OV_CargaHora3, AV174OV_FechaVenta1, AV140OV_CargaFecha1, AV183OV_FechaVenta2, AV147OV_CargaFecha2, AV192OV_FechaVenta3, AV154OV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV199Pgmname, AV175OV_FechaVenta_To1, AV141OV_CargaFecha_To1, AV184OV_FechaVenta_To2, AV148OV_CargaFecha_To2, AV193OV_FechaVenta_To3, AV155OV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOV_CodigoDealer, AV45TFOV_CodigoDealer_Sel, AV46TFOV_CodigoCotizacion, AV47TFOV_CodigoCotizacion_To, AV58TFOV_CodigoMarca, AV59TFOV_CodigoMarca_Sel, AV62TFOV_CodigoModelo, AV63TFOV_CodigoModelo_Sel, AV68TFOV_CodigoColor, AV69TFOV_CodigoColor_Sel, AV66TFOV_Version, AV67TFOV_Version_Sel, AV48TFOV_NombreEmpresa, AV49TFOV_NombreEmpresa_Sel, AV50TFOV_NombreVELRANEX, AV51TFOV_NombreVELRANEX_Sel, AV56TFOV_VIN, AV57TFOV_VIN_Sel, AV105TFOV_RutCliente, AV106TFOV_RutCliente_Sel, AV107TFOV_AutorizacionTDP, AV108TFOV_AutorizacionTDP_Sel, AV135TFOV_Homologado, AV136TFOV_Homologado_To, AV74TFOV_FechaVenta, AV75TFOV_FechaVenta_To, AV128TFOV_CargaFecha, AV129TFOV_CargaFecha_To, AV133TFOV_CargaHora, AV134TFOV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         // Resyncs all three operator combos after the refresh, not just row 3's.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Sends the same three structured values as the other handlers, in the same order.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles a change of row 3's selector. If the new selector is one of the two date fields,
      /// it clears that field's range, runs that field's subroutine and reloads the grid. For any
      /// other selector it only resyncs the combos and structured values, with no refresh.
      /// </summary>
      protected void E343S2( )
      {
         /* Dynamicfiltersselector3_Click Routine */
         returnInSub = false;
         // StrCmp returns 0 only on an exact match, so a selector with different case or extra
         // spaces falls through to the end with no date cleared and no refresh.
         if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_FECHAVENTA") == 0 )
         {
            // YMDToD(0, 0, 0) yields the empty date. Both ends of the range are cleared so a range
            // entered under an earlier selection does not carry over.
            AV192OV_FechaVenta3 = context.localUtil.YMDToD( 0, 0, 0);
            base.AssignAttri("", false, "AV192OV_FechaVenta3", context.localUtil.Format(AV192OV_FechaVenta3, "99/99/99"));
            AV193OV_FechaVenta_To3 = context.localUtil.YMDToD( 0, 0, 0);
            base.AssignAttri("", false, "AV193OV_FechaVenta_To3", context.localUtil.Format(AV193OV_FechaVenta_To3, "99/99/99"));
            // S282 runs after both dates are cleared. If it sets returnInSub, the method returns
            // before the refresh and before the combo and structured-value sync at the end.
            S282 ();
            if (returnInSub) return;
            // The refresh happens only inside the two date branches, after their dates have been
            // reset to empty.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138OV_CodigoDealer1, AV139OV_CodigoCotizacion1, AV162OV_CodigoMarca1, AV167OV_CodigoModelo1, AV168OV_CodigoColor1, AV169OV_Version1, AV19OV_NombreEmpresa1, AV170OV_NombreVELRANEX1, AV171OV_VIN1, AV172OV_RutCliente1, AV173OV_AutorizacionTDP1, AV143OV_Homologado1, AV142OV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV163tbCountry2, AV144VELRANEXGrupoID2, AV145OV_CodigoDealer2, AV146OV_CodigoCotizacion2, AV164OV_CodigoMarca2, AV176OV_CodigoModelo2, AV177OV_CodigoColor2, AV178OV_Version2, AV23OV_NombreEmpresa2, AV179OV_NombreVELRANEX2, AV180OV_VIN2, AV181OV_RutCliente2, AV182OV_AutorizacionTDP2, AV150OV_Homologado2, AV149OV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV165tbCountry3, AV151VELRANEXGrupoID3, AV152OV_CodigoDealer3, AV153OV_CodigoCotizacion3, AV166OV_CodigoMarca3, AV185OV_CodigoModelo3, AV186OV_CodigoColor3, AV187OV_Version3, AV27OV_NombreEmpresa3, AV188OV_NombreVELRANEX3, AV189OV_VIN3, AV190OV_RutCliente3, AV191OV_AutorizacionTDP3, AV157OV_Homologado3, AV156OV_CargaHora3, AV174OV_FechaVenta1, AV140OV_CargaFecha1, AV183OV_FechaVenta2, AV147OV_CargaFecha2, AV192OV_FechaVenta3, AV154OV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV199Pgmname, AV175OV_FechaVenta_To1, AV141OV_CargaFecha_To1, AV184OV_FechaVenta_To2, AV148OV_CargaFecha_To2, AV193OV_FechaVenta_To3, AV155OV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOV_CodigoDealer, AV45TFOV_CodigoDealer_Sel, AV46TFOV_CodigoCotizacion, AV47TFOV_CodigoCotizacion_To, AV58TFOV_CodigoMarca, AV59TFOV_CodigoMarca_Sel, AV62TFOV_CodigoModelo, AV63TFOV_CodigoModelo_Sel, AV68TFOV_CodigoColor, AV69TFOV_CodigoColor_Sel, AV66TFOV_Version, AV67TFOV_Version_Sel, AV48TFOV_NombreEmpresa, AV49TFOV_NombreEmpresa_Sel, AV50TFOV_NombreVELRANEX, AV51TFOV_NombreVELRANEX_Sel, AV56TFOV_VIN, AV57TFOV_VIN_Sel, AV105TFOV_RutCliente, AV106TFOV_RutCliente_Sel, AV107TFOV_AutorizacionTDP, AV108TFOV_AutorizacionTDP_Sel, AV135TFOV_Homologado, AV136TFOV_Homologado_To, AV74TFOV_FechaVenta, AV75TFOV_FechaVenta_To, AV128TFOV_CargaFecha, AV129TFOV_CargaFecha_To, AV133TFOV_CargaHora, AV134TFOV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         }
         else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OV_CARGAFECHA") == 0 )
         {
            // Same reset for the CargaFecha range, echoed in the four-digit-year format.
            AV154OV_CargaFecha3 = context.localUtil.YMDToD( 0, 0, 0);
            base.AssignAttri("", false, "AV154OV_CargaFecha3", context.localUtil.Format(AV154OV_CargaFecha3, "99/99/9999"));
            AV155OV_CargaFecha_To3 = context.localUtil.YMDToD( 0, 0, 0);
            base.AssignAttri("", false, "AV155OV_CargaFecha_To3", context.localUtil.Format(AV155OV_CargaFecha_To3, "99/99/9999"));
            // S292 is the CargaFecha counterpart of S282 and has the same early-return check.
            S292 ();
            if (returnInSub) return;
            // Refresh for the CargaFecha branch, with the argument list shared by every call.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV161tbCountry1, AV137VELRANEXGrupoID1, AV138OV_CodigoDealer1, AV139OV_CodigoCotizacion1, AV162OV_CodigoMarca1, AV167OV_CodigoModelo1, AV168OV_CodigoColor1, AV169OV_Version1, AV19OV_NombreEmpresa1, AV170OV_NombreVELRANEX1, AV171OV_VIN1, AV172OV_RutCliente1, AV173OV_AutorizacionTDP1, AV143OV_Homologado1, AV142OV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV163tbCountry2, AV144VELRANEXGrupoID2, AV145OV_CodigoDealer2, AV146OV_CodigoCotizacion2, AV164OV_CodigoMarca2, AV176OV_CodigoModelo2, AV177OV_CodigoColor2, AV178OV_Version2, AV23OV_NombreEmpresa2, AV179OV_NombreVELRANEX2, AV180OV_VIN2, AV181OV_RutCliente2, AV182OV_AutorizacionTDP2, AV150OV_Homologado2, AV149OV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV165tbCountry3, AV151VELRANEXGrupoID3, AV152OV_CodigoDealer3, AV153OV_CodigoCotizacion3, AV166OV_CodigoMarca3, AV185OV_CodigoModelo3, AV186OV_CodigoColor3, AV187OV_Version3, AV27OV_NombreEmpresa3, AV188OV_NombreVELRANEX3, AV189OV_VIN3, AV190OV_RutCliente3, AV191OV_AutorizacionTDP3, AV157OV_Homologado3, AV156OV_CargaHora3, AV174OV_FechaVenta1, AV140OV_CargaFecha1, AV183OV_FechaVenta2, AV147OV_CargaFecha2, AV192OV_FechaVenta3, AV154OV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV199Pgmname, AV175OV_FechaVenta_To1, AV141OV_CargaFecha_To1, AV184OV_FechaVenta_To2, AV148OV_CargaFecha_To2, AV193OV_FechaVenta_To3, AV155OV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOV_CodigoDealer, AV45TFOV_CodigoDealer_Sel, AV46TFOV_CodigoCotizacion, AV47TFOV_CodigoCotizacion_To, AV58TFOV_CodigoMarca, AV59TFOV_CodigoMarca_Sel, AV62TFOV_CodigoModelo, AV63TFOV_CodigoModelo_Sel, AV68TFOV_CodigoColor, AV69TFOV_CodigoColor_Sel, AV66TFOV_Version, AV67TFOV_Version_Sel, AV48TFOV_NombreEmpresa, AV49TFOV_NombreEmpresa_Sel, AV50TFOV_NombreVELRANEX, AV51TFOV_NombreVELRANEX_Sel, AV56TFOV_VIN, AV57TFOV_VIN_Sel, AV105TFOV_RutCliente, AV106TFOV_RutCliente_Sel, AV107TFOV_AutorizacionTDP, AV108TFOV_AutorizacionTDP_Sel, AV135TFOV_Homologado, AV136TFOV_Homologado_To, AV74TFOV_FechaVenta, AV75TFOV_FechaVenta_To, AV128TFOV_CargaFecha, AV129TFOV_CargaFecha_To, AV133TFOV_CargaHora, AV134TFOV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV127IsAuthorized_Display, Gx_date, AV125IsAuthorized_Insert) ;
         }
         // Runs for every selector value unless a subroutine forced an early return. It resyncs
         // all three operator combos whether or not the grid was refreshed.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Ends with the same three structured-value pushes as the other handlers, so the client
         // state stays aligned even when no refresh took place.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
