/*
 * Two partial-class handlers on the same grid page, each of which sends a pair of date values back
 * to the browser and then rebuilds the grid from the page's full filter, sort and state variables.
 * Both then re-sync the three dynamic-filter operator combos and push three structured variables
 * into the Ajax response. They share every field with the rest of the class. The order is fixed:
 * refresh first, then the combo and structure updates, so the client receives the values as they
 * stand after the refresh. The two handlers differ only in which date pair they assign.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sends the AV22/AV23 date pair to the client, refreshes the grid, and echoes the operator
      /// combos and the column, manage-filter and grid-state structures. The body matches E176X2
      /// apart from the two date variables named in the first two assignments.
      /// </summary>
      protected void E166X2( )
      {
         // Cleared at entry so a subroutine flag left set by an earlier event cannot make this
         // handler's steps be skipped.
         returnInSub = false;
         // Formatted with the 99/99/9999 mask so the client gets two digits, two digits and four
         // digits instead of a raw date value. The empty first argument and false second argument
         // match every other AssignAttri call in this class.
         AssignAttri("", false, "AV22INT_OT_FechaCierre1", context.localUtil.Format(AV22INT_OT_FechaCierre1, "99/99/9999"));
         // Upper bound of the same range, sent with the same mask so the client shows both ends of
         // the range in the same format.
         AssignAttri("", false, "AV23INT_OT_FechaCierre_To1", context.localUtil.Format(AV23INT_OT_FechaCierre_To1, "99/99/9999"));
         // Passes the complete filter context: the row count, then the selector, operator and
         // value variables for each of the three dynamic-filter rows. After those come the date
         // range bounds, the TF column filters with their _To and _Sel partners, and ordering
         // (AV14/AV15), grid state, the removal flags, the authorization flag and Gx_date. The
         // arguments are positional, so a new filter variable must go in at the same position in
         // every call, including the identical call in E176X2.
         gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV19VELRANEXGrupoID1,  AV20VELRANEXCodigo1,  AV21INT_Agente1,  AV76INT_TipoDocto1,  AV73INT_Numero1,  AV77INT_Rut1,  AV78INT_VELRANEXNombre1,  AV79INT_VELRANEXEmpresa1,  AV80INT_Nombres1,  AV81INT_ClienteNORA1,  AV82INT_Apellidos1,  AV83INT_NombreEmpresa1,  AV84INT_ALL_Linea1,  AV85INT_ALL_Codigo1,  AV86INT_ALL_Descripcion1,  AV87INT_ALL_Cantidad1,  AV88INT_ALL_Precio1,  AV89INT_ALL_Descuento1,  AV90INT_ALL_Total1,  AV91INT_ALL_TipoRepuesto1,  AV92INT_ALL_Servicio1,  AV93INT_ALL_Asesor1,  AV94INT_ALL_Mecanico1,  AV199INT_UploadHora1,  AV25DynamicFiltersSelector2,  AV26DynamicFiltersOperator2,  AV27VELRANEXGrupoID2,  AV28VELRANEXCodigo2,  AV29INT_Agente2,  AV95INT_TipoDocto2,  AV74INT_Numero2,  AV96INT_Rut2,  AV97INT_VELRANEXNombre2,  AV98INT_VELRANEXEmpresa2,  AV99INT_Nombres2,  AV100INT_ClienteNORA2,  AV101INT_Apellidos2,  AV102INT_NombreEmpresa2,  AV103INT_ALL_Linea2,  AV104INT_ALL_Codigo2,  AV105INT_ALL_Descripcion2,  AV106INT_ALL_Cantidad2,  AV107INT_ALL_Precio2,  AV108INT_ALL_Descuento2,  AV109INT_ALL_Total2,  AV110INT_ALL_TipoRepuesto2,  AV111INT_ALL_Servicio2,  AV112INT_ALL_Asesor2,  AV113INT_ALL_Mecanico2,  AV204INT_UploadHora2,  AV33DynamicFiltersSelector3,  AV34DynamicFiltersOperator3,  AV35VELRANEXGrupoID3,  AV36VELRANEXCodigo3,  AV37INT_Agente3,  AV114INT_TipoDocto3,  AV75INT_Numero3,  AV115INT_Rut3,  AV116INT_VELRANEXNombre3,  AV117INT_VELRANEXEmpresa3,  AV118INT_Nombres3,  AV119INT_ClienteNORA3,  AV120INT_Apellidos3,  AV121INT_NombreEmpresa3,  AV122INT_ALL_Linea3,  AV123INT_ALL_Codigo3,  AV124INT_ALL_Descripcion3,  AV125INT_ALL_Cantidad3,  AV126INT_ALL_Precio3,  AV127INT_ALL_Descuento3,  AV128INT_ALL_Total3,  AV129INT_ALL_TipoRepuesto3,  AV130INT_ALL_Servicio3,  AV131INT_ALL_Asesor3,  AV132INT_ALL_Mecanico3,  AV209INT_UploadHora3,  AV195INT_FechaCreacion1,  AV22INT_OT_FechaCierre1,  AV197INT_UploadFecha1,  AV200INT_FechaCreacion2,  AV30INT_OT_FechaCierre2,  AV202INT_UploadFecha2,  AV205INT_FechaCreacion3,  AV38INT_OT_FechaCierre3,  AV207INT_UploadFecha3,  AV133TFtbCountry,  AV134TFtbCountry_Sel,  AV51ManageFiltersExecutionStep,  AV24DynamicFiltersEnabled2,  AV32DynamicFiltersEnabled3,  AV46ColumnsSelector,  AV218Pgmname,  AV196INT_FechaCreacion_To1,  AV23INT_OT_FechaCierre_To1,  AV198INT_UploadFecha_To1,  AV201INT_FechaCreacion_To2,  AV31INT_OT_FechaCierre_To2,  AV203INT_UploadFecha_To2,  AV206INT_FechaCreacion_To3,  AV39INT_OT_FechaCierre_To3,  AV208INT_UploadFecha_To3,  AV135TFCCSGrupoID,  AV136TFCCSGrupoID_Sel,  AV137TFCCSCodigo,  AV138TFCCSCodigo_To,  AV139TFINT_Agente,  AV140TFINT_Agente_To,  AV141TFINT_TipoDocto,  AV142TFINT_TipoDocto_Sel,  AV143TFINT_Numero,  AV144TFINT_Numero_Sel,  AV145TFINT_Rut,  AV146TFINT_Rut_Sel,  AV147TFINT_VELRANEXNombre,  AV148TFINT_VELRANEXNombre_Sel,  AV149TFINT_VELRANEXEmpresa,  AV150TFINT_VELRANEXEmpresa_Sel,  AV151TFINT_Nombres,  AV152TFINT_Nombres_Sel,  AV153TFINT_ClienteNORA,  AV154TFINT_ClienteNORA_Sel,  AV155TFINT_Apellidos,  AV156TFINT_Apellidos_Sel,  AV157TFINT_NombreEmpresa,  AV158TFINT_NombreEmpresa_Sel,  AV159TFINT_ALL_Linea,  AV160TFINT_ALL_Linea_To,  AV161TFINT_ALL_Codigo,  AV162TFINT_ALL_Codigo_Sel,  AV163TFINT_ALL_Descripcion,  AV164TFINT_ALL_Descripcion_Sel,  AV165TFINT_ALL_Cantidad,  AV166TFINT_ALL_Cantidad_To,  AV167TFINT_ALL_Precio,  AV168TFINT_ALL_Precio_To,  AV169TFINT_ALL_Descuento,  AV170TFINT_ALL_Descuento_To,  AV171TFINT_ALL_Total,  AV172TFINT_ALL_Total_To,  AV173TFINT_ALL_TipoRepuesto,  AV174TFINT_ALL_TipoRepuesto_Sel,  AV175TFINT_ALL_Servicio,  AV176TFINT_ALL_Servicio_Sel,  AV177TFINT_ALL_Asesor,  AV178TFINT_ALL_Asesor_Sel,  AV179TFINT_ALL_Mecanico,  AV180TFINT_ALL_Mecanico_Sel,  AV183TFINT_FechaCreacion,  AV184TFINT_FechaCreacion_To,  AV52TFINT_OT_FechaCierre,  AV53TFINT_OT_FechaCierre_To,  AV188TFINT_UploadFecha,  AV189TFINT_UploadFecha_To,  AV193TFINT_UploadHora,  AV194TFINT_UploadHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV41DynamicFiltersIgnoreFirst,  AV40DynamicFiltersRemoving,  AV63IsAuthorized_Display,  Gx_date) ;
         // The operator is held as a number, but the combo keys are strings. Str with length 4 and
         // 0 decimals gives a right-aligned four-character text, and Trim strips the padding. For
         // example, 2 becomes "   2" and then "2", which matches the combo item key.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Setting CurrentValue only changes the server-side control. Sending the serialized combo
         // as its "Values" property makes the browser's dropdown show the same selection.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // The same number-to-key conversion for the second filter row's operator combo.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // The same conversion for the third row. All three rows are updated whether or not rows 2
         // and 3 are enabled.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The structured variables are serialized into the Ajax response after the refresh, so
         // the client copy of the column selector matches the server copy.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
         // The manage-filters data is not among the refresh arguments, but it is still returned so
         // the client's saved-filter list stays current.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
         // The grid state goes back last, holding whatever state the refresh left in
         // AV11GridState.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Same sequence as E166X2, but it sends the AV197/AV198 date pair. Any change to the refresh
      /// arguments or the post-refresh updates has to be made in both handlers.
      /// </summary>
      protected void E176X2( )
      {
         // Reset for the same reason as in E166X2, so a leftover subroutine flag does not stop
         // this handler's steps.
         returnInSub = false;
         // Lower bound of this pair, formatted with the 99/99/9999 mask.
         AssignAttri("", false, "AV197INT_UploadFecha1", context.localUtil.Format(AV197INT_UploadFecha1, "99/99/9999"));
         // Upper bound of this pair, with the same mask.
         AssignAttri("", false, "AV198INT_UploadFecha_To1", context.localUtil.Format(AV198INT_UploadFecha_To1, "99/99/9999"));
         // The argument list is identical to the call in E166X2 and in the same order.
         gxgrGrid_refresh( subGrid_Rows,  AV17DynamicFiltersSelector1,  AV18DynamicFiltersOperator1,  AV19VELRANEXGrupoID1,  AV20VELRANEXCodigo1,  AV21INT_Agente1,  AV76INT_TipoDocto1,  AV73INT_Numero1,  AV77INT_Rut1,  AV78INT_VELRANEXNombre1,  AV79INT_VELRANEXEmpresa1,  AV80INT_Nombres1,  AV81INT_ClienteNORA1,  AV82INT_Apellidos1,  AV83INT_NombreEmpresa1,  AV84INT_ALL_Linea1,  AV85INT_ALL_Codigo1,  AV86INT_ALL_Descripcion1,  AV87INT_ALL_Cantidad1,  AV88INT_ALL_Precio1,  AV89INT_ALL_Descuento1,  AV90INT_ALL_Total1,  AV91INT_ALL_TipoRepuesto1,  AV92INT_ALL_Servicio1,  AV93INT_ALL_Asesor1,  AV94INT_ALL_Mecanico1,  AV199INT_UploadHora1,  AV25DynamicFiltersSelector2,  AV26DynamicFiltersOperator2,  AV27VELRANEXGrupoID2,  AV28VELRANEXCodigo2,  AV29INT_Agente2,  AV95INT_TipoDocto2,  AV74INT_Numero2,  AV96INT_Rut2,  AV97INT_VELRANEXNombre2,  AV98INT_VELRANEXEmpresa2,  AV99INT_Nombres2,  AV100INT_ClienteNORA2,  AV101INT_Apellidos2,  AV102INT_NombreEmpresa2,  AV103INT_ALL_Linea2,  AV104INT_ALL_Codigo2,  AV105INT_ALL_Descripcion2,  AV106INT_ALL_Cantidad2,  AV107INT_ALL_Precio2,  AV108INT_ALL_Descuento2,  AV109INT_ALL_Total2,  AV110INT_ALL_TipoRepuesto2,  AV111INT_ALL_Servicio2,  AV112INT_ALL_Asesor2,  AV113INT_ALL_Mecanico2,  AV204INT_UploadHora2,  AV33DynamicFiltersSelector3,  AV34DynamicFiltersOperator3,  AV35VELRANEXGrupoID3,  AV36VELRANEXCodigo3,  AV37INT_Agente3,  AV114INT_TipoDocto3,  AV75INT_Numero3,  AV115INT_Rut3,  AV116INT_VELRANEXNombre3,  AV117INT_VELRANEXEmpresa3,  AV118INT_Nombres3,  AV119INT_ClienteNORA3,  AV120INT_Apellidos3,  AV121INT_NombreEmpresa3,  AV122INT_ALL_Linea3,  AV123INT_ALL_Codigo3,  AV124INT_ALL_Descripcion3,  AV125INT_ALL_Cantidad3,  AV126INT_ALL_Precio3,  AV127INT_ALL_Descuento3,  AV128INT_ALL_Total3,  AV129INT_ALL_TipoRepuesto3,  AV130INT_ALL_Servicio3,  AV131INT_ALL_Asesor3,  AV132INT_ALL_Mecanico3,  AV209INT_UploadHora3,  AV195INT_FechaCreacion1,  AV22INT_OT_FechaCierre1,  AV197INT_UploadFecha1,  AV200INT_FechaCreacion2,  AV30INT_OT_FechaCierre2,  AV202INT_UploadFecha2,  AV205INT_FechaCreacion3,  AV38INT_OT_FechaCierre3,  AV207INT_UploadFecha3,  AV133TFtbCountry,  AV134TFtbCountry_Sel,  AV51ManageFiltersExecutionStep,  AV24DynamicFiltersEnabled2,  AV32DynamicFiltersEnabled3,  AV46ColumnsSelector,  AV218Pgmname,  AV196INT_FechaCreacion_To1,  AV23INT_OT_FechaCierre_To1,  AV198INT_UploadFecha_To1,  AV201INT_FechaCreacion_To2,  AV31INT_OT_FechaCierre_To2,  AV203INT_UploadFecha_To2,  AV206INT_FechaCreacion_To3,  AV39INT_OT_FechaCierre_To3,  AV208INT_UploadFecha_To3,  AV135TFCCSGrupoID,  AV136TFCCSGrupoID_Sel,  AV137TFCCSCodigo,  AV138TFCCSCodigo_To,  AV139TFINT_Agente,  AV140TFINT_Agente_To,  AV141TFINT_TipoDocto,  AV142TFINT_TipoDocto_Sel,  AV143TFINT_Numero,  AV144TFINT_Numero_Sel,  AV145TFINT_Rut,  AV146TFINT_Rut_Sel,  AV147TFINT_VELRANEXNombre,  AV148TFINT_VELRANEXNombre_Sel,  AV149TFINT_VELRANEXEmpresa,  AV150TFINT_VELRANEXEmpresa_Sel,  AV151TFINT_Nombres,  AV152TFINT_Nombres_Sel,  AV153TFINT_ClienteNORA,  AV154TFINT_ClienteNORA_Sel,  AV155TFINT_Apellidos,  AV156TFINT_Apellidos_Sel,  AV157TFINT_NombreEmpresa,  AV158TFINT_NombreEmpresa_Sel,  AV159TFINT_ALL_Linea,  AV160TFINT_ALL_Linea_To,  AV161TFINT_ALL_Codigo,  AV162TFINT_ALL_Codigo_Sel,  AV163TFINT_ALL_Descripcion,  AV164TFINT_ALL_Descripcion_Sel,  AV165TFINT_ALL_Cantidad,  AV166TFINT_ALL_Cantidad_To,  AV167TFINT_ALL_Precio,  AV168TFINT_ALL_Precio_To,  AV169TFINT_ALL_Descuento,  AV170TFINT_ALL_Descuento_To,  AV171TFINT_ALL_Total,  AV172TFINT_ALL_Total_To,  AV173TFINT_ALL_TipoRepuesto,  AV174TFINT_ALL_TipoRepuesto_Sel,  AV175TFINT_ALL_Servicio,  AV176TFINT_ALL_Servicio_Sel,  AV177TFINT_ALL_Asesor,  AV178TFINT_ALL_Asesor_Sel,  AV179TFINT_ALL_Mecanico,  AV180TFINT_ALL_Mecanico_Sel,  AV183TFINT_FechaCreacion,  AV184TFINT_FechaCreacion_To,  AV52TFINT_OT_FechaCierre,  AV53TFINT_OT_FechaCierre_To,  AV188TFINT_UploadFecha,  AV189TFINT_UploadFecha_To,  AV193TFINT_UploadHora,  AV194TFINT_UploadHora_Sel,  AV14OrderedBy,  AV15OrderedDsc,  AV11GridState,  AV41DynamicFiltersIgnoreFirst,  AV40DynamicFiltersRemoving,  AV63IsAuthorized_Display,  Gx_date) ;
         // The operators are re-synced after the refresh here too, using the same trimmed
         // four-digit conversion.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // The same three structured variables are returned in the same order as in E166X2, so the
         // client state ends up the same whichever handler ran.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
