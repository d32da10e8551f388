/*
 * Event handlers for a grid page whose rows are filtered by up to three dynamic filter rows, each
 * with a selector, an operator and value fields. E313D2 runs when the first row's selector
 * changes. For the four selectors it recognises, it empties that selector's value fields, calls a
 * matching routine, and re-runs the grid refresh with the whole filter, sort and column state.
 * E323D2 switches the third filter row on, swaps the add and remove icons of the second row, and
 * refreshes the grid. Both handlers end by sending the operator combo values and three structured
 * variables back in the Ajax response. The shared returnInSub flag lets a called routine stop the
 * handler before the refresh.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Diagnostics;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class garnerenww : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Handles a change of the first dynamic filter's selector. It compares
      /// AV17DynamicFiltersSelector1 against four fixed selector names, and at most one branch
      /// runs. The matching branch clears the value fields of the newly chosen filter so no stale
      /// value carries over from an earlier choice, echoes the cleared values to the client, calls
      /// its own routine and then refreshes the grid. If the selector matches none of the four
      /// names, nothing is cleared and no refresh is issued. Even then the operator combos and the
      /// structured variables are still pushed to the response at the end.
      /// </summary>
      protected void E313D2( )
      {
         /* Dynamicfilters1_Changed Routine */
         returnInSub = false;
         // Three of the four branches handle date filters, each made of a from/to pair. The fourth
         // handles a single text value. The comparison is against the exact literal, so only these
         // four spellings take a branch.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_FECHACREACION") == 0 )
         {
            // DateTime.MinValue is the value used here for an empty date on both ends of the
            // range. For example, a from date and a to date left over from an earlier search both
            // become MinValue before the grid is refreshed.
            AV235INT_FechaCreacion1 = DateTime.MinValue;
            // AssignAttri sends the new value to the client. The date is formatted with the
            // "99/99/9999" picture that the other date fields on this page use. Each cleared
            // variable gets its own AssignAttri call, so the on-screen field and the server
            // variable keep the same value.
            AssignAttri("", false, "AV235INT_FechaCreacion1", context.localUtil.Format(AV235INT_FechaCreacion1, "99/99/9999"));
            AV236INT_FechaCreacion_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV236INT_FechaCreacion_To1", context.localUtil.Format(AV236INT_FechaCreacion_To1, "99/99/9999"));
            // Runs the routine tied to the creation-date selector. It runs after both dates are
            // cleared, so it sees the empty range.
            S242 ();
            // The flag was reset to false at the top of the handler, so it is true here only if
            // the routine just called set it. In that case the handler returns at once and skips
            // the refresh. It also skips the combo and structured-variable updates at the end of
            // the method.
            if (returnInSub) return;
            // The refresh takes the full page state as positional arguments. These include the
            // rows-per-page value, each filter row's selector, operator and values, the column
            // filters and their selections, the sort fields, the grid state, the authorization
            // flag and the current date. Because the arguments are positional, their order must
            // match the refresh method's parameter list. Here the just-cleared AV235 and AV236
            // dates are passed in their slots, so the refreshed grid uses an empty creation-date
            // range.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_OT_FECHACIERRE") == 0 )
         {
            // Same clearing pattern as the creation-date branch, applied to the closing-date pair
            // AV173 and AV174.
            AV173INT_OT_FechaCierre1 = DateTime.MinValue;
            AssignAttri("", false, "AV173INT_OT_FechaCierre1", context.localUtil.Format(AV173INT_OT_FechaCierre1, "99/99/9999"));
            AV174INT_OT_FechaCierre_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV174INT_OT_FechaCierre_To1", context.localUtil.Format(AV174INT_OT_FechaCierre_To1, "99/99/9999"));
            // Routine tied to the closing-date selector. Its returnInSub result is checked on the
            // next line exactly as in the first branch.
            S252 ();
            if (returnInSub) return;
            // Same argument list as the other refresh calls. The only difference is that the
            // closing-date pair now holds MinValue.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_UPLOADFECHA") == 0 )
         {
            // Clears the upload-date pair AV203 and AV204 and echoes both to the client before the
            // routine runs.
            AV203INT_UploadFecha1 = DateTime.MinValue;
            AssignAttri("", false, "AV203INT_UploadFecha1", context.localUtil.Format(AV203INT_UploadFecha1, "99/99/9999"));
            AV204INT_UploadFecha_To1 = DateTime.MinValue;
            AssignAttri("", false, "AV204INT_UploadFecha_To1", context.localUtil.Format(AV204INT_UploadFecha_To1, "99/99/9999"));
            // Routine tied to the upload-date selector. If it sets returnInSub, the refresh below
            // is skipped.
            S262 ();
            if (returnInSub) return;
            // Refresh with the cleared upload-date range in its slots. All other filter values are
            // passed as they stand.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_SFID") == 0 )
         {
            // This text filter is cleared to the empty string, not to a date minimum. It is a
            // single value, so there is no to field to reset.
            AV247INT_SFID1 = "";
            // A string needs no picture, so the value is sent to the client without formatting.
            AssignAttri("", false, "AV247INT_SFID1", AV247INT_SFID1);
            // Routine tied to the text-filter selector. As in the other branches, a true
            // returnInSub afterwards ends the handler before the refresh.
            S272 ();
            if (returnInSub) return;
            // Refresh with AV247INT_SFID1 now empty in its position among the first filter row's
            // values.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
         }
         // Syncs the first operator combo with its numeric variable. Str(value, 4, 0) formats the
         // operator as a number four characters wide with no decimals, and Trim strips the
         // padding. For example, operator 2 gives "   2", which becomes "2", the form of the
         // combo's option values. This runs whether or not a branch matched.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // Sends the combo's option list and current value to the client as JavaScript source, so
         // the rendered dropdown shows the operator the server holds.
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Same conversion for the second row's operator. It is done even though only the first
         // row changed, so all three combos match their variables after the round trip.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Third row's operator, synced the same way as the first and second.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // ajax_rsp_assign_sdt_attri sends a structured variable back in the Ajax response. The
         // column selector goes first, so the client copy matches the server copy after the
         // refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         // Sends the manage-filters data back on the same Ajax response as the column selector.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         // The grid state goes back last among the three structured variables, on the same
         // response.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles the add button of the second dynamic filter row. It sets the third row's enabled
      /// flag and replaces the second row's add icon with its remove icon. It then refreshes the
      /// grid and resyncs the same client values as the selector-change handler. No routine is
      /// called here, so returnInSub is only reset and never checked.
      /// </summary>
      protected void E323D2( )
      {
         /* 'DoAdd2' Routine */
         returnInSub = false;
         // The flag is set before the refresh call below. That way the refresh receives true in
         // the AV24DynamicFiltersEnabled3 slot, not the old value.
         AV24DynamicFiltersEnabled3 = true;
         AssignAttri("", false, "AV24DynamicFiltersEnabled3", AV24DynamicFiltersEnabled3);
         // Visibility is held as an integer, with 0 meaning hidden and 1 meaning shown. With the
         // third row enabled, the second row's add icon is hidden.
         imgAdddynamicfilters2_Visible = 0;
         // LTrimStr(value, 5, 0) turns the integer into left-trimmed text, so 0 is sent as "0".
         // The value goes out as the icon's Visible property.
         AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
         // The second row's remove icon is shown in place of the add icon. With both set, exactly
         // one of the two icons is visible for that row.
         imgRemovedynamicfilters2_Visible = 1;
         AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
         // Same positional refresh call as in the selector handler, using the current values of
         // every filter. The only changed input is the third row's enabled flag, now true.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV185VELRANEXGrupoID1, AV188VELRANEXCodigo1, AV189INT_Agente1, AV194INT_TipoDocto1, AV182INT_Numero1, AV195INT_Rut1, AV133INT_VELRANEXNombre1, AV196INT_VELRANEXEmpresa1, AV19INT_Nombres1, AV198INT_Apellidos1, AV199INT_NombreEmpresa1, AV201INT_Correo1, AV202INT_POSTCarAdvisor1, AV205INT_UploadHora1, AV247INT_SFID1, AV250INT_VIN1, AV21DynamicFiltersSelector2, AV22DynamicFiltersOperator2, AV186VELRANEXGrupoID2, AV190VELRANEXCodigo2, AV191INT_Agente2, AV206INT_TipoDocto2, AV183INT_Numero2, AV207INT_Rut2, AV134INT_VELRANEXNombre2, AV208INT_VELRANEXEmpresa2, AV23INT_Nombres2, AV210INT_Apellidos2, AV211INT_NombreEmpresa2, AV213INT_Correo2, AV214INT_POSTCarAdvisor2, AV217INT_UploadHora2, AV248INT_SFID2, AV251INT_VIN2, AV25DynamicFiltersSelector3, AV26DynamicFiltersOperator3, AV187VELRANEXGrupoID3, AV192VELRANEXCodigo3, AV193INT_Agente3, AV218INT_TipoDocto3, AV184INT_Numero3, AV219INT_Rut3, AV135INT_VELRANEXNombre3, AV220INT_VELRANEXEmpresa3, AV27INT_Nombres3, AV222INT_Apellidos3, AV223INT_NombreEmpresa3, AV225INT_Correo3, AV226INT_POSTCarAdvisor3, AV229INT_UploadHora3, AV249INT_SFID3, AV252INT_VIN3, AV235INT_FechaCreacion1, AV173INT_OT_FechaCierre1, AV203INT_UploadFecha1, AV237INT_FechaCreacion2, AV175INT_OT_FechaCierre2, AV215INT_UploadFecha2, AV239INT_FechaCreacion3, AV177INT_OT_FechaCierre3, AV227INT_UploadFecha3, AV40TFtbCountry, AV41TFtbCountry_Sel, AV245TFINT_SFID, AV246TFINT_SFID_Sel, AV39ManageFiltersExecutionStep, AV20DynamicFiltersEnabled2, AV24DynamicFiltersEnabled3, AV34ColumnsSelector, AV255Pgmname, AV236INT_FechaCreacion_To1, AV174INT_OT_FechaCierre_To1, AV204INT_UploadFecha_To1, AV238INT_FechaCreacion_To2, AV176INT_OT_FechaCierre_To2, AV216INT_UploadFecha_To2, AV240INT_FechaCreacion_To3, AV178INT_OT_FechaCierre_To3, AV228INT_UploadFecha_To3, AV42TFCCSGrupoID, AV43TFCCSGrupoID_Sel, AV44TFCCSCodigo, AV45TFCCSCodigo_To, AV156TFINT_Agente, AV157TFINT_Agente_To, AV46TFINT_TipoDocto, AV47TFINT_TipoDocto_Sel, AV48TFINT_Numero, AV49TFINT_Numero_Sel, AV50TFINT_Rut, AV51TFINT_Rut_Sel, AV136TFINT_VELRANEXNombre, AV137TFINT_VELRANEXNombre_Sel, AV138TFINT_VELRANEXEmpresa, AV139TFINT_VELRANEXEmpresa_Sel, AV52TFINT_Nombres, AV53TFINT_Nombres_Sel, AV54TFINT_ClienteNORA, AV55TFINT_ClienteNORA_Sel, AV56TFINT_Apellidos, AV57TFINT_Apellidos_Sel, AV58TFINT_NombreEmpresa, AV59TFINT_NombreEmpresa_Sel, AV62TFINT_Correo, AV63TFINT_Correo_Sel, AV234TFINT_POSTCarAdvisor_Sels, AV90TFINT_FechaCreacion, AV91TFINT_FechaCreacion_To, AV109TFINT_OT_FechaCierre, AV110TFINT_OT_FechaCierre_To, AV164TFINT_UploadFecha, AV165TFINT_UploadFecha_To, AV169TFINT_UploadHora, AV170TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV29DynamicFiltersIgnoreFirst, AV28DynamicFiltersRemoving, AV132IsAuthorized_Display, Gx_date) ;
         // The operator combos are resynced after the refresh as in the selector handler. Each
         // numeric operator is formatted with Str(value, 4, 0) and trimmed.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // Second row operator combo, converted and pushed with its option list.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV22DynamicFiltersOperator2), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // Third row operator combo. Its row has just been enabled, so its combo is resent along
         // with the other two.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator3), 4, 0));
         AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Column selector, manage-filters data and grid state go back in the Ajax response in the
         // same order as in the selector handler.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV34ColumnsSelector", AV34ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37ManageFiltersData", AV37ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV11GridState", AV11GridState);
      }

   }

}
