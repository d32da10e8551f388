/*
 * Runs the server side of an embeddable web component for one vehicle sale record, named by four
 * key values: a country string, a group string, a numeric branch id and a record string. The host
 * binds and prepares the component through componentbind and componentprepare, which take the keys
 * from the call arguments or from posted fields via WCParametersGet. componentprocess and WCStart
 * then run the WS662 pass with a message list local to the component swapped in for the context's
 * list. STRUP660 runs the Start event and, on a postback, reads the previous keys and every sale
 * attribute back from the form. The Start event stores a serialized transaction context in the
 * session under "TrnContext". The parts share sPrefix, nDoneStart and the wcpOA copies of the
 * keys.
 */
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Jalnora.Security;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.GlobalSqlDataBasePool;
using GeneXus.Encryption;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class jsonvehiclesalesgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the Start event, then refills the component's fields. On a POST to a component that
      /// was not just created, it reads the prior keys and each displayed sale attribute from the
      /// posted form. Otherwise it goes to dynload_actions.
      /// </summary>
      protected void STRUP660( )
      {
         /* Execute user event: Start */
         before_start_formulas( ) ;
         // The global flag stays 0 while the Start event runs and becomes 1 afterwards, so
         // componentprepare, which tests it for 0, can tell whether Start has already run in this
         // request.
         context.wbGlbDoneStart = 0;
         E11662 ();
         context.wbGlbDoneStart = 1;
         // Once this is 1, componentstart no longer calls WCStart for this instance.
         nDoneStart = 1;
         // Name of the client event that triggered the request, read before any postback values.
         sXEvt = cgiGet( "_EventName");
         // The negated OR means "not just created AND the request method is POST". A GET, or a
         // first render, skips the form read because there are no posted values to restore.
         if ( ! (GetJustCreated( )||(StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0)) )
         {
            // Key values saved by the previous render under the component prefix. componentprepare
            // compares them with the current keys to detect a parameter change.
            wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
            wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
            // The posted text is parsed to a decimal and cast to long. The cast truncates any
            // fraction (7.9 becomes 7) and throws OverflowException if the value is outside the
            // long range.
            wcpOA9VSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA9VSvtaSucursalId"), ",", "."));
            wcpOA8VSRecordId = cgiGet( sPrefix+"wcpOA8VSRecordId");
            // Attribute fields are read by their control internal names, not by sPrefix-built
            // names like the wcpOA fields above.
            A99VSvtaEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtVSvtaEmpresaId_Internalname), ",", "."));
            // Clearing the n flag marks the attribute as holding a value rather than null. The
            // same pairing repeats for every attribute below.
            n99VSvtaEmpresaId = false;
            // Echoes the value back to the client state. Numbers are sent as text from LTrimStr
            // with length 10 and no decimals, trimmed on the left, so 1234 goes as "1234".
            AssignAttri(sPrefix, false, "A99VSvtaEmpresaId", StringUtil.LTrimStr( (decimal)(A99VSvtaEmpresaId), 10, 0));
            A100VSvtaEmpresa = cgiGet( edtVSvtaEmpresa_Internalname);
            n100VSvtaEmpresa = false;
            AssignAttri(sPrefix, false, "A100VSvtaEmpresa", A100VSvtaEmpresa);
            A101VSvtaSucursal = cgiGet( edtVSvtaSucursal_Internalname);
            n101VSvtaSucursal = false;
            AssignAttri(sPrefix, false, "A101VSvtaSucursal", A101VSvtaSucursal);
            A102VSvtaSucursalComuna = cgiGet( edtVSvtaSucursalComuna_Internalname);
            n102VSvtaSucursalComuna = false;
            AssignAttri(sPrefix, false, "A102VSvtaSucursalComuna", A102VSvtaSucursalComuna);
            A103VSvtaVendedorId = (long)(context.localUtil.CToN( cgiGet( edtVSvtaVendedorId_Internalname), ",", "."));
            n103VSvtaVendedorId = false;
            AssignAttri(sPrefix, false, "A103VSvtaVendedorId", StringUtil.LTrimStr( (decimal)(A103VSvtaVendedorId), 10, 0));
            A104VSvtaVendedorPaterno = cgiGet( edtVSvtaVendedorPaterno_Internalname);
            n104VSvtaVendedorPaterno = false;
            AssignAttri(sPrefix, false, "A104VSvtaVendedorPaterno", A104VSvtaVendedorPaterno);
            A105VSvtaVendedorMaterno = cgiGet( edtVSvtaVendedorMaterno_Internalname);
            n105VSvtaVendedorMaterno = false;
            AssignAttri(sPrefix, false, "A105VSvtaVendedorMaterno", A105VSvtaVendedorMaterno);
            A106VSvtaVendedorNombres = cgiGet( edtVSvtaVendedorNombres_Internalname);
            n106VSvtaVendedorNombres = false;
            AssignAttri(sPrefix, false, "A106VSvtaVendedorNombres", A106VSvtaVendedorNombres);
            A107VSvtaNuevoUsado = cgiGet( edtVSvtaNuevoUsado_Internalname);
            n107VSvtaNuevoUsado = false;
            AssignAttri(sPrefix, false, "A107VSvtaNuevoUsado", A107VSvtaNuevoUsado);
            A108VSvtaPatente = cgiGet( edtVSvtaPatente_Internalname);
            n108VSvtaPatente = false;
            AssignAttri(sPrefix, false, "A108VSvtaPatente", A108VSvtaPatente);
            A109VSvtaVin = cgiGet( edtVSvtaVin_Internalname);
            n109VSvtaVin = false;
            AssignAttri(sPrefix, false, "A109VSvtaVin", A109VSvtaVin);
            A320VSvtaMarcaId = cgiGet( edtVSvtaMarcaId_Internalname);
            n320VSvtaMarcaId = false;
            AssignAttri(sPrefix, false, "A320VSvtaMarcaId", A320VSvtaMarcaId);
            A110VSvtaMarca = cgiGet( edtVSvtaMarca_Internalname);
            n110VSvtaMarca = false;
            AssignAttri(sPrefix, false, "A110VSvtaMarca", A110VSvtaMarca);
            A111VSvtaModelo = cgiGet( edtVSvtaModelo_Internalname);
            n111VSvtaModelo = false;
            AssignAttri(sPrefix, false, "A111VSvtaModelo", A111VSvtaModelo);
            A112VSvtaVersion = cgiGet( edtVSvtaVersion_Internalname);
            n112VSvtaVersion = false;
            AssignAttri(sPrefix, false, "A112VSvtaVersion", A112VSvtaVersion);
            A113VSvtaColor = cgiGet( edtVSvtaColor_Internalname);
            n113VSvtaColor = false;
            AssignAttri(sPrefix, false, "A113VSvtaColor", A113VSvtaColor);
            A114VSvtaBonos = (long)(context.localUtil.CToN( cgiGet( edtVSvtaBonos_Internalname), ",", "."));
            n114VSvtaBonos = false;
            AssignAttri(sPrefix, false, "A114VSvtaBonos", StringUtil.LTrimStr( (decimal)(A114VSvtaBonos), 10, 0));
            A115VSvtaPrecioVenta = (long)(context.localUtil.CToN( cgiGet( edtVSvtaPrecioVenta_Internalname), ",", "."));
            n115VSvtaPrecioVenta = false;
            AssignAttri(sPrefix, false, "A115VSvtaPrecioVenta", StringUtil.LTrimStr( (decimal)(A115VSvtaPrecioVenta), 10, 0));
            A116VSvtaGastos = (long)(context.localUtil.CToN( cgiGet( edtVSvtaGastos_Internalname), ",", "."));
            n116VSvtaGastos = false;
            AssignAttri(sPrefix, false, "A116VSvtaGastos", StringUtil.LTrimStr( (decimal)(A116VSvtaGastos), 10, 0));
            // Dates are parsed with CToD using the format code 2, then sent back as text in the
            // "99/99/9999" picture shown on the next AssignAttri.
            A117VSvtaFechaEntrega = context.localUtil.CToD( cgiGet( edtVSvtaFechaEntrega_Internalname), 2);
            n117VSvtaFechaEntrega = false;
            AssignAttri(sPrefix, false, "A117VSvtaFechaEntrega", context.localUtil.Format(A117VSvtaFechaEntrega, "99/99/9999"));
            A118VSvtaFechaDocumento = context.localUtil.CToD( cgiGet( edtVSvtaFechaDocumento_Internalname), 2);
            n118VSvtaFechaDocumento = false;
            AssignAttri(sPrefix, false, "A118VSvtaFechaDocumento", context.localUtil.Format(A118VSvtaFechaDocumento, "99/99/9999"));
            A119VSvtaVentaCreditoSw = (long)(context.localUtil.CToN( cgiGet( edtVSvtaVentaCreditoSw_Internalname), ",", "."));
            n119VSvtaVentaCreditoSw = false;
            AssignAttri(sPrefix, false, "A119VSvtaVentaCreditoSw", StringUtil.LTrimStr( (decimal)(A119VSvtaVentaCreditoSw), 10, 0));
            A120VSvtaSeguroSw = (long)(context.localUtil.CToN( cgiGet( edtVSvtaSeguroSw_Internalname), ",", "."));
            n120VSvtaSeguroSw = false;
            AssignAttri(sPrefix, false, "A120VSvtaSeguroSw", StringUtil.LTrimStr( (decimal)(A120VSvtaSeguroSw), 10, 0));
            A121VSvtaPartePagoMarca = cgiGet( edtVSvtaPartePagoMarca_Internalname);
            n121VSvtaPartePagoMarca = false;
            AssignAttri(sPrefix, false, "A121VSvtaPartePagoMarca", A121VSvtaPartePagoMarca);
            A122VSvtaPartePagoModelo = cgiGet( edtVSvtaPartePagoModelo_Internalname);
            n122VSvtaPartePagoModelo = false;
            AssignAttri(sPrefix, false, "A122VSvtaPartePagoModelo", A122VSvtaPartePagoModelo);
            A123VSvtaPartePagoAgno = (long)(context.localUtil.CToN( cgiGet( edtVSvtaPartePagoAgno_Internalname), ",", "."));
            n123VSvtaPartePagoAgno = false;
            AssignAttri(sPrefix, false, "A123VSvtaPartePagoAgno", StringUtil.LTrimStr( (decimal)(A123VSvtaPartePagoAgno), 10, 0));
            A124VSvtaPartePagoPatente = cgiGet( edtVSvtaPartePagoPatente_Internalname);
            n124VSvtaPartePagoPatente = false;
            AssignAttri(sPrefix, false, "A124VSvtaPartePagoPatente", A124VSvtaPartePagoPatente);
            A125VSvtaPartePagoValorToma = (long)(context.localUtil.CToN( cgiGet( edtVSvtaPartePagoValorToma_Internalname), ",", "."));
            n125VSvtaPartePagoValorToma = false;
            AssignAttri(sPrefix, false, "A125VSvtaPartePagoValorToma", StringUtil.LTrimStr( (decimal)(A125VSvtaPartePagoValorToma), 10, 0));
            A126VSvtaCodigoUnidad = cgiGet( edtVSvtaCodigoUnidad_Internalname);
            n126VSvtaCodigoUnidad = false;
            AssignAttri(sPrefix, false, "A126VSvtaCodigoUnidad", A126VSvtaCodigoUnidad);
            A127VSvtaClienteRut = (long)(context.localUtil.CToN( cgiGet( edtVSvtaClienteRut_Internalname), ",", "."));
            n127VSvtaClienteRut = false;
            AssignAttri(sPrefix, false, "A127VSvtaClienteRut", StringUtil.LTrimStr( (decimal)(A127VSvtaClienteRut), 10, 0));
            A128VSvtaClienteRutDigVer = cgiGet( edtVSvtaClienteRutDigVer_Internalname);
            n128VSvtaClienteRutDigVer = false;
            AssignAttri(sPrefix, false, "A128VSvtaClienteRutDigVer", A128VSvtaClienteRutDigVer);
            A129VSvtaClienteCodigo_Extranjero = cgiGet( edtVSvtaClienteCodigo_Extranjero_Internalname);
            n129VSvtaClienteCodigo_Extranjero = false;
            AssignAttri(sPrefix, false, "A129VSvtaClienteCodigo_Extranjero", A129VSvtaClienteCodigo_Extranjero);
            A130VSvtaClienteRazonSocial = cgiGet( edtVSvtaClienteRazonSocial_Internalname);
            n130VSvtaClienteRazonSocial = false;
            AssignAttri(sPrefix, false, "A130VSvtaClienteRazonSocial", A130VSvtaClienteRazonSocial);
            A131VSvtaClientePaterno = cgiGet( edtVSvtaClientePaterno_Internalname);
            n131VSvtaClientePaterno = false;
            AssignAttri(sPrefix, false, "A131VSvtaClientePaterno", A131VSvtaClientePaterno);
            A132VSvtaClienteMaterno = cgiGet( edtVSvtaClienteMaterno_Internalname);
            n132VSvtaClienteMaterno = false;
            AssignAttri(sPrefix, false, "A132VSvtaClienteMaterno", A132VSvtaClienteMaterno);
            A133VSvtaClienteNombres = cgiGet( edtVSvtaClienteNombres_Internalname);
            n133VSvtaClienteNombres = false;
            AssignAttri(sPrefix, false, "A133VSvtaClienteNombres", A133VSvtaClienteNombres);
            A134VSvtaClienteSexo = cgiGet( edtVSvtaClienteSexo_Internalname);
            n134VSvtaClienteSexo = false;
            AssignAttri(sPrefix, false, "A134VSvtaClienteSexo", A134VSvtaClienteSexo);
            A135VSvtaClienteGiro = cgiGet( edtVSvtaClienteGiro_Internalname);
            n135VSvtaClienteGiro = false;
            AssignAttri(sPrefix, false, "A135VSvtaClienteGiro", A135VSvtaClienteGiro);
            A136VSvtaClienteMail = cgiGet( edtVSvtaClienteMail_Internalname);
            n136VSvtaClienteMail = false;
            AssignAttri(sPrefix, false, "A136VSvtaClienteMail", A136VSvtaClienteMail);
            A137VSvtaClienteFechaNacimiento = context.localUtil.CToD( cgiGet( edtVSvtaClienteFechaNacimiento_Internalname), 2);
            n137VSvtaClienteFechaNacimiento = false;
            AssignAttri(sPrefix, false, "A137VSvtaClienteFechaNacimiento", context.localUtil.Format(A137VSvtaClienteFechaNacimiento, "99/99/9999"));
            A138VSvtaClienteComunaId = (long)(context.localUtil.CToN( cgiGet( edtVSvtaClienteComunaId_Internalname), ",", "."));
            n138VSvtaClienteComunaId = false;
            AssignAttri(sPrefix, false, "A138VSvtaClienteComunaId", StringUtil.LTrimStr( (decimal)(A138VSvtaClienteComunaId), 10, 0));
            A139VSvtaClienteComuna = cgiGet( edtVSvtaClienteComuna_Internalname);
            n139VSvtaClienteComuna = false;
            AssignAttri(sPrefix, false, "A139VSvtaClienteComuna", A139VSvtaClienteComuna);
            A140VSvtaClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( edtVSvtaClienteCiudadId_Internalname), ",", "."));
            n140VSvtaClienteCiudadId = false;
            AssignAttri(sPrefix, false, "A140VSvtaClienteCiudadId", StringUtil.LTrimStr( (decimal)(A140VSvtaClienteCiudadId), 10, 0));
            A141VSvtaClienteCiudad = cgiGet( edtVSvtaClienteCiudad_Internalname);
            n141VSvtaClienteCiudad = false;
            AssignAttri(sPrefix, false, "A141VSvtaClienteCiudad", A141VSvtaClienteCiudad);
            A142VSvtaClienteDireccion = cgiGet( edtVSvtaClienteDireccion_Internalname);
            n142VSvtaClienteDireccion = false;
            AssignAttri(sPrefix, false, "A142VSvtaClienteDireccion", A142VSvtaClienteDireccion);
            A143VSvtaClienteFonoComercial = cgiGet( edtVSvtaClienteFonoComercial_Internalname);
            n143VSvtaClienteFonoComercial = false;
            AssignAttri(sPrefix, false, "A143VSvtaClienteFonoComercial", A143VSvtaClienteFonoComercial);
            A144VSvtaClienteFonoParticular = cgiGet( edtVSvtaClienteFonoParticular_Internalname);
            n144VSvtaClienteFonoParticular = false;
            AssignAttri(sPrefix, false, "A144VSvtaClienteFonoParticular", A144VSvtaClienteFonoParticular);
            A145VSvtaClienteFonoCelular = cgiGet( edtVSvtaClienteFonoCelular_Internalname);
            n145VSvtaClienteFonoCelular = false;
            AssignAttri(sPrefix, false, "A145VSvtaClienteFonoCelular", A145VSvtaClienteFonoCelular);
            A146VSvtaContactoPaterno = cgiGet( edtVSvtaContactoPaterno_Internalname);
            n146VSvtaContactoPaterno = false;
            AssignAttri(sPrefix, false, "A146VSvtaContactoPaterno", A146VSvtaContactoPaterno);
            A147VSvtaContactoMaterno = cgiGet( edtVSvtaContactoMaterno_Internalname);
            n147VSvtaContactoMaterno = false;
            AssignAttri(sPrefix, false, "A147VSvtaContactoMaterno", A147VSvtaContactoMaterno);
            A148VSvtaContactoNombres = cgiGet( edtVSvtaContactoNombres_Internalname);
            n148VSvtaContactoNombres = false;
            AssignAttri(sPrefix, false, "A148VSvtaContactoNombres", A148VSvtaContactoNombres);
            A149VSvtaContactoFono = cgiGet( edtVSvtaContactoFono_Internalname);
            n149VSvtaContactoFono = false;
            AssignAttri(sPrefix, false, "A149VSvtaContactoFono", A149VSvtaContactoFono);
            A150VSvtaNotaVenta = (long)(context.localUtil.CToN( cgiGet( edtVSvtaNotaVenta_Internalname), ",", "."));
            n150VSvtaNotaVenta = false;
            AssignAttri(sPrefix, false, "A150VSvtaNotaVenta", StringUtil.LTrimStr( (decimal)(A150VSvtaNotaVenta), 10, 0));
            A151VSvtaProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtVSvtaProcesoFechaEnvio_Internalname), 2);
            n151VSvtaProcesoFechaEnvio = false;
            AssignAttri(sPrefix, false, "A151VSvtaProcesoFechaEnvio", context.localUtil.Format(A151VSvtaProcesoFechaEnvio, "99/99/9999"));
            A152VSvtaReservaTipoDocumento = cgiGet( edtVSvtaReservaTipoDocumento_Internalname);
            n152VSvtaReservaTipoDocumento = false;
            AssignAttri(sPrefix, false, "A152VSvtaReservaTipoDocumento", A152VSvtaReservaTipoDocumento);
            A153VSvtaReservaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtVSvtaReservaNumeroDocumento_Internalname), ",", "."));
            n153VSvtaReservaNumeroDocumento = false;
            AssignAttri(sPrefix, false, "A153VSvtaReservaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A153VSvtaReservaNumeroDocumento), 10, 0));
            A154VSvtaReversaFechaDocumento = context.localUtil.CToD( cgiGet( edtVSvtaReversaFechaDocumento_Internalname), 2);
            n154VSvtaReversaFechaDocumento = false;
            AssignAttri(sPrefix, false, "A154VSvtaReversaFechaDocumento", context.localUtil.Format(A154VSvtaReversaFechaDocumento, "99/99/9999"));
            A1160VSvtaCargaFecha = context.localUtil.CToD( cgiGet( edtVSvtaCargaFecha_Internalname), 2);
            n1160VSvtaCargaFecha = false;
            AssignAttri(sPrefix, false, "A1160VSvtaCargaFecha", context.localUtil.Format(A1160VSvtaCargaFecha, "99/99/9999"));
            A1161VSvtaCargaHora = cgiGet( edtVSvtaCargaHora_Internalname);
            n1161VSvtaCargaHora = false;
            AssignAttri(sPrefix, false, "A1161VSvtaCargaHora", A1161VSvtaCargaHora);
            // This attribute is cast to short instead of long, so a posted value above 32767
            // throws OverflowException. It is echoed with StringUtil.Str at length 1, leaving room
            // for only one digit.
            A1168VSvtaHomologado = (short)(context.localUtil.CToN( cgiGet( edtVSvtaHomologado_Internalname), ",", "."));
            n1168VSvtaHomologado = false;
            AssignAttri(sPrefix, false, "A1168VSvtaHomologado", StringUtil.Str( (decimal)(A1168VSvtaHomologado), 1, 0));
            // Restores the form key by decrypting the GX_SESSION_ID cookie with the server key. It
            // runs only on this postback path, after all attributes are read.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On a first render or a non-POST request, no form values are restored.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start event on its own, without the form restore that STRUP660 performs.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: Start */
         E11662 ();
         // Stops if the Start routine asked its caller to return.
         if (returnInSub) return;
      }

      /// <summary>
      /// Start event handler. It loads the WWP context into AV6WWPContext, then runs the 'BEFORE
      /// LOAD' subroutine S112 and honors returnInSub from it.
      /// </summary>
      protected void E11662( )
      {
         /* Start Routine */
         returnInSub = false;
         // The context is loaded before S112 runs.
         new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         /* Execute user subroutine: 'BEFORE LOAD' */
         S112 ();
         if (returnInSub) return;
      }

      protected void nextLoad( )
      {
      }

      protected void E12662( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Builds a transaction context for the JsonVehicleSales transaction and stores it in the
      /// session as XML under "TrnContext", replacing any earlier value for that key in the
      /// session.
      /// </summary>
      protected void S112( )
      {
         /* 'BEFORE LOAD' Routine */
         returnInSub = false;
         // A new context object is created on each call, so no data from a previous request
         // carries over.
         AV8TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         AV8TrnContext.gxTpr_Callerobject = AV16Pgmname;
         AV8TrnContext.gxTpr_Callerondelete = false;
         // The caller URL is the script name plus "?" plus the raw query string. For example,
         // "/app/page.aspx" with "a=1" gives "/app/page.aspx?a=1", and an empty query string
         // leaves a trailing "?".
         AV8TrnContext.gxTpr_Callerurl = AV11HTTPRequest.ScriptName+"?"+AV11HTTPRequest.QueryString;
         AV8TrnContext.gxTpr_Transactionname = "JsonVehicleSales";
         // Serialized with ToXml before storing, so the session holds a string rather than the
         // object.
         AV10Session.Set("TrnContext", AV8TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Sets the four keys directly from a positional array: index 0 country, 1 group, 2 branch
      /// id, 3 record id. The object state is created and initialized first.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         // These must run before the assignments below, or initialize could overwrite the keys
         // just set.
         createObjects();
         initialize();
         // The (string) casts throw InvalidCastException if the element is not a string.
         A1tbCountry = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         // Convert.ToInt64 accepts any convertible element. A null element gives 0.
         A9VSvtaSucursalId = (long)(System.Convert.ToInt64(getParm(obj,2)));
         AssignAttri(sPrefix, false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
         A8VSRecordId = (string)getParm(obj,3);
         AssignAttri(sPrefix, false, "A8VSRecordId", A8VSRecordId);
      }

      /// <summary>
      /// Renders the component as a standalone response. It swaps in the local message list, runs
      /// PA662, WS662 and WE662 in wrapped mode, then cleans up, saves the component's messages
      /// under sPrefix and restores the caller's list. It returns an empty string, so the output
      /// goes through the context, not the return value.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // The caller's message list is saved so the component's messages do not mix into it. The
         // list is restored at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         nGotPars = 1;
         nGXWrapped = 1;
         // Wrapped mode is turned on only around the render passes and turned off again before
         // returning.
         context.SetWrapped(true);
         PA662( ) ;
         WS662( ) ;
         WE662( ) ;
         cleanup();
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
         return "" ;
      }

      public  void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records the names of the host controls that supply the four keys, taken from positions 0
      /// to 3. Nothing is recorded if the URL was already created.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA1tbCountry = (string)getParm(obj,0);
         sCtrlA2VELRANEXGrupoID = (string)getParm(obj,1);
         sCtrlA9VSvtaSucursalId = (string)getParm(obj,2);
         sCtrlA8VSRecordId = (string)getParm(obj,3);
      }

      /// <summary>
      /// Rebuilds sPrefix from the component prefix and the subfile prefix, then runs PA662 and
      /// reads the keys back from the posted fields.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,
                                                  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix ;
         PA662( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// Prepares the component for this request. Array positions 0 and 1 hold the component and
      /// subfile prefixes, and positions 2 to 5 hold the keys. It initializes the web state, loads
      /// the keys, and marks the component as just created if the keys changed since the last
      /// render.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "jsonvehiclesalesgeneral", GetJustCreated( ));
         // Full initialization runs only if Start has not run and the component is not dynamic.
         // Otherwise only the default properties and web controls are reset.
         if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA662( ) ;
         // The same POST-and-not-just-created test as in STRUP660, with one extra condition: Start
         // must not have run globally. When all hold, the keys come from posted fields instead of
         // the call array.
         if ( ! ( GetJustCreated( ) || (StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0) ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            // The call array supplies the keys on a first render, a GET, or after Start has run.
            A1tbCountry = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            A9VSvtaSucursalId = (long)(System.Convert.ToInt64(getParm(obj,4)));
            AssignAttri(sPrefix, false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
            A8VSRecordId = (string)getParm(obj,5);
            AssignAttri(sPrefix, false, "A8VSRecordId", A8VSRecordId);
         }
         // Reads the keys that the previous render stored under this prefix, for the change check
         // below.
         wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
         wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
         wcpOA9VSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA9VSvtaSucursalId"), ",", "."));
         wcpOA8VSRecordId = cgiGet( sPrefix+"wcpOA8VSRecordId");
         // If any key differs from its stored copy, the component is marked as just created so it
         // renders fresh. For example, a stored branch id of 5 and a new one of 7 trigger this.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(A1tbCountry, wcpOA1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, wcpOA2VELRANEXGrupoID) != 0 ) || ( A9VSvtaSucursalId != wcpOA9VSvtaSucursalId ) || ( StringUtil.StrCmp(A8VSRecordId, wcpOA8VSRecordId) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current keys become the stored copies that the next render compares against.
         wcpOA1tbCountry = A1tbCountry;
         wcpOA2VELRANEXGrupoID = A2VELRANEXGrupoID;
         wcpOA9VSvtaSucursalId = A9VSvtaSucursalId;
         wcpOA8VSRecordId = A8VSRecordId;
      }

      /// <summary>
      /// For each key, a "_CTRL" field may name another posted field that holds the value. If that
      /// name is non-empty, the value is read from the named field and echoed to the client.
      /// Otherwise the value comes from the "_PARM" field and is not echoed.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Input Parameters. */
         sCtrlA1tbCountry = cgiGet( sPrefix+"A1tbCountry_CTRL");
         // An empty control name means the key was passed as a literal value rather than bound to
         // a control.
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
         sCtrlA9VSvtaSucursalId = cgiGet( sPrefix+"A9VSvtaSucursalId_CTRL");
         if ( StringUtil.Len( sCtrlA9VSvtaSucursalId) > 0 )
         {
            // The branch id gets the same parse-and-truncate-to-long handling as the other numeric
            // fields.
            A9VSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( sCtrlA9VSvtaSucursalId), ",", "."));
            AssignAttri(sPrefix, false, "A9VSvtaSucursalId", StringUtil.LTrimStr( (decimal)(A9VSvtaSucursalId), 10, 0));
         }
         else
         {
            A9VSvtaSucursalId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"A9VSvtaSucursalId_PARM"), ",", "."));
         }
         sCtrlA8VSRecordId = cgiGet( sPrefix+"A8VSRecordId_CTRL");
         if ( StringUtil.Len( sCtrlA8VSRecordId) > 0 )
         {
            A8VSRecordId = cgiGet( sCtrlA8VSRecordId);
            AssignAttri(sPrefix, false, "A8VSRecordId", A8VSRecordId);
         }
         else
         {
            A8VSRecordId = cgiGet( sPrefix+"A8VSRecordId_PARM");
         }
      }

      /// <summary>
      /// Handles a component event. It rebuilds the prefix, swaps in the local message list,
      /// initializes the web state, reads the keys from the posted fields, then runs the WS662 pass
      /// with the incoming event name. The component is drawn only in full AJAX mode.
      /// </summary>
      public override void componentprocess( String sPPrefix ,
                                             String sPSFPrefix ,
                                             String sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // Initialization runs unconditionally here, unlike the nDoneStart check in
         // componentprepare.
         INITWEB( ) ;
         // Drawing is off during event processing, while WCStart turns it on.
         nDraw = 0;
         PA662( ) ;
         sEvt = sCompEvt;
         // The keys are read after PA662 and before WS662, so the event pass sees the posted key
         // values.
         WCParametersGet( ) ;
         WS662( ) ;
         if ( isFullAjaxMode( ) )
         {
            componentdraw();
         }
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }

      /// <summary>
      /// Starts the component only if Start has not yet run for this instance. STRUP660 sets
      /// nDoneStart to 1, after which this does nothing.
      /// </summary>
      public override void componentstart( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      /// <summary>
      /// Runs the WS662 pass with drawing on, using the local message list. It saves that list
      /// under sPrefix and restores the caller's list afterwards.
      /// </summary>
      protected void WCStart( )
      {
         nDraw = 1;
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         WS662( ) ;
         SaveComponentMsgList(sPrefix);
         context.GX_msglist= BackMsgLst;
      }
   }

}
