/*
 * Three event handlers of the cro_otww page each look after one from/to date pair:
 * AV174CRO_FechaGdd1 and AV175CRO_FechaGdd_To1, AV176CRO_FechaOrden1 and AV177CRO_FechaOrden_To1,
 * and AV73CRO_CargaFecha1 and AV74CRO_CargaFecha_To1. Every handler runs the same steps in the
 * same order. It clears the shared returnInSub flag and writes its date pair back to the client as
 * formatted text. It then calls gxgrGrid_refresh with the page's filter, column, ordering and
 * authorization variables, rewrites the three dynamic filter operator combos, and finally places
 * the column selector, manage-filters data and grid state into the Ajax response. All of this
 * state lives in fields of the partial class, so these handlers read and change the same variables
 * as the rest of the page.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Windows;
using GeneXus.Programs.wwpbaseobjects;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class cro_otww : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the FechaGdd pair: echoes both dates with a two-digit year mask, refreshes the
      /// grid from the full filter set, then resynchronizes the operator combos and the serialized
      /// state objects the client needs after the refresh.
      /// </summary>
      protected void E186N2( )
      {
         // Resets the flag shared across the class before any other step, so this handler does not
         // start with a value left from earlier processing.
         returnInSub = false;
         // The "99/99/99" picture gives three groups of two digits each, so the year part reaches
         // the client with only two digits; the To value on the next line uses the same mask so
         // both ends of the range look alike.
         AssignAttri("", false, "AV174CRO_FechaGdd1", context.localUtil.Format(AV174CRO_FechaGdd1, "99/99/99"));
         AssignAttri("", false, "AV175CRO_FechaGdd_To1", context.localUtil.Format(AV175CRO_FechaGdd_To1, "99/99/99"));
         // Arguments are positional and must follow the parameter order of gxgrGrid_refresh
         // exactly: rows per page, the selector, operator and value set for each of the three
         // dynamic filter slots, the date ranges, the TF column filters with their _Sel values,
         // ordering, grid state, removal flags, authorization flags and Gx_date. The same list is
         // repeated in all three handlers, so a change to that signature has to be made in each
         // call.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         // Turns the numeric operator into the combo's text value: Str with length 4 and 0
         // decimals pads to the left, so an operator of 2 becomes "   2", and Trim reduces it to
         // "2". Setting it after the refresh means the combo shows whatever the operator variable
         // holds once the refresh has returned.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Sends the combo's JavaScript form under the Values property, so the client receives the
         // list of entries together with the current selection set on the line above.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The three structured objects are serialized into the Ajax response.
         // AV37ManageFiltersData is not among the refresh arguments but is still sent back here,
         // the same as in the other two handlers.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles the FechaOrden pair. Apart from the two echoed variables it matches the FechaGdd
      /// handler step for step, so a change to one usually belongs in all three.
      /// </summary>
      protected void E196N2( )
      {
         returnInSub = false;
         // Uses the same two-digit-year "99/99/99" picture as the FechaGdd handler. The From and
         // To values are sent before the refresh is called.
         AssignAttri("", false, "AV176CRO_FechaOrden1", context.localUtil.Format(AV176CRO_FechaOrden1, "99/99/99"));
         AssignAttri("", false, "AV177CRO_FechaOrden_To1", context.localUtil.Format(AV177CRO_FechaOrden_To1, "99/99/99"));
         // Receives exactly the same argument list as the other handlers. AV176CRO_FechaOrden1
         // appears among the first date group and AV177CRO_FechaOrden_To1 among the To dates, so
         // swapping them would change the range that reaches the refresh.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         // Resyncs operator combos 1, 2 and 3 in turn using the same trim-of-Str conversion, so
         // all three dynamic filter rows are sent back even though only a date pair was handled.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Completes the response with the column selector, manage-filters data and grid state, in
         // the same order as in the other handlers.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles the CargaFecha pair. It differs from the other two handlers only in its variables
      /// and in the wider date mask used for its echo.
      /// </summary>
      protected void E206N2( )
      {
         returnInSub = false;
         // The "99/99/9999" picture keeps four digits in the last group, so these two dates reach
         // the client with a full year, unlike the two-digit form used for the FechaGdd and
         // FechaOrden pairs. Changing this mask changes the text the client shows for this filter
         // only.
         AssignAttri("", false, "AV73CRO_CargaFecha1", context.localUtil.Format(AV73CRO_CargaFecha1, "99/99/9999"));
         AssignAttri("", false, "AV74CRO_CargaFecha_To1", context.localUtil.Format(AV74CRO_CargaFecha_To1, "99/99/9999"));
         // AV73CRO_CargaFecha1 sits at the end of the first date group and AV74CRO_CargaFecha_To1
         // at the end of the first To group. As in the other handlers, the refresh reads the
         // values as they stand after the echo above.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         // Same conversion as the other handlers: an operator of 0 becomes "   0" after Str and
         // "0" after Trim, which is the text given to the combo.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Returns the same three serialized objects as the other handlers, so the client's copies
         // of the column, filter and grid state stay in step after this refresh too.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
