/*
 * Shows one vehicle sales record as a web component whose edit controls are all disabled, keyed by
 * four values: country, group, branch id and record id. componentdraw starts the component if it
 * has not started yet and writes those keys as hidden fields. It then calls WE662 while this
 * component's own message list is active. init_default_properties gives every control an id that
 * begins with sPrefix, and InitializeDynEvents refers to those same ids. sPrefix is the state
 * shared by every method here: it keeps the hidden fields, request values and control ids of one
 * embedded instance apart from another's.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Security.Principal;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Html;
using GeneXus.Procedure;
using GeneXus.Xml;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesgeneral : GxWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      #region Design Time

      /// <summary>
      /// Returns the posted request value for a control name, read under the key sPrefix + "v" +
      /// the upper-cased name. A leading "&amp;" is dropped first, so "&amp;abc" and "abc" both
      /// read sPrefix+"vABC".
      /// </summary>
      public override string getstring( String sGXControl )
      {
         String sCtrlName;
         // StringUtil.Substring is 1-based here: position 1, length 1 is the first character.
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            // Takes everything after the "&": from position 2, length Len-1. For "&abc" (length 4)
            // that is 3 characters, "abc".
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1) ;
         }
         else
         {
            sCtrlName = sGXControl ;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }
      #endregion

      #region WebComponent

      /// <summary>
      /// Writes the four key values into hidden fields named sPrefix + key + "_PARM", so the posted
      /// page carries them back. A matching "_CTRL" field is written only when the name held in the
      /// sCtrl variable is not blank after right-trimming.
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
         // The branch id is numeric, so it is formatted to text with no decimals and then
         // left-trimmed. The width of 10 pads short numbers with leading spaces, so 42 becomes
         // "42" after the trim.
         GxWebStd.gx_hidden_field( context, sPrefix+"A9VSvtaSucursalId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9VSvtaSucursalId), 10, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA9VSvtaSucursalId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A9VSvtaSucursalId_CTRL", StringUtil.RTrim( sCtrlA9VSvtaSucursalId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A8VSRecordId_PARM", StringUtil.RTrim( A8VSRecordId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA8VSRecordId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A8VSRecordId_CTRL", StringUtil.RTrim( sCtrlA8VSRecordId));
         }
      }

      /// <summary>
      /// Draw entry point. WCStart runs only if nDoneStart is still 0, so a component that has
      /// already started is not started again.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         // Swaps the context's message list for this component's LclMsgLst during drawing, so
         // messages raised by WCParametersSet and WE662 land in the component's list.
         // SaveComponentMsgList stores them under sPrefix, and the outer list is restored
         // afterwards. If the restore is skipped, later code writes into the component's list.
         BackMsgLst = context.GX_msglist ;
         context.GX_msglist = LclMsgLst ;
         WCParametersSet( ) ;
         WE662( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst ;
      }

      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      public override void componentthemes( )
      {
         define_styles( ) ;
      }

      #endregion

      #region Styles

      /// <summary>
      /// Adds the calendar stylesheet and the current theme's stylesheet, then registers every
      /// script listed in Form.Jscriptsrc. The theme file gets a cache-invalidation token as its
      /// query string.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Remembers whether output was enabled before this method ran. In a SPA request output is
         // switched on so the script sources can be added, then switched off again only if it had
         // been off to begin with.
         bool outputEnabled = isOutputEnabled( );
         if ( context.isSpaRequest( ) )
         {
            enableOutput();
         }
         // Form.Jscriptsrc is walked 1-based, from 1 to Count inclusive, with a short counter.
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst = (short)(idxLst+1))
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?2026220926576", true, true);
         }
         if ( ! outputEnabled )
         {
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
         }
      }

      protected void include_jscripts( )
      {
         // The component's own script is added only when nGXWrapped is not 1.
         if ( ! (nGXWrapped==1) )
         {
            context.AddJavascriptSource("jsonvehiclesalesgeneral.js", "?2026220926577", false, true);
         }
      }

      protected void init_web_controls( )
      {
      }

      /// <summary>
      /// Every id is sPrefix plus a fixed upper-case name, so two instances on one page with
      /// different prefixes never share an id. These names must stay in step with the fld names
      /// used in InitializeDynEvents.
      /// </summary>
      protected void init_default_properties( )
      {
         edttbCountry_Internalname = sPrefix+"TBCOUNTRY";
         // The group id control uses the id CCSGRUPOID, not a name built from its variable. The
         // REFRESH metadata refers to the same name, so changing one means changing the other.
         edtVELRANEXGrupoID_Internalname = sPrefix+"CCSGRUPOID";
         edtVSvtaSucursalId_Internalname = sPrefix+"VSVTASUCURSALID";
         edtVSRecordId_Internalname = sPrefix+"VSRECORDID";
         edtVSvtaEmpresaId_Internalname = sPrefix+"VSVTAEMPRESAID";
         edtVSvtaEmpresa_Internalname = sPrefix+"VSVTAEMPRESA";
         edtVSvtaSucursal_Internalname = sPrefix+"VSVTASUCURSAL";
         edtVSvtaSucursalComuna_Internalname = sPrefix+"VSVTASUCURSALCOMUNA";
         edtVSvtaVendedorId_Internalname = sPrefix+"VSVTAVENDEDORID";
         edtVSvtaVendedorPaterno_Internalname = sPrefix+"VSVTAVENDEDORPATERNO";
         edtVSvtaVendedorMaterno_Internalname = sPrefix+"VSVTAVENDEDORMATERNO";
         edtVSvtaVendedorNombres_Internalname = sPrefix+"VSVTAVENDEDORNOMBRES";
         edtVSvtaNuevoUsado_Internalname = sPrefix+"VSVTANUEVOUSADO";
         edtVSvtaPatente_Internalname = sPrefix+"VSVTAPATENTE";
         edtVSvtaVin_Internalname = sPrefix+"VSVTAVIN";
         edtVSvtaMarcaId_Internalname = sPrefix+"VSVTAMARCAID";
         edtVSvtaMarca_Internalname = sPrefix+"VSVTAMARCA";
         edtVSvtaModelo_Internalname = sPrefix+"VSVTAMODELO";
         edtVSvtaVersion_Internalname = sPrefix+"VSVTAVERSION";
         edtVSvtaColor_Internalname = sPrefix+"VSVTACOLOR";
         edtVSvtaBonos_Internalname = sPrefix+"VSVTABONOS";
         edtVSvtaPrecioVenta_Internalname = sPrefix+"VSVTAPRECIOVENTA";
         edtVSvtaGastos_Internalname = sPrefix+"VSVTAGASTOS";
         edtVSvtaFechaEntrega_Internalname = sPrefix+"VSVTAFECHAENTREGA";
         edtVSvtaFechaDocumento_Internalname = sPrefix+"VSVTAFECHADOCUMENTO";
         edtVSvtaVentaCreditoSw_Internalname = sPrefix+"VSVTAVENTACREDITOSW";
         edtVSvtaSeguroSw_Internalname = sPrefix+"VSVTASEGUROSW";
         edtVSvtaPartePagoMarca_Internalname = sPrefix+"VSVTAPARTEPAGOMARCA";
         edtVSvtaPartePagoModelo_Internalname = sPrefix+"VSVTAPARTEPAGOMODELO";
         edtVSvtaPartePagoAgno_Internalname = sPrefix+"VSVTAPARTEPAGOAGNO";
         edtVSvtaPartePagoPatente_Internalname = sPrefix+"VSVTAPARTEPAGOPATENTE";
         edtVSvtaPartePagoValorToma_Internalname = sPrefix+"VSVTAPARTEPAGOVALORTOMA";
         edtVSvtaCodigoUnidad_Internalname = sPrefix+"VSVTACODIGOUNIDAD";
         edtVSvtaClienteRut_Internalname = sPrefix+"VSVTACLIENTERUT";
         edtVSvtaClienteRutDigVer_Internalname = sPrefix+"VSVTACLIENTERUTDIGVER";
         edtVSvtaClienteCodigo_Extranjero_Internalname = sPrefix+"VSVTACLIENTECODIGO_EXTRANJERO";
         edtVSvtaClienteRazonSocial_Internalname = sPrefix+"VSVTACLIENTERAZONSOCIAL";
         edtVSvtaClientePaterno_Internalname = sPrefix+"VSVTACLIENTEPATERNO";
         edtVSvtaClienteMaterno_Internalname = sPrefix+"VSVTACLIENTEMATERNO";
         edtVSvtaClienteNombres_Internalname = sPrefix+"VSVTACLIENTENOMBRES";
         edtVSvtaClienteSexo_Internalname = sPrefix+"VSVTACLIENTESEXO";
         edtVSvtaClienteGiro_Internalname = sPrefix+"VSVTACLIENTEGIRO";
         edtVSvtaClienteMail_Internalname = sPrefix+"VSVTACLIENTEMAIL";
         edtVSvtaClienteFechaNacimiento_Internalname = sPrefix+"VSVTACLIENTEFECHANACIMIENTO";
         edtVSvtaClienteComunaId_Internalname = sPrefix+"VSVTACLIENTECOMUNAID";
         edtVSvtaClienteComuna_Internalname = sPrefix+"VSVTACLIENTECOMUNA";
         edtVSvtaClienteCiudadId_Internalname = sPrefix+"VSVTACLIENTECIUDADID";
         edtVSvtaClienteCiudad_Internalname = sPrefix+"VSVTACLIENTECIUDAD";
         edtVSvtaClienteDireccion_Internalname = sPrefix+"VSVTACLIENTEDIRECCION";
         edtVSvtaClienteFonoComercial_Internalname = sPrefix+"VSVTACLIENTEFONOCOMERCIAL";
         edtVSvtaClienteFonoParticular_Internalname = sPrefix+"VSVTACLIENTEFONOPARTICULAR";
         edtVSvtaClienteFonoCelular_Internalname = sPrefix+"VSVTACLIENTEFONOCELULAR";
         edtVSvtaContactoPaterno_Internalname = sPrefix+"VSVTACONTACTOPATERNO";
         edtVSvtaContactoMaterno_Internalname = sPrefix+"VSVTACONTACTOMATERNO";
         edtVSvtaContactoNombres_Internalname = sPrefix+"VSVTACONTACTONOMBRES";
         edtVSvtaContactoFono_Internalname = sPrefix+"VSVTACONTACTOFONO";
         edtVSvtaNotaVenta_Internalname = sPrefix+"VSVTANOTAVENTA";
         edtVSvtaProcesoFechaEnvio_Internalname = sPrefix+"VSVTAPROCESOFECHAENVIO";
         edtVSvtaReservaTipoDocumento_Internalname = sPrefix+"VSVTARESERVATIPODOCUMENTO";
         edtVSvtaReservaNumeroDocumento_Internalname = sPrefix+"VSVTARESERVANUMERODOCUMENTO";
         edtVSvtaReversaFechaDocumento_Internalname = sPrefix+"VSVTAREVERSAFECHADOCUMENTO";
         edtVSvtaCargaFecha_Internalname = sPrefix+"VSVTACARGAFECHA";
         edtVSvtaCargaHora_Internalname = sPrefix+"VSVTACARGAHORA";
         edtVSvtaHomologado_Internalname = sPrefix+"VSVTAHOMOLOGADO";
         divTransactiondetail_tableattributes_Internalname = sPrefix+"TRANSACTIONDETAIL_TABLEATTRIBUTES";
         divTable_Internalname = sPrefix+"TABLE";
         divLayoutmaintable_Internalname = sPrefix+"LAYOUTMAINTABLE";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// Sets control ids and makes every edit field read-only, each one with Enabled 0 and an
      /// empty Jsonclick.
      /// </summary>
      public override void initialize_properties( )
      {
         // The default theme is set only when sPrefix is empty, that is, when no prefix has been
         // assigned.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("WorkWithPlusTheme");
         }
         // Under the same empty-prefix condition, a SPA request has JS output turned off while
         // properties are set. The block at the end of the method turns it back on under identical
         // conditions, so both tests must change together.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               disableJsOutput();
            }
         }
         // Ids are assigned before the per-control settings below.
         init_default_properties( ) ;
         edtVSvtaHomologado_Jsonclick = "";
         edtVSvtaHomologado_Enabled = 0;
         edtVSvtaCargaHora_Jsonclick = "";
         edtVSvtaCargaHora_Enabled = 0;
         edtVSvtaCargaFecha_Jsonclick = "";
         edtVSvtaCargaFecha_Enabled = 0;
         edtVSvtaReversaFechaDocumento_Jsonclick = "";
         edtVSvtaReversaFechaDocumento_Enabled = 0;
         edtVSvtaReservaNumeroDocumento_Jsonclick = "";
         edtVSvtaReservaNumeroDocumento_Enabled = 0;
         edtVSvtaReservaTipoDocumento_Jsonclick = "";
         edtVSvtaReservaTipoDocumento_Enabled = 0;
         edtVSvtaProcesoFechaEnvio_Jsonclick = "";
         edtVSvtaProcesoFechaEnvio_Enabled = 0;
         edtVSvtaNotaVenta_Jsonclick = "";
         edtVSvtaNotaVenta_Enabled = 0;
         edtVSvtaContactoFono_Jsonclick = "";
         edtVSvtaContactoFono_Enabled = 0;
         edtVSvtaContactoNombres_Jsonclick = "";
         edtVSvtaContactoNombres_Enabled = 0;
         edtVSvtaContactoMaterno_Jsonclick = "";
         edtVSvtaContactoMaterno_Enabled = 0;
         edtVSvtaContactoPaterno_Jsonclick = "";
         edtVSvtaContactoPaterno_Enabled = 0;
         edtVSvtaClienteFonoCelular_Jsonclick = "";
         edtVSvtaClienteFonoCelular_Enabled = 0;
         edtVSvtaClienteFonoParticular_Jsonclick = "";
         edtVSvtaClienteFonoParticular_Enabled = 0;
         edtVSvtaClienteFonoComercial_Jsonclick = "";
         edtVSvtaClienteFonoComercial_Enabled = 0;
         edtVSvtaClienteDireccion_Jsonclick = "";
         edtVSvtaClienteDireccion_Enabled = 0;
         edtVSvtaClienteCiudad_Jsonclick = "";
         edtVSvtaClienteCiudad_Enabled = 0;
         edtVSvtaClienteCiudadId_Jsonclick = "";
         edtVSvtaClienteCiudadId_Enabled = 0;
         edtVSvtaClienteComuna_Jsonclick = "";
         edtVSvtaClienteComuna_Enabled = 0;
         edtVSvtaClienteComunaId_Jsonclick = "";
         edtVSvtaClienteComunaId_Enabled = 0;
         edtVSvtaClienteFechaNacimiento_Jsonclick = "";
         edtVSvtaClienteFechaNacimiento_Enabled = 0;
         edtVSvtaClienteMail_Jsonclick = "";
         edtVSvtaClienteMail_Enabled = 0;
         edtVSvtaClienteGiro_Jsonclick = "";
         edtVSvtaClienteGiro_Enabled = 0;
         edtVSvtaClienteSexo_Jsonclick = "";
         edtVSvtaClienteSexo_Enabled = 0;
         edtVSvtaClienteNombres_Jsonclick = "";
         edtVSvtaClienteNombres_Enabled = 0;
         edtVSvtaClienteMaterno_Jsonclick = "";
         edtVSvtaClienteMaterno_Enabled = 0;
         edtVSvtaClientePaterno_Jsonclick = "";
         edtVSvtaClientePaterno_Enabled = 0;
         edtVSvtaClienteRazonSocial_Jsonclick = "";
         edtVSvtaClienteRazonSocial_Enabled = 0;
         edtVSvtaClienteCodigo_Extranjero_Jsonclick = "";
         edtVSvtaClienteCodigo_Extranjero_Enabled = 0;
         edtVSvtaClienteRutDigVer_Jsonclick = "";
         edtVSvtaClienteRutDigVer_Enabled = 0;
         edtVSvtaClienteRut_Jsonclick = "";
         edtVSvtaClienteRut_Enabled = 0;
         edtVSvtaCodigoUnidad_Jsonclick = "";
         edtVSvtaCodigoUnidad_Enabled = 0;
         edtVSvtaPartePagoValorToma_Jsonclick = "";
         edtVSvtaPartePagoValorToma_Enabled = 0;
         edtVSvtaPartePagoPatente_Jsonclick = "";
         edtVSvtaPartePagoPatente_Enabled = 0;
         edtVSvtaPartePagoAgno_Jsonclick = "";
         edtVSvtaPartePagoAgno_Enabled = 0;
         edtVSvtaPartePagoModelo_Jsonclick = "";
         edtVSvtaPartePagoModelo_Enabled = 0;
         edtVSvtaPartePagoMarca_Jsonclick = "";
         edtVSvtaPartePagoMarca_Enabled = 0;
         edtVSvtaSeguroSw_Jsonclick = "";
         edtVSvtaSeguroSw_Enabled = 0;
         edtVSvtaVentaCreditoSw_Jsonclick = "";
         edtVSvtaVentaCreditoSw_Enabled = 0;
         edtVSvtaFechaDocumento_Jsonclick = "";
         edtVSvtaFechaDocumento_Enabled = 0;
         edtVSvtaFechaEntrega_Jsonclick = "";
         edtVSvtaFechaEntrega_Enabled = 0;
         edtVSvtaGastos_Jsonclick = "";
         edtVSvtaGastos_Enabled = 0;
         edtVSvtaPrecioVenta_Jsonclick = "";
         edtVSvtaPrecioVenta_Enabled = 0;
         edtVSvtaBonos_Jsonclick = "";
         edtVSvtaBonos_Enabled = 0;
         edtVSvtaColor_Jsonclick = "";
         edtVSvtaColor_Enabled = 0;
         edtVSvtaVersion_Jsonclick = "";
         edtVSvtaVersion_Enabled = 0;
         edtVSvtaModelo_Jsonclick = "";
         edtVSvtaModelo_Enabled = 0;
         edtVSvtaMarca_Jsonclick = "";
         edtVSvtaMarca_Enabled = 0;
         edtVSvtaMarcaId_Jsonclick = "";
         edtVSvtaMarcaId_Enabled = 0;
         edtVSvtaVin_Jsonclick = "";
         edtVSvtaVin_Enabled = 0;
         edtVSvtaPatente_Jsonclick = "";
         edtVSvtaPatente_Enabled = 0;
         edtVSvtaNuevoUsado_Jsonclick = "";
         edtVSvtaNuevoUsado_Enabled = 0;
         edtVSvtaVendedorNombres_Jsonclick = "";
         edtVSvtaVendedorNombres_Enabled = 0;
         edtVSvtaVendedorMaterno_Jsonclick = "";
         edtVSvtaVendedorMaterno_Enabled = 0;
         edtVSvtaVendedorPaterno_Jsonclick = "";
         edtVSvtaVendedorPaterno_Enabled = 0;
         edtVSvtaVendedorId_Jsonclick = "";
         edtVSvtaVendedorId_Enabled = 0;
         edtVSvtaSucursalComuna_Jsonclick = "";
         edtVSvtaSucursalComuna_Enabled = 0;
         edtVSvtaSucursal_Jsonclick = "";
         edtVSvtaSucursal_Enabled = 0;
         edtVSvtaEmpresa_Jsonclick = "";
         edtVSvtaEmpresa_Enabled = 0;
         edtVSvtaEmpresaId_Jsonclick = "";
         edtVSvtaEmpresaId_Enabled = 0;
         edtVSRecordId_Jsonclick = "";
         edtVSRecordId_Enabled = 0;
         edtVSvtaSucursalId_Jsonclick = "";
         edtVSvtaSucursalId_Enabled = 0;
         edtVELRANEXGrupoID_Jsonclick = "";
         edtVELRANEXGrupoID_Enabled = 0;
         edttbCountry_Jsonclick = "";
         edttbCountry_Enabled = 0;
         // Re-enables JS output that was disabled at the start of this method for SPA requests.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( context.isSpaRequest( ) )
            {
               enableJsOutput();
            }
         }
      }

      /// <summary>
      /// Tells the framework this component handles Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent()
      {
         return true ;
      }

      /// <summary>
      /// Each event's metadata is written in two calls under the same key. The first opens the
      /// object with the handler and its iparms, and the second closes it with ",oparms:[]}", so
      /// the second call completes the text of the first and the order must stay.
      /// </summary>
      public override void InitializeDynEvents()
      {
         // REFRESH sends the four keys as inputs. The country uses picture '@!' and the branch id
         // uses the numeric picture 'ZZZZZZZZZ9'. No outputs are declared for this event.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'A1tbCountry',fld:'TBCOUNTRY',pic:'@!'},{av:'A2VELRANEXGrupoID',fld:'CCSGRUPOID',pic:''},{av:'A9VSvtaSucursalId',fld:'VSVTASUCURSALID',pic:'ZZZZZZZZZ9'},{av:'A8VSRecordId',fld:'VSRECORDID',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[]}");
         // The four Valid_ handlers each declare empty input and output lists.
         setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
         setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
         setEventMetadata("VALID_CCSGRUPOID","{handler:'Valid_Ccsgrupoid',iparms:[]");
         setEventMetadata("VALID_CCSGRUPOID",",oparms:[]}");
         setEventMetadata("VALID_VSVTASUCURSALID","{handler:'Valid_Vsvtasucursalid',iparms:[]");
         setEventMetadata("VALID_VSVTASUCURSALID",",oparms:[]}");
         setEventMetadata("VALID_VSRECORDID","{handler:'Valid_Vsrecordid',iparms:[]");
         setEventMetadata("VALID_VSRECORDID",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output first, then closes cursors. Connections are closed only when
      /// IsMain is true.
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

      /// <summary>
      /// Has no body, so the call from cleanup does nothing in this class.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      #endregion
   }

}
