/*
 * Two server-side event handlers of a web grid page with up to three dynamic filter rows. When the
 * first row's selector changes to one of three date columns, the first handler clears that
 * column's from/to dates and runs a routine for that column. It then re-runs the grid refresh with
 * the page's whole filter, ordering and grid state. The second handler turns on the third filter
 * row, swaps the add and remove icons of row two, and refreshes the grid the same way. Both
 * handlers end with the same steps: they re-sync the three operator combos and send the column
 * selector, saved-filter data and grid state back in the Ajax response. They share page-level
 * fields, the AV variables that hold the filter values and the returnInSub flag, which a called
 * routine can set to end the handler early.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Security;
using System.Security.Policy;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Web;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.SqlClient;
using GeneXus.Data.NTier.Generic;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.WebControls;
using GeneXus.WM;
using GeneXus.Programs;
using GeneXus.Programs.Common;
using GeneXus.Services;
using GeneXus.Security;
namespace GeneXus.Programs
{
   public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Handles a change of the first dynamic filter's selector. returnInSub is cleared first so
      /// that an early exit left over from an earlier routine does not stop this handler. Exactly
      /// one branch can run, because the selector is compared with three different fixed codes and
      /// each comparison must return zero (equal). If the selector holds any other value, no dates
      /// are cleared and no refresh runs, but the combo and state syncing at the end still happens.
      /// </summary>
      protected void E316X2( )
      {
         /* Dynamicfiltersselector1_Controlvaluechanged Routine */
         returnInSub = false;
         // The FechaCreacion branch: both range bounds for row one are reset to DateTime.MinValue,
         // which this code uses as the empty date. The new column therefore starts with no range,
         // even if values were typed into these fields before.
         if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_FECHACREACION") == 0 )
         {
            AV195INT_FechaCreacion1 = DateTime.MinValue;
            // Each assignment is pushed to the client at once, formatted with the "99/99/9999"
            // picture (two digits, two digits, four digits). The field is set first and then sent,
            // so the browser shows the cleared value and not the previous one.
            base.AssignAttri("", false, "AV195INT_FechaCreacion1", context.localUtil.Format( AV195INT_FechaCreacion1, "99/99/9999"));
            AV196INT_FechaCreacion_To1 = DateTime.MinValue;
            base.AssignAttri("", false, "AV196INT_FechaCreacion_To1", context.localUtil.Format( AV196INT_FechaCreacion_To1, "99/99/9999"));
            // The column-specific routine runs only after both bounds are cleared, so it sees the
            // empty range. If it sets returnInSub, the handler returns at once. The grid refresh
            // and all of the operator combo and Ajax state syncing below are then skipped for this
            // request.
            S242( ) ;
            if (returnInSub) return;
            // The grid refresh gets the page's full state as positional arguments, in this order:
            // paging rows; selector, operator and values for each of the three dynamic rows; the
            // date-from fields; column filters; the saved-filter step; the enable flags for rows
            // two and three; the column selector; the program name; the date-to fields; every TF
            // filter with its _To or _Sel partner; the ordering; grid state; the ignore/removing
            // flags; authorization; Gx_date. The same list appears at every call site in this
            // class, so a change to the refresh parameters must be made in each one, in the same
            // order.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_OT_FECHACIERRE") == 0 )
         {
            // The OT_FechaCierre branch follows the same pattern for the second date column: clear
            // row one's from and to values with DateTime.MinValue, push each one to the client
            // with the same date picture, then call that column's routine.
            AV22INT_OT_FechaCierre1 = DateTime.MinValue;
            base.AssignAttri("", false, "AV22INT_OT_FechaCierre1", context.localUtil.Format( AV22INT_OT_FechaCierre1, "99/99/9999"));
            AV23INT_OT_FechaCierre_To1 = DateTime.MinValue;
            base.AssignAttri("", false, "AV23INT_OT_FechaCierre_To1", context.localUtil.Format( AV23INT_OT_FechaCierre_To1, "99/99/9999"));
            // This has the same early-exit rule as the first branch: if returnInSub is set, the
            // refresh and the final syncing do not happen.
            S252( ) ;
            if (returnInSub) return;
            // This refresh call is identical to the first branch. Only the cleared date fields
            // differ, and they are passed in their usual positions: AV22/AV23 for row one's
            // closing date.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
         }
         else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_UPLOADFECHA") == 0 )
         {
            // The UploadFecha branch is the third date column. It clears the upload date range of
            // row one. The other two date ranges of row one keep their values, because each branch
            // resets only the fields of the column it matched.
            AV197INT_UploadFecha1 = DateTime.MinValue;
            base.AssignAttri("", false, "AV197INT_UploadFecha1", context.localUtil.Format( AV197INT_UploadFecha1, "99/99/9999"));
            AV198INT_UploadFecha_To1 = DateTime.MinValue;
            base.AssignAttri("", false, "AV198INT_UploadFecha_To1", context.localUtil.Format( AV198INT_UploadFecha_To1, "99/99/9999"));
            // The column-specific routine for upload date runs here. A set returnInSub again ends
            // the handler before the refresh.
            S262( ) ;
            if (returnInSub) return;
            // This is the same full-state refresh. AV197 and AV198, now at DateTime.MinValue,
            // reach the refresh in their fixed positions among the date-from and date-to
            // arguments.
            gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
         }
         // This runs whichever branch ran, or if none did. Each operator combo's current value is
         // rebuilt from its numeric field. Str with length 4 and 0 decimals pads on the left, and
         // Trim removes the padding, so operator 2 becomes "   2" and then "2", which matches the
         // combo's item value.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         // The combo is sent as JavaScript source under "Values", so the browser rebuilds its
         // options with the selection set on the line above. Without this, the client combo could
         // still show its old choice.
         base.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         // This does the same for row two's operator combo, using AV26.
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         // This does the same for row three's operator combo, using AV34. It syncs this combo even
         // when row three is not enabled.
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // Structured values are sent to the client as SDT attributes under their variable names.
         // The column selector, saved-filter data and grid state are sent in this order, so the
         // client's copies match the server's after this request.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false,  "AV46ColumnsSelector", AV46ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false,  "AV49ManageFiltersData", AV49ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false,  "AV11GridState", AV11GridState);
      }

      /// <summary>
      /// Handles the add button on row two. It enables row three and hides the add icon of row two.
      /// No subroutine is called, so returnInSub is reset only to keep the flag's usual meaning.
      /// Nothing here can end the handler early.
      /// </summary>
      protected void E326X2( )
      {
         /* 'AddDynamicFilters2' Routine */
         returnInSub = false;
         // The enable flag is set and then pushed to the client. The refresh below receives it
         // among its arguments, so the third row's selector, operator and values are passed along
         // with it.
         AV32DynamicFiltersEnabled3 = true;
         base.AssignAttri("", false, "AV32DynamicFiltersEnabled3", AV32DynamicFiltersEnabled3);
         // Visibility is stored as an integer, where 0 means hidden and 1 means shown. It is sent
         // as a string via LTrimStr with length 5 and 0 decimals, so 0 becomes "0". Hiding add
         // while showing remove keeps just one of the two icons visible on row two.
         imgAdddynamicfilters2_Visible = 0;
         base.AssignProp("", false, imgAdddynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgAdddynamicfilters2_Visible), 5, 0), true);
         // The remove icon of row two is made visible. This is the control that takes the third
         // row away again.
         imgRemovedynamicfilters2_Visible = 1;
         base.AssignProp("", false, imgRemovedynamicfilters2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgRemovedynamicfilters2_Visible), 5, 0), true);
         // The refresh runs unconditionally, with the same argument list as the first handler.
         // AV32DynamicFiltersEnabled3 is now true in its position after
         // AV24DynamicFiltersEnabled2.
         gxgrGrid_refresh( subGrid_Rows, AV17DynamicFiltersSelector1, AV18DynamicFiltersOperator1, AV19VELRANEXGrupoID1, AV20VELRANEXCodigo1, AV21INT_Agente1, AV76INT_TipoDocto1, AV73INT_Numero1, AV77INT_Rut1, AV78INT_VELRANEXNombre1, AV79INT_VELRANEXEmpresa1, AV80INT_Nombres1, AV81INT_ClienteNORA1, AV82INT_Apellidos1, AV83INT_NombreEmpresa1, AV84INT_ALL_Linea1, AV85INT_ALL_Codigo1, AV86INT_ALL_Descripcion1, AV87INT_ALL_Cantidad1, AV88INT_ALL_Precio1, AV89INT_ALL_Descuento1, AV90INT_ALL_Total1, AV91INT_ALL_TipoRepuesto1, AV92INT_ALL_Servicio1, AV93INT_ALL_Asesor1, AV94INT_ALL_Mecanico1, AV199INT_UploadHora1, AV25DynamicFiltersSelector2, AV26DynamicFiltersOperator2, AV27VELRANEXGrupoID2, AV28VELRANEXCodigo2, AV29INT_Agente2, AV95INT_TipoDocto2, AV74INT_Numero2, AV96INT_Rut2, AV97INT_VELRANEXNombre2, AV98INT_VELRANEXEmpresa2, AV99INT_Nombres2, AV100INT_ClienteNORA2, AV101INT_Apellidos2, AV102INT_NombreEmpresa2, AV103INT_ALL_Linea2, AV104INT_ALL_Codigo2, AV105INT_ALL_Descripcion2, AV106INT_ALL_Cantidad2, AV107INT_ALL_Precio2, AV108INT_ALL_Descuento2, AV109INT_ALL_Total2, AV110INT_ALL_TipoRepuesto2, AV111INT_ALL_Servicio2, AV112INT_ALL_Asesor2, AV113INT_ALL_Mecanico2, AV204INT_UploadHora2, AV33DynamicFiltersSelector3, AV34DynamicFiltersOperator3, AV35VELRANEXGrupoID3, AV36VELRANEXCodigo3, AV37INT_Agente3, AV114INT_TipoDocto3, AV75INT_Numero3, AV115INT_Rut3, AV116INT_VELRANEXNombre3, AV117INT_VELRANEXEmpresa3, AV118INT_Nombres3, AV119INT_ClienteNORA3, AV120INT_Apellidos3, AV121INT_NombreEmpresa3, AV122INT_ALL_Linea3, AV123INT_ALL_Codigo3, AV124INT_ALL_Descripcion3, AV125INT_ALL_Cantidad3, AV126INT_ALL_Precio3, AV127INT_ALL_Descuento3, AV128INT_ALL_Total3, AV129INT_ALL_TipoRepuesto3, AV130INT_ALL_Servicio3, AV131INT_ALL_Asesor3, AV132INT_ALL_Mecanico3, AV209INT_UploadHora3, AV195INT_FechaCreacion1, AV22INT_OT_FechaCierre1, AV197INT_UploadFecha1, AV200INT_FechaCreacion2, AV30INT_OT_FechaCierre2, AV202INT_UploadFecha2, AV205INT_FechaCreacion3, AV38INT_OT_FechaCierre3, AV207INT_UploadFecha3, AV133TFtbCountry, AV134TFtbCountry_Sel, AV51ManageFiltersExecutionStep, AV24DynamicFiltersEnabled2, AV32DynamicFiltersEnabled3, AV46ColumnsSelector, AV218Pgmname, AV196INT_FechaCreacion_To1, AV23INT_OT_FechaCierre_To1, AV198INT_UploadFecha_To1, AV201INT_FechaCreacion_To2, AV31INT_OT_FechaCierre_To2, AV203INT_UploadFecha_To2, AV206INT_FechaCreacion_To3, AV39INT_OT_FechaCierre_To3, AV208INT_UploadFecha_To3, AV135TFCCSGrupoID, AV136TFCCSGrupoID_Sel, AV137TFCCSCodigo, AV138TFCCSCodigo_To, AV139TFINT_Agente, AV140TFINT_Agente_To, AV141TFINT_TipoDocto, AV142TFINT_TipoDocto_Sel, AV143TFINT_Numero, AV144TFINT_Numero_Sel, AV145TFINT_Rut, AV146TFINT_Rut_Sel, AV147TFINT_VELRANEXNombre, AV148TFINT_VELRANEXNombre_Sel, AV149TFINT_VELRANEXEmpresa, AV150TFINT_VELRANEXEmpresa_Sel, AV151TFINT_Nombres, AV152TFINT_Nombres_Sel, AV153TFINT_ClienteNORA, AV154TFINT_ClienteNORA_Sel, AV155TFINT_Apellidos, AV156TFINT_Apellidos_Sel, AV157TFINT_NombreEmpresa, AV158TFINT_NombreEmpresa_Sel, AV159TFINT_ALL_Linea, AV160TFINT_ALL_Linea_To, AV161TFINT_ALL_Codigo, AV162TFINT_ALL_Codigo_Sel, AV163TFINT_ALL_Descripcion, AV164TFINT_ALL_Descripcion_Sel, AV165TFINT_ALL_Cantidad, AV166TFINT_ALL_Cantidad_To, AV167TFINT_ALL_Precio, AV168TFINT_ALL_Precio_To, AV169TFINT_ALL_Descuento, AV170TFINT_ALL_Descuento_To, AV171TFINT_ALL_Total, AV172TFINT_ALL_Total_To, AV173TFINT_ALL_TipoRepuesto, AV174TFINT_ALL_TipoRepuesto_Sel, AV175TFINT_ALL_Servicio, AV176TFINT_ALL_Servicio_Sel, AV177TFINT_ALL_Asesor, AV178TFINT_ALL_Asesor_Sel, AV179TFINT_ALL_Mecanico, AV180TFINT_ALL_Mecanico_Sel, AV183TFINT_FechaCreacion, AV184TFINT_FechaCreacion_To, AV52TFINT_OT_FechaCierre, AV53TFINT_OT_FechaCierre_To, AV188TFINT_UploadFecha, AV189TFINT_UploadFecha_To, AV193TFINT_UploadHora, AV194TFINT_UploadHora_Sel, AV14OrderedBy, AV15OrderedDsc, AV11GridState, AV41DynamicFiltersIgnoreFirst, AV40DynamicFiltersRemoving, AV63IsAuthorized_Display, Gx_date) ;
         // These are the same trailing steps as the selector-change handler. The three operator
         // combos are rebuilt from their numeric fields, so after the refresh each shows the
         // operator held on the server.
         cmbavDynamicfiltersoperator1.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         base.AssignProp("", false, cmbavDynamicfiltersoperator1_Internalname, "Values", cmbavDynamicfiltersoperator1.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator2.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV26DynamicFiltersOperator2), 4, 0));
         // Row two's combo is re-sent even though only the icons of row two changed. This keeps
         // its displayed operator in step with AV26.
         base.AssignProp("", false, cmbavDynamicfiltersoperator2_Internalname, "Values", cmbavDynamicfiltersoperator2.ToJavascriptSource(), true);
         cmbavDynamicfiltersoperator3.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV34DynamicFiltersOperator3), 4, 0));
         // Row three's combo is synced from AV34, which now matters because the third row has just
         // been enabled and is visible.
         base.AssignProp("", false, cmbavDynamicfiltersoperator3_Internalname, "Values", cmbavDynamicfiltersoperator3.ToJavascriptSource(), true);
         // As in the first handler, the column selector, saved-filter data and grid state are sent
         // back as structured attributes, in the same order.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false,  "AV46ColumnsSelector", AV46ColumnsSelector);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false,  "AV49ManageFiltersData", AV49ManageFiltersData);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false,  "AV11GridState", AV11GridState);
      }
   }
}
