/*
 * Part of a web component that shows one record's fields, all switched off for editing and keyed
 * by seven values from tbCountry to INT_Rut. componentprocess, componentstart and componentdraw
 * each run one phase of the component, and each does the same thing around it: it points
 * context.GX_msglist at the component's own LclMsgLst, runs the phase, stores the messages under
 * sPrefix and puts the caller's list back. Every control name, hidden field and request key is
 * built by putting sPrefix in front, so sPrefix must be set before any of them are built.
 * InitializeDynEvents registers the refresh event and the field-validation events that the client
 * may raise.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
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
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.HttpClient;
using GeneXus.Metadata;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public partial class garnerengeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point when the component handles a request. sPrefix is the two given prefixes
      /// joined, so "W0010" and "" give "W0010", and control names become, for example,
      /// "W0010TBCOUNTRY".
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         // The caller's message list is kept in BackMsgLst so it can be put back at the end. Until
         // then, messages raised while this component runs go into its own LclMsgLst.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         INITWEB();
         // nDraw is 0 on this processing path, while WCStart sets it to 1. WS3E2 runs on both
         // paths, and this flag is what differs between them.
         nDraw = 0;
         PA3E2( ) ;
         // sEvt is set after PA3E2 and before WS3E2, so the event this component receives is in
         // place when WS3E2 runs.
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS3E2( ) ;
         // In full-Ajax mode the component also draws itself in this same call, instead of waiting
         // for a separate componentdraw.
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         // Messages are saved under this instance's prefix before the caller's list is put back,
         // which keeps them apart from the messages of other components on the page.
         SaveComponentMsgList( sPrefix) ;
         context.GX_msglist = BackMsgLst;
      }

      public override void componentstart( )
      {
         // The nDoneStart check makes start run at most once here. componentdraw uses the same
         // check before it draws.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Start phase: runs WS3E2 with nDraw set to 1, inside the same message-list swap used by the
      /// other entry points.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS3E2( ) ;
         SaveComponentMsgList( sPrefix) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the seven key values as hidden fields named
      /// "&lt;sPrefix&gt;&lt;attribute&gt;_PARM". A companion "_CTRL" field is written only when
      /// the matching sCtrl string is still non-empty after RTrim.
      /// </summary>
      protected void WCParametersSet( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"A1tbCountry_PARM", StringUtil.RTrim( A1tbCountry));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA1tbCountry)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A1tbCountry_CTRL", StringUtil.RTrim( sCtrlA1tbCountry));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A2VELRANEXGrupoID_PARM", StringUtil.RTrim( A2VELRANEXGrupoID));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA2VELRANEXGrupoID)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A2VELRANEXGrupoID_CTRL", StringUtil.RTrim( sCtrlA2VELRANEXGrupoID));
         }
         // The two numeric keys go through NToC with width 6 and no decimals, and LTrim then
         // removes the padding, so 42 becomes "    42" and is written as "42". String keys are
         // only right-trimmed.
         GxWebStd.gx_hidden_field( context, sPrefix+"A3VELRANEXCodigo_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A3VELRANEXCodigo), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA3VELRANEXCodigo)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A3VELRANEXCodigo_CTRL", StringUtil.RTrim( sCtrlA3VELRANEXCodigo));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A968INT_Agente_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A968INT_Agente), 6, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA968INT_Agente)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A968INT_Agente_CTRL", StringUtil.RTrim( sCtrlA968INT_Agente));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A544INT_TipoDocto_PARM", StringUtil.RTrim( A544INT_TipoDocto));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA544INT_TipoDocto)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A544INT_TipoDocto_CTRL", StringUtil.RTrim( sCtrlA544INT_TipoDocto));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A416INT_Numero_PARM", StringUtil.RTrim( A416INT_Numero));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA416INT_Numero)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A416INT_Numero_CTRL", StringUtil.RTrim( sCtrlA416INT_Numero));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A545INT_Rut_PARM", StringUtil.RTrim( A545INT_Rut));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA545INT_Rut)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A545INT_Rut_CTRL", StringUtil.RTrim( sCtrlA545INT_Rut));
         }
      }

      /// <summary>
      /// Draw phase: starts the component first if that has not happened yet, so drawing never runs
      /// without WS3E2.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // The hidden key fields are written before WE3E2, inside the message-list swap.
         WCParametersSet( ) ;
         WE3E2( ) ;
         SaveComponentMsgList( sPrefix) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reads a posted control value. A leading "&amp;" is dropped and the rest is upper-cased, so
      /// "&amp;Rut" has length 4, Substring(2, 3) gives "Rut", and the key read is sPrefix+"vRUT".
      /// Any name without a leading "&amp;" is used as it is.
      /// </summary>
      public override String getstring( String sGXControl )
      {
         String sCtrlName ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      /// <summary>
      /// Adds the calendar stylesheet, then the current theme's stylesheet with the
      /// cache-invalidation token as its query string, then every script listed in Form.Jscriptsrc.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // In an SPA request, output is switched on while the script sources are added. It is
         // switched off again at the end only if it was off when the method began.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
            enableOutput();
         idxLst = 1;
         // Form.Jscriptsrc is walked 1-based, from 1 through Count inclusive.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2026220927386", true, true);
            idxLst = (int)(idxLst+1);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
               disableOutput();
         }
      }

      protected void include_jscripts( )
      {
         // The component's own script is added only when nGXWrapped is not 1.
         if ( ! ( nGXWrapped == 1 ) )
         {
            context.AddJavascriptSource("garnerengeneral.js", "?2026220927387", false, true);
         }
      }

      /// <summary>
      /// Sets up the two combo boxes. INT_POSTCarAdvisor gets ten fixed code/label pairs, "0" to
      /// "9", so a stored code is shown as its label. INT_OT_Tipo gets a name and empty tags but no
      /// items here.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbINT_OT_Tipo.Name = "INT_OT_TIPO";
         cmbINT_OT_Tipo.WebTags = "";
         if ( cmbINT_OT_Tipo.ItemCount > 0 )
         {
         }
         cmbINT_POSTCarAdvisor.Name = "INT_POSTCARADVISOR";
         cmbINT_POSTCarAdvisor.WebTags = "";
         cmbINT_POSTCarAdvisor.addItem("0", "No se ha Enviado", 0);
         cmbINT_POSTCarAdvisor.addItem("1", "Se Envio", 0);
         cmbINT_POSTCarAdvisor.addItem("2", "No Cumple", 0);
         cmbINT_POSTCarAdvisor.addItem("3", "Error Fecha", 0);
         cmbINT_POSTCarAdvisor.addItem("4", "Sin KVPS", 0);
         cmbINT_POSTCarAdvisor.addItem("5", "OT Destino Bloqueada", 0);
         cmbINT_POSTCarAdvisor.addItem("6", "No Envia por Marca", 0);
         cmbINT_POSTCarAdvisor.addItem("7", "Para Envio", 0);
         cmbINT_POSTCarAdvisor.addItem("8", "Rut VELRANEX", 0);
         cmbINT_POSTCarAdvisor.addItem("9", "Homologada", 0);
         if ( cmbINT_POSTCarAdvisor.ItemCount > 0 )
         {
         }
      }

      /// <summary>
      /// Builds each control's internal name as sPrefix plus a fixed suffix, so two instances with
      /// different prefixes never produce the same name. Several suffixes differ from the field
      /// names, for example VELRANEXGrupoID uses "CCSGRUPOID". These suffixes match the fld values
      /// in InitializeDynEvents, so changing one side means changing the other.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = sPrefix+"TBCOUNTRY";
         edtVELRANEXGrupoID_Internalname = sPrefix+"CCSGRUPOID";
         edtVELRANEXCodigo_Internalname = sPrefix+"CCSCODIGO";
         edtINT_Agente_Internalname = sPrefix+"INT_AGENTE";
         edtINT_TipoDocto_Internalname = sPrefix+"INT_TIPODOCTO";
         edtINT_Numero_Internalname = sPrefix+"INT_NUMERO";
         edtINT_Rut_Internalname = sPrefix+"INT_RUT";
         edtINT_VELRANEXNombre_Internalname = sPrefix+"INT_CCSNOMBRE";
         edtINT_VELRANEXEmpresa_Internalname = sPrefix+"INT_CCSEMPRESA";
         edtINT_Nombres_Internalname = sPrefix+"INT_NOMBRES";
         edtINT_ClienteNORA_Internalname = sPrefix+"INT_CLIENTENORA";
         edtINT_Apellidos_Internalname = sPrefix+"INT_APELLIDOS";
         edtINT_NombreEmpresa_Internalname = sPrefix+"INT_NOMBREEMPRESA";
         edtINT_Giro_Internalname = sPrefix+"INT_GIRO";
         edtINT_Correo_Internalname = sPrefix+"INT_CORREO";
         edtINT_TelefonoFijo_Internalname = sPrefix+"INT_TELEFONOFIJO";
         edtINT_TelefonoCelular_Internalname = sPrefix+"INT_TELEFONOCELULAR";
         edtINT_DireccionCompleta_Internalname = sPrefix+"INT_DIRECCIONCOMPLETA";
         edtINT_Tratamiento_Internalname = sPrefix+"INT_TRATAMIENTO";
         edtINT_Comuna_Internalname = sPrefix+"INT_COMUNA";
         edtINT_Ciudad_Internalname = sPrefix+"INT_CIUDAD";
         edtINT_VIN_Internalname = sPrefix+"INT_VIN";
         edtINT_TGT_Marca_Internalname = sPrefix+"INT_TGT_MARCA";
         edtINT_TGT_Modelo_Internalname = sPrefix+"INT_TGT_MODELO";
         edtINT_TGT_AaK_Internalname = sPrefix+"INT_TGT_AAK";
         edtINT_TGT_Version_Internalname = sPrefix+"INT_TGT_VERSION";
         edtINT_TGT_Color_Internalname = sPrefix+"INT_TGT_COLOR";
         edtINT_TGT_Motor_Internalname = sPrefix+"INT_TGT_MOTOR";
         edtINT_TGT_VFABFAB_Internalname = sPrefix+"INT_TGT_VFABFAB";
         edtINT_TGT_Comision_Internalname = sPrefix+"INT_TGT_COMISION";
         edtINT_TGT_ModeloDesc_Internalname = sPrefix+"INT_TGT_MODELODESC";
         edtINT_TGT_Grupo_Internalname = sPrefix+"INT_TGT_GRUPO";
         edtINT_TGT_ColorExt_Internalname = sPrefix+"INT_TGT_COLOREXT";
         edtINT_Patente_Internalname = sPrefix+"INT_PATENTE";
         edtINT_Kilometraje_Internalname = sPrefix+"INT_KILOMETRAJE";
         edtINT_CodigoMarca_Internalname = sPrefix+"INT_CODIGOMARCA";
         edtINT_AnoAaK_Internalname = sPrefix+"INT_ANOAAK";
         edtINT_CodigoModelo_Internalname = sPrefix+"INT_CODIGOMODELO";
         edtINT_Version_Internalname = sPrefix+"INT_VERSION";
         edtINT_FechaCreacion_Internalname = sPrefix+"INT_FECHACREACION";
         edtINT_TotalInsumosPanol_Internalname = sPrefix+"INT_TOTALINSUMOSPANOL";
         edtINT_SIICodigo_Internalname = sPrefix+"INT_SIICODIGO";
         edtINT_SIIFolio_Internalname = sPrefix+"INT_SIIFOLIO";
         edtINT_SIIFecha_Internalname = sPrefix+"INT_SIIFECHA";
         cmbINT_OT_Tipo_Internalname = sPrefix+"INT_OT_TIPO";
         edtOTDestinosID_Internalname = sPrefix+"OTDESTINOSID";
         edtINT_OT_TipoHomologado_Internalname = sPrefix+"INT_OT_TIPOHOMOLOGADO";
         edtINT_OT_NombreAsesor_Internalname = sPrefix+"INT_OT_NOMBREASESOR";
         edtINT_OT_NombreTecnico_Internalname = sPrefix+"INT_OT_NOMBRETECNICO";
         edtINT_OT_FechaCierre_Internalname = sPrefix+"INT_OT_FECHACIERRE";
         edtINT_TotalMO_Internalname = sPrefix+"INT_TOTALMO";
         edtINT_TotalRepuesto_Internalname = sPrefix+"INT_TOTALREPUESTO";
         edtINT_TotalLubricante_Internalname = sPrefix+"INT_TOTALLUBRICANTE";
         edtINT_TotalAdicional_Internalname = sPrefix+"INT_TOTALADICIONAL";
         edtINT_TotalDescuento_Internalname = sPrefix+"INT_TOTALDESCUENTO";
         edtINT_TotalNeto_Internalname = sPrefix+"INT_TOTALNETO";
         edtINT_TotalBruto_Internalname = sPrefix+"INT_TOTALBRUTO";
         cmbINT_POSTCarAdvisor_Internalname = sPrefix+"INT_POSTCARADVISOR";
         edtINT_UploadFecha_Internalname = sPrefix+"INT_UPLOADFECHA";
         edtINT_UploadHora_Internalname = sPrefix+"INT_UPLOADHORA";
         edtINT_SeccionBase_Internalname = sPrefix+"INT_SECCIONBASE";
         edtINT_TipoFacturacion_Internalname = sPrefix+"INT_TIPOFACTURACION";
         edtINT_SFID_Internalname = sPrefix+"INT_SFID";
         lblTextblockint_sflog_Internalname = sPrefix+"TEXTBLOCKINT_SFLOG";
         edtINT_SFLOG_Internalname = sPrefix+"INT_SFLOG";
         divUnnamedtableint_sflog_Internalname = sPrefix+"UNNAMEDTABLEINT_SFLOG";
         divTransactiondetail_tableattributes_Internalname = sPrefix+"TRANSACTIONDETAIL_TABLEATTRIBUTES";
         divTable_Internalname = sPrefix+"TABLE";
         divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets the display properties of every control. A zero-length sPrefix is the case this
      /// component runs at top level, and only then are the default theme and the SPA
      /// JavaScript-output switch applied.
      /// </summary>
      public override void initialize_properties( )
      {
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // JavaScript output is switched off for SPA requests while the properties are set. The
            // matching block at the end of this method switches it back on under the same two
            // conditions.
            if ( context.isSpaRequest( ) )
               disableJsOutput();
         }
         // Internal names are assigned before the per-control properties below.
         init_default_properties( ) ;
         // Every editor and both combo boxes get Enabled = 0, so the whole record is shown
         // read-only. Most of them also get an empty Jsonclick.
         edtINT_SFLOG_Enabled = 0;
         edtINT_SFID_Jsonclick = "";
         edtINT_SFID_Enabled = 0;
         edtINT_TipoFacturacion_Jsonclick = "";
         edtINT_TipoFacturacion_Enabled = 0;
         edtINT_SeccionBase_Jsonclick = "";
         edtINT_SeccionBase_Enabled = 0;
         edtINT_UploadHora_Jsonclick = "";
         edtINT_UploadHora_Enabled = 0;
         edtINT_UploadFecha_Jsonclick = "";
         edtINT_UploadFecha_Enabled = 0;
         cmbINT_POSTCarAdvisor_Jsonclick = "";
         cmbINT_POSTCarAdvisor.Enabled = 0;
         edtINT_TotalBruto_Jsonclick = "";
         edtINT_TotalBruto_Enabled = 0;
         edtINT_TotalNeto_Jsonclick = "";
         edtINT_TotalNeto_Enabled = 0;
         edtINT_TotalDescuento_Jsonclick = "";
         edtINT_TotalDescuento_Enabled = 0;
         edtINT_TotalAdicional_Jsonclick = "";
         edtINT_TotalAdicional_Enabled = 0;
         edtINT_TotalLubricante_Jsonclick = "";
         edtINT_TotalLubricante_Enabled = 0;
         edtINT_TotalRepuesto_Jsonclick = "";
         edtINT_TotalRepuesto_Enabled = 0;
         edtINT_TotalMO_Jsonclick = "";
         edtINT_TotalMO_Enabled = 0;
         edtINT_OT_FechaCierre_Jsonclick = "";
         edtINT_OT_FechaCierre_Enabled = 0;
         edtINT_OT_NombreTecnico_Jsonclick = "";
         edtINT_OT_NombreTecnico_Enabled = 0;
         edtINT_OT_NombreAsesor_Jsonclick = "";
         edtINT_OT_NombreAsesor_Enabled = 0;
         edtINT_OT_TipoHomologado_Jsonclick = "";
         edtINT_OT_TipoHomologado_Enabled = 0;
         edtOTDestinosID_Jsonclick = "";
         edtOTDestinosID_Enabled = 0;
         cmbINT_OT_Tipo_Jsonclick = "";
         cmbINT_OT_Tipo.Enabled = 0;
         edtINT_SIIFecha_Jsonclick = "";
         edtINT_SIIFecha_Enabled = 0;
         edtINT_SIIFolio_Jsonclick = "";
         edtINT_SIIFolio_Enabled = 0;
         edtINT_SIICodigo_Jsonclick = "";
         edtINT_SIICodigo_Enabled = 0;
         edtINT_TotalInsumosPanol_Jsonclick = "";
         edtINT_TotalInsumosPanol_Enabled = 0;
         edtINT_FechaCreacion_Jsonclick = "";
         edtINT_FechaCreacion_Enabled = 0;
         edtINT_Version_Jsonclick = "";
         edtINT_Version_Enabled = 0;
         edtINT_CodigoModelo_Jsonclick = "";
         edtINT_CodigoModelo_Enabled = 0;
         edtINT_AnoAaK_Jsonclick = "";
         edtINT_AnoAaK_Enabled = 0;
         edtINT_CodigoMarca_Jsonclick = "";
         edtINT_CodigoMarca_Enabled = 0;
         edtINT_Kilometraje_Jsonclick = "";
         edtINT_Kilometraje_Enabled = 0;
         edtINT_Patente_Jsonclick = "";
         edtINT_Patente_Enabled = 0;
         edtINT_TGT_ColorExt_Jsonclick = "";
         edtINT_TGT_ColorExt_Enabled = 0;
         edtINT_TGT_Grupo_Jsonclick = "";
         edtINT_TGT_Grupo_Enabled = 0;
         edtINT_TGT_ModeloDesc_Jsonclick = "";
         edtINT_TGT_ModeloDesc_Enabled = 0;
         edtINT_TGT_Comision_Jsonclick = "";
         edtINT_TGT_Comision_Enabled = 0;
         edtINT_TGT_VFABFAB_Jsonclick = "";
         edtINT_TGT_VFABFAB_Enabled = 0;
         edtINT_TGT_Motor_Jsonclick = "";
         edtINT_TGT_Motor_Enabled = 0;
         edtINT_TGT_Color_Jsonclick = "";
         edtINT_TGT_Color_Enabled = 0;
         edtINT_TGT_Version_Jsonclick = "";
         edtINT_TGT_Version_Enabled = 0;
         edtINT_TGT_AaK_Jsonclick = "";
         edtINT_TGT_AaK_Enabled = 0;
         edtINT_TGT_Modelo_Jsonclick = "";
         edtINT_TGT_Modelo_Enabled = 0;
         edtINT_TGT_Marca_Jsonclick = "";
         edtINT_TGT_Marca_Enabled = 0;
         edtINT_VIN_Jsonclick = "";
         edtINT_VIN_Enabled = 0;
         edtINT_Ciudad_Jsonclick = "";
         edtINT_Ciudad_Enabled = 0;
         edtINT_Comuna_Jsonclick = "";
         edtINT_Comuna_Enabled = 0;
         edtINT_Tratamiento_Jsonclick = "";
         edtINT_Tratamiento_Enabled = 0;
         edtINT_DireccionCompleta_Enabled = 0;
         edtINT_TelefonoCelular_Jsonclick = "";
         edtINT_TelefonoCelular_Enabled = 0;
         edtINT_TelefonoFijo_Jsonclick = "";
         edtINT_TelefonoFijo_Enabled = 0;
         edtINT_Correo_Jsonclick = "";
         edtINT_Correo_Enabled = 0;
         edtINT_Giro_Jsonclick = "";
         edtINT_Giro_Enabled = 0;
         edtINT_NombreEmpresa_Jsonclick = "";
         edtINT_NombreEmpresa_Enabled = 0;
         edtINT_Apellidos_Jsonclick = "";
         edtINT_Apellidos_Enabled = 0;
         edtINT_ClienteNORA_Jsonclick = "";
         edtINT_ClienteNORA_Enabled = 0;
         edtINT_Nombres_Jsonclick = "";
         edtINT_Nombres_Enabled = 0;
         edtINT_VELRANEXEmpresa_Jsonclick = "";
         edtINT_VELRANEXEmpresa_Enabled = 0;
         edtINT_VELRANEXNombre_Jsonclick = "";
         edtINT_VELRANEXNombre_Enabled = 0;
         edtINT_Rut_Jsonclick = "";
         edtINT_Rut_Enabled = 0;
         edtINT_Numero_Jsonclick = "";
         edtINT_Numero_Enabled = 0;
         edtINT_TipoDocto_Jsonclick = "";
         edtINT_TipoDocto_Enabled = 0;
         edtINT_Agente_Jsonclick = "";
         edtINT_Agente_Enabled = 0;
         edtVELRANEXCodigo_Jsonclick = "";
         edtVELRANEXCodigo_Enabled = 0;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 0;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         // Turns JavaScript output back on, using the same top-level and SPA conditions under
         // which it was turned off above.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
               enableJsOutput();
         }
      }

      /// <summary>
      /// Returning true lets the events registered in InitializeDynEvents be handled through Ajax.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }

      /// <summary>
      /// Each event is registered with two calls. The first opens the object with its handler and
      /// iparms, and the second supplies ",oparms:[]}" to close it.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // REFRESH sends the seven key values back with their pictures. '@!' is used for the
         // country, and 'ZZZZZ9' is used for the two numeric keys, matching the six-digit width
         // used in WCParametersSet.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A3VELRANEXCodigo',fld:'CCSCODIGO',pic:'ZZZZZ9'},{av:'A968INT_Agente',fld:'INT_AGENTE',pic:'ZZZZZ9'},{av:'A544INT_TipoDocto',fld:'INT_TIPODOCTO',pic:''},{av:'A416INT_Numero',fld:'INT_NUMERO',pic:''},{av:'A545INT_Rut',fld:'INT_RUT',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // Each validation event names its handler but declares no input or output parameters.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         setEventMetadata("VALID_CCSCODIGO","{handler:'Valid_Ccscodigo',iparms:[]");
         setEventMetadata("VALID_CCSCODIGO",",oparms:[]}");
         setEventMetadata("VALID_INT_AGENTE","{handler:'Valid_Int_agente',iparms:[]");
         setEventMetadata("VALID_INT_AGENTE",",oparms:[]}");
         setEventMetadata("VALID_INT_TIPODOCTO","{handler:'Valid_Int_tipodocto',iparms:[]");
         setEventMetadata("VALID_INT_TIPODOCTO",",oparms:[]}");
         setEventMetadata("VALID_INT_NUMERO","{handler:'Valid_Int_numero',iparms:[]");
         setEventMetadata("VALID_INT_NUMERO",",oparms:[]}");
         setEventMetadata("VALID_INT_RUT","{handler:'Valid_Int_rut',iparms:[]");
         setEventMetadata("VALID_INT_RUT",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output and closes cursors first. Database connections are closed only
      /// when this object is the main program, since otherwise the context's connections are left
      /// open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
