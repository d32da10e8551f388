/*
 * Partial web component that binds four key parameters (A1tbCountry, A2VELRANEXGrupoID,
 * A17SSotSucursalId, A16SSotRecordId), runs a start routine and, on postback, reads every
 * displayed record field back from the form. The host supplies the key either through
 * setparameters or through componentprepare's object array, or, on a POST, WCParametersGet reads
 * it from request fields named after sPrefix. STRUP3M0 runs the start event E113M2, which loads a
 * context object and has S112 store a transaction context in the session under "TrnContext".
 * getresponse wraps rendering with a private message list that it swaps in and then restores.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public partial class jsonservicesalesgeneral : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Empty hook: this component sends no integrity hashes for its controls.
      /// </summary>
      protected void send_integrity_lvl_hashes3M2( )
      {
      }

      /// <summary>
      /// Runs first in STRUP3M0 so that AV16Pgmname is set before E113M2 reaches S112, which copies
      /// it into the transaction context as the caller object. It also clears the context error
      /// code to 0.
      /// </summary>
      protected void before_start_formulas( )
      {
         AV16Pgmname = "JsonServiceSalesGeneral";
         context.Gx_err = 0;
         fix_multi_value_controls( ) ;
      }

      protected void STRUP3M0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         // wbGlbDoneStart is 0 only while the start event runs. componentprepare reads its
         // parameters from the request only when this flag is 0.
         context.wbGlbDoneStart = 0;
         E113M2( ) ;
         context.wbGlbDoneStart = 1;
         // After this, componentprepare no longer calls INITWEB and instead re-initialises only
         // properties and controls.
         nDoneStart = 1;
         /* After start, stand alone formulas. */
         sXEvt = cgiGet( "_EventName");
         // The double negation reduces to "the request is a POST and the component was not just
         // created". Only then are form values read back; in any other case only dynload_actions
         // runs.
         if ( ! ( GetJustCreated( ) || ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
         {
            // The wcpO values are the parameter values saved on the previous round trip, read from
            // hidden fields that carry the sPrefix prefix. componentprepare compares them with the
            // current parameters.
            wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
            wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
            // CToN returns a decimal, and the cast to long drops any fractional part. A value
            // outside the long range makes the explicit decimal-to-long conversion throw
            // OverflowException.
            wcpOA17SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA17SSotSucursalId"), ",", "."));
            wcpOA16SSotRecordId = cgiGet( sPrefix+"wcpOA16SSotRecordId");
            // Every field below follows the same three steps: read the posted control value, clear
            // its n-prefixed null flag because the field now holds a value, and echo it back
            // through AssignAttri under its attribute name so that client and server agree.
            A214SSotNumero = cgiGet( edtSSotNumero_Internalname);
            n214SSotNumero = false;
            AssignAttri(sPrefix, false, "A214SSotNumero", A214SSotNumero);
            // Posted dates are parsed with CToD using format code 2. They are echoed back
            // formatted with the "99/99/9999" picture.
            A322SSotProcesoFechaEnvio = context.localUtil.CToD( cgiGet( edtSSotProcesoFechaEnvio_Internalname), 2);
            n322SSotProcesoFechaEnvio = false;
            AssignAttri(sPrefix, false, "A322SSotProcesoFechaEnvio", context.localUtil.Format(A322SSotProcesoFechaEnvio, "99/99/9999"));
            A215SSotEmpresaId = (long)(context.localUtil.CToN( cgiGet( edtSSotEmpresaId_Internalname), ",", "."));
            n215SSotEmpresaId = false;
            // Numeric fields are echoed back as text through LTrimStr with a length of 10 and 0
            // decimals. For example, 1500 becomes "1500" with no leading spaces.
            AssignAttri(sPrefix, false, "A215SSotEmpresaId", StringUtil.LTrimStr( (decimal)(A215SSotEmpresaId), 10, 0));
            A216SSotEmpresa = cgiGet( edtSSotEmpresa_Internalname);
            n216SSotEmpresa = false;
            AssignAttri(sPrefix, false, "A216SSotEmpresa", A216SSotEmpresa);
            A217SSotSucursal = cgiGet( edtSSotSucursal_Internalname);
            n217SSotSucursal = false;
            AssignAttri(sPrefix, false, "A217SSotSucursal", A217SSotSucursal);
            A218SSotSucursalComuna = cgiGet( edtSSotSucursalComuna_Internalname);
            n218SSotSucursalComuna = false;
            AssignAttri(sPrefix, false, "A218SSotSucursalComuna", A218SSotSucursalComuna);
            A219SSotMarca = cgiGet( edtSSotMarca_Internalname);
            n219SSotMarca = false;
            AssignAttri(sPrefix, false, "A219SSotMarca", A219SSotMarca);
            A220SSotModelo = cgiGet( edtSSotModelo_Internalname);
            n220SSotModelo = false;
            AssignAttri(sPrefix, false, "A220SSotModelo", A220SSotModelo);
            A221SSotVersion = cgiGet( edtSSotVersion_Internalname);
            n221SSotVersion = false;
            AssignAttri(sPrefix, false, "A221SSotVersion", A221SSotVersion);
            A222SSotColor = cgiGet( edtSSotColor_Internalname);
            n222SSotColor = false;
            AssignAttri(sPrefix, false, "A222SSotColor", A222SSotColor);
            // Same numeric handling as the other long fields: parse, truncate to long, then echo
            // back with at most 10 digits.
            A223SSotAG3o = (long)(context.localUtil.CToN( cgiGet( edtSSotAG3o_Internalname), ",", "."));
            n223SSotAG3o = false;
            AssignAttri(sPrefix, false, "A223SSotAG3o", StringUtil.LTrimStr( (decimal)(A223SSotAG3o), 10, 0));
            A224SSotFechaIngresoTaller = context.localUtil.CToD( cgiGet( edtSSotFechaIngresoTaller_Internalname), 2);
            n224SSotFechaIngresoTaller = false;
            AssignAttri(sPrefix, false, "A224SSotFechaIngresoTaller", context.localUtil.Format(A224SSotFechaIngresoTaller, "99/99/9999"));
            A225SSotRecepcionista = (long)(context.localUtil.CToN( cgiGet( edtSSotRecepcionista_Internalname), ",", "."));
            n225SSotRecepcionista = false;
            AssignAttri(sPrefix, false, "A225SSotRecepcionista", StringUtil.LTrimStr( (decimal)(A225SSotRecepcionista), 10, 0));
            A226SSotRecepcionistaPaterno = cgiGet( edtSSotRecepcionistaPaterno_Internalname);
            n226SSotRecepcionistaPaterno = false;
            AssignAttri(sPrefix, false, "A226SSotRecepcionistaPaterno", A226SSotRecepcionistaPaterno);
            A227SSotRecepcionistaMaterno = cgiGet( edtSSotRecepcionistaMaterno_Internalname);
            n227SSotRecepcionistaMaterno = false;
            AssignAttri(sPrefix, false, "A227SSotRecepcionistaMaterno", A227SSotRecepcionistaMaterno);
            A228SSotRecepcionistaNombres = cgiGet( edtSSotRecepcionistaNombres_Internalname);
            n228SSotRecepcionistaNombres = false;
            AssignAttri(sPrefix, false, "A228SSotRecepcionistaNombres", A228SSotRecepcionistaNombres);
            A229SSotNumero_Vin = cgiGet( edtSSotNumero_Vin_Internalname);
            n229SSotNumero_Vin = false;
            AssignAttri(sPrefix, false, "A229SSotNumero_Vin", A229SSotNumero_Vin);
            A230SSotNumero_Motor = cgiGet( edtSSotNumero_Motor_Internalname);
            n230SSotNumero_Motor = false;
            AssignAttri(sPrefix, false, "A230SSotNumero_Motor", A230SSotNumero_Motor);
            A231SSotVehiculoPatente = cgiGet( edtSSotVehiculoPatente_Internalname);
            n231SSotVehiculoPatente = false;
            AssignAttri(sPrefix, false, "A231SSotVehiculoPatente", A231SSotVehiculoPatente);
            A232SSotVehiculoKilometrajeActual = (long)(context.localUtil.CToN( cgiGet( edtSSotVehiculoKilometrajeActual_Internalname), ",", "."));
            n232SSotVehiculoKilometrajeActual = false;
            AssignAttri(sPrefix, false, "A232SSotVehiculoKilometrajeActual", StringUtil.LTrimStr( (decimal)(A232SSotVehiculoKilometrajeActual), 10, 0));
            A233SSotTipoCargo = cgiGet( edtSSotTipoCargo_Internalname);
            n233SSotTipoCargo = false;
            AssignAttri(sPrefix, false, "A233SSotTipoCargo", A233SSotTipoCargo);
            A234SSotMontoManoObra = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoManoObra_Internalname), ",", "."));
            n234SSotMontoManoObra = false;
            AssignAttri(sPrefix, false, "A234SSotMontoManoObra", StringUtil.LTrimStr( (decimal)(A234SSotMontoManoObra), 10, 0));
            A235SSotMontoManoObraDyp = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoManoObraDyp_Internalname), ",", "."));
            n235SSotMontoManoObraDyp = false;
            AssignAttri(sPrefix, false, "A235SSotMontoManoObraDyp", StringUtil.LTrimStr( (decimal)(A235SSotMontoManoObraDyp), 10, 0));
            A236SSotMontoRepuestos = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoRepuestos_Internalname), ",", "."));
            n236SSotMontoRepuestos = false;
            AssignAttri(sPrefix, false, "A236SSotMontoRepuestos", StringUtil.LTrimStr( (decimal)(A236SSotMontoRepuestos), 10, 0));
            A237SSotMontoLubricantes = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoLubricantes_Internalname), ",", "."));
            n237SSotMontoLubricantes = false;
            AssignAttri(sPrefix, false, "A237SSotMontoLubricantes", StringUtil.LTrimStr( (decimal)(A237SSotMontoLubricantes), 10, 0));
            A238SSotMontoTrabajosTerceros = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoTrabajosTerceros_Internalname), ",", "."));
            n238SSotMontoTrabajosTerceros = false;
            AssignAttri(sPrefix, false, "A238SSotMontoTrabajosTerceros", StringUtil.LTrimStr( (decimal)(A238SSotMontoTrabajosTerceros), 10, 0));
            A239SSotMontoMateriales = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoMateriales_Internalname), ",", "."));
            n239SSotMontoMateriales = false;
            AssignAttri(sPrefix, false, "A239SSotMontoMateriales", StringUtil.LTrimStr( (decimal)(A239SSotMontoMateriales), 10, 0));
            A240SSotMontoDescuentos = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoDescuentos_Internalname), ",", "."));
            n240SSotMontoDescuentos = false;
            AssignAttri(sPrefix, false, "A240SSotMontoDescuentos", StringUtil.LTrimStr( (decimal)(A240SSotMontoDescuentos), 10, 0));
            A241SSotMontoOtros = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoOtros_Internalname), ",", "."));
            n241SSotMontoOtros = false;
            AssignAttri(sPrefix, false, "A241SSotMontoOtros", StringUtil.LTrimStr( (decimal)(A241SSotMontoOtros), 10, 0));
            // The total is taken exactly as posted. Nothing here recomputes it from the individual
            // amount fields read above.
            A242SSotMontoTotal = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoTotal_Internalname), ",", "."));
            n242SSotMontoTotal = false;
            AssignAttri(sPrefix, false, "A242SSotMontoTotal", StringUtil.LTrimStr( (decimal)(A242SSotMontoTotal), 10, 0));
            A243SSotHorasVendidas = (long)(context.localUtil.CToN( cgiGet( edtSSotHorasVendidas_Internalname), ",", "."));
            n243SSotHorasVendidas = false;
            AssignAttri(sPrefix, false, "A243SSotHorasVendidas", StringUtil.LTrimStr( (decimal)(A243SSotHorasVendidas), 10, 0));
            A244SSotClienteRut = (long)(context.localUtil.CToN( cgiGet( edtSSotClienteRut_Internalname), ",", "."));
            n244SSotClienteRut = false;
            AssignAttri(sPrefix, false, "A244SSotClienteRut", StringUtil.LTrimStr( (decimal)(A244SSotClienteRut), 10, 0));
            A245SSotClienteRutDigVer = cgiGet( edtSSotClienteRutDigVer_Internalname);
            n245SSotClienteRutDigVer = false;
            AssignAttri(sPrefix, false, "A245SSotClienteRutDigVer", A245SSotClienteRutDigVer);
            A246SSotClienteRazonSocial = cgiGet( edtSSotClienteRazonSocial_Internalname);
            n246SSotClienteRazonSocial = false;
            AssignAttri(sPrefix, false, "A246SSotClienteRazonSocial", A246SSotClienteRazonSocial);
            A247SSotClientePaterno = cgiGet( edtSSotClientePaterno_Internalname);
            n247SSotClientePaterno = false;
            AssignAttri(sPrefix, false, "A247SSotClientePaterno", A247SSotClientePaterno);
            A248SSotClienteMaterno = cgiGet( edtSSotClienteMaterno_Internalname);
            n248SSotClienteMaterno = false;
            AssignAttri(sPrefix, false, "A248SSotClienteMaterno", A248SSotClienteMaterno);
            A249SSotClienteNombres = cgiGet( edtSSotClienteNombres_Internalname);
            n249SSotClienteNombres = false;
            AssignAttri(sPrefix, false, "A249SSotClienteNombres", A249SSotClienteNombres);
            A266SSotClienteCodigo_Extranjero = cgiGet( edtSSotClienteCodigo_Extranjero_Internalname);
            n266SSotClienteCodigo_Extranjero = false;
            AssignAttri(sPrefix, false, "A266SSotClienteCodigo_Extranjero", A266SSotClienteCodigo_Extranjero);
            A250SSotClienteSexo = cgiGet( edtSSotClienteSexo_Internalname);
            n250SSotClienteSexo = false;
            AssignAttri(sPrefix, false, "A250SSotClienteSexo", A250SSotClienteSexo);
            A251SSotClienteGiro = cgiGet( edtSSotClienteGiro_Internalname);
            n251SSotClienteGiro = false;
            AssignAttri(sPrefix, false, "A251SSotClienteGiro", A251SSotClienteGiro);
            A252SSotClienteMail = cgiGet( edtSSotClienteMail_Internalname);
            n252SSotClienteMail = false;
            AssignAttri(sPrefix, false, "A252SSotClienteMail", A252SSotClienteMail);
            A253SSotClienteFechaNacimiento = context.localUtil.CToD( cgiGet( edtSSotClienteFechaNacimiento_Internalname), 2);
            n253SSotClienteFechaNacimiento = false;
            AssignAttri(sPrefix, false, "A253SSotClienteFechaNacimiento", context.localUtil.Format(A253SSotClienteFechaNacimiento, "99/99/9999"));
            A254SSotClienteComunaId = (long)(context.localUtil.CToN( cgiGet( edtSSotClienteComunaId_Internalname), ",", "."));
            n254SSotClienteComunaId = false;
            AssignAttri(sPrefix, false, "A254SSotClienteComunaId", StringUtil.LTrimStr( (decimal)(A254SSotClienteComunaId), 10, 0));
            A255SSotClienteComuna = cgiGet( edtSSotClienteComuna_Internalname);
            n255SSotClienteComuna = false;
            AssignAttri(sPrefix, false, "A255SSotClienteComuna", A255SSotClienteComuna);
            A256SSotClienteCiudadId = (long)(context.localUtil.CToN( cgiGet( edtSSotClienteCiudadId_Internalname), ",", "."));
            n256SSotClienteCiudadId = false;
            AssignAttri(sPrefix, false, "A256SSotClienteCiudadId", StringUtil.LTrimStr( (decimal)(A256SSotClienteCiudadId), 10, 0));
            A257SSotClienteCiudad = cgiGet( edtSSotClienteCiudad_Internalname);
            n257SSotClienteCiudad = false;
            AssignAttri(sPrefix, false, "A257SSotClienteCiudad", A257SSotClienteCiudad);
            A258SSotClienteDireccion = cgiGet( edtSSotClienteDireccion_Internalname);
            n258SSotClienteDireccion = false;
            AssignAttri(sPrefix, false, "A258SSotClienteDireccion", A258SSotClienteDireccion);
            A259SSotClienteFonoComercial = cgiGet( edtSSotClienteFonoComercial_Internalname);
            n259SSotClienteFonoComercial = false;
            AssignAttri(sPrefix, false, "A259SSotClienteFonoComercial", A259SSotClienteFonoComercial);
            A260SSotClienteFonoParticular = cgiGet( edtSSotClienteFonoParticular_Internalname);
            n260SSotClienteFonoParticular = false;
            AssignAttri(sPrefix, false, "A260SSotClienteFonoParticular", A260SSotClienteFonoParticular);
            A261SSotClienteFonoCelular = cgiGet( edtSSotClienteFonoCelular_Internalname);
            n261SSotClienteFonoCelular = false;
            AssignAttri(sPrefix, false, "A261SSotClienteFonoCelular", A261SSotClienteFonoCelular);
            A262SSotContactoPaterno = cgiGet( edtSSotContactoPaterno_Internalname);
            n262SSotContactoPaterno = false;
            AssignAttri(sPrefix, false, "A262SSotContactoPaterno", A262SSotContactoPaterno);
            A263SSotContactoMaterno = cgiGet( edtSSotContactoMaterno_Internalname);
            n263SSotContactoMaterno = false;
            AssignAttri(sPrefix, false, "A263SSotContactoMaterno", A263SSotContactoMaterno);
            A264SSotContactoNombres = cgiGet( edtSSotContactoNombres_Internalname);
            n264SSotContactoNombres = false;
            AssignAttri(sPrefix, false, "A264SSotContactoNombres", A264SSotContactoNombres);
            A265SSotContactoFono = cgiGet( edtSSotContactoFono_Internalname);
            n265SSotContactoFono = false;
            AssignAttri(sPrefix, false, "A265SSotContactoFono", A265SSotContactoFono);
            A267SSotReversaTipoDocumento = cgiGet( edtSSotReversaTipoDocumento_Internalname);
            n267SSotReversaTipoDocumento = false;
            AssignAttri(sPrefix, false, "A267SSotReversaTipoDocumento", A267SSotReversaTipoDocumento);
            A268SSotReversaNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtSSotReversaNumeroDocumento_Internalname), ",", "."));
            n268SSotReversaNumeroDocumento = false;
            AssignAttri(sPrefix, false, "A268SSotReversaNumeroDocumento", StringUtil.LTrimStr( (decimal)(A268SSotReversaNumeroDocumento), 10, 0));
            A269SSotTipoDocumento = cgiGet( edtSSotTipoDocumento_Internalname);
            n269SSotTipoDocumento = false;
            AssignAttri(sPrefix, false, "A269SSotTipoDocumento", A269SSotTipoDocumento);
            A270SSotReversaFechaDocumento = context.localUtil.CToD( cgiGet( edtSSotReversaFechaDocumento_Internalname), 2);
            n270SSotReversaFechaDocumento = false;
            AssignAttri(sPrefix, false, "A270SSotReversaFechaDocumento", context.localUtil.Format(A270SSotReversaFechaDocumento, "99/99/9999"));
            A271SSotNumeroDocumento = (long)(context.localUtil.CToN( cgiGet( edtSSotNumeroDocumento_Internalname), ",", "."));
            n271SSotNumeroDocumento = false;
            AssignAttri(sPrefix, false, "A271SSotNumeroDocumento", StringUtil.LTrimStr( (decimal)(A271SSotNumeroDocumento), 10, 0));
            A272SSotFechaDocumento = context.localUtil.CToD( cgiGet( edtSSotFechaDocumento_Internalname), 2);
            n272SSotFechaDocumento = false;
            AssignAttri(sPrefix, false, "A272SSotFechaDocumento", context.localUtil.Format(A272SSotFechaDocumento, "99/99/9999"));
            A273SSSeccionBase = cgiGet( edtSSSeccionBase_Internalname);
            n273SSSeccionBase = false;
            AssignAttri(sPrefix, false, "A273SSSeccionBase", A273SSSeccionBase);
            A274SSTipoFacturacion = cgiGet( edtSSTipoFacturacion_Internalname);
            n274SSTipoFacturacion = false;
            AssignAttri(sPrefix, false, "A274SSTipoFacturacion", A274SSTipoFacturacion);
            A275SSotMontoDeducible = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoDeducible_Internalname), ",", "."));
            n275SSotMontoDeducible = false;
            AssignAttri(sPrefix, false, "A275SSotMontoDeducible", StringUtil.LTrimStr( (decimal)(A275SSotMontoDeducible), 10, 0));
            A276SSotMontoInsumos = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoInsumos_Internalname), ",", "."));
            n276SSotMontoInsumos = false;
            AssignAttri(sPrefix, false, "A276SSotMontoInsumos", StringUtil.LTrimStr( (decimal)(A276SSotMontoInsumos), 10, 0));
            A277SSotMontoSeguro = (long)(context.localUtil.CToN( cgiGet( edtSSotMontoSeguro_Internalname), ",", "."));
            n277SSotMontoSeguro = false;
            AssignAttri(sPrefix, false, "A277SSotMontoSeguro", StringUtil.LTrimStr( (decimal)(A277SSotMontoSeguro), 10, 0));
            // This field is cast to short rather than long, so it has a narrower range before
            // overflow. It is echoed back with StringUtil.Str at a width of 1 and 0 decimals; for
            // example, 1 becomes "1".
            A982SSot_Homologado = (short)(context.localUtil.CToN( cgiGet( edtSSot_Homologado_Internalname), ",", "."));
            n982SSot_Homologado = false;
            AssignAttri(sPrefix, false, "A982SSot_Homologado", StringUtil.Str( (decimal)(A982SSot_Homologado), 1, 0));
            A1179SSotCargaFecha = context.localUtil.CToD( cgiGet( edtSSotCargaFecha_Internalname), 2);
            n1179SSotCargaFecha = false;
            AssignAttri(sPrefix, false, "A1179SSotCargaFecha", context.localUtil.Format(A1179SSotCargaFecha, "99/99/9999"));
            // The load time is kept as the raw posted string, with no parsing.
            A1180SSotCargaHora = cgiGet( edtSSotCargaHora_Internalname);
            n1180SSotCargaHora = false;
            AssignAttri(sPrefix, false, "A1180SSotCargaHora", A1180SSotCargaHora);
            // GXKey is rebuilt by decrypting the GX_SESSION_ID cookie with the server key. This
            // runs only on the postback branch.
            this.GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On a first load or a non-POST request, no form fields are read back.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs only the start event. It is an entry point separate from STRUP3M0 and skips the
      /// before-start formulas and the postback field reads.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E113M2 */
         E113M2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Start routine. It resets returnInSub, fills AV6WWPContext through loadwwpcontext, then
      /// runs S112. If a subroutine sets returnInSub, the caller stops early.
      /// </summary>
      protected void E113M2( )
      {
         /* Start Routine */
         returnInSub = false;
         // The loaded context comes back through the out parameter into AV6WWPContext.
         new wwpbaseobjects.loadwwpcontext(context ).execute( out  AV6WWPContext) ;
         S112 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Empty per-load hook.
      /// </summary>
      protected void nextLoad( )
      {
      }

      /// <summary>
      /// Load event: it only resets returnInSub and loads nothing.
      /// </summary>
      protected void E123M2( )
      {
         /* Load Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Builds a transaction context describing this component as the caller and stores it,
      /// serialized as XML, in the session under "TrnContext", where later requests can read it. It
      /// relies on AV16Pgmname being set beforehand.
      /// </summary>
      protected void S112( )
      {
         /* 'LOADWRKVARS' Routine */
         returnInSub = false;
         AV8TrnContext = new wwpbaseobjects.SdtWWPTransactionContext(context);
         AV8TrnContext.gxTpr_Callerobject = AV16Pgmname;
         // Callerondelete is false, so the context does not describe a delete call.
         AV8TrnContext.gxTpr_Callerondelete = false;
         // The caller URL is the script name, then "?", then the query string. For example,
         // "/app/page.aspx" with query "id=7" gives "/app/page.aspx?id=7". An empty query string
         // still leaves a trailing "?".
         AV8TrnContext.gxTpr_Callerurl = AV11HTTPRequest.ScriptName+"?"+AV11HTTPRequest.QueryString;
         AV8TrnContext.gxTpr_Transactionname = "JsonServiceSales";
         // Each call to S112 replaces any "TrnContext" value already in the session.
         AV10Session.Set("TrnContext", AV8TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Positional binding: obj[0] to obj[3] map to the four key parameters in order.
      /// createObjects and initialize run first so that fields hold fresh values before they are
      /// assigned.
      /// </summary>
      public override void setparameters( Object[] obj )
      {
         createObjects();
         initialize();
         // The (string) casts throw InvalidCastException if the element is a non-string object; a
         // null element simply gives null.
         A1tbCountry = (string)getParm(obj,0);
         AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
         A2VELRANEXGrupoID = (string)getParm(obj,1);
         AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
         // Convert.ToInt64 accepts numeric or numeric-string elements and returns 0 for a null
         // element. A non-numeric string throws FormatException.
         A17SSotSucursalId = Convert.ToInt64(getParm(obj,2));
         AssignAttri(sPrefix, false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
         A16SSotRecordId = (string)getParm(obj,3);
         AssignAttri(sPrefix, false, "A16SSotRecordId", A16SSotRecordId);
      }

      /// <summary>
      /// Renders the component in wrapped mode by calling PA3M2, WS3M2 and WE3M2 in that order,
      /// then cleanup. The context message list is swapped for LclMsgLst during this work, saved
      /// under sPrefix, and then restored. The return value is always the empty string.
      /// </summary>
      public override String getresponse( String sGXDynURL )
      {
         initialize_properties( ) ;
         // The original message list is kept in BackMsgLst so that it can be put back after
         // rendering.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         sDynURL = sGXDynURL;
         // nGotPars and nGXWrapped are set to 1 before PA3M2 runs, so that rendering treats the
         // parameters as already supplied and the component as wrapped.
         nGotPars = 1;
         nGXWrapped = 1;
         context.SetWrapped(true);
         PA3M2( ) ;
         WS3M2( ) ;
         WE3M2( ) ;
         cleanup();
         // Wrapped mode is switched off only after cleanup, in the reverse order of setup.
         context.SetWrapped(false);
         SaveComponentMsgList(sPrefix);
         context.GX_msglist = BackMsgLst;
         return  "" ;
      }

      /// <summary>
      /// Empty; this component has no static response.
      /// </summary>
      public void responsestatic( string sGXDynURL )
      {
      }

      /// <summary>
      /// Records the names of the controls that supply the four parameters, in the same order as
      /// setparameters. It does nothing once IsUrlCreated reports true.
      /// </summary>
      public override void componentbind( Object[] obj )
      {
         if ( IsUrlCreated( ) )
         {
            return  ;
         }
         sCtrlA1tbCountry = (string)getParm(obj,0);
         sCtrlA2VELRANEXGrupoID = (string)getParm(obj,1);
         sCtrlA17SSotSucursalId = (string)getParm(obj,2);
         sCtrlA16SSotRecordId = (string)getParm(obj,3);
      }

      /// <summary>
      /// The effective prefix is the concatenation of the component prefix and the subfile prefix,
      /// for example "W0010" + "0001" = "W00100001". The parameters are then re-read from the
      /// request under that prefix.
      /// </summary>
      public override void componentrestorestate( String sPPrefix ,  String sPSFPrefix )
      {
         sPrefix = sPPrefix + sPSFPrefix;
         PA3M2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>
      /// The obj layout is: [0] component prefix, [1] subfile prefix, [2] to [5] the four key
      /// parameters. It initialises the component, picks the parameter source, and marks the
      /// component as just created when the key differs from the previous round trip.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         wbLoad = false;
         sCompPrefix = (string)getParm(obj,0);
         sSFPrefix = (string)getParm(obj,1);
         sPrefix = sCompPrefix + sSFPrefix ;
         AddComponentObject(sPrefix, "jsonservicesalesgeneral", GetJustCreated( ));
         // Full initialisation through INITWEB happens only when the start routine has not run and
         // nDynComponent is 0. Otherwise only default properties and web controls are
         // re-initialised.
         if ( nDoneStart == 0 && nDynComponent == 0 )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA3M2( ) ;
         // On a POST for a component that is not just created and outside the start phase, the
         // parameters come from the posted form. In every other case they come from obj[2] to
         // obj[5].
         if ( true && ! ( GetJustCreated( ) || ! ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && (0==context.wbGlbDoneStart) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            A1tbCountry = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "A1tbCountry", A1tbCountry);
            A2VELRANEXGrupoID = (string)getParm(obj,3);
            AssignAttri(sPrefix, false, "A2VELRANEXGrupoID", A2VELRANEXGrupoID);
            // Convert.ToInt64 follows the same rules as in setparameters: 0 for null,
            // FormatException for non-numeric text.
            A17SSotSucursalId = Convert.ToInt64(getParm(obj,4));
            AssignAttri(sPrefix, false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
            A16SSotRecordId = (string)getParm(obj,5);
            AssignAttri(sPrefix, false, "A16SSotRecordId", A16SSotRecordId);
         }
         // These reads are repeated here because STRUP3M0 has not yet run at this point. Only the
         // hidden fields are read, so the comparison below uses the previous round trip's values.
         wcpOA1tbCountry = cgiGet( sPrefix+"wcpOA1tbCountry");
         wcpOA2VELRANEXGrupoID = cgiGet( sPrefix+"wcpOA2VELRANEXGrupoID");
         wcpOA17SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA17SSotSucursalId"), ",", "."));
         wcpOA16SSotRecordId = cgiGet( sPrefix+"wcpOA16SSotRecordId");
         // Any one difference among the four key values is enough. For example, a previous branch
         // id of 5 and a current one of 7 causes setjustcreated, so the component is handled as
         // new rather than restored. A component already marked just created is left as is.
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(A1tbCountry, wcpOA1tbCountry) != 0 ) || ( StringUtil.StrCmp(A2VELRANEXGrupoID, wcpOA2VELRANEXGrupoID) != 0 ) || ( A17SSotSucursalId != wcpOA17SSotSucursalId ) || ( StringUtil.StrCmp(A16SSotRecordId, wcpOA16SSotRecordId) != 0 ) ) )
         {
            setjustcreated();
         }
         // The current key now becomes the baseline that the next call compares against.
         wcpOA1tbCountry = A1tbCountry;
         wcpOA2VELRANEXGrupoID = A2VELRANEXGrupoID;
         wcpOA17SSotSucursalId = A17SSotSucursalId;
         wcpOA16SSotRecordId = A16SSotRecordId;
      }

      /// <summary>
      /// For each parameter it reads "&lt;sPrefix&gt;&lt;name&gt;_CTRL". A non-empty value there is
      /// the name of another form field, and the parameter takes that field's posted value and is
      /// echoed through AssignAttri. Otherwise the parameter is read directly from
      /// "&lt;sPrefix&gt;&lt;name&gt;_PARM" with no echo. For example, with _CTRL holding
      /// "vCOUNTRY", A1tbCountry takes the posted value of vCOUNTRY.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters */
         sCtrlA1tbCountry = cgiGet( sPrefix+"A1tbCountry_CTRL");
         // An empty or missing _CTRL entry has length 0, which selects the _PARM fallback.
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
         sCtrlA17SSotSucursalId = cgiGet( sPrefix+"A17SSotSucursalId_CTRL");
         if ( StringUtil.Len( sCtrlA17SSotSucursalId) > 0 )
         {
            // The numeric parameter is parsed with CToN and truncated to long. It is echoed back
            // with at most 10 digits.
            A17SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( sCtrlA17SSotSucursalId), ",", "."));
            AssignAttri(sPrefix, false, "A17SSotSucursalId", StringUtil.LTrimStr( (decimal)(A17SSotSucursalId), 10, 0));
         }
         else
         {
            // The fallback numeric parameter is parsed the same way but is not echoed.
            A17SSotSucursalId = (long)(context.localUtil.CToN( cgiGet( sPrefix+"A17SSotSucursalId_PARM"), ",", "."));
         }
         sCtrlA16SSotRecordId = cgiGet( sPrefix+"A16SSotRecordId_CTRL");
         if ( StringUtil.Len( sCtrlA16SSotRecordId) > 0 )
         {
            A16SSotRecordId = cgiGet( sCtrlA16SSotRecordId);
            AssignAttri(sPrefix, false, "A16SSotRecordId", A16SSotRecordId);
         }
         else
         {
            // As with the other fallbacks, the _PARM value is taken without AssignAttri.
            A16SSotRecordId = cgiGet( sPrefix+"A16SSotRecordId_PARM");
         }
      }
   }

}
