/*
 * Drives part of the "Post Venta" web form `garneren`, which is a session-bound `GXDataArea` page.
 * It assigns the string ids that identify every field, panel, button and grid on the page, and
 * then sets the form's default look and Enabled flags. It restores per-grid column Enabled values
 * and fills the `OTDestinosID` dropdown from a database cursor filtered by `A1tbCountry`. It also
 * builds new insert-mode rows for three of the grids. The dropdown loader writes codes and
 * descriptions into two parallel list fields. Both the HTML item builder and the JSON writer then
 * read those lists, so the loader must run before either one reads them.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;

using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs
{
   public partial class garneren : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Copies the saved default Enabled values back into the code and type columns of the grid
      /// counted by the 301 fields, which is the repuesto grid used by
      /// `gxnrGridlevel_repuesto_newrow`. It sends each value to the client through `AssignProp`.
      /// Each value is written as a left-trimmed 5-digit, 0-decimal string, so 1 becomes "1" and 0
      /// becomes "0". The final argument is the negated refresh flag of that same grid.
      /// </summary>
      protected void init_level_properties105( )
      {
         // The `def` fields supply the value; the internal name used by the next line must already
         // be set by `init_default_properties`, or the property is sent under an empty id.
         edtINT_Rep_Codigo_Enabled = defedtINT_Rep_Codigo_Enabled;
         AssignProp("", false, edtINT_Rep_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Codigo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
         edtINT_Rep_Tipo_Enabled = defedtINT_Rep_Tipo_Enabled;
         AssignProp("", false, edtINT_Rep_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Rep_Tipo_Enabled), 5, 0), !bGXsfl_301_Refreshing);
      }

      /// <summary>
      /// Same pattern as `init_level_properties105`, for the code column of the grid counted by the
      /// 311 fields, which is the lubricante grid.
      /// </summary>
      protected void init_level_properties106( )
      {
         edtINT_Lub_Codigo_Enabled = defedtINT_Lub_Codigo_Enabled;
         AssignProp("", false, edtINT_Lub_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Lub_Codigo_Enabled), 5, 0), !bGXsfl_311_Refreshing);
      }

      /// <summary>
      /// Same pattern, for the code column of the grid counted by the 320 fields.
      /// </summary>
      protected void init_level_properties107( )
      {
         edtINT_Adi_Codigo_Enabled = defedtINT_Adi_Codigo_Enabled;
         AssignProp("", false, edtINT_Adi_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Adi_Codigo_Enabled), 5, 0), !bGXsfl_320_Refreshing);
      }

      /// <summary>
      /// Same pattern, for the code and type columns of the grid counted by the 329 fields. Both
      /// columns use that one grid's refresh flag.
      /// </summary>
      protected void init_level_properties108( )
      {
         edtINT_Mes_Codigo_Enabled = defedtINT_Mes_Codigo_Enabled;
         AssignProp("", false, edtINT_Mes_Codigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Codigo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
         edtINT_Mes_Tipo_Enabled = defedtINT_Mes_Tipo_Enabled;
         AssignProp("", false, edtINT_Mes_Tipo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_Mes_Tipo_Enabled), 5, 0), !bGXsfl_329_Refreshing);
      }

      /// <summary>
      /// Same pattern, for the line column of the grid counted by the 339 fields.
      /// </summary>
      protected void init_level_properties109( )
      {
         edtINT_ALL_Linea_Enabled = defedtINT_ALL_Linea_Enabled;
         AssignProp("", false, edtINT_ALL_Linea_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtINT_ALL_Linea_Enabled), 5, 0), !bGXsfl_339_Refreshing);
      }

      /// <summary>
      /// Binds each control field to the string id that client-side code and `AssignProp` calls use
      /// to find it. Several ids do not match their field names, for example `edtVELRANEXCodigo`
      /// maps to "CCSCODIGO" and `edtINT_VELRANEXNombre` maps to "INT_CCSNOMBRE". When tracing a
      /// control, search by the string rather than by the field name.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = "TBCOUNTRY";
         edtVELRANEXGrupoID_Internalname = "CCSGRUPOID";
         edtVELRANEXCodigo_Internalname = "CCSCODIGO";
         edtINT_Agente_Internalname = "INT_AGENTE";
         edtINT_TipoDocto_Internalname = "INT_TIPODOCTO";
         edtINT_Numero_Internalname = "INT_NUMERO";
         edtINT_Rut_Internalname = "INT_RUT";
         edtINT_VELRANEXNombre_Internalname = "INT_CCSNOMBRE";
         edtINT_VELRANEXEmpresa_Internalname = "INT_CCSEMPRESA";
         edtINT_Nombres_Internalname = "INT_NOMBRES";
         edtINT_ClienteNORA_Internalname = "INT_CLIENTENORA";
         edtINT_Apellidos_Internalname = "INT_APELLIDOS";
         edtINT_NombreEmpresa_Internalname = "INT_NOMBREEMPRESA";
         edtINT_Giro_Internalname = "INT_GIRO";
         edtINT_Correo_Internalname = "INT_CORREO";
         edtINT_TelefonoFijo_Internalname = "INT_TELEFONOFIJO";
         edtINT_TelefonoCelular_Internalname = "INT_TELEFONOCELULAR";
         edtINT_DireccionCompleta_Internalname = "INT_DIRECCIONCOMPLETA";
         edtINT_Tratamiento_Internalname = "INT_TRATAMIENTO";
         edtINT_Comuna_Internalname = "INT_COMUNA";
         edtINT_Ciudad_Internalname = "INT_CIUDAD";
         edtINT_VIN_Internalname = "INT_VIN";
         edtINT_Patente_Internalname = "INT_PATENTE";
         edtINT_Kilometraje_Internalname = "INT_KILOMETRAJE";
         edtINT_CodigoMarca_Internalname = "INT_CODIGOMARCA";
         edtINT_AnoAaK_Internalname = "INT_ANOAAK";
         edtINT_CodigoModelo_Internalname = "INT_CODIGOMODELO";
         edtINT_Version_Internalname = "INT_VERSION";
         edtINT_FechaCreacion_Internalname = "INT_FECHACREACION";
         edtINT_TGT_Comision_Internalname = "INT_TGT_COMISION";
         edtINT_TGT_Marca_Internalname = "INT_TGT_MARCA";
         edtINT_TGT_VFABFAB_Internalname = "INT_TGT_VFABFAB";
         edtINT_TGT_AaK_Internalname = "INT_TGT_AAK";
         edtINT_TGT_ColorExt_Internalname = "INT_TGT_COLOREXT";
         edtINT_TGT_Color_Internalname = "INT_TGT_COLOR";
         edtINT_TGT_Grupo_Internalname = "INT_TGT_GRUPO";
         edtINT_TGT_Modelo_Internalname = "INT_TGT_MODELO";
         edtINT_TGT_ModeloDesc_Internalname = "INT_TGT_MODELODESC";
         edtINT_TGT_Motor_Internalname = "INT_TGT_MOTOR";
         edtINT_TGT_Version_Internalname = "INT_TGT_VERSION";
         edtINT_TotalInsumosPanol_Internalname = "INT_TOTALINSUMOSPANOL";
         edtINT_SIICodigo_Internalname = "INT_SIICODIGO";
         edtINT_SIIFolio_Internalname = "INT_SIIFOLIO";
         edtINT_SIIFecha_Internalname = "INT_SIIFECHA";
         cmbINT_OT_Tipo_Internalname = "INT_OT_TIPO";
         dynOTDestinosID_Internalname = "OTDESTINOSID";
         edtINT_OT_TipoHomologado_Internalname = "INT_OT_TIPOHOMOLOGADO";
         edtINT_OT_NombreAsesor_Internalname = "INT_OT_NOMBREASESOR";
         edtINT_OT_NombreTecnico_Internalname = "INT_OT_NOMBRETECNICO";
         edtINT_OT_FechaCierre_Internalname = "INT_OT_FECHACIERRE";
         edtINT_TotalMO_Internalname = "INT_TOTALMO";
         edtINT_TotalRepuesto_Internalname = "INT_TOTALREPUESTO";
         edtINT_TotalLubricante_Internalname = "INT_TOTALLUBRICANTE";
         edtINT_TotalAdicional_Internalname = "INT_TOTALADICIONAL";
         edtINT_TotalDescuento_Internalname = "INT_TOTALDESCUENTO";
         edtINT_TotalNeto_Internalname = "INT_TOTALNETO";
         edtINT_TotalBruto_Internalname = "INT_TOTALBRUTO";
         cmbINT_POSTCarAdvisor_Internalname = "INT_POSTCARADVISOR";
         edtINT_UploadFecha_Internalname = "INT_UPLOADFECHA";
         edtINT_UploadHora_Internalname = "INT_UPLOADHORA";
         edtINT_SeccionBase_Internalname = "INT_SECCIONBASE";
         edtINT_TipoFacturacion_Internalname = "INT_TIPOFACTURACION";
         // Ids of the layout containers: the attribute table, its panel wrapper and the content
         // table.
         divTableattributes_Internalname = "TABLEATTRIBUTES";
         Dvpanel_tableattributes_Internalname = "DVPANEL_TABLEATTRIBUTES";
         divTablecontent_Internalname = "TABLECONTENT";
         // Column ids for each detail grid follow. Each group ends with the id of the table that
         // holds that level's leaf grid.
         edtINT_MO_Codigo_Internalname = "INT_MO_CODIGO";
         edtINT_MO_Unidad_Internalname = "INT_MO_UNIDAD";
         edtINT_MO_Valor_Internalname = "INT_MO_VALOR";
         divTableleaflevel_mo_Internalname = "TABLELEAFLEVEL_MO";
         edtINT_Rep_Tipo_Internalname = "INT_REP_TIPO";
         edtINT_Rep_Codigo_Internalname = "INT_REP_CODIGO";
         edtINT_Rep_Cantidad_Internalname = "INT_REP_CANTIDAD";
         edtINT_Rep_Valor_Internalname = "INT_REP_VALOR";
         divTableleaflevel_repuesto_Internalname = "TABLELEAFLEVEL_REPUESTO";
         edtINT_Lub_Codigo_Internalname = "INT_LUB_CODIGO";
         edtINT_Lub_Cantidad_Internalname = "INT_LUB_CANTIDAD";
         edtINT_Lub_Valor_Internalname = "INT_LUB_VALOR";
         divTableleaflevel_lubricante_Internalname = "TABLELEAFLEVEL_LUBRICANTE";
         edtINT_Adi_Codigo_Internalname = "INT_ADI_CODIGO";
         edtINT_Adi_Cantidad_Internalname = "INT_ADI_CANTIDAD";
         edtINT_Adi_Valor_Internalname = "INT_ADI_VALOR";
         divTableleaflevel_adicional_Internalname = "TABLELEAFLEVEL_ADICIONAL";
         edtINT_Mes_Tipo_Internalname = "INT_MES_TIPO";
         edtINT_Mes_Codigo_Internalname = "INT_MES_CODIGO";
         edtINT_Mes_Cantidad_Internalname = "INT_MES_CANTIDAD";
         edtINT_Mes_Valor_Internalname = "INT_MES_VALOR";
         divTableleaflevel_meson_Internalname = "TABLELEAFLEVEL_MESON";
         edtINT_ALL_Linea_Internalname = "INT_ALL_LINEA";
         edtINT_ALL_Codigo_Internalname = "INT_ALL_CODIGO";
         edtINT_ALL_Descripcion_Internalname = "INT_ALL_DESCRIPCION";
         edtINT_ALL_Cantidad_Internalname = "INT_ALL_CANTIDAD";
         edtINT_ALL_Precio_Internalname = "INT_ALL_PRECIO";
         edtINT_ALL_Descuento_Internalname = "INT_ALL_DESCUENTO";
         edtINT_ALL_Total_Internalname = "INT_ALL_TOTAL";
         edtINT_ALL_TipoRepuesto_Internalname = "INT_ALL_TIPOREPUESTO";
         edtINT_ALL_Servicio_Internalname = "INT_ALL_SERVICIO";
         edtINT_ALL_Asesor_Internalname = "INT_ALL_ASESOR";
         edtINT_ALL_Mecanico_Internalname = "INT_ALL_MECANICO";
         divTableleaflevel_todos_Internalname = "TABLELEAFLEVEL_TODOS";
         // Ids of the confirm, cancel and delete buttons, followed by the outer layout tables and
         // the form itself.
         bttBtntrn_enter_Internalname = "BTNTRN_ENTER";
         bttBtntrn_cancel_Internalname = "BTNTRN_CANCEL";
         bttBtntrn_delete_Internalname = "BTNTRN_DELETE";
         divTablemain_Internalname = "TABLEMAIN";
         divLayoutmaintable_Internalname = "LAYOUTMAINTABLE";
         Form.Internalname = "FORM";
         // Ids of the six detail grids; the row-building methods below return these grids'
         // containers as JSON.
         subGridlevel_mo_Internalname = "GRIDLEVEL_MO";
         subGridlevel_repuesto_Internalname = "GRIDLEVEL_REPUESTO";
         subGridlevel_lubricante_Internalname = "GRIDLEVEL_LUBRICANTE";
         subGridlevel_adicional_Internalname = "GRIDLEVEL_ADICIONAL";
         subGridlevel_meson_Internalname = "GRIDLEVEL_MESON";
         subGridlevel_todos_Internalname = "GRIDLEVEL_TODOS";
      }

      /// <summary>
      /// Sets the page-wide defaults once per request. It applies the theme, assigns the control
      /// ids and then gives every field, grid, button and panel its starting caption, style, click
      /// script and Enabled value.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("WorkWithPlusTheme");
         // On SPA requests, script output is turned off while the defaults are assigned and turned
         // back on at the end of this method. Any early return added in between would leave output
         // disabled for the rest of that request.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Must run before anything that sends properties by internal name, because those names
         // are empty until this call assigns them.
         init_default_properties( ) ;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is the RGB value for white.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Post Venta";
         edtINT_ALL_Mecanico_Jsonclick = "";
         edtINT_ALL_Asesor_Jsonclick = "";
         edtINT_ALL_Servicio_Jsonclick = "";
         edtINT_ALL_TipoRepuesto_Jsonclick = "";
         edtINT_ALL_Total_Jsonclick = "";
         edtINT_ALL_Descuento_Jsonclick = "";
         edtINT_ALL_Precio_Jsonclick = "";
         edtINT_ALL_Cantidad_Jsonclick = "";
         edtINT_ALL_Descripcion_Jsonclick = "";
         edtINT_ALL_Codigo_Jsonclick = "";
         edtINT_ALL_Linea_Jsonclick = "";
         subGridlevel_todos_Class = "GridNoBorder WorkWith";
         subGridlevel_todos_Backcolorstyle = 0;
         edtINT_Mes_Valor_Jsonclick = "";
         edtINT_Mes_Cantidad_Jsonclick = "";
         edtINT_Mes_Codigo_Jsonclick = "";
         edtINT_Mes_Tipo_Jsonclick = "";
         subGridlevel_meson_Class = "GridNoBorder WorkWith";
         subGridlevel_meson_Backcolorstyle = 0;
         edtINT_Adi_Valor_Jsonclick = "";
         edtINT_Adi_Cantidad_Jsonclick = "";
         edtINT_Adi_Codigo_Jsonclick = "";
         subGridlevel_adicional_Class = "GridNoBorder WorkWith";
         subGridlevel_adicional_Backcolorstyle = 0;
         edtINT_Lub_Valor_Jsonclick = "";
         edtINT_Lub_Cantidad_Jsonclick = "";
         edtINT_Lub_Codigo_Jsonclick = "";
         subGridlevel_lubricante_Class = "GridNoBorder WorkWith";
         subGridlevel_lubricante_Backcolorstyle = 0;
         edtINT_Rep_Valor_Jsonclick = "";
         edtINT_Rep_Cantidad_Jsonclick = "";
         edtINT_Rep_Codigo_Jsonclick = "";
         edtINT_Rep_Tipo_Jsonclick = "";
         subGridlevel_repuesto_Class = "GridNoBorder WorkWith";
         subGridlevel_repuesto_Backcolorstyle = 0;
         edtINT_MO_Valor_Jsonclick = "";
         edtINT_MO_Unidad_Jsonclick = "";
         edtINT_MO_Codigo_Jsonclick = "";
         subGridlevel_mo_Class = "GridNoBorder WorkWith";
         subGridlevel_mo_Backcolorstyle = 0;
         // Collapsing and selection are switched off for every grid. All grid columns start
         // enabled with an empty header. Later code can change the Enabled values, for example
         // `init_level_properties105` restores them from the `def` fields.
         subGridlevel_todos_Allowcollapsing = 0;
         subGridlevel_todos_Allowselection = 0;
         edtINT_ALL_Mecanico_Enabled = 1;
         edtINT_ALL_Asesor_Enabled = 1;
         edtINT_ALL_Servicio_Enabled = 1;
         edtINT_ALL_TipoRepuesto_Enabled = 1;
         edtINT_ALL_Total_Enabled = 1;
         edtINT_ALL_Descuento_Enabled = 1;
         edtINT_ALL_Precio_Enabled = 1;
         edtINT_ALL_Cantidad_Enabled = 1;
         edtINT_ALL_Descripcion_Enabled = 1;
         edtINT_ALL_Codigo_Enabled = 1;
         edtINT_ALL_Linea_Enabled = 1;
         subGridlevel_todos_Header = "";
         subGridlevel_meson_Allowcollapsing = 0;
         subGridlevel_meson_Allowselection = 0;
         edtINT_Mes_Valor_Enabled = 1;
         edtINT_Mes_Cantidad_Enabled = 1;
         edtINT_Mes_Codigo_Enabled = 1;
         edtINT_Mes_Tipo_Enabled = 1;
         subGridlevel_meson_Header = "";
         subGridlevel_adicional_Allowcollapsing = 0;
         subGridlevel_adicional_Allowselection = 0;
         edtINT_Adi_Valor_Enabled = 1;
         edtINT_Adi_Cantidad_Enabled = 1;
         edtINT_Adi_Codigo_Enabled = 1;
         subGridlevel_adicional_Header = "";
         subGridlevel_lubricante_Allowcollapsing = 0;
         subGridlevel_lubricante_Allowselection = 0;
         edtINT_Lub_Valor_Enabled = 1;
         edtINT_Lub_Cantidad_Enabled = 1;
         edtINT_Lub_Codigo_Enabled = 1;
         subGridlevel_lubricante_Header = "";
         subGridlevel_repuesto_Allowcollapsing = 0;
         subGridlevel_repuesto_Allowselection = 0;
         edtINT_Rep_Valor_Enabled = 1;
         edtINT_Rep_Cantidad_Enabled = 1;
         edtINT_Rep_Codigo_Enabled = 1;
         edtINT_Rep_Tipo_Enabled = 1;
         subGridlevel_repuesto_Header = "";
         subGridlevel_mo_Allowcollapsing = 0;
         subGridlevel_mo_Allowselection = 0;
         edtINT_MO_Valor_Enabled = 1;
         edtINT_MO_Unidad_Enabled = 1;
         edtINT_MO_Codigo_Enabled = 1;
         subGridlevel_mo_Header = "";
         // The delete button starts visible but disabled, while the confirm button starts both
         // visible and enabled.
         bttBtntrn_delete_Enabled = 0;
         bttBtntrn_delete_Visible = 1;
         bttBtntrn_cancel_Visible = 1;
         bttBtntrn_enter_Enabled = 1;
         bttBtntrn_enter_Visible = 1;
         edtINT_TipoFacturacion_Jsonclick = "";
         edtINT_TipoFacturacion_Enabled = 1;
         edtINT_SeccionBase_Jsonclick = "";
         edtINT_SeccionBase_Enabled = 1;
         edtINT_UploadHora_Jsonclick = "";
         edtINT_UploadHora_Enabled = 1;
         edtINT_UploadFecha_Jsonclick = "";
         edtINT_UploadFecha_Enabled = 1;
         cmbINT_POSTCarAdvisor_Jsonclick = "";
         cmbINT_POSTCarAdvisor.Enabled = 1;
         edtINT_TotalBruto_Jsonclick = "";
         edtINT_TotalBruto_Enabled = 1;
         edtINT_TotalNeto_Jsonclick = "";
         edtINT_TotalNeto_Enabled = 1;
         edtINT_TotalDescuento_Jsonclick = "";
         edtINT_TotalDescuento_Enabled = 1;
         edtINT_TotalAdicional_Jsonclick = "";
         edtINT_TotalAdicional_Enabled = 1;
         edtINT_TotalLubricante_Jsonclick = "";
         edtINT_TotalLubricante_Enabled = 1;
         edtINT_TotalRepuesto_Jsonclick = "";
         edtINT_TotalRepuesto_Enabled = 1;
         edtINT_TotalMO_Jsonclick = "";
         edtINT_TotalMO_Enabled = 1;
         edtINT_OT_FechaCierre_Jsonclick = "";
         edtINT_OT_FechaCierre_Enabled = 1;
         edtINT_OT_NombreTecnico_Jsonclick = "";
         edtINT_OT_NombreTecnico_Enabled = 1;
         edtINT_OT_NombreAsesor_Jsonclick = "";
         edtINT_OT_NombreAsesor_Enabled = 1;
         edtINT_OT_TipoHomologado_Jsonclick = "";
         edtINT_OT_TipoHomologado_Enabled = 1;
         dynOTDestinosID_Jsonclick = "";
         dynOTDestinosID.Enabled = 1;
         cmbINT_OT_Tipo_Jsonclick = "";
         cmbINT_OT_Tipo.Enabled = 1;
         edtINT_SIIFecha_Jsonclick = "";
         edtINT_SIIFecha_Enabled = 1;
         edtINT_SIIFolio_Jsonclick = "";
         edtINT_SIIFolio_Enabled = 1;
         edtINT_SIICodigo_Jsonclick = "";
         edtINT_SIICodigo_Enabled = 1;
         edtINT_TotalInsumosPanol_Jsonclick = "";
         edtINT_TotalInsumosPanol_Enabled = 1;
         edtINT_TGT_Version_Jsonclick = "";
         edtINT_TGT_Version_Enabled = 1;
         edtINT_TGT_Motor_Jsonclick = "";
         edtINT_TGT_Motor_Enabled = 1;
         edtINT_TGT_ModeloDesc_Jsonclick = "";
         edtINT_TGT_ModeloDesc_Enabled = 1;
         edtINT_TGT_Modelo_Jsonclick = "";
         edtINT_TGT_Modelo_Enabled = 1;
         edtINT_TGT_Grupo_Jsonclick = "";
         edtINT_TGT_Grupo_Enabled = 1;
         edtINT_TGT_Color_Jsonclick = "";
         edtINT_TGT_Color_Enabled = 1;
         edtINT_TGT_ColorExt_Jsonclick = "";
         edtINT_TGT_ColorExt_Enabled = 1;
         edtINT_TGT_AaK_Jsonclick = "";
         edtINT_TGT_AaK_Enabled = 1;
         edtINT_TGT_VFABFAB_Jsonclick = "";
         edtINT_TGT_VFABFAB_Enabled = 1;
         edtINT_TGT_Marca_Jsonclick = "";
         edtINT_TGT_Marca_Enabled = 1;
         edtINT_TGT_Comision_Jsonclick = "";
         edtINT_TGT_Comision_Enabled = 1;
         edtINT_FechaCreacion_Jsonclick = "";
         edtINT_FechaCreacion_Enabled = 1;
         edtINT_Version_Jsonclick = "";
         edtINT_Version_Enabled = 1;
         edtINT_CodigoModelo_Jsonclick = "";
         edtINT_CodigoModelo_Enabled = 1;
         edtINT_AnoAaK_Jsonclick = "";
         edtINT_AnoAaK_Enabled = 1;
         edtINT_CodigoMarca_Jsonclick = "";
         edtINT_CodigoMarca_Enabled = 1;
         edtINT_Kilometraje_Jsonclick = "";
         edtINT_Kilometraje_Enabled = 1;
         edtINT_Patente_Jsonclick = "";
         edtINT_Patente_Enabled = 1;
         edtINT_VIN_Jsonclick = "";
         edtINT_VIN_Enabled = 1;
         edtINT_Ciudad_Jsonclick = "";
         edtINT_Ciudad_Enabled = 1;
         edtINT_Comuna_Jsonclick = "";
         edtINT_Comuna_Enabled = 1;
         edtINT_Tratamiento_Jsonclick = "";
         edtINT_Tratamiento_Enabled = 1;
         edtINT_DireccionCompleta_Enabled = 1;
         edtINT_TelefonoCelular_Jsonclick = "";
         edtINT_TelefonoCelular_Enabled = 1;
         edtINT_TelefonoFijo_Jsonclick = "";
         edtINT_TelefonoFijo_Enabled = 1;
         edtINT_Correo_Jsonclick = "";
         edtINT_Correo_Enabled = 1;
         edtINT_Giro_Jsonclick = "";
         edtINT_Giro_Enabled = 1;
         edtINT_NombreEmpresa_Jsonclick = "";
         edtINT_NombreEmpresa_Enabled = 1;
         edtINT_Apellidos_Jsonclick = "";
         edtINT_Apellidos_Enabled = 1;
         edtINT_ClienteNORA_Jsonclick = "";
         edtINT_ClienteNORA_Enabled = 1;
         edtINT_Nombres_Jsonclick = "";
         edtINT_Nombres_Enabled = 1;
         edtINT_VELRANEXEmpresa_Jsonclick = "";
         edtINT_VELRANEXEmpresa_Enabled = 1;
         edtINT_VELRANEXNombre_Jsonclick = "";
         edtINT_VELRANEXNombre_Enabled = 1;
         edtINT_Rut_Jsonclick = "";
         edtINT_Rut_Enabled = 1;
         edtINT_Numero_Jsonclick = "";
         edtINT_Numero_Enabled = 1;
         edtINT_TipoDocto_Jsonclick = "";
         edtINT_TipoDocto_Enabled = 1;
         edtINT_Agente_Jsonclick = "";
         edtINT_Agente_Enabled = 1;
         edtVELRANEXCodigo_Jsonclick = "";
         edtVELRANEXCodigo_Enabled = 1;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 1;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 1;
         // `Convert.ToBoolean` maps 0 to false and any nonzero value to true. So -1 on the
         // Autoheight line makes that flag true, and every other panel flag here is false.
         Dvpanel_tableattributes_Autoscroll = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Iconposition = "Right";
         Dvpanel_tableattributes_Showcollapseicon = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsed = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Collapsible = Convert.ToBoolean(0);
         // The panel shows a fixed title and CSS classes, and fills the full width because its
         // width is "100%".
         Dvpanel_tableattributes_Title = "Información General";
         Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
         Dvpanel_tableattributes_Autoheight = Convert.ToBoolean(-1);
         Dvpanel_tableattributes_Autowidth = Convert.ToBoolean(0);
         Dvpanel_tableattributes_Width = "100%";
         context.GX_msglist.DisplayMode = 1;
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Rebuilds the `OTDestinosID` dropdown items for the current `A1tbCountry` value. Each
      /// row-building loop below calls it once per row, so each call runs the destinations cursor
      /// again.
      /// </summary>
      protected void dynload_actions( )
      {
         GXAOTDESTINOSID_html0G103( A1tbCountry) ;
         /* End function dynload_actions */
      }

      /// <summary>
      /// Writes the destinations list as JSON for an asynchronous load. The output is an outer
      /// array whose first element is an array of `{"c":code,"d":description}` objects. For
      /// example, codes 3 and 12 produce `[[{"c":"3","d":"..."},{"c":"12","d":"..."}]]`, and an
      /// empty result produces `[[],101]`, where 101 is the same status the loader treats as the
      /// end of the cursor.
      /// </summary>
      protected void GXDLAOTDESTINOSID0G103( string A1tbCountry )
      {
         // Plain (non-AJAX) responses are marked `no-store` so the list is fetched fresh each
         // time. AJAX responses are left with their existing headers.
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
         }
         AddString( "["+"[") ;
         // Fills the two parallel lists that the loop below reads. Both lists hold the same number
         // of entries, so one index addresses a code and its description.
         GXDLAOTDESTINOSID_data0G103( A1tbCountry) ;
         gxdynajaxindex = 1;
         // The lists are read 1-based, from 1 up to and including `Count`. If the lists are empty,
         // the body never runs.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Both code and description pass through `EncodeJSConstant` before being placed inside
            // the quoted JSON strings.
            AddString( gxwrpcisep+"{"+"\"c\""+":"+"\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+","+"\"d\""+":"+"\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\""+"}") ;
            gxdynajaxindex = (int)(gxdynajaxindex+1);
            // `gxwrpcisep` is prefixed to each object and becomes a comma after the first one. The
            // first object therefore gets whatever the field held on entry to this method.
            gxwrpcisep = ","+"";
         }
         AddString( "]") ;
         // The extra 101 is appended only when the list is empty, after the inner array has been
         // closed.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            AddString( ","+"101") ;
         }
         AddString( "]") ;
      }

      /// <summary>
      /// Loads the destinations into the `dynOTDestinosID` control as items instead of JSON. Each
      /// code is parsed back into a number and then re-formatted as the item value, with the
      /// description as the item text.
      /// </summary>
      protected void GXAOTDESTINOSID_html0G103( string A1tbCountry )
      {
         GXDLAOTDESTINOSID_data0G103( A1tbCountry) ;
         gxdynajaxindex = 1;
         // Existing items are kept only when a dynamic-control refresh is in progress and the
         // request is AJAX. In every other case the list is cleared first, so the new items
         // replace the old ones instead of being added to them.
         if ( ! gxdyncontrolsrefreshing || ! context.isAjaxRequest( ) )
         {
            dynOTDestinosID.removeAllItems();
         }
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            short gxdynajaxval ;
            // The code string is parsed with "." as the decimal separator and rounded half-to-even
            // to 18 decimals. It is then cast to `short`, which truncates toward zero, and a value
            // outside the `short` range throws `OverflowException`.
            gxdynajaxval = (short)(Math.Round(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."), 18, MidpointRounding.ToEven));
            // `Str` with 4 digits and 0 decimals pads the number, and `Trim` removes the padding,
            // so "12" goes to 12, then to "  12", then back to "12". This matches the 4-digit
            // format the loader used.
            dynOTDestinosID.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(gxdynajaxval), 4, 0)), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = (int)(gxdynajaxindex+1);
         }
      }

      /// <summary>
      /// Fills `gxdynajaxctrlcodr` and `gxdynajaxctrldescr` from cursor 62, with `A1tbCountry` as
      /// its only parameter. Both lists are cleared first, so each call replaces the previous
      /// result, and a query that returns no rows leaves both lists empty.
      /// </summary>
      protected void GXDLAOTDESTINOSID_data0G103( string A1tbCountry )
      {
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         /* Using cursor T000G64 */
         pr_default.execute(62, new Object[] {A1tbCountry});
         // `getStatus` returns 101 once the cursor is past its last row. The fetched row sits at
         // index 0 of the `T000G64` result arrays.
         while ( (pr_default.getStatus(62) != 101) )
         {
            // The code is formatted with `NToC` as 4 digits, 0 decimals, "." as the decimal
            // separator and no thousands separator, then left-trimmed. The description is added at
            // the same position so both lists stay aligned.
            gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(T000G64_A989OTDestinosID[0]), 4, 0, ".", "")));
            gxdynajaxctrldescr.Add(T000G64_A990OTDestinosDesc[0]);
            pr_default.readNext(62);
         }
         // Closes cursor 62, so the next call re-executes it from the start.
         pr_default.close(62);
      }

      /// <summary>
      /// Answers a request for new rows in the mo grid, which is counted by the 292 fields. The
      /// mode is set to insert and sent to the client. Then one row is built for each index from
      /// the current `nGXsfl_292_idx` up to and including `nRC_GXsfl_292`, and the grid's container
      /// is written out as JSON. If the start index is already past the end, no rows are sent, but
      /// the container is still written.
      /// </summary>
      protected void gxnrGridlevel_mo_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         // Prepares the control properties for the starting row index before the first pass.
         SubsflControlProps_292104( ) ;
         while ( nGXsfl_292_idx <= nRC_GXsfl_292 )
         {
            // Page-level standalone steps run first, then the level-specific ones for this grid.
            // After that come control initialization and the dropdown reload, and only then is the
            // row sent, so each row sees values already set by the steps before it.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0G104( ) ;
            standaloneModal0G104( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0G104( ) ;
            // Advances the row counter and rebuilds its string form, left-padded with zeros to 4
            // characters; for example, 7 becomes "0007".
            nGXsfl_292_idx = (short)(nGXsfl_292_idx+1);
            sGXsfl_292_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_292_idx), 4, 0), 4, "0");
            // Refreshes the control properties for the advanced index, ready for the next pass or
            // for the final container response.
            SubsflControlProps_292104( ) ;
         }
         // Appends the grid container, including the rows sent in the loop, to the response as
         // JSON.
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_moContainer)) ;
         /* End function gxnrGridlevel_mo_newrow */
      }

      /// <summary>
      /// Same flow as `gxnrGridlevel_mo_newrow`, for the repuesto grid. It uses the 301 counters
      /// and the level-105 standalone and send methods.
      /// </summary>
      protected void gxnrGridlevel_repuesto_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_301105( ) ;
         while ( nGXsfl_301_idx <= nRC_GXsfl_301 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0G105( ) ;
            standaloneModal0G105( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0G105( ) ;
            // The 301 counter advances the same way, for example 12 becomes "0012".
            nGXsfl_301_idx = (short)(nGXsfl_301_idx+1);
            sGXsfl_301_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_301_idx), 4, 0), 4, "0");
            SubsflControlProps_301105( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_repuestoContainer)) ;
         /* End function gxnrGridlevel_repuesto_newrow */
      }

      /// <summary>
      /// Same flow as `gxnrGridlevel_mo_newrow`, for the lubricante grid. It uses the 311 counters
      /// and the level-106 standalone and send methods.
      /// </summary>
      protected void gxnrGridlevel_lubricante_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         Gx_mode = "INS";
         AssignAttri("", false, "Gx_mode", Gx_mode);
         SubsflControlProps_311106( ) ;
         while ( nGXsfl_311_idx <= nRC_GXsfl_311 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0G106( ) ;
            standaloneModal0G106( ) ;
            init_web_controls( ) ;
            dynload_actions( ) ;
            SendRow0G106( ) ;
            // The 311 counter advances and is padded to four characters, then the control
            // properties are refreshed for that index.
            nGXsfl_311_idx = (short)(nGXsfl_311_idx+1);
            sGXsfl_311_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_311_idx), 4, 0), 4, "0");
            SubsflControlProps_311106( ) ;
         }
         AddString( context.httpAjaxContext.getJSONContainerResponse( Gridlevel_lubricanteContainer)) ;
         /* End function gxnrGridlevel_lubricante_newrow */
      }
   }
}
