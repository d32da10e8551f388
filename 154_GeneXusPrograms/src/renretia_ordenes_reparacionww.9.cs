/*
 * Three handlers each send a pair of date fields ending in 3 back to the client and call
 * gxgrGrid_refresh with the page's full filter, ordering, column and grid state. After that call
 * they reset the three dynamic-filter operator comboboxes and send the columns selector,
 * manage-filters list and grid state objects back in the Ajax response. The handlers differ only
 * in which date pair they send and its mask. FechaIngreso3 and FechaDocumentoVenta3 use the
 * two-digit-year mask; CargaFecha3 uses the four-digit-year mask. All the state they read is held
 * in the instance fields declared below, and each refresh call passes the same argument list in
 * the same order.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.WebControls;
using System;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class renretia_ordenes_reparacionww : GXDataArea ,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sends the FechaIngreso3 range pair to the client, rebuilds the grid from the current
      /// state, then resyncs the operator combos and the three structured objects. The body follows
      /// the same steps and order as E22412 and E23412, so a change to one usually belongs in all
      /// three.
      /// </summary>
      protected void E21412( )
      {
         // Cleared on entry so that a flag left over from an earlier handler does not carry into
         // this one.
         returnInSub = false;
         // Both ends of the pair go out under their variable names, with the 99/99/99 mask giving
         // a two-digit year. The order of day and month depends on the local format in
         // context.localUtil.
         AssignAttri("", false, "AV253OR_FechaIngreso3", context.localUtil.Format(AV253OR_FechaIngreso3, "99/99/99"));
         AssignAttri("", false, "AV254OR_FechaIngreso_To3", context.localUtil.Format(AV254OR_FechaIngreso_To3, "99/99/99"));
         // Every filter row, every TF column filter with its _Sel or _To partner, the ordering,
         // the grid state, the authorization flags and Gx_date are passed by position. A new
         // filter field must be added here and in the other two calls at the same position, or
         // later arguments shift onto the wrong parameters.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
         // Runs after the refresh, so the combo shows whatever value AV18DynamicFiltersOperator1
         // holds once the refresh returns. Str formats the short as a width-4 number with no
         // decimals and Trim removes the padding, so an operator of 2 becomes "2", the string form
         // the combo compares against.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Setting CurrentValue only changes the server-side object. Sending the Values property
         // with ToJavascriptSource gives the client the combo's items and selected value.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Structured objects go through ajax_rsp_assign_sdt_attri rather than AssignAttri. This
         // sends the whole columns selector as it stands after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // AV37ManageFiltersData is not an argument to gxgrGrid_refresh, but it is still sent back
         // in the response with the other two objects.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // Sent last, after the refresh, so the client receives the grid state as it stands once
         // the refresh returns.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same as E21412, except that the pair sent first is FechaDocumentoVenta3 and its _To
      /// partner, again with the two-digit-year mask.
      /// </summary>
      protected void E22412( )
      {
         returnInSub = false;
         // Only the date pair sent here differs from the other handlers; the refresh and resync
         // that follow are the same.
         AssignAttri("", false, "AV255OR_FechaDocumentoVenta3", context.localUtil.Format(AV255OR_FechaDocumentoVenta3, "99/99/99"));
         AssignAttri("", false, "AV256OR_FechaDocumentoVenta_To3", context.localUtil.Format(AV256OR_FechaDocumentoVenta_To3, "99/99/99"));
         // The argument list is the same as in E21412 and E23412. FechaDocumentoVenta3 and its _To
         // value are sent to the client before this call, then passed in again at their positions
         // in the list.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
         // Set from AV18DynamicFiltersOperator1 after the refresh, in the same way as in E21412: a
         // value of 1 becomes the string "1".
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Same three structured objects and the same order as in the other two handlers.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same as E21412, except that the pair sent first is CargaFecha3 and CargaFecha_To3, with a
      /// four-digit-year mask.
      /// </summary>
      protected void E23412( )
      {
         returnInSub = false;
         // The 99/99/9999 mask keeps all four year digits, unlike the 99/99/99 mask the other two
         // handlers use for their date pairs.
         AssignAttri("", false, "AV205OR_CargaFecha3", context.localUtil.Format(AV205OR_CargaFecha3, "99/99/9999"));
         AssignAttri("", false, "AV206OR_CargaFecha_To3", context.localUtil.Format(AV206OR_CargaFecha_To3, "99/99/9999"));
         // Same positional list as the other two handlers. AV205OR_CargaFecha3 and
         // AV206OR_CargaFecha_To3 sit in the date groups of the list, apart from each other.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV212tbCountry1, AV188VELRANEXGrupoID1, AV189OR_CodigoDealer1, AV19OR_CodigoTaller1, AV213OR_CodigoMarca1, AV214OR_CodigoModelo1, AV215OR_CodigoVersion1, AV190OR_NOrden1, AV217OR_NDocumentoVenta1, AV218OR_VIN1, AV219OR_TipoOT1, AV220OR_TipoDocumento1, AV221OR_RutCliente1, AV222OR_AutorizacionTDP1, AV194OR_Homologado1, AV193OR_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV227tbCountry2, AV195VELRANEXGrupoID2, AV196OR_CodigoDealer2, AV23OR_CodigoTaller2, AV228OR_CodigoMarca2, AV229OR_CodigoModelo2, AV230OR_CodigoVersion2, AV197OR_NOrden2, AV232OR_NDocumentoVenta2, AV233OR_VIN2, AV234OR_TipoOT2, AV235OR_TipoDocumento2, AV236OR_RutCliente2, AV237OR_AutorizacionTDP2, AV201OR_Homologado2, AV200OR_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV242tbCountry3, AV202VELRANEXGrupoID3, AV203OR_CodigoDealer3, AV27OR_CodigoTaller3, AV243OR_CodigoMarca3, AV244OR_CodigoModelo3, AV245OR_CodigoVersion3, AV204OR_NOrden3, AV247OR_NDocumentoVenta3, AV248OR_VIN3, AV249OR_TipoOT3, AV250OR_TipoDocumento3, AV251OR_RutCliente3, AV252OR_AutorizacionTDP3, AV208OR_Homologado3, AV207OR_CargaHora3, AV223OR_FechaIngreso1, AV225OR_FechaDocumentoVenta1, AV191OR_CargaFecha1, AV238OR_FechaIngreso2, AV240OR_FechaDocumentoVenta2, AV198OR_CargaFecha2, AV253OR_FechaIngreso3, AV255OR_FechaDocumentoVenta3, AV205OR_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV179TFOR_Homologado, AV180TFOR_Homologado_To, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV265Pgmname, AV224OR_FechaIngreso_To1, AV226OR_FechaDocumentoVenta_To1, AV192OR_CargaFecha_To1, AV239OR_FechaIngreso_To2, AV241OR_FechaDocumentoVenta_To2, AV199OR_CargaFecha_To2, AV254OR_FechaIngreso_To3, AV256OR_FechaDocumentoVenta_To3, AV206OR_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFOR_CodigoDealer, AV45TFOR_CodigoDealer_Sel, AV48TFOR_CodigoTaller, AV49TFOR_CodigoTaller_To, AV52TFOR_CodigoMarca, AV53TFOR_CodigoMarca_Sel, AV56TFOR_CodigoModelo, AV57TFOR_CodigoModelo_Sel, AV60TFOR_CodigoVersion, AV61TFOR_CodigoVersion_Sel, AV46TFOR_NOrden, AV47TFOR_NOrden_To, AV107TFOR_NDocumentoVenta, AV108TFOR_NDocumentoVenta_To, AV71TFOR_VIN, AV72TFOR_VIN_Sel, AV77TFOR_TipoOT, AV78TFOR_TipoOT_Sel, AV109TFOR_TipoDocumento, AV110TFOR_TipoDocumento_Sel, AV144TFOR_RutCliente, AV145TFOR_RutCliente_Sel, AV146TFOR_AutorizacionTDP, AV147TFOR_AutorizacionTDP_Sel, AV66TFOR_FechaIngreso, AV67TFOR_FechaIngreso_To, AV111TFOR_FechaDocumentoVenta, AV112TFOR_FechaDocumentoVenta_To, AV181TFOR_CargaFecha, AV182TFOR_CargaFecha_To, AV186TFOR_CargaHora, AV187TFOR_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV178IsAuthorized_Display, Gx_date, AV176IsAuthorized_Insert) ;
         // The three operator combos are refreshed here even though only the CargaFecha3 pair was
         // sent above. The steps after the refresh do not depend on which date pair the handler
         // sends.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Same closing sequence as the other handlers: the columns selector, the manage-filters
         // list and the grid state are each sent whole.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Filter fields come in three numbered sets, 1, 2 and 3. Each set has its own selector,
      /// operator and value fields, and all three sets go into every refresh call.
      /// </summary>
      short AV18DynamicFiltersOperator1 ;
      short AV194OR_Homologado1 ;
      short AV22DynamicFiltersOperator2 ;
      short AV201OR_Homologado2 ;
      short AV26DynamicFiltersOperator3 ;
      short AV208OR_Homologado3 ;
      /// <summary>
      /// This field and AV180TFOR_Homologado_To are a TF column filter pair of shorts, passed next
      /// to each other in the refresh arguments.
      /// </summary>
      short AV179TFOR_Homologado ;
      short AV180TFOR_Homologado_To ;
      short AV39ManageFiltersExecutionStep ;
      /// <summary>
      /// Passed to the refresh together with AV15OrderedDsc.
      /// </summary>
      short AV14OrderedBy ;
      /// <summary>
      /// The first argument of every gxgrGrid_refresh call.
      /// </summary>
      int subGrid_Rows ;
      int AV19OR_CodigoTaller1 ;
      int AV190OR_NOrden1 ;
      int AV217OR_NDocumentoVenta1 ;
      int AV23OR_CodigoTaller2 ;
      int AV197OR_NOrden2 ;
      int AV232OR_NDocumentoVenta2 ;
      int AV27OR_CodigoTaller3 ;
      int AV204OR_NOrden3 ;
      int AV247OR_NDocumentoVenta3 ;
      /// <summary>
      /// Integer TF filters come in _To pairs for CodigoTaller, NOrden and NDocumentoVenta; each
      /// pair is passed next to each other in the refresh arguments.
      /// </summary>
      int AV48TFOR_CodigoTaller ;
      int AV49TFOR_CodigoTaller_To ;
      int AV46TFOR_NOrden ;
      int AV47TFOR_NOrden_To ;
      int AV107TFOR_NDocumentoVenta ;
      int AV108TFOR_NDocumentoVenta_To ;
      string AV212tbCountry1 ;
      string AV188VELRANEXGrupoID1 ;
      string AV222OR_AutorizacionTDP1 ;
      string AV193OR_CargaHora1 ;
      string AV227tbCountry2 ;
      string AV195VELRANEXGrupoID2 ;
      string AV237OR_AutorizacionTDP2 ;
      string AV200OR_CargaHora2 ;
      string AV242tbCountry3 ;
      string AV202VELRANEXGrupoID3 ;
      string AV252OR_AutorizacionTDP3 ;
      string AV207OR_CargaHora3 ;
      string AV40TFtbCountry ;
      string AV41TFtbCountry_Sel ;
      /// <summary>
      /// Passed to the refresh between the columns selector and the first date _To value.
      /// </summary>
      string AV265Pgmname ;
      string AV42TFCCSGrupoID ;
      string AV43TFCCSGrupoID_Sel ;
      string AV146TFOR_AutorizacionTDP ;
      string AV147TFOR_AutorizacionTDP_Sel ;
      string AV186TFOR_CargaHora ;
      string AV187TFOR_CargaHora_Sel ;
      /// <summary>
      /// Control names used as keys in AssignProp, so each operator combo's Values reach the
      /// matching client control.
      /// </summary>
      string cmbavDynamicfiltersoperator1_Internalname ;
      string cmbavDynamicfiltersoperator2_Internalname ;
      string cmbavDynamicfiltersoperator3_Internalname ;
      /// <summary>
      /// Date filters for the three sets. The base dates and their _To values sit in separate
      /// groups of the refresh arguments, not side by side.
      /// </summary>
      DateTime AV223OR_FechaIngreso1 ;
      DateTime AV225OR_FechaDocumentoVenta1 ;
      DateTime AV191OR_CargaFecha1 ;
      DateTime AV238OR_FechaIngreso2 ;
      DateTime AV240OR_FechaDocumentoVenta2 ;
      DateTime AV198OR_CargaFecha2 ;
      DateTime AV253OR_FechaIngreso3 ;
      DateTime AV255OR_FechaDocumentoVenta3 ;
      DateTime AV205OR_CargaFecha3 ;
      DateTime AV224OR_FechaIngreso_To1 ;
      DateTime AV226OR_FechaDocumentoVenta_To1 ;
      DateTime AV192OR_CargaFecha_To1 ;
      DateTime AV239OR_FechaIngreso_To2 ;
      DateTime AV241OR_FechaDocumentoVenta_To2 ;
      DateTime AV199OR_CargaFecha_To2 ;
      DateTime AV254OR_FechaIngreso_To3 ;
      DateTime AV256OR_FechaDocumentoVenta_To3 ;
      DateTime AV206OR_CargaFecha_To3 ;
      /// <summary>
      /// TF date filters come in _To pairs for FechaIngreso, FechaDocumentoVenta and CargaFecha,
      /// passed in pairs in the refresh arguments.
      /// </summary>
      DateTime AV66TFOR_FechaIngreso ;
      DateTime AV67TFOR_FechaIngreso_To ;
      DateTime AV111TFOR_FechaDocumentoVenta ;
      DateTime AV112TFOR_FechaDocumentoVenta_To ;
      DateTime AV181TFOR_CargaFecha ;
      DateTime AV182TFOR_CargaFecha_To ;
      /// <summary>
      /// Passed to the refresh between the display and insert authorization flags.
      /// </summary>
      DateTime Gx_date ;
      /// <summary>
      /// Enable flags for filter sets 2 and 3. No flag for set 1 is passed to the refresh.
      /// </summary>
      bool AV20DynamicFiltersEnabled2 ;
      bool AV24DynamicFiltersEnabled3 ;
      bool AV15OrderedDsc ;
      /// <summary>
      /// This flag and AV28DynamicFiltersRemoving are passed to the refresh after the grid state.
      /// </summary>
      bool AV29DynamicFiltersIgnoreFirst ;
      bool AV28DynamicFiltersRemoving ;
      bool AV178IsAuthorized_Display ;
      bool AV176IsAuthorized_Insert ;
      /// <summary>
      /// Set to false at the start of each handler shown.
      /// </summary>
      bool returnInSub ;
      /// <summary>
      /// A selector string for each numbered set. Each selector is the first argument of its set in
      /// the refresh call, with the set's operator right after it.
      /// </summary>
      string AV17DynamicFiltersSelector1 ;
      string AV189OR_CodigoDealer1 ;
      string AV213OR_CodigoMarca1 ;
      string AV214OR_CodigoModelo1 ;
      string AV215OR_CodigoVersion1 ;
      string AV218OR_VIN1 ;
      string AV219OR_TipoOT1 ;
      string AV220OR_TipoDocumento1 ;
      string AV221OR_RutCliente1 ;
      string AV21DynamicFiltersSelector2 ;
      string AV196OR_CodigoDealer2 ;
      string AV228OR_CodigoMarca2 ;
      string AV229OR_CodigoModelo2 ;
      string AV230OR_CodigoVersion2 ;
      string AV233OR_VIN2 ;
      string AV234OR_TipoOT2 ;
      string AV235OR_TipoDocumento2 ;
      string AV236OR_RutCliente2 ;
      string AV25DynamicFiltersSelector3 ;
      string AV203OR_CodigoDealer3 ;
      string AV243OR_CodigoMarca3 ;
      string AV244OR_CodigoModelo3 ;
      string AV245OR_CodigoVersion3 ;
      string AV248OR_VIN3 ;
      string AV249OR_TipoOT3 ;
      string AV250OR_TipoDocumento3 ;
      string AV251OR_RutCliente3 ;
      /// <summary>
      /// String TF filters, each paired with a _Sel field and passed next to it in the refresh
      /// arguments.
      /// </summary>
      string AV44TFOR_CodigoDealer ;
      string AV45TFOR_CodigoDealer_Sel ;
      string AV52TFOR_CodigoMarca ;
      string AV53TFOR_CodigoMarca_Sel ;
      string AV56TFOR_CodigoModelo ;
      string AV57TFOR_CodigoModelo_Sel ;
      string AV60TFOR_CodigoVersion ;
      string AV61TFOR_CodigoVersion_Sel ;
      string AV71TFOR_VIN ;
      string AV72TFOR_VIN_Sel ;
      string AV77TFOR_TipoOT ;
      string AV78TFOR_TipoOT_Sel ;
      string AV109TFOR_TipoDocumento ;
      string AV110TFOR_TipoDocumento_Sel ;
      string AV144TFOR_RutCliente ;
      string AV145TFOR_RutCliente_Sel ;
      /// <summary>
      /// Server-side combos for the three operators. Each handler sets their CurrentValue from the
      /// matching short operator field and then sends their Values to the client.
      /// </summary>
      GXCombobox cmbavDynamicfiltersoperator1 ;
      GXCombobox cmbavDynamicfiltersoperator2 ;
      GXCombobox cmbavDynamicfiltersoperator3 ;
      /// <summary>
      /// Sent back in every handler's response after the refresh.
      /// </summary>
      GXBaseCollection<GeneXus.Programs.wwpbaseobjects.SdtDVB_SDTDropDownOptionsData_Item> AV37ManageFiltersData ;
      /// <summary>
      /// Passed to the refresh and sent back in the response after it.
      /// </summary>
      GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV11GridState ;
      /// <summary>
      /// Passed to the refresh and sent back in the response after it.
      /// </summary>
      GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV34ColumnsSelector ;
   }
}
