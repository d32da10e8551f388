/*
 * Handles four client events of a grid page that has up to three dynamic filter rows: enabling the
 * second row, removing a row, resetting the first row's operator, and re-sending the first row's
 * creation-date range. Each handler first clears the shared returnInSub flag. It then changes
 * filter state and pushes the changed variables and control properties into the Ajax response
 * through AssignAttri, AssignProp and ajax_rsp_assign_sdt_attri. Three of the handlers call
 * gxgrGrid_refresh with the complete set of filter, range, selection, ordering and state
 * variables, then re-serialize the operator combos so the browser gets the values held after the
 * refresh. The removal handler runs S212, S222 and S232 in that order with two flags raised, and
 * stops as soon as any of them sets returnInSub.
 */
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Web.UI.WebControls;
using GeneXus.SOAPRPC;
using DataAccess;

namespace GeneXus.Programs {
    public partial class garnerendetalleww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// Turns on the second dynamic filter row: the flag is set and sent, row one's add image is
        /// hidden and its remove image shown, and the grid is refreshed with the enlarged filter
        /// set. No subroutine is called, so returnInSub is reset here but never tested.
        /// </summary>
        protected void E296X2() {
            // returnInSub is shared by the handlers and subroutines of the class; clearing it
            // first keeps a value left over from an earlier event from being read as an abort
            // request.
            returnInSub = false;
            // Setting the field only changes server state; AssignAttri queues the new value in the
            // Ajax response so the client copy matches it before the refresh runs.
            AV24DynamicFiltersEnabled2 = true;
            base.AssignAttri("", false, "AV24DynamicFiltersEnabled2", (object)AV24DynamicFiltersEnabled2);
            // Visible is held as a number and sent as text: LTrimStr with length 5 and no decimals
            // turns 0 into "0". The client applies that text as the image's Visible property.
            imgAdddynamicfilters1_Visible = 0;
            base.AssignProp("", false, imgAdddynamicfilters1_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)(imgAdddynamicfilters1_Visible), 5, 0), true);
            // Hiding add and showing remove in the same step leaves exactly one of the two images
            // visible on row one; the value 1 is sent as "1".
            imgRemovedynamicfilters1_Visible = 1;
            base.AssignProp("", false, imgRemovedynamicfilters1_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)(imgRemovedynamicfilters1_Visible), 5, 0), true);
            // Every filter value of all three rows, the date ranges, the column filter values with
            // their _To and _Sel bounds, the ordering, the grid state, both removal flags and the
            // authorization flag are passed as arguments. The same long list appears in each of
            // the three refreshing handlers, so a change to gxgrGrid_refresh's parameters means
            // editing every call.
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            // Str with length 4 and no decimals right-justifies the operator, so 2 becomes "   2".
            // Trim reduces that to "2" before it becomes CurrentValue. ToJavascriptSource then
            // serializes the combo, with that selection, into the Values property sent to the
            // browser.
            base.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
            base.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
            base.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
            // The column selector, AV49ManageFiltersData and the grid state are structured values,
            // so they go out through ajax_rsp_assign_sdt_attri instead of AssignAttri. They are
            // sent after the refresh, so the response carries whatever the refresh left in them.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
        }

        /// <summary>
        /// Removes a dynamic filter row. With AV40DynamicFiltersRemoving and
        /// AV41DynamicFiltersIgnoreFirst both true it runs S212, S222 and S232. It then clears both
        /// flags, refreshes the grid, and re-syncs the selector and operator combos of all three
        /// rows.
        /// </summary>
        protected void E266X2() {
            returnInSub = false;
            // Both flags are raised and sent to the client before any subroutine runs, so S212,
            // S222 and S232 all see them as true.
            AV40DynamicFiltersRemoving = true;
            base.AssignAttri("", false, "AV40DynamicFiltersRemoving", (object)AV40DynamicFiltersRemoving);
            AV41DynamicFiltersIgnoreFirst = true;
            base.AssignAttri("", false, "AV41DynamicFiltersIgnoreFirst", (object)AV41DynamicFiltersIgnoreFirst);
            S212();
            if (returnInSub) returnInSub = true;
            // If S212 set returnInSub, the handler returns here. S222, S232 and the refresh are
            // skipped, and both flags stay true on the server and in their client copies.
            if (returnInSub)
            {
                return  ;
            }
            // S222 runs only if S212 finished without setting returnInSub; the three subroutines
            // keep this fixed order, each gated on the one before it.
            S222();
            if (returnInSub) returnInSub = true;
            if (returnInSub)
            {
                return  ;
            }
            // S232 is the last step before the flags are cleared. An abort here also skips the
            // refresh and leaves both flags true.
            S232();
            if (returnInSub) returnInSub = true;
            if (returnInSub)
            {
                return  ;
            }
            // Both flags are cleared and sent before the refresh, so gxgrGrid_refresh receives
            // them as false and the client copies agree with the server.
            AV40DynamicFiltersRemoving = false;
            base.AssignAttri("", false, "AV40DynamicFiltersRemoving", (object)AV40DynamicFiltersRemoving);
            AV41DynamicFiltersIgnoreFirst = false;
            base.AssignAttri("", false, "AV41DynamicFiltersIgnoreFirst", (object)AV41DynamicFiltersIgnoreFirst);
            // This call is reached only when none of the three subroutines aborted.
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
            // The grid state is sent right after the refresh. The column selector and
            // AV49ManageFiltersData follow only once all six combos are updated.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersselector2).CurrentValue = StringUtil.RTrim( AV25DynamicFiltersSelector2);
            // S212, S222 and S232 run before this point, so every selector and operator combo of
            // rows 1 to 3 is re-serialized from its variable, in the order row 2, row 3, row 1.
            base.AssignProp("", false, cmbavDynamicfiltersselector2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersselector2).ToJavascriptSource(), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
            base.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersselector3).CurrentValue = StringUtil.RTrim( AV33DynamicFiltersSelector3);
            base.AssignProp("", false, cmbavDynamicfiltersselector3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersselector3).ToJavascriptSource(), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
            base.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersselector1).CurrentValue = StringUtil.RTrim( AV17DynamicFiltersSelector1);
            // Selectors are strings and only have their trailing spaces removed with RTrim;
            // operators are numbers and go through Str and Trim as in the other handlers.
            base.AssignProp("", false, cmbavDynamicfiltersselector1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersselector1).ToJavascriptSource(), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            base.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
            // These two structured values close the response, as in the other refreshing handlers.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
        }

        /// <summary>
        /// Sets the first row's operator back to 0 and runs S122. The operator combo is re-sent
        /// only if S122 does not set returnInSub. This handler never refreshes the grid.
        /// </summary>
        protected void E306X2() {
            returnInSub = false;
            AV18DynamicFiltersOperator1 = 0;
            // The operator is sent as text: LTrimStr with length 4 and no decimals turns 0 into
            // "0".
            base.AssignAttri("", false, "AV18DynamicFiltersOperator1", (object)StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            S122();
            // An abort from S122 returns before the combo is re-serialized, so only the operator
            // sent above and whatever S122 itself sent reach the client.
            if (returnInSub) return;
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            base.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
        }

        /// <summary>
        /// Re-sends the first row's creation-date range, then refreshes the grid with the full
        /// filter set. The dates themselves are not changed here, only formatted for the response.
        /// </summary>
        protected void E156X2() {
            returnInSub = false;
            // The picture "99/99/9999" renders a date as two-, two- and four-digit groups
            // separated by slashes. Both ends of the range are sent before the refresh, so the
            // client holds the same bounds that gxgrGrid_refresh receives.
            base.AssignAttri("", false, "AV195INT_FechaCreacion1", context.localUtil.Format(AV195INT_FechaCreacion1, "99/99/9999"));
            base.AssignAttri("", false, "AV196INT_FechaCreacion_To1", context.localUtil.Format(AV196INT_FechaCreacion_To1, "99/99/9999"));
            // Same argument list as in E296X2 and E266X2; AV195INT_FechaCreacion1 and
            // AV196INT_FechaCreacion_To1 are passed in it unchanged.
            gxgrGrid_refresh(subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator1).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
            base.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator1).ToJavascriptSource(), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator2).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
            base.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator2).ToJavascriptSource(), true);
            ((GeneXus.WebControls.GXWebListControl)cmbavDynamicfiltersoperator3).CurrentValue = GeneXus.Utils.StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
            base.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", ((GeneXus.WebControls.GXWebControl)cmbavDynamicfiltersoperator3).ToJavascriptSource(), true);
            // The three structured values are sent last, in the same order as in E296X2, so the
            // client sees the state left by the refresh.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV46ColumnsSelector", AV46ColumnsSelector);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV49ManageFiltersData", AV49ManageFiltersData);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
        }
    }
}
