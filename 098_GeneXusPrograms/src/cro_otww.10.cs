/*
 * Four event handlers of the cro_otww page class each deal with one From/To date pair of the
 * second dynamic filter row. Each one echoes its pair back to the client in a date mask and
 * reloads the grid through gxgrGrid_refresh with the page's whole filter, ordering and
 * authorization state. It then resends the three dynamic filter operator combos and three
 * structured objects in the Ajax response. All of that state lives in class fields shared by the
 * handlers, which differ only in which date pair they echo and which mask they use. Every handler
 * runs the same steps in the same order: flag reset, date echo, grid refresh, combo sync, then
 * object sync.
 */
using System;
using System.Security;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public partial class cro_otww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles the FactGar date pair of filter row 2 (AV180 and AV181). The rest of the body
      /// matches the other three handlers line for line, so an edit to the shared steps has to be
      /// copied into each of them.
      /// </summary>
      protected void E236N2( )
      {
         // Clears the class-wide returnInSub flag on entry, so the handler starts with it false
         // whatever an earlier routine left in it.
         returnInSub = false;
         // Sends the From value back to the client as text in the mask 99/99/99, three two-digit
         // groups, so the year shows with two digits. Only the displayed form is sent here; the
         // field itself is not changed.
         AssignAttri("", false, "AV180CRO_FechaFactGar2", context.localUtil.Format(AV180CRO_FechaFactGar2, "99/99/99"));
         // The To value goes out in the same mask, so both ends of the range read alike on the
         // page.
         AssignAttri("", false, "AV181CRO_FechaFactGar_To2", context.localUtil.Format(AV181CRO_FechaFactGar_To2, "99/99/99"));
         // Reloads the grid. The positional argument list carries every filter the page keeps: the
         // three dynamic rows (selector, operator and one value per field), their date From/To
         // fields, the per-column TF values with their _Sel and _To partners, the ordering fields,
         // AV11GridState, the authorization flags and Gx_date. The list is identical in all four
         // handlers, so a filter added to the page must be added to each call at the same
         // position.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         // Rebuilds the row 1 operator combo's current value from its numeric operator. The cast
         // to decimal feeds Str, which renders the number with width 4 and no decimals, and Trim
         // drops the padding, so an operator of 1 becomes the text "1".
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Pushes the combo's Values to the client as JavaScript source, so the page's combo shows
         // the value set on the line above.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Same conversion for the operator of row 2, from AV22DynamicFiltersOperator2.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         // Sends the row 2 combo to the client, as for row 1.
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Same conversion for the operator of row 3, from AV26DynamicFiltersOperator3.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Returns the structured AV34ColumnsSelector in the Ajax response, keeping the client
         // copy in step with the one that was passed to the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // AV37ManageFiltersData is not among the refresh arguments, but it is still sent back
         // with every one of these handlers.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // AV11GridState is sent last; it is the same field that was passed to the refresh above.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same shape as E236N2, but for the Gdd date pair of filter row 2, AV182 and AV183.
      /// </summary>
      protected void E246N2( )
      {
         // Resets the shared flag on entry, as in the other handlers.
         returnInSub = false;
         // Echoes the Gdd From value in the two-digit-year mask 99/99/99.
         AssignAttri("", false, "AV182CRO_FechaGdd2", context.localUtil.Format(AV182CRO_FechaGdd2, "99/99/99"));
         // The Gdd To value uses the same mask as its From partner.
         AssignAttri("", false, "AV183CRO_FechaGdd_To2", context.localUtil.Format(AV183CRO_FechaGdd_To2, "99/99/99"));
         // Same argument list as the refresh in E236N2; the Gdd values reach the grid through the
         // AV182CRO_FechaGdd2 and AV183CRO_FechaGdd_To2 positions.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         // Operator combos are synced after the refresh, so the values sent are the fields' values
         // at the end of the handler.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The three structured objects are returned in the same order as in every handler:
         // columns, saved filters, grid state.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same shape again, this time for the Orden date pair of filter row 2, AV184 and AV185.
      /// </summary>
      protected void E256N2( )
      {
         // Resets the shared flag on entry.
         returnInSub = false;
         // Echoes the Orden From value in the mask 99/99/99.
         AssignAttri("", false, "AV184CRO_FechaOrden2", context.localUtil.Format(AV184CRO_FechaOrden2, "99/99/99"));
         // The Orden To value uses the same mask.
         AssignAttri("", false, "AV185CRO_FechaOrden_To2", context.localUtil.Format(AV185CRO_FechaOrden_To2, "99/99/99"));
         // The refresh call is unchanged from the other handlers; only the Orden fields carry this
         // handler's pair into it.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         // Converts each numeric operator to trimmed text for its combo, as described for E236N2.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Resends the three structured objects so the client holds the same state the server
         // ended the handler with.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles the CargaFecha date pair of filter row 2 (AV87 and AV88), the one pair in these
      /// handlers shown with a four-digit year.
      /// </summary>
      protected void E266N2( )
      {
         // Resets the shared flag on entry.
         returnInSub = false;
         // Unlike the other three handlers, this pair uses the mask 99/99/9999, whose last group
         // has four digits, so the year shows in full rather than as its last two digits.
         AssignAttri("", false, "AV87CRO_CargaFecha2", context.localUtil.Format(AV87CRO_CargaFecha2, "99/99/9999"));
         // The To value uses the same four-digit-year mask, keeping the pair consistent on the
         // page.
         AssignAttri("", false, "AV88CRO_CargaFecha_To2", context.localUtil.Format(AV88CRO_CargaFecha_To2, "99/99/9999"));
         // The refresh arguments match the other handlers; the CargaFecha row 2 pair sits among
         // the row dates (AV87) and the To fields (AV88).
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV62CRO_VELRANEX1, AV63CRO_NumOT1, AV64CRO_TipoOT1, AV19CRO_Cliente1, AV65CRO_Patente1, AV66CRO_MarcaComp1, AV67CRO_ModeloCod1, AV68CRO_TotalREB1, AV69CRO_TotalREN1, AV70CRO_FolioInterno1, AV71CRO_Homologado1, AV75CRO_CargaHora1, AV72CRO_CargaUsuario1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV76CRO_VELRANEX2, AV77CRO_NumOT2, AV78CRO_TipoOT2, AV23CRO_Cliente2, AV79CRO_Patente2, AV80CRO_MarcaComp2, AV81CRO_ModeloCod2, AV82CRO_TotalREB2, AV83CRO_TotalREN2, AV84CRO_FolioInterno2, AV85CRO_Homologado2, AV89CRO_CargaHora2, AV86CRO_CargaUsuario2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV90CRO_VELRANEX3, AV91CRO_NumOT3, AV92CRO_TipoOT3, AV27CRO_Cliente3, AV93CRO_Patente3, AV94CRO_MarcaComp3, AV95CRO_ModeloCod3, AV96CRO_TotalREB3, AV97CRO_TotalREN3, AV98CRO_FolioInterno3, AV99CRO_Homologado3, AV103CRO_CargaHora3, AV100CRO_CargaUsuario3, AV161CRO_FechaDev1, AV170CRO_FechaFact1, AV172CRO_FechaFactGar1, AV174CRO_FechaGdd1, AV176CRO_FechaOrden1, AV73CRO_CargaFecha1, AV163CRO_FechaDev2, AV178CRO_FechaFact2, AV180CRO_FechaFactGar2, AV182CRO_FechaGdd2, AV184CRO_FechaOrden2, AV87CRO_CargaFecha2, AV165CRO_FechaDev3, AV186CRO_FechaFact3, AV188CRO_FechaFactGar3, AV190CRO_FechaGdd3, AV192CRO_FechaOrden3, AV101CRO_CargaFecha3, AV125TFCRO_Homologado, AV126TFCRO_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV208Pgmname, AV162CRO_FechaDev_To1, AV171CRO_FechaFact_To1, AV173CRO_FechaFactGar_To1, AV175CRO_FechaGdd_To1, AV177CRO_FechaOrden_To1, AV74CRO_CargaFecha_To1, AV164CRO_FechaDev_To2, AV179CRO_FechaFact_To2, AV181CRO_FechaFactGar_To2, AV183CRO_FechaGdd_To2, AV185CRO_FechaOrden_To2, AV88CRO_CargaFecha_To2, AV166CRO_FechaDev_To3, AV187CRO_FechaFact_To3, AV189CRO_FechaFactGar_To3, AV191CRO_FechaGdd_To3, AV193CRO_FechaOrden_To3, AV102CRO_CargaFecha_To3, AV40TFCRO_VELRANEX, AV41TFCRO_VELRANEX_Sel, AV107TFCRO_NumOT, AV108TFCRO_NumOT_Sel, AV109TFCRO_TipoOT, AV110TFCRO_TipoOT_Sel, AV111TFCRO_Cliente, AV112TFCRO_Cliente_Sel, AV113TFCRO_Patente, AV114TFCRO_Patente_Sel, AV115TFCRO_MarcaComp, AV116TFCRO_MarcaComp_Sel, AV117TFCRO_ModeloCod, AV118TFCRO_ModeloCod_Sel, AV119TFCRO_TotalREB, AV120TFCRO_TotalREB_Sel, AV121TFCRO_TotalREN, AV122TFCRO_TotalREN_Sel, AV123TFCRO_FolioInterno, AV124TFCRO_FolioInterno_Sel, AV136TFCRO_FechaDev, AV137TFCRO_FechaDev_To, AV141TFCRO_FechaFact, AV142TFCRO_FechaFact_To, AV146TFCRO_FechaFactGar, AV147TFCRO_FechaFactGar_To, AV151TFCRO_FechaGdd, AV152TFCRO_FechaGdd_To, AV156TFCRO_FechaOrden, AV157TFCRO_FechaOrden_To, AV129TFCRO_CargaFecha, AV130TFCRO_CargaFecha_To, AV134TFCRO_CargaHora, AV135TFCRO_CargaHora_Sel, AV127TFCRO_CargaUsuario, AV128TFCRO_CargaUsuario_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV61IsAuthorized_Display, Gx_date, AV58IsAuthorized_Insert) ;
         // Row 1 operator text is rebuilt after the refresh, as in the other handlers.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Row 2 operator text, from AV22DynamicFiltersOperator2.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Row 3 operator text, from AV26DynamicFiltersOperator3.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Sends the columns selector back to the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // Sends the saved-filters data back, although the refresh does not take it as an
         // argument.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // Sends the grid state last, closing this handler's Ajax response updates.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
