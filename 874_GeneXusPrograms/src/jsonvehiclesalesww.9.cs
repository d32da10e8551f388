/*
 * Handles date-range filter events on a web grid page and answers them through the Ajax response.
 * Each of the four event handlers sends one from/to pair of date variables back to the client as
 * formatted text, then calls RefreshGrid, which passes the full set of dynamic filters, column
 * filters, sort settings, grid state and authorization flags to gxgrGrid_refresh. SendEventOutputs
 * then returns the three filter-operator combos and three structured objects to the browser. The
 * refresh runs before the outputs are sent, so the response carries the values as they stand after
 * the grid was reloaded.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Window;
using GeneXus.XML;
using GxClasses.Web;
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesww : GeneXus.Http.GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reacts to a change in the first dynamic filter row's client birth-date range. The pair is
      /// echoed back, the grid is reloaded with it, and the updated controls are returned.
      /// </summary>
      protected void E17652( )
      {
         returnInSub = false;
         // Formats with the "99/99/9999" picture so the client receives display text. The variable
         // keeps its date value and is what the grid refresh uses.
         AssignAttri("", false, "AV238VSvtaClienteFechaNacimiento1", context.localUtil.Format(AV238VSvtaClienteFechaNacimiento1, "99/99/9999"));
         AssignAttri("", false, "AV239VSvtaClienteFechaNacimiento_To1", context.localUtil.Format(AV239VSvtaClienteFechaNacimiento_To1, "99/99/9999"));
         // Must follow the assignments above, since the refresh reads the class-level variables
         // directly rather than values from the client message.
         RefreshGrid( );
         /*  Sending Event outputs  */
         SendEventOutputs( );
      }

      /// <summary>
      /// Same pattern as E17652, for the first row's process send-date range.
      /// </summary>
      protected void E18652( )
      {
         returnInSub = false;
         AssignAttri("", false, "AV240VSvtaProcesoFechaEnvio1", context.localUtil.Format(AV240VSvtaProcesoFechaEnvio1, "99/99/9999"));
         AssignAttri("", false, "AV241VSvtaProcesoFechaEnvio_To1", context.localUtil.Format(AV241VSvtaProcesoFechaEnvio_To1, "99/99/9999"));
         RefreshGrid( );
         /*  Sending Event outputs  */
         SendEventOutputs( );
      }

      /// <summary>
      /// Same pattern, for the first row's reversal document-date range.
      /// </summary>
      protected void E19652( )
      {
         returnInSub = false;
         AssignAttri("", false, "AV242VSvtaReversaFechaDocumento1", context.localUtil.Format(AV242VSvtaReversaFechaDocumento1, "99/99/9999"));
         AssignAttri("", false, "AV243VSvtaReversaFechaDocumento_To1", context.localUtil.Format(AV243VSvtaReversaFechaDocumento_To1, "99/99/9999"));
         RefreshGrid( );
         /*  Sending Event outputs  */
         SendEventOutputs( );
      }

      /// <summary>
      /// Same pattern, for the first row's load-date range. The variables in this pair are numbered
      /// apart from the other first-row pairs, so match them by name when editing.
      /// </summary>
      protected void E20652( )
      {
         returnInSub = false;
         AssignAttri("", false, "AV204VSvtaCargaFecha1", context.localUtil.Format(AV204VSvtaCargaFecha1, "99/99/9999"));
         AssignAttri("", false, "AV205VSvtaCargaFecha_To1", context.localUtil.Format(AV205VSvtaCargaFecha_To1, "99/99/9999"));
         RefreshGrid( );
         /*  Sending Event outputs  */
         SendEventOutputs( );
      }

      /// <summary>
      /// Shared by the four handlers, so the grid is always reloaded with the same complete
      /// argument set whichever date pair changed.
      /// </summary>
      private void RefreshGrid( )
      {
         // Arguments are positional and must follow gxgrGrid_refresh's parameter order. Three
         // dynamic filter rows each pass a selector, an operator and their values. Then come the
         // from-dates for each row, the column filters, the to-dates, and the column-filter pairs
         // (value with _To or _Sel). Order, grid state, authorization flags and the current date
         // are last. A new filter needs a change both here and in the callee's signature.
         gxgrGrid_refresh( subGrid_Rows,
            AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV227tbCountry1, AV201VELRANEXGrupoID1, AV202VSvtaSucursalId1, AV228VSvtaSucursal1, AV203VSRecordId1, AV19VSvtaEmpresaId1, AV229VSvtaVendedorId1, AV230VSvtaMarcaId1, AV231VSvtaVin1, AV232VSvtaClienteRut1, AV233VSvtaClienteRazonSocial1, AV207VSvtaHomologado1, AV206VSvtaCargaHora1,
            AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV244tbCountry2, AV208VELRANEXGrupoID2, AV209VSvtaSucursalId2, AV245VSvtaSucursal2, AV210VSRecordId2, AV23VSvtaEmpresaId2, AV246VSvtaVendedorId2, AV247VSvtaMarcaId2, AV248VSvtaVin2, AV249VSvtaClienteRut2, AV250VSvtaClienteRazonSocial2, AV214VSvtaHomologado2, AV213VSvtaCargaHora2,
            AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV261tbCountry3, AV215VELRANEXGrupoID3, AV216VSvtaSucursalId3, AV262VSvtaSucursal3, AV217VSRecordId3, AV27VSvtaEmpresaId3, AV263VSvtaVendedorId3, AV264VSvtaMarcaId3, AV265VSvtaVin3, AV266VSvtaClienteRut3, AV267VSvtaClienteRazonSocial3, AV221VSvtaHomologado3, AV220VSvtaCargaHora3,
            AV234VSvtaFechaEntrega1, AV236VSvtaFechaDocumento1, AV238VSvtaClienteFechaNacimiento1, AV240VSvtaProcesoFechaEnvio1, AV242VSvtaReversaFechaDocumento1, AV204VSvtaCargaFecha1,
            AV251VSvtaFechaEntrega2, AV253VSvtaFechaDocumento2, AV255VSvtaClienteFechaNacimiento2, AV257VSvtaProcesoFechaEnvio2, AV259VSvtaReversaFechaDocumento2, AV211VSvtaCargaFecha2,
            AV268VSvtaFechaEntrega3, AV270VSvtaFechaDocumento3, AV272VSvtaClienteFechaNacimiento3, AV274VSvtaProcesoFechaEnvio3, AV276VSvtaReversaFechaDocumento3, AV218VSvtaCargaFecha3,
            AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV295Pgmname,
            AV235VSvtaFechaEntrega_To1, AV237VSvtaFechaDocumento_To1, AV239VSvtaClienteFechaNacimiento_To1, AV241VSvtaProcesoFechaEnvio_To1, AV243VSvtaReversaFechaDocumento_To1, AV205VSvtaCargaFecha_To1,
            AV252VSvtaFechaEntrega_To2, AV254VSvtaFechaDocumento_To2, AV256VSvtaClienteFechaNacimiento_To2, AV258VSvtaProcesoFechaEnvio_To2, AV260VSvtaReversaFechaDocumento_To2, AV212VSvtaCargaFecha_To2,
            AV269VSvtaFechaEntrega_To3, AV271VSvtaFechaDocumento_To3, AV273VSvtaClienteFechaNacimiento_To3, AV275VSvtaProcesoFechaEnvio_To3, AV277VSvtaReversaFechaDocumento_To3, AV219VSvtaCargaFecha_To3,
            AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFVSvtaSucursalId, AV45TFVSvtaSucursalId_To, AV52TFVSvtaSucursal, AV53TFVSvtaSucursal_Sel, AV46TFVSRecordId, AV47TFVSRecordId_Sel,
            AV48TFVSvtaEmpresaId, AV49TFVSvtaEmpresaId_To, AV56TFVSvtaVendedorId, AV57TFVSvtaVendedorId_To, AV70TFVSvtaMarcaId, AV71TFVSvtaMarcaId_Sel, AV68TFVSvtaVin, AV69TFVSvtaVin_Sel,
            AV112TFVSvtaClienteRut, AV113TFVSvtaClienteRut_To, AV118TFVSvtaClienteRazonSocial, AV119TFVSvtaClienteRazonSocial_Sel, AV199TFVSvtaHomologado, AV200TFVSvtaHomologado_To,
            AV86TFVSvtaFechaEntrega, AV87TFVSvtaFechaEntrega_To, AV91TFVSvtaFechaDocumento, AV92TFVSvtaFechaDocumento_To, AV132TFVSvtaClienteFechaNacimiento, AV133TFVSvtaClienteFechaNacimiento_To,
            AV163TFVSvtaProcesoFechaEnvio, AV164TFVSvtaProcesoFechaEnvio_To, AV172TFVSvtaReversaFechaDocumento, AV173TFVSvtaReversaFechaDocumento_To, AV192TFVSvtaCargaFecha, AV193TFVSvtaCargaFecha_To,
            AV197TFVSvtaCargaHora, AV198TFVSvtaCargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV223IsAuthorized_Display, Gx_date, AV191IsAuthorized_Insert) ;
      }

      private void SendEventOutputs( )
      {
         // The numeric operator becomes the combo's selected value as text. Str pads to length 4
         // with no decimals and Trim removes the padding, so operator 2 becomes "   2" and then
         // "2".
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Sends the whole combo as JavaScript source so the client rebuilds its item list
         // together with the selected value, not just the value alone.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Structured objects are sent whole through the Ajax context instead of AssignAttri. Any
         // change the refresh made to the column selector, saved-filter list or grid state
         // therefore reaches the client.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }

}
