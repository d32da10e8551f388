/*
 * Implements a prefixed web component that shows one vehicle quote record, selected by four key
 * values: a country, a group id, a numeric branch id and a record id. The container passes these
 * keys through componentprepare or setparameters, and WCParametersSet and WCParametersGet carry
 * them across postbacks in prefixed hidden fields. On a postback, componentprepare compares them
 * with their saved copies to decide whether the instance counts as newly created. STRUP630 runs
 * the Start event (E11632, which calls S112 to store a transaction context in the session) and
 * then, on a POST, reads every displayed attribute back from its control. The componentprocess,
 * WCStart, componentdraw and getresponse entry points wrap the PA632, WS632 and WE632 render
 * steps. Each of those entry points first swaps the context message list for a local one and
 * restores it at the end.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GeneXus.Programs {
   public partial class jsonvehiclequotegeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the stand-alone formulas, then the Start event, then records the posted event name.
      /// On a postback to an instance that already existed, it restores the saved keys and every
      /// attribute from its prefixed control; otherwise it runs dynload_actions.
      /// </summary>
      protected void STRUP630( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // The global flag stays 0 while the Start event runs and becomes 1 afterwards;
         // componentprepare reads the keys from the form only while this flag is still 0.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E11632 ();
         context.wbGlbDoneStart = 1;
         // Marks Start as done for this instance, so componentstart and componentdraw will not run
         // WCStart again.
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         // Values are restored only when the browser posts back the form of an instance that was
         // already rendered. A GET request, or an instance flagged as just created, has no posted
         // fields to read.
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            /* Read saved values. */
            wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
            // The saved key copies are read under sPrefix, so several instances of this component
            // on one page do not overwrite each other's fields.
            wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
            // The text is converted to a decimal and cast to long, so any fraction is dropped; a
            // parsed 12.9 becomes 12.
            wcpOA5VQvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA5VQvtaSucursalId"), ",", "."));
            wcpOA4VQRecordId = cgiGet( sPrefix+"wcpOA4VQRecordId");
            /* Read variables values. */
            A46VQvtaEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaEmpresaId_Internalname), ",", "."));
            // The companion n-flag is cleared unconditionally after every read, even when the
            // posted control held empty text.
            n46VQvtaEmpresaId = false;
            // Sends the value back to the client under the component prefix; numbers use LTrimStr
            // with width 10 and no decimals, so 42 is sent as "42".
            AssignAttri(sPrefix, false, "A46VQvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A46VQvtaEmpresaId), 10, 0));
            A45VQvtaEmpresa = cgiGet( edtVQvtaEmpresa_Internalname);
            n45VQvtaEmpresa = false;
            AssignAttri(sPrefix, false, "A45VQvtaEmpresa", A45VQvtaEmpresa);
            A47VQvtaSucursal = cgiGet( edtVQvtaSucursal_Internalname);
            n47VQvtaSucursal = false;
            AssignAttri(sPrefix, false, "A47VQvtaSucursal", A47VQvtaSucursal);
            A48VQvtaSucursalComuna = cgiGet( edtVQvtaSucursalComuna_Internalname);
            n48VQvtaSucursalComuna = false;
            AssignAttri(sPrefix, false, "A48VQvtaSucursalComuna", A48VQvtaSucursalComuna);
            A49VQvtaVendedorId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaVendedorId_Internalname), ",", "."));
            n49VQvtaVendedorId = false;
            AssignAttri(sPrefix, false, "A49VQvtaVendedorId", StringUtil.LTrimStr( (decimal)(A49VQvtaVendedorId), 10, 0));
            A51VQvtaVendedorPaterno = cgiGet( edtVQvtaVendedorPaterno_Internalname);
            n51VQvtaVendedorPaterno = false;
            AssignAttri(sPrefix, false, "A51VQvtaVendedorPaterno", A51VQvtaVendedorPaterno);
            A50VQvtaVendedorMaterno = cgiGet( edtVQvtaVendedorMaterno_Internalname);
            n50VQvtaVendedorMaterno = false;
            AssignAttri(sPrefix, false, "A50VQvtaVendedorMaterno", A50VQvtaVendedorMaterno);
            A52VQvtaVendedorNombres = cgiGet( edtVQvtaVendedorNombres_Internalname);
            n52VQvtaVendedorNombres = false;
            AssignAttri(sPrefix, false, "A52VQvtaVendedorNombres", A52VQvtaVendedorNombres);
            A53VQvtaNuevoUsado = cgiGet( edtVQvtaNuevoUsado_Internalname);
            n53VQvtaNuevoUsado = false;
            AssignAttri(sPrefix, false, "A53VQvtaNuevoUsado", A53VQvtaNuevoUsado);
            A55VQvtaPatente = cgiGet( edtVQvtaPatente_Internalname);
            n55VQvtaPatente = false;
            AssignAttri(sPrefix, false, "A55VQvtaPatente", A55VQvtaPatente);
            A54VQvtaVin = cgiGet( edtVQvtaVin_Internalname);
            n54VQvtaVin = false;
            AssignAttri(sPrefix, false, "A54VQvtaVin", A54VQvtaVin);
            A56VQvtaMarcaId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaMarcaId_Internalname), ",", "."));
            n56VQvtaMarcaId = false;
            AssignAttri(sPrefix, false, "A56VQvtaMarcaId", StringUtil.LTrimStr( (decimal)(A56VQvtaMarcaId), 10, 0));
            A57VQvtaMarca = cgiGet( edtVQvtaMarca_Internalname);
            n57VQvtaMarca = false;
            AssignAttri(sPrefix, false, "A57VQvtaMarca", A57VQvtaMarca);
            A58VQvtaModelo = cgiGet( edtVQvtaModelo_Internalname);
            n58VQvtaModelo = false;
            AssignAttri(sPrefix, false, "A58VQvtaModelo", A58VQvtaModelo);
            A59VQvtaVersion = cgiGet( edtVQvtaVersion_Internalname);
            n59VQvtaVersion = false;
            AssignAttri(sPrefix, false, "A59VQvtaVersion", A59VQvtaVersion);
            A60VQvtaColor = cgiGet( edtVQvtaColor_Internalname);
            n60VQvtaColor = false;
            AssignAttri(sPrefix, false, "A60VQvtaColor", A60VQvtaColor);
            A62VQvtaBonos = (long)(context.localUtil.CToN( cgiGet( edtVQvtaBonos_Internalname), ",", "."));
            n62VQvtaBonos = false;
            AssignAttri(sPrefix, false, "A62VQvtaBonos", StringUtil.LTrimStr( (decimal)(A62VQvtaBonos), 10, 0));
            A61VQvtaPrecioVenta = (long)(context.localUtil.CToN( cgiGet( edtVQvtaPrecioVenta_Internalname), ",", "."));
            n61VQvtaPrecioVenta = false;
            AssignAttri(sPrefix, false, "A61VQvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A61VQvtaPrecioVenta), 10, 0));
            A63VQvtaGastos = (long)(context.localUtil.CToN( cgiGet( edtVQvtaGastos_Internalname), ",", "."));
            n63VQvtaGastos = false;
            AssignAttri(sPrefix, false, "A63VQvtaGastos", StringUtil.LTrimStr( (decimal)(A63VQvtaGastos), 10, 0));
            // Dates are parsed with CToD and sent back formatted with the "99/99/9999" picture.
            A65VQvtaFechaEntrega = context.localUtil.CToD( cgiGet( edtVQvtaFechaEntrega_Internalname), 2);
            n65VQvtaFechaEntrega = false;
            AssignAttri(sPrefix, false, "A65VQvtaFechaEntrega", context.localUtil.Format(A65VQvtaFechaEntrega, "99/99/9999"));
            A64VQvtaFechaDocumento = context.localUtil.CToD( cgiGet( edtVQvtaFechaDocumento_Internalname), 2);
            n64VQvtaFechaDocumento = false;
            AssignAttri(sPrefix, false, "A64VQvtaFechaDocumento", context.localUtil.Format(A64VQvtaFechaDocumento, "99/99/9999"));
            A66VQvtaVentaCreditoSw = cgiGet( edtVQvtaVentaCreditoSw_Internalname);
            n66VQvtaVentaCreditoSw = false;
            AssignAttri(sPrefix, false, "A66VQvtaVentaCreditoSw", A66VQvtaVentaCreditoSw);
            A67VQvtaSeguroSw = cgiGet( edtVQvtaSeguroSw_Internalname);
            n67VQvtaSeguroSw = false;
            AssignAttri(sPrefix, false, "A67VQvtaSeguroSw", A67VQvtaSeguroSw);
            A68VQvtaPartePagoMarca = cgiGet( edtVQvtaPartePagoMarca_Internalname);
            n68VQvtaPartePagoMarca = false;
            AssignAttri(sPrefix, false, "A68VQvtaPartePagoMarca", A68VQvtaPartePagoMarca);
            A69VQvtaPartePagoModelo = cgiGet( edtVQvtaPartePagoModelo_Internalname);
            n69VQvtaPartePagoModelo = false;
            AssignAttri(sPrefix, false, "A69VQvtaPartePagoModelo", A69VQvtaPartePagoModelo);
            A70VQvtaPartePagoAgno = cgiGet( edtVQvtaPartePagoAgno_Internalname);
            n70VQvtaPartePagoAgno = false;
            AssignAttri(sPrefix, false, "A70VQvtaPartePagoAgno", A70VQvtaPartePagoAgno);
            A71VQvtaPartePagoPatente = cgiGet( edtVQvtaPartePagoPatente_Internalname);
            n71VQvtaPartePagoPatente = false;
            AssignAttri(sPrefix, false, "A71VQvtaPartePagoPatente", A71VQvtaPartePagoPatente);
            A72VQvtaPartePagoValorToma = (long)(context.localUtil.CToN( cgiGet( edtVQvtaPartePagoValorToma_Internalname), ",", "."));
            n72VQvtaPartePagoValorToma = false;
            AssignAttri(sPrefix, false, "A72VQvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A72VQvtaPartePagoValorToma), 10, 0));
            A73VQvtaCodigoUnidad = cgiGet( edtVQvtaCodigoUnidad_Internalname);
            n73VQvtaCodigoUnidad = false;
            AssignAttri(sPrefix, false, "A73VQvtaCodigoUnidad", A73VQvtaCodigoUnidad);
            A74VQvtaClienteRut = (long)(context.localUtil.CToN( cgiGet( edtVQvtaClienteRut_Internalname), ",", "."));
            n74VQvtaClienteRut = false;
            AssignAttri(sPrefix, false, "A74VQvtaClienteRut", StringUtil.LTrimStr( (decimal)(A74VQvtaClienteRut), 10, 0));
            A75VQvtaClienteRutDigVer = cgiGet( edtVQvtaClienteRutDigVer_Internalname);
            n75VQvtaClienteRutDigVer = false;
            AssignAttri(sPrefix, false, "A75VQvtaClienteRutDigVer", A75VQvtaClienteRutDigVer);
            A76VQvtaClienteCodigo_Extranjero = cgiGet( edtVQvtaClienteCodigo_Extranjero_Internalname);
            n76VQvtaClienteCodigo_Extranjero = false;
            AssignAttri(sPrefix, false, "A76VQvtaClienteCodigo_Extranjero", A76VQvtaClienteCodigo_Extranjero);
            A77VQvtaClienteRazonSocial = cgiGet( edtVQvtaClienteRazonSocial_Internalname);
            n77VQvtaClienteRazonSocial = false;
            AssignAttri(sPrefix, false, "A77VQvtaClienteRazonSocial", A77VQvtaClienteRazonSocial);
            A78VQvtaClientePaterno = cgiGet( edtVQvtaClientePaterno_Internalname);
            n78VQvtaClientePaterno = false;
            AssignAttri(sPrefix, false, "A78VQvtaClientePaterno", A78VQvtaClientePaterno);
            A79VQvtaClienteMaterno = cgiGet( edtVQvtaClienteMaterno_Internalname);
            n79VQvtaClienteMaterno = false;
            AssignAttri(sPrefix, false, "A79VQvtaClienteMaterno", A79VQvtaClienteMaterno);
            A80VQvtaClienteNombres = cgiGet( edtVQvtaClienteNombres_Internalname);
            n80VQvtaClienteNombres = false;
            AssignAttri(sPrefix, false, "A80VQvtaClienteNombres", A80VQvtaClienteNombres);
            A81VQvtaClienteSexo = cgiGet( edtVQvtaClienteSexo_Internalname);
            n81VQvtaClienteSexo = false;
            AssignAttri(sPrefix, false, "A81VQvtaClienteSexo", A81VQvtaClienteSexo);
            A82VQvtaClienteGiro = cgiGet( edtVQvtaClienteGiro_Internalname);
            n82VQvtaClienteGiro = false;
            AssignAttri(sPrefix, false, "A82VQvtaClienteGiro", A82VQvtaClienteGiro);
            A83VQvtaClienteMail = cgiGet( edtVQvtaClienteMail_Internalname);
            n83VQvtaClienteMail = false;
            AssignAttri(sPrefix, false, "A83VQvtaClienteMail", A83VQvtaClienteMail);
            A84VQvtaClienteFechaNacimiento = context.localUtil.CToD( cgiGet( edtVQvtaClienteFechaNacimiento_Internalname), 2);
            n84VQvtaClienteFechaNacimiento = false;
            AssignAttri(sPrefix, false, "A84VQvtaClienteFechaNacimiento", context.localUtil.Format(A84VQvtaClienteFechaNacimiento, "99/99/9999"));
            A85VQvtaClienteComunaId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaClienteComunaId_Internalname), ",", "."));
            n85VQvtaClienteComunaId = false;
            AssignAttri(sPrefix, false, "A85VQvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A85VQvtaClienteComunaId), 10, 0));
            A86VQvtaClienteComuna = cgiGet( edtVQvtaClienteComuna_Internalname);
            n86VQvtaClienteComuna = false;
            AssignAttri(sPrefix, false, "A86VQvtaClienteComuna", A86VQvtaClienteComuna);
            A87VQvtaClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( edtVQvtaClienteCiudadId_Internalname), ",", "."));
            n87VQvtaClienteCiudadId = false;
            AssignAttri(sPrefix, false, "A87VQvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A87VQvtaClienteCiudadId), 10, 0));
            A88VQvtaClienteCiudad = cgiGet( edtVQvtaClienteCiudad_Internalname);
            n88VQvtaClienteCiudad = false;
            AssignAttri(sPrefix, false, "A88VQvtaClienteCiudad", A88VQvtaClienteCiudad);
            A89VQvtaClienteDireccion = cgiGet( edtVQvtaClienteDireccion_Internalname);
            n89VQvtaClienteDireccion = false;
            AssignAttri(sPrefix, false, "A89VQvtaClienteDireccion", A89VQvtaClienteDireccion);
            A90VQvtaClienteFonoComercial = cgiGet( edtVQvtaClienteFonoComercial_Internalname);
            n90VQvtaClienteFonoComercial = false;
            AssignAttri(sPrefix, false, "A90VQvtaClienteFonoComercial", A90VQvtaClienteFonoComercial);
            A91VQvtaClienteFonoParticular = cgiGet( edtVQvtaClienteFonoParticular_Internalname);
            n91VQvtaClienteFonoParticular = false;
            AssignAttri(sPrefix, false, "A91VQvtaClienteFonoParticular", A91VQvtaClienteFonoParticular);
            A92VQvtaClienteFonoCelular = cgiGet( edtVQvtaClienteFonoCelular_Internalname);
            n92VQvtaClienteFonoCelular = false;
            AssignAttri(sPrefix, false, "A92VQvtaClienteFonoCelular", A92VQvtaClienteFonoCelular);
            A93VQvtaContactoPaterno = cgiGet( edtVQvtaContactoPaterno_Internalname);
            n93VQvtaContactoPaterno = false;
            AssignAttri(sPrefix, false, "A93VQvtaContactoPaterno", A93VQvtaContactoPaterno);
            A94VQvtaContactoMaterno = cgiGet( edtVQvtaContactoMaterno_Internalname);
            n94VQvtaContactoMaterno = false;
            AssignAttri(sPrefix, false, "A94VQvtaContactoMaterno", A94VQvtaContactoMaterno);
            A95VQvtaContactoNombres = cgiGet( edtVQvtaContactoNombres_Internalname);
            n95VQvtaContactoNombres = false;
            AssignAttri(sPrefix, false, "A95VQvtaContactoNombres", A95VQvtaContactoNombres);
            A96VQvtaContactoFono = cgiGet( edtVQvtaContactoFono_Internalname);
            n96VQvtaContactoFono = false;
            AssignAttri(sPrefix, false, "A96VQvtaContactoFono", A96VQvtaContactoFono);
            A97VQvtaNotaVenta = (long)(context.localUtil.CToN( cgiGet( edtVQvtaNotaVenta_Internalname), ",", "."));
            n97VQvtaNotaVenta = false;
            AssignAttri(sPrefix, false, "A97VQvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A97VQvtaNotaVenta), 10, 0));
            A98VQvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtVQvtaProcesoFechaEnvio_Internalname), 2);
            n98VQvtaProcesoFechaEnvio = false;
            AssignAttri(sPrefix, false, "A98VQvtaProcesoFechaEnvio", context.localUtil.Format(A98VQvtaProcesoFechaEnvio, "99/99/9999"));
            A1162VQvtaCargaFecha = context.localUtil.CToD( cgiGet( edtVQvtaCargaFecha_Internalname), 2);
            n1162VQvtaCargaFecha = false;
            AssignAttri(sPrefix, false, "A1162VQvtaCargaFecha", context.localUtil.Format(A1162VQvtaCargaFecha, "99/99/9999"));
            A1163VQvtaCargaHora = cgiGet( edtVQvtaCargaHora_Internalname);
            n1163VQvtaCargaHora = false;
            AssignAttri(sPrefix, false, "A1163VQvtaCargaHora", A1163VQvtaCargaHora);
            // This attribute is a short and is echoed with StringUtil.Str at length 1 with no
            // decimals, so a value of 1 is sent as "1".
            A1169VQvtaHomologado = (short)(context.localUtil.CToN( cgiGet( edtVQvtaHomologado_Internalname), ",", "."));
            n1169VQvtaHomologado = false;
            AssignAttri(sPrefix, false, "A1169VQvtaHomologado", StringUtil.Str( (decimal)(A1169VQvtaHomologado), 1, 0));
            // Runs last in the postback branch: it decrypts the GX_SESSION_ID cookie with the
            // server key and stores the result in GXKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On a first render or a GET, nothing is read back from the form; only the dynamic
            // load actions run.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event and stops early if a subroutine set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute Start event if defined. */
         /* Execute user event: Start */
         E11632 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event: clears returnInSub, loads the WWP context into AV6WWPContext, then stores the
      /// transaction context through S112.
      /// </summary>
      protected void E11632( )
      {
         /* Start Routine */
         returnInSub = false;
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// The per-load hook has no body, so loading does no extra work here.
      /// </summary>
      protected void nextLoad( )
      {
      }

      /// <summary>
      /// The Enter event only clears returnInSub; pressing Enter triggers no other action in this
      /// component.
      /// </summary>
      protected void E12632( )
      {
         /* Enter Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Builds a transaction context from the program name, a false on-delete flag, the current
      /// URL and the fixed name "JsonVehicleQuote". It then stores the context as XML under the
      /// session key "TrnContext". Each call replaces whatever was stored under that key before.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADTRANSACTIONCONTEXT' Routine */
         returnInSub = false;
         AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         AV8TrnContext.gxTpr_Callerobject = AV16Pgmname;
         AV8TrnContext.gxTpr_Callerondelete = false;
         // Joins the script name and the query string with "?", so "/app/q.aspx" and "a=1" give
         // "/app/q.aspx?a=1". An empty query string still leaves a trailing "?".
         AV8TrnContext.gxTpr_Callerurl = AV11HTTPRequest.ScriptName+"?"+AV11HTTPRequest.QueryString;
         AV8TrnContext.gxTpr_Transactionname = "JsonVehicleQuote";
         AV10Session.Set("TrnContext", AV8TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Creates the objects and initializes state before assigning the four keys, taken from array
      /// positions 0 to 3 in the order country, group id, branch id, record id.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         A1tbCountry = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         // Convert.ToInt64 accepts a number or a numeric string, returns 0 for null and throws on
         // text that is not numeric.
         A5VQvtaSucursalId = Convert.ToInt64(getParm(obj,2));
         AssignAttri(sPrefix, false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
         A4VQRecordId = (string)getParm(obj,3);
         AssignAttri(sPrefix, false, "A4VQRecordId", A4VQRecordId);
      }

      /// <summary>
      /// Renders the component on its own request, running PA632, WS632 and WE632 in wrapped mode
      /// and then cleaning up. It always returns an empty string, so the rendered result does not
      /// come back through the return value.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // Messages raised during the render go to LclMsgLst and are saved under the prefix at the
         // end; the caller's list is put back last. Skipping that restore would leave the context
         // pointing at this component's list.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA632( ) ;
         WS632( ) ;
         WE632( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
         return "" ;
      }

      /// <summary>
      /// The static response hook has no body.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records the names of the container controls that supply each key, in positions 0 to 3.
      /// WCParametersSet later writes these names into the _CTRL hidden fields. When IsUrlCreated
      /// is true, nothing is bound.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA1tbCountry = (string)getParm(obj,0);
         sCtrlA2VELRANEXGrupoID = (string)getParm(obj,1);
         sCtrlA5VQvtaSucursalId = (string)getParm(obj,2);
         sCtrlA4VQRecordId = (string)getParm(obj,3);
      }

      /// <summary>
      /// Builds the prefix by joining the two parts, so "W0010" and "GRID1" give "W0010GRID1". It
      /// then runs PA632 and reloads the keys from the posted hidden fields.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix+sPSFPrefix ;
         PA632( ) ;
         /* Process saved values. */
         WCParametersGet ();
         /* End function restoreState */
      }

      /// <summary>
      /// Array positions 0 and 1 hold the component prefix and the subfile prefix, and positions 2
      /// to 5 hold the four keys. AddComponentObject registers the instance under the combined
      /// prefix before any initialization.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix+sSFPrefix;
         AddComponentObject(sPrefix, "jsonvehiclequotegeneral", GetJustCreated( ));
         // The full INITWEB runs only when Start has not run and the component is not dynamic;
         // otherwise only the default properties and web controls are set up again.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA632( ) ;
         /* Read variables values. */
         if ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet ();
         }
         else
         {
            A1tbCountry = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A5VQvtaSucursalId = Convert.ToInt64(getParm(obj,4));
            AssignAttri(sPrefix, false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
            A4VQRecordId = (string)getParm(obj,5);
            AssignAttri(sPrefix, false, "A4VQRecordId", A4VQRecordId);
         }
         /* Read saved values. */
         wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
         wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
         wcpOA5VQvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA5VQvtaSucursalId"), ",", "."));
         wcpOA4VQRecordId = cgiGet( sPrefix+"wcpOA4VQRecordId");
         // If any key differs from its saved copy on an existing instance, the component is
         // flagged as just created so it renders afresh. For example, a saved record id "A" with a
         // new record id "B" triggers this.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(A1tbCountry, wcpOA1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, wcpOA2VELRANEXGrupoID) != 0 ) || ( A5VQvtaSucursalId != wcpOA5VQvtaSucursalId ) || ( StringUtil.StrCmp(A4VQRecordId, wcpOA4VQRecordId) != 0 ) ) )
         {
            setjustcreated();
         }
         // The saved copies are overwritten with the current keys, so the next postback compares
         // against this request's values.
         wcpOA1tbCountry = A1tbCountry;
         wcpOA2VELRANEXGrupoID = A2VELRANEXGrupoID;
         wcpOA5VQvtaSucursalId = A5VQvtaSucursalId;
         wcpOA4VQRecordId = A4VQRecordId;
      }

      /// <summary>
      /// For each key, when the _CTRL field names a control, the value is read from that control
      /// and pushed to the client. When the name is empty (length 0), the value falls back to the
      /// _PARM field written by WCParametersSet.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read variables values. */
         sCtrlA1tbCountry = cgiGet( sPrefix+"A1tbCountry_CTRL");
         if ( StringUtil.Len( sCtrlA1tbCountry) > 0 )
         {
            A1tbCountry = cgiGet( sCtrlA1tbCountry);
            AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
         }
         else
         {
            A1tbCountry = cgiGet( sPrefix+"A1tbCountry_PARM");
         }
         sCtrlA2VELRANEXGrupoID = cgiGet( sPrefix+"A2VELRANEXGrupoID_CTRL");
         if ( StringUtil.Len( sCtrlA2VELRANEXGrupoID) > 0 )
         {
            A2VELRANEXGrupoID = cgiGet( sCtrlA2VELRANEXGrupoID);
            AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         }
         else
         {
            A2VELRANEXGrupoID = cgiGet( sPrefix+"A2VELRANEXGrupoID_PARM");
         }
         sCtrlA5VQvtaSucursalId = cgiGet( sPrefix+"A5VQvtaSucursalId_CTRL");
         if ( StringUtil.Len( sCtrlA5VQvtaSucursalId) > 0 )
         {
            A5VQvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( sCtrlA5VQvtaSucursalId), ",", "."));
            AssignAttri(sPrefix, false, "A5VQvtaSucursalId", StringUtil.LTrimStr( (decimal)(A5VQvtaSucursalId), 10, 0));
         }
         else
         {
            // In the fallback branch the branch id is parsed from text and cast to long like the
            // other numbers; a missing field yields 0.
            A5VQvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"A5VQvtaSucursalId_PARM"), ",", "."));
         }
         sCtrlA4VQRecordId = cgiGet( sPrefix+"A4VQRecordId_CTRL");
         if ( StringUtil.Len( sCtrlA4VQRecordId) > 0 )
         {
            A4VQRecordId = cgiGet( sCtrlA4VQRecordId);
            AssignAttri(sPrefix, false, "A4VQRecordId", A4VQRecordId);
         }
         else
         {
            A4VQRecordId = cgiGet( sPrefix+"A4VQRecordId_PARM");
         }
      }

      /// <summary>
      /// Handles an event sent to this component. It sets the prefix, swaps the message list, fully
      /// initializes, and clears nDraw before PA632. It then stores the event name, reloads the
      /// keys and runs WS632. The component is drawn here only in full Ajax mode.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         INITWEB( ) ;
         nDraw = 0;
         PA632( ) ;
         sEvt = sCompEvt;
         /*  Process Saved values and variables values from container. */
         WCParametersGet ();
         WS632( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// WCStart runs only while Start has not run for this instance; once nDoneStart is 1, a later
      /// call does nothing.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
      }

      /// <summary>
      /// Sets nDraw to 1 and runs WS632 with this component's own message list, restoring the
      /// caller's list afterwards.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WS632( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// Writes each key into its _PARM hidden field on every draw. A _CTRL field is written only
      /// when a control name was bound and is not blank after trimming trailing spaces.
      /// WCParametersGet reads these same field names back on the next postback.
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
         // The branch id is written as a number of up to 10 digits with no decimals and
         // left-trimmed, so 305 becomes "305".
         GxWebStd.gx_hidden_field( context, sPrefix+"A5VQvtaSucursalId_PARM", StringUtil.LTrim( StringUtil.NToC( (decimal)(A5VQvtaSucursalId), 10, 0, ",", "")));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA5VQvtaSucursalId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A5VQvtaSucursalId_CTRL", StringUtil.RTrim( sCtrlA5VQvtaSucursalId));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"A4VQRecordId_PARM", StringUtil.RTrim( A4VQRecordId));
         if ( StringUtil.Len( StringUtil.RTrim( sCtrlA4VQRecordId)) > 0 )
         {
            GxWebStd.gx_hidden_field( context, sPrefix+"A4VQRecordId_CTRL", StringUtil.RTrim( sCtrlA4VQRecordId));
         }
      }

      /// <summary>
      /// Ensures Start has run, writes the key hidden fields and then runs WE632, all with this
      /// component's own message list.
      /// </summary>
      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart();
         }
         BackMsgLst = context.GX_msglist;
         context.GX_msglist= LclMsgLst;
         WCParametersSet();
         WE632( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// Maps a control name to its prefixed form field by dropping a leading "&amp;", upper-casing
      /// the rest and inserting "v". For example, prefix "W0010" and "&amp;Name" read the field
      /// "W0010vNAME".
      /// </summary>
      public override string getstring( string sGXControl )
      {
         String sCtrlName ;
         if ( StringUtil.StrCmp(StringUtil.Substring( sGXControl, 1, 1), "&") == 0 )
         {
            // Substring is 1-based here: starting at position 2 for Len-1 characters keeps
            // everything after the "&".
            sCtrlName = StringUtil.Substring( sGXControl, 2, StringUtil.Len( sGXControl)-1);
         }
         else
         {
            sCtrlName = sGXControl ;
         }
         return cgiGet( sPrefix+"v"+StringUtil.Upper( sCtrlName)) ;
      }

      /// <summary>
      /// Adds the component's scripts through include_jscripts.
      /// </summary>
      public override void componentjscripts( )
      {
         include_jscripts( ) ;
      }

      /// <summary>
      /// Applies the component's styles through define_styles.
      /// </summary>
      public override void componentthemes( )
      {
         define_styles( ) ;
      }

   }

}
