/*
 * Sets up a web form captioned "OT Cerradas": its theme, colors, button and field states, and the
 * layout of its attributes panel. It also answers which mode the form is in, and registers the
 * Ajax events the client may raise. Each event is tied to a server handler and the inputs that
 * handler receives. Cleanup flushes pending output, then closes the open cursor, and closes the
 * database connections only when this object is the main program.
 */
using System;
using System.Resources;
using System.Xml.Serialization;
using System.Web.Security;
using System.Web.SessionState;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
public partial class otcerradas : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
/// <summary>
/// Sets the default theme, form look, button states, field states and panel settings. When the
/// request is a single-page-app request, script output is turned off at the start and back on at
/// the end, so every assignment here falls between the two calls.
/// </summary>
public override void initialize_properties( )
{
   context.SetDefaultTheme("WorkWithPlusTheme");
   if ( context.isSpaRequest() )
   {
      disableJsOutput();
   }
   // Runs before the explicit assignments below, so any property it sets that is also assigned
   // here ends with the value given here.
   init_default_properties( ) ;
   Form.Headerrawhtml = "";
   Form.Background = "";
   Form.Textcolor = (int)(0);
   // Text color 0 and background 0xFFFFFF give black text on white in RGB.
   Form.Backcolor = (int)(0xFFFFFF);
   Form.Caption = "OT Cerradas";
   // The delete button stays visible but starts disabled, while the enter button is both enabled
   // and visible.
   bttBtntrn_delete_Enabled = 0;
   bttBtntrn_delete_Visible = 1;
   bttBtntrn_cancel_Visible = 1;
   bttBtntrn_enter_Enabled = 1;
   bttBtntrn_enter_Visible = 1;
   // Every field starts enabled with an empty Jsonclick. Each edit field follows the same pair
   // pattern down to VELRANEXGrupoID, so a new field needs both assignments.
   edtOTC_Homologado_Jsonclick = "";
   edtOTC_Homologado_Enabled = 1;
   edtOTC_TipoFacturacion_Jsonclick = "";
   edtOTC_TipoFacturacion_Enabled = 1;
   edtOTC_SeccionBase_Jsonclick = "";
   edtOTC_SeccionBase_Enabled = 1;
   edtOTC_UploadHora_Jsonclick = "";
   edtOTC_UploadHora_Enabled = 1;
   edtOTC_UploadFecha_Jsonclick = "";
   edtOTC_UploadFecha_Enabled = 1;
   edtOTC_TotalBruto_Jsonclick = "";
   edtOTC_TotalBruto_Enabled = 1;
   edtOTC_TotalNeto_Jsonclick = "";
   edtOTC_TotalNeto_Enabled = 1;
   edtOTC_TotalDescuento_Jsonclick = "";
   edtOTC_TotalDescuento_Enabled = 1;
   edtOTC_TotalAdicional_Jsonclick = "";
   edtOTC_TotalAdicional_Enabled = 1;
   edtOTC_TotalLubricante_Jsonclick = "";
   edtOTC_TotalLubricante_Enabled = 1;
   edtOTC_TotalRepuesto_Jsonclick = "";
   edtOTC_TotalRepuesto_Enabled = 1;
   edtOTC_TotalManoObra_Jsonclick = "";
   edtOTC_TotalManoObra_Enabled = 1;
   edtOTC_OT_FechaCierre_Jsonclick = "";
   edtOTC_OT_FechaCierre_Enabled = 1;
   edtOTC_OT_NombreTecnico_Jsonclick = "";
   edtOTC_OT_NombreTecnico_Enabled = 1;
   edtOTC_OT_NombreAsesor_Jsonclick = "";
   edtOTC_OT_NombreAsesor_Enabled = 1;
   edtOTC_OTDestinosID_Jsonclick = "";
   edtOTC_OTDestinosID_Enabled = 1;
   edtOTC_OT_Tipo_Jsonclick = "";
   edtOTC_OT_Tipo_Enabled = 1;
   edtOTC_SIIFecha_Jsonclick = "";
   edtOTC_SIIFecha_Enabled = 1;
   edtOTC_SIIFolio_Jsonclick = "";
   edtOTC_SIIFolio_Enabled = 1;
   edtOTC_SIICodigo_Jsonclick = "";
   edtOTC_SIICodigo_Enabled = 1;
   edtOTC_TotalInsumosPanol_Jsonclick = "";
   edtOTC_TotalInsumosPanol_Enabled = 1;
   edtOTC_FechaCreacion_Jsonclick = "";
   edtOTC_FechaCreacion_Enabled = 1;
   edtOTC_Version_Jsonclick = "";
   edtOTC_Version_Enabled = 1;
   edtOTC_CodigoModelo_Jsonclick = "";
   edtOTC_CodigoModelo_Enabled = 1;
   edtOTC_AnoAaK_Jsonclick = "";
   edtOTC_AnoAaK_Enabled = 1;
   edtOTC_CodigoMarca_Jsonclick = "";
   edtOTC_CodigoMarca_Enabled = 1;
   edtOTC_Kilometraje_Jsonclick = "";
   edtOTC_Kilometraje_Enabled = 1;
   edtOTC_Patente_Jsonclick = "";
   edtOTC_Patente_Enabled = 1;
   edtOTC_VIN_Jsonclick = "";
   edtOTC_VIN_Enabled = 1;
   edtOTC_CiudadCliente_Jsonclick = "";
   edtOTC_CiudadCliente_Enabled = 1;
   edtOTC_ComunaCliente_Jsonclick = "";
   edtOTC_ComunaCliente_Enabled = 1;
   edtOTC_TratamientoCliente_Jsonclick = "";
   edtOTC_TratamientoCliente_Enabled = 1;
   edtOTC_DireccionCompletaCliente_Enabled = 1;
   edtOTC_TelefonoCelularCliente_Jsonclick = "";
   edtOTC_TelefonoCelularCliente_Enabled = 1;
   edtOTC_TelefonoFijoCliente_Jsonclick = "";
   edtOTC_TelefonoFijoCliente_Enabled = 1;
   edtOTC_CorreoCliente_Jsonclick = "";
   edtOTC_CorreoCliente_Enabled = 1;
   edtOTC_GiroEmpresa_Jsonclick = "";
   edtOTC_GiroEmpresa_Enabled = 1;
   edtOTC_NombreEmpresa_Jsonclick = "";
   edtOTC_NombreEmpresa_Enabled = 1;
   edtOTC_Apellidos_Jsonclick = "";
   edtOTC_Apellidos_Enabled = 1;
   edtOTC_ClienteNORA_Jsonclick = "";
   edtOTC_ClienteNORA_Enabled = 1;
   edtOTC_Nombres_Jsonclick = "";
   edtOTC_Nombres_Enabled = 1;
   edtOTC_VELRANEXEmpresa_Jsonclick = "";
   edtOTC_VELRANEXEmpresa_Enabled = 1;
   edtOTC_VELRANEXNombre_Jsonclick = "";
   edtOTC_VELRANEXNombre_Enabled = 1;
   edtOTC_RutCliente_Jsonclick = "";
   edtOTC_RutCliente_Enabled = 1;
   edtOTC_NumeroBoleta_Jsonclick = "";
   edtOTC_NumeroBoleta_Enabled = 1;
   edtOTC_TipoDocto_Jsonclick = "";
   edtOTC_TipoDocto_Enabled = 1;
   edtOTC_Agente_Jsonclick = "";
   edtOTC_Agente_Enabled = 1;
   edtOTC_VELRANEXCodigo_Jsonclick = "";
   edtOTC_VELRANEXCodigo_Enabled = 1;
   edtVELRANEXGrupoID_Jsonclick = "";
   edtVELRANEXGrupoID_Enabled = 1;
   // System.Convert.ToBoolean maps 0 to false and any nonzero value to true. Here only Autoheight,
   // from -1, comes out true, and the panel is neither collapsible nor collapsed.
   Dvpanel_tableattributes_Autoscroll = System.Convert.ToBoolean(0);
   Dvpanel_tableattributes_Iconposition = "Right";
   Dvpanel_tableattributes_Showcollapseicon = System.Convert.ToBoolean(0);
   Dvpanel_tableattributes_Collapsed = System.Convert.ToBoolean(0);
   Dvpanel_tableattributes_Collapsible = System.Convert.ToBoolean(0);
   Dvpanel_tableattributes_Title = "Información General";
   Dvpanel_tableattributes_Cls = "PanelWithBorder Panel_BaseColor";
   Dvpanel_tableattributes_Autoheight = System.Convert.ToBoolean(-1);
   Dvpanel_tableattributes_Autowidth = System.Convert.ToBoolean(0);
   Dvpanel_tableattributes_Width = "100%";
   context.GX_msglist.DisplayMode = 1;
   if ( context.isSpaRequest() )
   {
      enableJsOutput();
   }
}

protected void dynload_actions( )
{
}

protected void init_web_controls( )
{
}

protected bool IsIns( )
{
 // Gx_mode holds a mode code. Each predicate is true only when StrCmp reports equality, which is a
 // result of 0, so at most one of the four can be true for a given value.
 return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ;
}

protected bool IsDlt( )
{
 return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ;
}

protected bool IsUpd( )
{
 return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ;
}

protected bool IsDsp( )
{
 return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ;
}

public override bool SupportAjaxEvent( )
{
   // Returns true on every call, so this form always takes part in Ajax event handling.
   return true ;
}

public override void InitializeDynEvents( )
{
   // Each event is described by two calls with the same name. The first opens the description with
   // the handler and its input parameters, and the second appends the empty output list and the
   // closing brace. The pair must stay together and in this order. Input values are bound from
   // form fields; for example, AV7OTC_VELRANEXCodigo comes from vOTC_CCSCODIGO with the numeric
   // picture ZZZZZ9.
   setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7OTC_VELRANEXCodigo',fld:'vOTC_CCSCODIGO',pic:'ZZZZZ9',hsh:true},{av:'AV8OTC_Agente',fld:'vOTC_AGENTE',pic:'ZZZZZ9',hsh:true},{av:'AV9OTC_TipoDocto',fld:'vOTC_TIPODOCTO',pic:'',hsh:true},{av:'AV10OTC_NumeroBoleta',fld:'vOTC_NUMEROBOLETA',pic:'',hsh:true}]");
   setEventMetadata("ENTER",",oparms:[]}");
   // Refresh takes the same inputs as ENTER, except that it also receives the transaction context
   // and does not post the form.
   setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV7OTC_VELRANEXCodigo',fld:'vOTC_CCSCODIGO',pic:'ZZZZZ9',hsh:true},{av:'AV8OTC_Agente',fld:'vOTC_AGENTE',pic:'ZZZZZ9',hsh:true},{av:'AV9OTC_TipoDocto',fld:'vOTC_TIPODOCTO',pic:'',hsh:true},{av:'AV10OTC_NumeroBoleta',fld:'vOTC_NUMEROBOLETA',pic:'',hsh:true}]");
   setEventMetadata("REFRESH",",oparms:[]}");
   // The after-transaction handler E121S2 receives only the mode and the transaction context.
   setEventMetadata("AFTER TRN","{handler:'E121S2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV14TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
   setEventMetadata("AFTER TRN",",oparms:[]}");
   // Each field-validation event is registered with empty input and output lists.
   setEventMetadata("VALID_OTC_CCSCODIGO","{handler:'Valid_Otc_ccscodigo',iparms:[]");
   setEventMetadata("VALID_OTC_CCSCODIGO",",oparms:[]}");
   setEventMetadata("VALID_OTC_AGENTE","{handler:'Valid_Otc_agente',iparms:[]");
   setEventMetadata("VALID_OTC_AGENTE",",oparms:[]}");
   setEventMetadata("VALID_OTC_TIPODOCTO","{handler:'Valid_Otc_tipodocto',iparms:[]");
   setEventMetadata("VALID_OTC_TIPODOCTO",",oparms:[]}");
   setEventMetadata("VALID_OTC_NUMEROBOLETA","{handler:'Valid_Otc_numeroboleta',iparms:[]");
   setEventMetadata("VALID_OTC_NUMEROBOLETA",",oparms:[]}");
   setEventMetadata("VALID_OTC_CORREOCLIENTE","{handler:'Valid_Otc_correocliente',iparms:[]");
   setEventMetadata("VALID_OTC_CORREOCLIENTE",",oparms:[]}");
   setEventMetadata("VALID_OTC_FECHACREACION","{handler:'Valid_Otc_fechacreacion',iparms:[]");
   setEventMetadata("VALID_OTC_FECHACREACION",",oparms:[]}");
   setEventMetadata("VALID_OTC_SIIFECHA","{handler:'Valid_Otc_siifecha',iparms:[]");
   setEventMetadata("VALID_OTC_SIIFECHA",",oparms:[]}");
   setEventMetadata("VALID_OTC_OT_FECHACIERRE","{handler:'Valid_Otc_ot_fechacierre',iparms:[]");
   setEventMetadata("VALID_OTC_OT_FECHACIERRE",",oparms:[]}");
   setEventMetadata("VALID_OTC_UPLOADFECHA","{handler:'Valid_Otc_uploadfecha',iparms:[]");
   setEventMetadata("VALID_OTC_UPLOADFECHA",",oparms:[]}");
}

	public override void cleanup( )
{
   // Buffered output is flushed before cursors and connections are closed, so anything still
   // pending is written out first.
   base.flushBuffer();
   CloseOpenCursors();
   // Connections are closed only when IsMain is true, which leaves them open when this object runs
   // under another main program.
   if ( IsMain )
   {
      context.CloseConnections();
   }
}

protected void CloseOpenCursors( )
{
   // Closes cursor 1 of pr_default. That is the only cursor this method closes.
   pr_default.close(1);
}

}
}
