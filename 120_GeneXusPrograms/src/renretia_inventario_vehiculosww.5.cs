/*
 * Handles three date-range filter events on a grid page: each handler re-sends its pair of date
 * variables to the client as formatted text, then calls a shared refresh step. That step passes
 * every filter, sort, paging and authorization value to gxgrGrid_refresh. Afterwards it re-syncs
 * the three operator combos and the column, filter-management and grid-state structures in the
 * AJAX response. The handlers share only the class fields, so the client sees whatever values
 * those fields hold when the refresh runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.UI;
using GeneXus.Metadata;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class renretia_inventario_vehiculosww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets returnInSub, then echoes the first-row purchase-date range (from and to) to the
      /// client with the short 99/99/99 picture before refreshing.
      /// </summary>
      protected void E15472( )
      {
         returnInSub = false;
         // Both ends of the range are sent even if only one changed, so the client shows the pair
         // as one consistent range.
         AssignAttri("", false, "AV148IV_FechaCompra1", context.localUtil.Format(AV148IV_FechaCompra1, "99/99/99"));
         AssignAttri("", false, "AV149IV_FechaCompra_To1", context.localUtil.Format(AV149IV_FechaCompra_To1, "99/99/99"));
         RefreshGridAndAssignFilters( ) ;
      }

      /// <summary>
      /// Same pattern as E15472, applied to the first-row entry-date range, using the same 99/99/99
      /// picture.
      /// </summary>
      protected void E16472( )
      {
         returnInSub = false;
         AssignAttri("", false, "AV150IV_FechaIngreso1", context.localUtil.Format(AV150IV_FechaIngreso1, "99/99/99"));
         AssignAttri("", false, "AV151IV_FechaIngreso_To1", context.localUtil.Format(AV151IV_FechaIngreso_To1, "99/99/99"));
         RefreshGridAndAssignFilters( ) ;
      }

      /// <summary>
      /// Same pattern for the first-row load-date range, but with the 99/99/9999 picture, so these
      /// values are written with a four-digit year field instead of two digits.
      /// </summary>
      protected void E17472( )
      {
         returnInSub = false;
         AssignAttri("", false, "AV121IV_CargaFecha1", context.localUtil.Format(AV121IV_CargaFecha1, "99/99/9999"));
         AssignAttri("", false, "AV122IV_CargaFecha_To1", context.localUtil.Format(AV122IV_CargaFecha_To1, "99/99/9999"));
         RefreshGridAndAssignFilters( ) ;
      }

      /// <summary>
      /// Shared by all three handlers. It refreshes the grid first and then pushes the control
      /// state, so the combos and structures sent to the client reflect any changes the refresh
      /// made to those fields.
      /// </summary>
      private void RefreshGridAndAssignFilters( )
      {
         // The argument list carries every filter row (selector, operator, values and date ranges
         // for rows 1 to 3), the column-level TF filters, ordering, grid state and authorization
         // flags. Any new filter field must be added here as well.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV142tbCountry1, AV118VELRANEXGrupoID1, AV119IV_CodigoDealer1, AV143IV_CodigoMarca1, AV144IV_CodigoModelo1, AV145IV_CodigoUnidad1, AV120IV_VIN1, AV146IV_NombreVELRANEX1, AV19IV_NombreEmpresa1, AV147IV_DocumentoCompra1, AV124IV_Homologado1, AV123IV_CargaHora1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV152tbCountry2, AV125VELRANEXGrupoID2, AV126IV_CodigoDealer2, AV153IV_CodigoMarca2, AV154IV_CodigoModelo2, AV155IV_CodigoUnidad2, AV127IV_VIN2, AV156IV_NombreVELRANEX2, AV23IV_NombreEmpresa2, AV157IV_DocumentoCompra2, AV131IV_Homologado2, AV130IV_CargaHora2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV162tbCountry3, AV132VELRANEXGrupoID3, AV133IV_CodigoDealer3, AV163IV_CodigoMarca3, AV164IV_CodigoModelo3, AV165IV_CodigoUnidad3, AV134IV_VIN3, AV166IV_NombreVELRANEX3, AV27IV_NombreEmpresa3, AV167IV_DocumentoCompra3, AV138IV_Homologado3, AV137IV_CargaHora3, AV148IV_FechaCompra1, AV150IV_FechaIngreso1, AV121IV_CargaFecha1, AV158IV_FechaCompra2, AV160IV_FechaIngreso2, AV128IV_CargaFecha2, AV168IV_FechaCompra3, AV170IV_FechaIngreso3, AV135IV_CargaFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV180Pgmname, AV149IV_FechaCompra_To1, AV151IV_FechaIngreso_To1, AV122IV_CargaFecha_To1, AV159IV_FechaCompra_To2, AV161IV_FechaIngreso_To2, AV129IV_CargaFecha_To2, AV169IV_FechaCompra_To3, AV171IV_FechaIngreso_To3, AV136IV_CargaFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFIV_CodigoDealer, AV45TFIV_CodigoDealer_Sel, AV56TFIV_CodigoMarca, AV57TFIV_CodigoMarca_Sel, AV60TFIV_CodigoModelo, AV61TFIV_CodigoModelo_Sel, AV66TFIV_CodigoUnidad, AV67TFIV_CodigoUnidad_To, AV46TFIV_VIN, AV47TFIV_VIN_Sel, AV50TFIV_NombreVELRANEX, AV51TFIV_NombreVELRANEX_Sel, AV48TFIV_NombreEmpresa, AV49TFIV_NombreEmpresa_Sel, AV78TFIV_DocumentoCompra, AV79TFIV_DocumentoCompra_Sel, AV116TFIV_Homologado, AV117TFIV_Homologado_To, AV80TFIV_FechaCompra, AV81TFIV_FechaCompra_To, AV85TFIV_FechaIngreso, AV86TFIV_FechaIngreso_To, AV109TFIV_CargaFecha, AV110TFIV_CargaFecha_To, AV114TFIV_CargaHora, AV115TFIV_CargaHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV102IsAuthorized_Display, Gx_date, AV108IsAuthorized_Insert) ;
         // The numeric operator is turned into the combo's key text: Str pads it to width 4 with
         // no decimals, and Trim removes the padding, so operator 2 becomes "2". AssignProp then
         // sends the combo's values to the client. Rows 2 and 3 repeat this.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // These three structured values are sent whole with ajax_rsp_assign_sdt_attri, so the
         // client copies of the column selector, saved-filter data and grid state match the server
         // after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }
   }
}
