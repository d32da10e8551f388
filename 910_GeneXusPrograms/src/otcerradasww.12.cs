/*
 * Clears, reopens and restores the filter and paging state of a list grid. S242 resets each column
 * filter variable to empty text, zero or DateTime.MinValue and sends each new value to the client
 * with AssignAttri. It then blanks the column options control, resets dynamic filter row 1, and
 * calls S122, S222 and S232. S282 and S292 open wp_uploadfy.aspx in a popup, passing "CXL" or
 * "CSV". S162 reads saved grid state XML from the session, or from loadgridstate when the session
 * entry is empty, and then applies order, filters, page size and current page. All these routines
 * share the returnInSub flag: a callee sets it to stop its caller, and each caller checks it after
 * every call.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Themes;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Mail;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs
{
   public partial class otcerradasww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Resets every column filter of the grid and then dynamic filter row 1. Each assignment is
      /// followed by an AssignAttri call with the same variable name, so the client gets the
      /// cleared value; without that call the server value would change but the client would keep
      /// the old one.
      /// </summary>
      protected void S242( )
      {
         /* 'LIMPIARFILTROS' Routine */
         returnInSub = false;
         // Text filters come in pairs: the typed text (TF...) and the chosen value (..._Sel). Both
         // members of each pair are cleared so neither carries over.
         AV180TFCCSGrupoID = "";
         AssignAttri("", false, "AV180TFCCSGrupoID", AV180TFCCSGrupoID);
         AV181TFCCSGrupoID_Sel = "";
         AssignAttri("", false, "AV181TFCCSGrupoID_Sel", AV181TFCCSGrupoID_Sel);
         // Numeric filters are ranges: a lower bound and a ..._To upper bound, both reset to 0.
         // LTrimStr formats the value with the field width and decimals given, here width 6 and no
         // decimals, and trims leading blanks.
         AV40TFOTC_VELRANEXCodigo = 0;
         AssignAttri("", false, "AV40TFOTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(AV40TFOTC_VELRANEXCodigo), 6, 0));
         AV41TFOTC_VELRANEXCodigo_To = 0;
         AssignAttri("", false, "AV41TFOTC_VELRANEXCodigo_To", StringUtil.LTrimStr( (decimal)(AV41TFOTC_VELRANEXCodigo_To), 6, 0));
         AV42TFOTC_Agente = 0;
         AssignAttri("", false, "AV42TFOTC_Agente", StringUtil.LTrimStr( (decimal)(AV42TFOTC_Agente), 6, 0));
         AV43TFOTC_Agente_To = 0;
         AssignAttri("", false, "AV43TFOTC_Agente_To", StringUtil.LTrimStr( (decimal)(AV43TFOTC_Agente_To), 6, 0));
         AV44TFOTC_TipoDocto = "";
         AssignAttri("", false, "AV44TFOTC_TipoDocto", AV44TFOTC_TipoDocto);
         AV45TFOTC_TipoDocto_Sel = "";
         AssignAttri("", false, "AV45TFOTC_TipoDocto_Sel", AV45TFOTC_TipoDocto_Sel);
         AV46TFOTC_NumeroBoleta = "";
         AssignAttri("", false, "AV46TFOTC_NumeroBoleta", AV46TFOTC_NumeroBoleta);
         AV47TFOTC_NumeroBoleta_Sel = "";
         AssignAttri("", false, "AV47TFOTC_NumeroBoleta_Sel", AV47TFOTC_NumeroBoleta_Sel);
         AV48TFOTC_RutCliente = "";
         AssignAttri("", false, "AV48TFOTC_RutCliente", AV48TFOTC_RutCliente);
         AV49TFOTC_RutCliente_Sel = "";
         AssignAttri("", false, "AV49TFOTC_RutCliente_Sel", AV49TFOTC_RutCliente_Sel);
         AV50TFOTC_VELRANEXNombre = "";
         AssignAttri("", false, "AV50TFOTC_VELRANEXNombre", AV50TFOTC_VELRANEXNombre);
         AV51TFOTC_VELRANEXNombre_Sel = "";
         AssignAttri("", false, "AV51TFOTC_VELRANEXNombre_Sel", AV51TFOTC_VELRANEXNombre_Sel);
         AV52TFOTC_VELRANEXEmpresa = "";
         AssignAttri("", false, "AV52TFOTC_VELRANEXEmpresa", AV52TFOTC_VELRANEXEmpresa);
         AV53TFOTC_VELRANEXEmpresa_Sel = "";
         AssignAttri("", false, "AV53TFOTC_VELRANEXEmpresa_Sel", AV53TFOTC_VELRANEXEmpresa_Sel);
         AV54TFOTC_Nombres = "";
         AssignAttri("", false, "AV54TFOTC_Nombres", AV54TFOTC_Nombres);
         AV55TFOTC_Nombres_Sel = "";
         AssignAttri("", false, "AV55TFOTC_Nombres_Sel", AV55TFOTC_Nombres_Sel);
         AV56TFOTC_ClienteNORA = "";
         AssignAttri("", false, "AV56TFOTC_ClienteNORA", AV56TFOTC_ClienteNORA);
         AV57TFOTC_ClienteNORA_Sel = "";
         AssignAttri("", false, "AV57TFOTC_ClienteNORA_Sel", AV57TFOTC_ClienteNORA_Sel);
         AV58TFOTC_Apellidos = "";
         AssignAttri("", false, "AV58TFOTC_Apellidos", AV58TFOTC_Apellidos);
         AV59TFOTC_Apellidos_Sel = "";
         AssignAttri("", false, "AV59TFOTC_Apellidos_Sel", AV59TFOTC_Apellidos_Sel);
         AV60TFOTC_NombreEmpresa = "";
         AssignAttri("", false, "AV60TFOTC_NombreEmpresa", AV60TFOTC_NombreEmpresa);
         AV61TFOTC_NombreEmpresa_Sel = "";
         AssignAttri("", false, "AV61TFOTC_NombreEmpresa_Sel", AV61TFOTC_NombreEmpresa_Sel);
         AV62TFOTC_GiroEmpresa = "";
         AssignAttri("", false, "AV62TFOTC_GiroEmpresa", AV62TFOTC_GiroEmpresa);
         AV63TFOTC_GiroEmpresa_Sel = "";
         AssignAttri("", false, "AV63TFOTC_GiroEmpresa_Sel", AV63TFOTC_GiroEmpresa_Sel);
         AV64TFOTC_CorreoCliente = "";
         AssignAttri("", false, "AV64TFOTC_CorreoCliente", AV64TFOTC_CorreoCliente);
         AV65TFOTC_CorreoCliente_Sel = "";
         AssignAttri("", false, "AV65TFOTC_CorreoCliente_Sel", AV65TFOTC_CorreoCliente_Sel);
         AV66TFOTC_TelefonoFijoCliente = "";
         AssignAttri("", false, "AV66TFOTC_TelefonoFijoCliente", AV66TFOTC_TelefonoFijoCliente);
         AV67TFOTC_TelefonoFijoCliente_Sel = "";
         AssignAttri("", false, "AV67TFOTC_TelefonoFijoCliente_Sel", AV67TFOTC_TelefonoFijoCliente_Sel);
         AV68TFOTC_TelefonoCelularCliente = "";
         AssignAttri("", false, "AV68TFOTC_TelefonoCelularCliente", AV68TFOTC_TelefonoCelularCliente);
         AV69TFOTC_TelefonoCelularCliente_Sel = "";
         AssignAttri("", false, "AV69TFOTC_TelefonoCelularCliente_Sel", AV69TFOTC_TelefonoCelularCliente_Sel);
         AV70TFOTC_DireccionCompletaCliente = "";
         AssignAttri("", false, "AV70TFOTC_DireccionCompletaCliente", AV70TFOTC_DireccionCompletaCliente);
         AV71TFOTC_DireccionCompletaCliente_Sel = "";
         AssignAttri("", false, "AV71TFOTC_DireccionCompletaCliente_Sel", AV71TFOTC_DireccionCompletaCliente_Sel);
         AV72TFOTC_TratamientoCliente = "";
         AssignAttri("", false, "AV72TFOTC_TratamientoCliente", AV72TFOTC_TratamientoCliente);
         AV73TFOTC_TratamientoCliente_Sel = "";
         AssignAttri("", false, "AV73TFOTC_TratamientoCliente_Sel", AV73TFOTC_TratamientoCliente_Sel);
         AV74TFOTC_ComunaCliente = "";
         AssignAttri("", false, "AV74TFOTC_ComunaCliente", AV74TFOTC_ComunaCliente);
         AV75TFOTC_ComunaCliente_Sel = "";
         AssignAttri("", false, "AV75TFOTC_ComunaCliente_Sel", AV75TFOTC_ComunaCliente_Sel);
         AV76TFOTC_CiudadCliente = "";
         AssignAttri("", false, "AV76TFOTC_CiudadCliente", AV76TFOTC_CiudadCliente);
         AV77TFOTC_CiudadCliente_Sel = "";
         AssignAttri("", false, "AV77TFOTC_CiudadCliente_Sel", AV77TFOTC_CiudadCliente_Sel);
         AV78TFOTC_VIN = "";
         AssignAttri("", false, "AV78TFOTC_VIN", AV78TFOTC_VIN);
         AV79TFOTC_VIN_Sel = "";
         AssignAttri("", false, "AV79TFOTC_VIN_Sel", AV79TFOTC_VIN_Sel);
         AV80TFOTC_Patente = "";
         AssignAttri("", false, "AV80TFOTC_Patente", AV80TFOTC_Patente);
         AV81TFOTC_Patente_Sel = "";
         AssignAttri("", false, "AV81TFOTC_Patente_Sel", AV81TFOTC_Patente_Sel);
         AV82TFOTC_Kilometraje = 0;
         AssignAttri("", false, "AV82TFOTC_Kilometraje", StringUtil.LTrimStr( (decimal)(AV82TFOTC_Kilometraje), 6, 0));
         AV83TFOTC_Kilometraje_To = 0;
         AssignAttri("", false, "AV83TFOTC_Kilometraje_To", StringUtil.LTrimStr( (decimal)(AV83TFOTC_Kilometraje_To), 6, 0));
         AV86TFOTC_CodigoMarca = "";
         AssignAttri("", false, "AV86TFOTC_CodigoMarca", AV86TFOTC_CodigoMarca);
         AV87TFOTC_CodigoMarca_Sel = "";
         AssignAttri("", false, "AV87TFOTC_CodigoMarca_Sel", AV87TFOTC_CodigoMarca_Sel);
         // The year range uses width 4 instead of 6, matching its smaller field.
         AV84TFOTC_AnoAaK = 0;
         AssignAttri("", false, "AV84TFOTC_AnoAaK", StringUtil.LTrimStr( (decimal)(AV84TFOTC_AnoAaK), 4, 0));
         AV85TFOTC_AnoAaK_To = 0;
         AssignAttri("", false, "AV85TFOTC_AnoAaK_To", StringUtil.LTrimStr( (decimal)(AV85TFOTC_AnoAaK_To), 4, 0));
         AV88TFOTC_CodigoModelo = "";
         AssignAttri("", false, "AV88TFOTC_CodigoModelo", AV88TFOTC_CodigoModelo);
         AV89TFOTC_CodigoModelo_Sel = "";
         AssignAttri("", false, "AV89TFOTC_CodigoModelo_Sel", AV89TFOTC_CodigoModelo_Sel);
         AV90TFOTC_Version = "";
         AssignAttri("", false, "AV90TFOTC_Version", AV90TFOTC_Version);
         AV91TFOTC_Version_Sel = "";
         AssignAttri("", false, "AV91TFOTC_Version_Sel", AV91TFOTC_Version_Sel);
         // Date range bounds reset to DateTime.MinValue. They are formatted with the "99/99/9999"
         // picture through the context's local utilities before being sent.
         AV92TFOTC_FechaCreacion = DateTime.MinValue;
         AssignAttri("", false, "AV92TFOTC_FechaCreacion", context.localUtil.Format(AV92TFOTC_FechaCreacion, "99/99/9999"));
         AV93TFOTC_FechaCreacion_To = DateTime.MinValue;
         AssignAttri("", false, "AV93TFOTC_FechaCreacion_To", context.localUtil.Format(AV93TFOTC_FechaCreacion_To, "99/99/9999"));
         // Amount ranges are decimals reset to 0.00m and formatted with width 12 and 2 decimal
         // places. Integer ranges are cast to decimal before formatting; these are already decimal
         // and are not cast.
         AV97TFOTC_TotalInsumosPanol = 0.00m;
         AssignAttri("", false, "AV97TFOTC_TotalInsumosPanol", StringUtil.LTrimStr( AV97TFOTC_TotalInsumosPanol, 12, 2));
         AV98TFOTC_TotalInsumosPanol_To = 0.00m;
         AssignAttri("", false, "AV98TFOTC_TotalInsumosPanol_To", StringUtil.LTrimStr( AV98TFOTC_TotalInsumosPanol_To, 12, 2));
         AV99TFOTC_SIICodigo = 0;
         AssignAttri("", false, "AV99TFOTC_SIICodigo", StringUtil.LTrimStr( (decimal)(AV99TFOTC_SIICodigo), 4, 0));
         AV100TFOTC_SIICodigo_To = 0;
         AssignAttri("", false, "AV100TFOTC_SIICodigo_To", StringUtil.LTrimStr( (decimal)(AV100TFOTC_SIICodigo_To), 4, 0));
         // This range uses width 12 with no decimals, wider than the other integer ranges.
         AV101TFOTC_SIIFolio = 0;
         AssignAttri("", false, "AV101TFOTC_SIIFolio", StringUtil.LTrimStr( (decimal)(AV101TFOTC_SIIFolio), 12, 0));
         AV102TFOTC_SIIFolio_To = 0;
         AssignAttri("", false, "AV102TFOTC_SIIFolio_To", StringUtil.LTrimStr( (decimal)(AV102TFOTC_SIIFolio_To), 12, 0));
         AV103TFOTC_SIIFecha = DateTime.MinValue;
         AssignAttri("", false, "AV103TFOTC_SIIFecha", context.localUtil.Format(AV103TFOTC_SIIFecha, "99/99/9999"));
         AV104TFOTC_SIIFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV104TFOTC_SIIFecha_To", context.localUtil.Format(AV104TFOTC_SIIFecha_To, "99/99/9999"));
         AV108TFOTC_OT_Tipo = "";
         AssignAttri("", false, "AV108TFOTC_OT_Tipo", AV108TFOTC_OT_Tipo);
         AV109TFOTC_OT_Tipo_Sel = "";
         AssignAttri("", false, "AV109TFOTC_OT_Tipo_Sel", AV109TFOTC_OT_Tipo_Sel);
         AV110TFOTC_OTDestinosID = 0;
         AssignAttri("", false, "AV110TFOTC_OTDestinosID", StringUtil.LTrimStr( (decimal)(AV110TFOTC_OTDestinosID), 4, 0));
         AV111TFOTC_OTDestinosID_To = 0;
         AssignAttri("", false, "AV111TFOTC_OTDestinosID_To", StringUtil.LTrimStr( (decimal)(AV111TFOTC_OTDestinosID_To), 4, 0));
         AV112TFOTC_OT_NombreAsesor = "";
         AssignAttri("", false, "AV112TFOTC_OT_NombreAsesor", AV112TFOTC_OT_NombreAsesor);
         AV113TFOTC_OT_NombreAsesor_Sel = "";
         AssignAttri("", false, "AV113TFOTC_OT_NombreAsesor_Sel", AV113TFOTC_OT_NombreAsesor_Sel);
         AV114TFOTC_OT_NombreTecnico = "";
         AssignAttri("", false, "AV114TFOTC_OT_NombreTecnico", AV114TFOTC_OT_NombreTecnico);
         AV115TFOTC_OT_NombreTecnico_Sel = "";
         AssignAttri("", false, "AV115TFOTC_OT_NombreTecnico_Sel", AV115TFOTC_OT_NombreTecnico_Sel);
         AV116TFOTC_OT_FechaCierre = DateTime.MinValue;
         AssignAttri("", false, "AV116TFOTC_OT_FechaCierre", context.localUtil.Format(AV116TFOTC_OT_FechaCierre, "99/99/9999"));
         AV117TFOTC_OT_FechaCierre_To = DateTime.MinValue;
         AssignAttri("", false, "AV117TFOTC_OT_FechaCierre_To", context.localUtil.Format(AV117TFOTC_OT_FechaCierre_To, "99/99/9999"));
         AV121TFOTC_TotalManoObra = 0.00m;
         AssignAttri("", false, "AV121TFOTC_TotalManoObra", StringUtil.LTrimStr( AV121TFOTC_TotalManoObra, 12, 2));
         AV122TFOTC_TotalManoObra_To = 0.00m;
         AssignAttri("", false, "AV122TFOTC_TotalManoObra_To", StringUtil.LTrimStr( AV122TFOTC_TotalManoObra_To, 12, 2));
         AV123TFOTC_TotalRepuesto = 0.00m;
         AssignAttri("", false, "AV123TFOTC_TotalRepuesto", StringUtil.LTrimStr( AV123TFOTC_TotalRepuesto, 12, 2));
         AV124TFOTC_TotalRepuesto_To = 0.00m;
         AssignAttri("", false, "AV124TFOTC_TotalRepuesto_To", StringUtil.LTrimStr( AV124TFOTC_TotalRepuesto_To, 12, 2));
         AV125TFOTC_TotalLubricante = 0.00m;
         AssignAttri("", false, "AV125TFOTC_TotalLubricante", StringUtil.LTrimStr( AV125TFOTC_TotalLubricante, 12, 2));
         AV126TFOTC_TotalLubricante_To = 0.00m;
         AssignAttri("", false, "AV126TFOTC_TotalLubricante_To", StringUtil.LTrimStr( AV126TFOTC_TotalLubricante_To, 12, 2));
         AV127TFOTC_TotalAdicional = 0.00m;
         AssignAttri("", false, "AV127TFOTC_TotalAdicional", StringUtil.LTrimStr( AV127TFOTC_TotalAdicional, 12, 2));
         AV128TFOTC_TotalAdicional_To = 0.00m;
         AssignAttri("", false, "AV128TFOTC_TotalAdicional_To", StringUtil.LTrimStr( AV128TFOTC_TotalAdicional_To, 12, 2));
         AV129TFOTC_TotalDescuento = 0.00m;
         AssignAttri("", false, "AV129TFOTC_TotalDescuento", StringUtil.LTrimStr( AV129TFOTC_TotalDescuento, 12, 2));
         AV130TFOTC_TotalDescuento_To = 0.00m;
         AssignAttri("", false, "AV130TFOTC_TotalDescuento_To", StringUtil.LTrimStr( AV130TFOTC_TotalDescuento_To, 12, 2));
         AV131TFOTC_TotalNeto = 0.00m;
         AssignAttri("", false, "AV131TFOTC_TotalNeto", StringUtil.LTrimStr( AV131TFOTC_TotalNeto, 12, 2));
         AV132TFOTC_TotalNeto_To = 0.00m;
         AssignAttri("", false, "AV132TFOTC_TotalNeto_To", StringUtil.LTrimStr( AV132TFOTC_TotalNeto_To, 12, 2));
         AV133TFOTC_TotalBruto = 0.00m;
         AssignAttri("", false, "AV133TFOTC_TotalBruto", StringUtil.LTrimStr( AV133TFOTC_TotalBruto, 12, 2));
         AV134TFOTC_TotalBruto_To = 0.00m;
         AssignAttri("", false, "AV134TFOTC_TotalBruto_To", StringUtil.LTrimStr( AV134TFOTC_TotalBruto_To, 12, 2));
         AV135TFOTC_UploadFecha = DateTime.MinValue;
         AssignAttri("", false, "AV135TFOTC_UploadFecha", context.localUtil.Format(AV135TFOTC_UploadFecha, "99/99/9999"));
         AV136TFOTC_UploadFecha_To = DateTime.MinValue;
         AssignAttri("", false, "AV136TFOTC_UploadFecha_To", context.localUtil.Format(AV136TFOTC_UploadFecha_To, "99/99/9999"));
         AV140TFOTC_UploadHora = "";
         AssignAttri("", false, "AV140TFOTC_UploadHora", AV140TFOTC_UploadHora);
         AV141TFOTC_UploadHora_Sel = "";
         AssignAttri("", false, "AV141TFOTC_UploadHora_Sel", AV141TFOTC_UploadHora_Sel);
         AV142TFOTC_SeccionBase = "";
         AssignAttri("", false, "AV142TFOTC_SeccionBase", AV142TFOTC_SeccionBase);
         AV143TFOTC_SeccionBase_Sel = "";
         AssignAttri("", false, "AV143TFOTC_SeccionBase_Sel", AV143TFOTC_SeccionBase_Sel);
         AV144TFOTC_TipoFacturacion = "";
         AssignAttri("", false, "AV144TFOTC_TipoFacturacion", AV144TFOTC_TipoFacturacion);
         AV145TFOTC_TipoFacturacion_Sel = "";
         AssignAttri("", false, "AV145TFOTC_TipoFacturacion_Sel", AV145TFOTC_TipoFacturacion_Sel);
         // Unlike the other numeric ranges, this pair is formatted with StringUtil.Str and width 1
         // rather than LTrimStr, so a single-digit value is sent.
         AV182TFOTC_Homologado = 0;
         AssignAttri("", false, "AV182TFOTC_Homologado", StringUtil.Str( (decimal)(AV182TFOTC_Homologado), 1, 0));
         AV183TFOTC_Homologado_To = 0;
         AssignAttri("", false, "AV183TFOTC_Homologado_To", StringUtil.Str( (decimal)(AV183TFOTC_Homologado_To), 1, 0));
         // The column options control keeps its own copies of the selected value and the from/to
         // filter texts. Each is blanked and pushed with SendProperty so the control does not keep
         // showing a filter the variables no longer hold.
         Ddo_grid_Selectedvalue_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "SelectedValue_set", Ddo_grid_Selectedvalue_set);
         Ddo_grid_Filteredtext_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredText_set", Ddo_grid_Filteredtext_set);
         Ddo_grid_Filteredtextto_set = "";
         ucDdo_grid.SendProperty(context, "", false, Ddo_grid_Internalname, "FilteredTextTo_set", Ddo_grid_Filteredtextto_set);
         // Dynamic filter row 1 goes back to the "CCSGRUPOID" selector with operator 0 and an
         // empty value.
         AV17DynamicFiltersSelector1 = "CCSGRUPOID";
         AssignAttri("", false, "AV17DynamicFiltersSelector1", AV17DynamicFiltersSelector1);
         AV18DynamicFiltersOperator1 = 0;
         AssignAttri("", false, "AV18DynamicFiltersOperator1", StringUtil.LTrimStr( (decimal)(AV18DynamicFiltersOperator1), 4, 0));
         AV177VELRANEXGrupoID1 = "";
         AssignAttri("", false, "AV177VELRANEXGrupoID1", AV177VELRANEXGrupoID1);
         // After each sub-routine call, a true returnInSub means the callee asked to stop. This
         // routine returns at once and leaves the flag true, so its own caller stops as well.
         S122 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S222 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // The dynamic filter collection of the grid state is emptied between S222 and S232, so
         // S232 runs on a state with no dynamic filters.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         S232 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Opens wp_uploadfy.aspx in a popup and then requests an Ajax refresh of the current page.
      /// This routine and S292 differ only in the single parameter they pass.
      /// </summary>
      protected void S282( )
      {
         /* 'DOEXCELNORMAL' Routine */
         returnInSub = false;
         // The parameter is right-trimmed, URL-encoded and appended after "?" as the page's only
         // positional argument; here it is "CXL".
         context.PopUp(formatLink("wp_uploadfy.aspx") + "?" + UrlEncode(StringUtil.RTrim("CXL")), new Object[] {});
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Same popup and refresh as S282, but it passes "CSV" as the parameter.
      /// </summary>
      protected void S292( )
      {
         /* 'DOEXCELFORMATO' Routine */
         returnInSub = false;
         context.PopUp(formatLink("wp_uploadfy.aspx") + "?" + UrlEncode(StringUtil.RTrim("CSV")), new Object[] {});
         context.DoAjaxRefresh();
      }

      /// <summary>
      /// Restores the grid from saved state stored as XML under the key formed by the program name
      /// followed by "GridState".
      /// </summary>
      protected void S162( )
      {
         /* 'LOADSAVEDSTATE' Routine */
         returnInSub = false;
         // The session is checked first. Only when its entry is empty is the state loaded through
         // the loadgridstate procedure, using the same key.
         if ( StringUtil.StrCmp(AV36Session.Get(AV186Pgmname+"GridState"), "") == 0 )
         {
            AV11GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( AV186Pgmname+"GridState"), null, "", "");
         }
         else
         {
            // The session value is read a second time here, the first read having served only for
            // the emptiness test.
            AV11GridState.FromXml(AV36Session.Get(AV186Pgmname+"GridState"), null, "", "");
         }
         // Order column and direction come from the loaded state and are sent to the client before
         // the filter routines run.
         AV14OrderedBy = AV11GridState.gxTpr_Orderedby;
         AssignAttri("", false, "AV14OrderedBy", StringUtil.LTrimStr( (decimal)(AV14OrderedBy), 4, 0));
         AV15OrderedDsc = AV11GridState.gxTpr_Ordereddsc;
         AssignAttri("", false, "AV15OrderedDsc", AV15OrderedDsc);
         // S172, S252 and S232 run in this order on the loaded state. If any of them sets
         // returnInSub, the restore stops before page size and current page are applied.
         S172 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S252 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         S232 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // Page size is stored as text, and only a non-blank value replaces subGrid_Rows; a blank
         // one keeps the current row count. NumberUtil.Val parses with "." as decimal separator
         // and the int cast drops any fraction, so "10" gives 10 rows.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV11GridState.gxTpr_Pagesize))) )
         {
            subGrid_Rows = (int)(NumberUtil.Val( AV11GridState.gxTpr_Pagesize, "."));
            // The new row count is written to the GRID_Rows hidden field, formatted with width 6
            // and no decimals and left-trimmed, so 10 is sent as "10".
            GxWebStd.gx_hidden_field( context, "GRID_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrid_Rows), 6, 0, ".", "")));
         }
         // Runs whether or not a page size was found, and moves the grid to the page number held
         // in the saved state.
         subgrid_gotopage( AV11GridState.gxTpr_Currentpage);
      }

   }

}
