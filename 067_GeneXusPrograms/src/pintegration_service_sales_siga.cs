/*
 * Inserts a batch of service-sales records into the JsonServiceSales table through the default
 * data store, one row per entry in the Data collection of an SdtSIGA_Service_Sales, all tagged
 * with a caller-supplied country and group id. execute, or executeSubmit on a new instance, copies
 * the parameters into fields and calls initialize, which resets the column fields, builds the
 * insert provider and captures the load date and time. executePrivate then walks the collection,
 * copies each item onto the A-prefixed column fields, converts its dates through pconvertirfecha,
 * and runs statement 0. cleanup then commits once for the whole batch and closes connections only
 * when this instance created its own context.
 */
using GeneXus.Application;
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// All working state lives in instance fields that initialize, executePrivate and cleanup share,
   /// so one instance processes one batch per call; executeSubmit runs its work on a separate new
   /// instance.
   /// </summary>
   public class pintegration_service_sales_siga : GXProcedure {
      /// <summary>
      /// Standalone constructor: builds its own GxContext, loads the data-store definitions into it
      /// and sets IsMain to true, so cleanup later closes the connections this context opened.
      /// </summary>
      public pintegration_service_sales_siga( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for calls from other programs: it reuses the caller's context and its
      /// connections and sets IsMain to false, so cleanup commits but leaves those connections open
      /// for the caller. It does not call LoadDataStores; the stores are looked up in the given
      /// context as they stand.
      /// </summary>
      public pintegration_service_sales_siga( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. The three ref arguments are copied into fields before the work
      /// and copied back after it; executePrivate never reassigns those fields, so the caller gets
      /// back the same country, group id and collection reference it passed in.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref SdtSIGA_Service_Sales aP2_SIGA_Service_Sales )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12SIGA_Service_Sales = aP2_SIGA_Service_Sales;
         // initialize must come before executePrivate: it creates pr_default and captures Gx_date
         // and Gx_time, and without it the first insert would have no provider to run on.
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_SIGA_Service_Sales=this.AV12SIGA_Service_Sales;
      }

      /// <summary>
      /// Function-style wrapper. Its third argument is this instance's aP2_SIGA_Service_Sales
      /// field, which execute copies into AV12SIGA_Service_Sales before the loop reads its Data.
      /// The value returned is that same reference after the inserts have run.
      /// </summary>
      public SdtSIGA_Service_Sales executeUdp( ref string aP0_tbcountry ,
                                                ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_SIGA_Service_Sales);
         return AV12SIGA_Service_Sales ;
      }

      /// <summary>
      /// Background variant. It builds a new instance with the parameterless constructor, so that
      /// instance has its own context and IsMain set to true. It copies the inputs into the new
      /// instance's fields, initializes it and hands it to Submit together with
      /// executePrivateCatch.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref SdtSIGA_Service_Sales aP2_SIGA_Service_Sales )
      {
         pintegration_service_sales_siga objpintegration_service_sales_siga;
         objpintegration_service_sales_siga = new pintegration_service_sales_siga();
         objpintegration_service_sales_siga.AV11tbcountry = aP0_tbcountry;
         objpintegration_service_sales_siga.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_service_sales_siga.AV12SIGA_Service_Sales = aP2_SIGA_Service_Sales;
         // The submit configuration is copied from the caller's context onto the new context
         // before initialize creates the provider on it.
         objpintegration_service_sales_siga.context.SetSubmitInitialConfig(context);
         objpintegration_service_sales_siga.initialize();
         // Submit passes the new object to executePrivateCatch as stateInfo. The inserts, the
         // commit and the closing of connections all run against that object's fields and context,
         // not this instance's.
         Submit( executePrivateCatch,objpintegration_service_sales_siga);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_SIGA_Service_Sales=this.AV12SIGA_Service_Sales;
      }

      /// <summary>
      /// Callback for Submit. It casts the state object back to this class and runs its
      /// executePrivate. An exception is written to the event log under the "Design" category
      /// before it leaves this method.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pintegration_service_sales_siga)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // A bare throw rethrows the original exception with its stack trace intact, so logging
            // it does not swallow the failure.
            throw;
         }
      }

      /// <summary>
      /// Main loop. It makes one insert per collection item and then calls cleanup, which commits
      /// all of them together. If Data is empty, the loop body never runs, but cleanup still
      /// commits and exits.
      /// </summary>
      void executePrivate( )
      {
         // This fresh item is only a placeholder; the first pass replaces it with a reference to
         // an element of the collection.
         AV9item = new SdtSIGA_Service_Sales_DataItem(context);
         // The collection is indexed from 1. With a Count of 3, items 1, 2 and 3 are inserted, and
         // the loop ends when AV16GXV1 reaches 4.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV12SIGA_Service_Sales.gxTpr_Data.Count )
         {
            AV9item = ((SdtSIGA_Service_Sales_DataItem)AV12SIGA_Service_Sales.gxTpr_Data.Item(AV16GXV1));
            /*
               INSERT RECORD ON TABLE JsonServiceSales

            */
            A1tbCountry = AV11tbcountry;
            // The country and group id are the same for every row in the batch. Together with
            // SSotSucursalId and SSotRecordId they form the first four values sent to the insert,
            // and these four have no null flags.
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            // Every ",0" is removed from the record id text, so "10452,0" is stored as "10452".
            // SSotNumero goes through the same replacement two lines below.
            A16SSotRecordId = StringUtil.StringReplace( AV9item.gxTpr_Ssrecordid, ",0", "") ;
            A17SSotSucursalId = AV9item.gxTpr_Ssotsucursalid;
            A214SSotNumero = StringUtil.StringReplace( AV9item.gxTpr_Ssotnumero, ",0", "") ;
            // Each n-prefixed flag tells the insert whether to write null in place of the paired
            // value. Every flag is set to false here, so each column is written with its value,
            // even an empty string or a zero.
            n214SSotNumero = false;
            // Date conversion: TToC renders the item's datetime as text using "/" and ":" as
            // separators. pconvertirfecha then receives that text, the pattern "DD-MM-YY" and the
            // mode "I" by reference and leaves its result in AV13fecha, which is then copied into
            // the column.
            GXt_char1 = context.localUtil.TToC( AV9item.gxTpr_Ssotprocesofechaenvio, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char3 = "I";
            // AV13fecha is one field shared by all five date conversions and by every item, so
            // each date column takes whatever AV13fecha holds right after its own call.
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
            A322SSotProcesoFechaEnvio = AV13fecha;
            n322SSotProcesoFechaEnvio = false;
            A215SSotEmpresaId = AV9item.gxTpr_Ssotempresaid;
            n215SSotEmpresaId = false;
            A216SSotEmpresa = AV9item.gxTpr_Ssotempresa;
            n216SSotEmpresa = false;
            A217SSotSucursal = AV9item.gxTpr_Ssotsucursal;
            n217SSotSucursal = false;
            A218SSotSucursalComuna = AV9item.gxTpr_Ssotsucursalcomuna;
            n218SSotSucursalComuna = false;
            // The brand is stored upper-cased; the other text columns are stored exactly as they
            // arrive.
            A219SSotMarca = StringUtil.Upper( AV9item.gxTpr_Ssotmarca);
            n219SSotMarca = false;
            A220SSotModelo = AV9item.gxTpr_Ssotmodelo;
            n220SSotModelo = false;
            A221SSotVersion = AV9item.gxTpr_Ssotversion;
            n221SSotVersion = false;
            A222SSotColor = AV9item.gxTpr_Ssotcolor;
            n222SSotColor = false;
            A223SSotAG3o = AV9item.gxTpr_Ssotag3o;
            n223SSotAG3o = false;
            // From here on, GXt_char3 carries the formatted text and GXt_char1 carries the mode,
            // the reverse of the first conversion. All three scratch strings are reassigned just
            // before each call, so anything pconvertirfecha writes back into them does not reach
            // the next conversion.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Ssotfechaingresotaller, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A224SSotFechaIngresoTaller = AV13fecha;
            n224SSotFechaIngresoTaller = false;
            A225SSotRecepcionista = AV9item.gxTpr_Ssotrecepcionista;
            n225SSotRecepcionista = false;
            A226SSotRecepcionistaPaterno = AV9item.gxTpr_Ssotrecepcionistapaterno;
            n226SSotRecepcionistaPaterno = false;
            A227SSotRecepcionistaMaterno = AV9item.gxTpr_Ssotrecepcionistamaterno;
            n227SSotRecepcionistaMaterno = false;
            A228SSotRecepcionistaNombres = AV9item.gxTpr_Ssotrecepcionistanombres;
            n228SSotRecepcionistaNombres = false;
            A229SSotNumero_Vin = AV9item.gxTpr_Ssotnumero_vin;
            n229SSotNumero_Vin = false;
            A230SSotNumero_Motor = AV9item.gxTpr_Ssotnumero_motor;
            n230SSotNumero_Motor = false;
            A231SSotVehiculoPatente = AV9item.gxTpr_Ssotvehiculopatente;
            n231SSotVehiculoPatente = false;
            A232SSotVehiculoKilometrajeActual = AV9item.gxTpr_Ssotvehiculokilometrajeactual;
            n232SSotVehiculoKilometrajeActual = false;
            A233SSotTipoCargo = AV9item.gxTpr_Ssottipocargo;
            n233SSotTipoCargo = false;
            A234SSotMontoManoObra = AV9item.gxTpr_Ssotmontomanoobra;
            n234SSotMontoManoObra = false;
            A235SSotMontoManoObraDyp = AV9item.gxTpr_Ssotmontomanoobradyp;
            n235SSotMontoManoObraDyp = false;
            A236SSotMontoRepuestos = AV9item.gxTpr_Ssotmontorepuestos;
            n236SSotMontoRepuestos = false;
            A237SSotMontoLubricantes = AV9item.gxTpr_Ssotmontolubricantes;
            n237SSotMontoLubricantes = false;
            A238SSotMontoTrabajosTerceros = AV9item.gxTpr_Ssotmontotrabajosterceros;
            n238SSotMontoTrabajosTerceros = false;
            A239SSotMontoMateriales = AV9item.gxTpr_Ssotmontomateriales;
            n239SSotMontoMateriales = false;
            A240SSotMontoDescuentos = AV9item.gxTpr_Ssotmontodescuentos;
            n240SSotMontoDescuentos = false;
            A241SSotMontoOtros = AV9item.gxTpr_Ssotmontootros;
            n241SSotMontoOtros = false;
            A242SSotMontoTotal = AV9item.gxTpr_Ssotmontototal;
            n242SSotMontoTotal = false;
            A243SSotHorasVendidas = AV9item.gxTpr_Ssothorasvendidas;
            n243SSotHorasVendidas = false;
            A244SSotClienteRut = AV9item.gxTpr_Ssotclienterut;
            n244SSotClienteRut = false;
            A245SSotClienteRutDigVer = AV9item.gxTpr_Ssotclienterutdigver;
            n245SSotClienteRutDigVer = false;
            A246SSotClienteRazonSocial = AV9item.gxTpr_Ssotclienterazonsocial;
            n246SSotClienteRazonSocial = false;
            A247SSotClientePaterno = AV9item.gxTpr_Ssotclientepaterno;
            n247SSotClientePaterno = false;
            A248SSotClienteMaterno = AV9item.gxTpr_Ssotclientematerno;
            n248SSotClienteMaterno = false;
            A249SSotClienteNombres = AV9item.gxTpr_Ssotclientenombres;
            n249SSotClienteNombres = false;
            A266SSotClienteCodigo_Extranjero = AV9item.gxTpr_Ssotclientecodigo_extranjero;
            n266SSotClienteCodigo_Extranjero = false;
            A250SSotClienteSexo = AV9item.gxTpr_Ssotclientesexo;
            n250SSotClienteSexo = false;
            A251SSotClienteGiro = AV9item.gxTpr_Ssotclientegiro;
            n251SSotClienteGiro = false;
            A252SSotClienteMail = AV9item.gxTpr_Ssotclientemail;
            n252SSotClienteMail = false;
            // The birth date goes through the same text-and-convert sequence as the other dates.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Ssotclientefechanacimiento, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A253SSotClienteFechaNacimiento = AV13fecha;
            n253SSotClienteFechaNacimiento = false;
            A254SSotClienteComunaId = AV9item.gxTpr_Ssotclientecomunaid;
            n254SSotClienteComunaId = false;
            A255SSotClienteComuna = AV9item.gxTpr_Ssotclientecomuna;
            n255SSotClienteComuna = false;
            A256SSotClienteCiudadId = AV9item.gxTpr_Ssotclienteciudadid;
            n256SSotClienteCiudadId = false;
            A257SSotClienteCiudad = AV9item.gxTpr_Ssotclienteciudad;
            n257SSotClienteCiudad = false;
            A258SSotClienteDireccion = AV9item.gxTpr_Ssotclientedireccion;
            n258SSotClienteDireccion = false;
            A259SSotClienteFonoComercial = AV9item.gxTpr_Ssotclientefonocomercial;
            n259SSotClienteFonoComercial = false;
            A260SSotClienteFonoParticular = AV9item.gxTpr_Ssotclientefonoparticular;
            n260SSotClienteFonoParticular = false;
            A261SSotClienteFonoCelular = AV9item.gxTpr_Ssotclientefonocelular;
            n261SSotClienteFonoCelular = false;
            A262SSotContactoPaterno = AV9item.gxTpr_Ssotcontactopaterno;
            n262SSotContactoPaterno = false;
            A263SSotContactoMaterno = AV9item.gxTpr_Ssotcontactomaterno;
            n263SSotContactoMaterno = false;
            A264SSotContactoNombres = AV9item.gxTpr_Ssotcontactonombres;
            n264SSotContactoNombres = false;
            A265SSotContactoFono = AV9item.gxTpr_Ssotcontactofono;
            n265SSotContactoFono = false;
            A267SSotReversaTipoDocumento = AV9item.gxTpr_Ssotreversatipodocumento;
            n267SSotReversaTipoDocumento = false;
            A268SSotReversaNumeroDocumento = AV9item.gxTpr_Ssotreversanumerodocumento;
            n268SSotReversaNumeroDocumento = false;
            A269SSotTipoDocumento = AV9item.gxTpr_Ssottipodocumento;
            n269SSotTipoDocumento = false;
            // The reversal document date and, after it, the document date use the same conversion.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Ssotreversafechadocumento, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A270SSotReversaFechaDocumento = AV13fecha;
            n270SSotReversaFechaDocumento = false;
            A271SSotNumeroDocumento = AV9item.gxTpr_Ssotnumerodocumento;
            n271SSotNumeroDocumento = false;
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Ssotfechadocumento, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A272SSotFechaDocumento = AV13fecha;
            n272SSotFechaDocumento = false;
            A273SSSeccionBase = AV9item.gxTpr_Ssseccionbase;
            n273SSSeccionBase = false;
            A274SSTipoFacturacion = AV9item.gxTpr_Sstipofacturacion;
            n274SSTipoFacturacion = false;
            A275SSotMontoDeducible = AV9item.gxTpr_Ssotmontodeducible;
            n275SSotMontoDeducible = false;
            A276SSotMontoInsumos = AV9item.gxTpr_Ssotmontoinsumos;
            n276SSotMontoInsumos = false;
            A277SSotMontoSeguro = AV9item.gxTpr_Ssotmontoseguro;
            n277SSotMontoSeguro = false;
            // Every newly loaded row starts with SSot_Homologado set to 0.
            A982SSot_Homologado = 0;
            n982SSot_Homologado = false;
            // The load date and time come from Gx_date and Gx_time, which initialize captures once
            // per run. Every row in a batch therefore gets the same stamp: a run that starts at
            // 10:15:02 stamps every row with that time, however long the loop takes.
            A1179SSotCargaFecha = Gx_date;
            n1179SSotCargaFecha = false;
            A1180SSotCargaHora = Gx_time;
            n1180SSotCargaHora = false;
            // Runs insert statement 0 on the default provider. The argument order is fixed: the
            // four key values come first, then for each remaining column its null flag followed by
            // its value. Adding, dropping or reordering one entry would shift every later column
            // onto the wrong parameter.
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, n214SSotNumero, A214SSotNumero, n322SSotProcesoFechaEnvio, A322SSotProcesoFechaEnvio, n215SSotEmpresaId, A215SSotEmpresaId, n216SSotEmpresa, A216SSotEmpresa, n217SSotSucursal, A217SSotSucursal, n218SSotSucursalComuna, A218SSotSucursalComuna, n219SSotMarca, A219SSotMarca, n220SSotModelo, A220SSotModelo, n221SSotVersion, A221SSotVersion, n222SSotColor, A222SSotColor, n223SSotAG3o, A223SSotAG3o, n224SSotFechaIngresoTaller, A224SSotFechaIngresoTaller, n225SSotRecepcionista, A225SSotRecepcionista, n226SSotRecepcionistaPaterno, A226SSotRecepcionistaPaterno, n227SSotRecepcionistaMaterno, A227SSotRecepcionistaMaterno, n228SSotRecepcionistaNombres, A228SSotRecepcionistaNombres, n229SSotNumero_Vin, A229SSotNumero_Vin, n230SSotNumero_Motor, A230SSotNumero_Motor, n231SSotVehiculoPatente, A231SSotVehiculoPatente, n232SSotVehiculoKilometrajeActual, A232SSotVehiculoKilometrajeActual, n233SSotTipoCargo, A233SSotTipoCargo, n234SSotMontoManoObra, A234SSotMontoManoObra, n235SSotMontoManoObraDyp, A235SSotMontoManoObraDyp, n236SSotMontoRepuestos, A236SSotMontoRepuestos, n237SSotMontoLubricantes, A237SSotMontoLubricantes, n238SSotMontoTrabajosTerceros, A238SSotMontoTrabajosTerceros, n239SSotMontoMateriales, A239SSotMontoMateriales, n240SSotMontoDescuentos, A240SSotMontoDescuentos, n241SSotMontoOtros, A241SSotMontoOtros, n242SSotMontoTotal, A242SSotMontoTotal, n243SSotHorasVendidas, A243SSotHorasVendidas, n244SSotClienteRut, A244SSotClienteRut, n245SSotClienteRutDigVer, A245SSotClienteRutDigVer, n246SSotClienteRazonSocial, A246SSotClienteRazonSocial, n247SSotClientePaterno, A247SSotClientePaterno, n248SSotClienteMaterno, A248SSotClienteMaterno, n249SSotClienteNombres, A249SSotClienteNombres, n266SSotClienteCodigo_Extranjero, A266SSotClienteCodigo_Extranjero, n250SSotClienteSexo, A250SSotClienteSexo, n251SSotClienteGiro, A251SSotClienteGiro, n252SSotClienteMail, A252SSotClienteMail, n253SSotClienteFechaNacimiento, A253SSotClienteFechaNacimiento, n254SSotClienteComunaId, A254SSotClienteComunaId, n255SSotClienteComuna, A255SSotClienteComuna, n256SSotClienteCiudadId, A256SSotClienteCiudadId, n257SSotClienteCiudad, A257SSotClienteCiudad, n258SSotClienteDireccion, A258SSotClienteDireccion, n259SSotClienteFonoComercial, A259SSotClienteFonoComercial, n260SSotClienteFonoParticular, A260SSotClienteFonoParticular, n261SSotClienteFonoCelular, A261SSotClienteFonoCelular, n262SSotContactoPaterno, A262SSotContactoPaterno, n263SSotContactoMaterno, A263SSotContactoMaterno, n264SSotContactoNombres, A264SSotContactoNombres, n265SSotContactoFono, A265SSotContactoFono, n267SSotReversaTipoDocumento, A267SSotReversaTipoDocumento, n268SSotReversaNumeroDocumento, A268SSotReversaNumeroDocumento, n269SSotTipoDocumento, A269SSotTipoDocumento, n270SSotReversaFechaDocumento, A270SSotReversaFechaDocumento, n271SSotNumeroDocumento, A271SSotNumeroDocumento, n272SSotFechaDocumento, A272SSotFechaDocumento, n273SSSeccionBase, A273SSSeccionBase, n274SSTipoFacturacion, A274SSTipoFacturacion, n275SSotMontoDeducible, A275SSotMontoDeducible, n276SSotMontoInsumos, A276SSotMontoInsumos, n277SSotMontoSeguro, A277SSotMontoSeguro, n982SSot_Homologado, A982SSot_Homologado, n1179SSotCargaFecha, A1179SSotCargaFecha, n1180SSotCargaHora, A1180SSotCargaHora});
            // The statement is closed after every insert, so it is free to run again on the next
            // pass.
            pr_default.close(0);
            // Marks JsonServiceSales as changed in the default store's smart cache, so cached
            // reads of that table are refreshed. This happens after every insert, whether or not
            // it succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSales") ;
            // A status of 1 sets Gx_err to 1 and loads the GXM_noupdate message, but the loop
            // carries on with the next item. Each pass overwrites both values, so after the loop
            // they describe only the last item: if item 1 fails and item 2 succeeds, Gx_err ends
            // as 0.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               // Any other status clears the error, so a failure on an earlier item is not
               // reported for this one.
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         // cleanup runs at the end of executePrivate itself, so both the execute path and the
         // submit path commit and exit without the caller having to call it.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores, including pr_default, under this program's name. A single commit
      /// covers every insert in the batch, and an exception thrown inside the loop skips this
      /// method, so in that case nothing is committed here. Connections are closed only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pintegration_service_sales_siga",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has nothing to do, because executePrivate closes cursor 0 right after each insert.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Called before executePrivate on both entry paths. It sets the string and date fields to
      /// empty or MinValue, builds the insert provider and captures the date and time that will
      /// stamp the rows.
      /// </summary>
      public override void initialize( )
      {
         AV9item = new SdtSIGA_Service_Sales_DataItem(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A16SSotRecordId = "";
         A214SSotNumero = "";
         AV13fecha = (DateTime)(DateTime.MinValue);
         A322SSotProcesoFechaEnvio = DateTime.MinValue;
         A216SSotEmpresa = "";
         A217SSotSucursal = "";
         A218SSotSucursalComuna = "";
         A219SSotMarca = "";
         A220SSotModelo = "";
         A221SSotVersion = "";
         A222SSotColor = "";
         A224SSotFechaIngresoTaller = DateTime.MinValue;
         A226SSotRecepcionistaPaterno = "";
         A227SSotRecepcionistaMaterno = "";
         A228SSotRecepcionistaNombres = "";
         A229SSotNumero_Vin = "";
         A230SSotNumero_Motor = "";
         A231SSotVehiculoPatente = "";
         A233SSotTipoCargo = "";
         A245SSotClienteRutDigVer = "";
         A246SSotClienteRazonSocial = "";
         A247SSotClientePaterno = "";
         A248SSotClienteMaterno = "";
         A249SSotClienteNombres = "";
         A266SSotClienteCodigo_Extranjero = "";
         A250SSotClienteSexo = "";
         A251SSotClienteGiro = "";
         A252SSotClienteMail = "";
         A253SSotClienteFechaNacimiento = DateTime.MinValue;
         A255SSotClienteComuna = "";
         A257SSotClienteCiudad = "";
         A258SSotClienteDireccion = "";
         A259SSotClienteFonoComercial = "";
         A260SSotClienteFonoParticular = "";
         A261SSotClienteFonoCelular = "";
         A262SSotContactoPaterno = "";
         A263SSotContactoMaterno = "";
         A264SSotContactoNombres = "";
         A265SSotContactoFono = "";
         A267SSotReversaTipoDocumento = "";
         A269SSotTipoDocumento = "";
         A270SSotReversaFechaDocumento = DateTime.MinValue;
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         A272SSotFechaDocumento = DateTime.MinValue;
         A273SSSeccionBase = "";
         A274SSTipoFacturacion = "";
         A1179SSotCargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1180SSotCargaHora = "";
         Gx_time = "";
         Gx_emsg = "";
         // The provider binds the pintegration_service_sales_siga__default statement set to this
         // context, with one empty buffer array for cursor 0.
         pr_default = new DataStoreProvider(context, new pintegration_service_sales_siga__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // The time and the date are each read twice; the second pair overwrites the first, and
         // those values are what every row in the batch receives.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // Clears any error status left on the context, including one from an earlier run on a
         // shared context, before this batch starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The A-prefixed fields hold one row's column values; each pass of the loop rewrites them
      /// all before the insert.
      /// </summary>
      private short A982SSot_Homologado ;
      /// <summary>
      /// Position in the Data collection, counted from 1.
      /// </summary>
      private int AV16GXV1 ;
      private int GX_INS21 ;
      /// <summary>
      /// Ids, amounts, mileage and hours are copied into these long fields straight from the item,
      /// without conversion.
      /// </summary>
      private long A17SSotSucursalId ;
      private long A215SSotEmpresaId ;
      private long A223SSotAG3o ;
      private long A225SSotRecepcionista ;
      private long A232SSotVehiculoKilometrajeActual ;
      private long A234SSotMontoManoObra ;
      private long A235SSotMontoManoObraDyp ;
      private long A236SSotMontoRepuestos ;
      private long A237SSotMontoLubricantes ;
      private long A238SSotMontoTrabajosTerceros ;
      private long A239SSotMontoMateriales ;
      private long A240SSotMontoDescuentos ;
      private long A241SSotMontoOtros ;
      private long A242SSotMontoTotal ;
      private long A243SSotHorasVendidas ;
      private long A244SSotClienteRut ;
      private long A254SSotClienteComunaId ;
      private long A256SSotClienteCiudadId ;
      private long A268SSotReversaNumeroDocumento ;
      private long A271SSotNumeroDocumento ;
      private long A275SSotMontoDeducible ;
      private long A276SSotMontoInsumos ;
      private long A277SSotMontoSeguro ;
      /// <summary>
      /// Copies of the country and group parameters, which are assigned to A1tbCountry and
      /// A2VELRANEXGrupoID for every row.
      /// </summary>
      private string AV11tbcountry ;
      private string AV10VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A16SSotRecordId ;
      private string A214SSotNumero ;
      /// <summary>
      /// Scratch arguments for pconvertirfecha; their roles swap between the first date conversion
      /// and the later ones.
      /// </summary>
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      /// <summary>
      /// Holds the text that localUtil.Time returned during initialize.
      /// </summary>
      private string A1180SSotCargaHora ;
      private string Gx_time ;
      private string Gx_emsg ;
      /// <summary>
      /// Shared result slot that every pconvertirfecha call fills before its value is copied into a
      /// date column.
      /// </summary>
      private DateTime AV13fecha ;
      private DateTime A322SSotProcesoFechaEnvio ;
      private DateTime A224SSotFechaIngresoTaller ;
      private DateTime A253SSotClienteFechaNacimiento ;
      private DateTime A270SSotReversaFechaDocumento ;
      private DateTime A272SSotFechaDocumento ;
      private DateTime A1179SSotCargaFecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Null flags paired with the column fields; a true flag would send null in place of the
      /// value. executePrivate sets each of them to false before every insert.
      /// </summary>
      private bool n214SSotNumero ;
      private bool n322SSotProcesoFechaEnvio ;
      private bool n215SSotEmpresaId ;
      private bool n216SSotEmpresa ;
      private bool n217SSotSucursal ;
      private bool n218SSotSucursalComuna ;
      private bool n219SSotMarca ;
      private bool n220SSotModelo ;
      private bool n221SSotVersion ;
      private bool n222SSotColor ;
      private bool n223SSotAG3o ;
      private bool n224SSotFechaIngresoTaller ;
      private bool n225SSotRecepcionista ;
      private bool n226SSotRecepcionistaPaterno ;
      private bool n227SSotRecepcionistaMaterno ;
      private bool n228SSotRecepcionistaNombres ;
      private bool n229SSotNumero_Vin ;
      private bool n230SSotNumero_Motor ;
      private bool n231SSotVehiculoPatente ;
      private bool n232SSotVehiculoKilometrajeActual ;
      private bool n233SSotTipoCargo ;
      private bool n234SSotMontoManoObra ;
      private bool n235SSotMontoManoObraDyp ;
      private bool n236SSotMontoRepuestos ;
      private bool n237SSotMontoLubricantes ;
      private bool n238SSotMontoTrabajosTerceros ;
      private bool n239SSotMontoMateriales ;
      private bool n240SSotMontoDescuentos ;
      private bool n241SSotMontoOtros ;
      private bool n242SSotMontoTotal ;
      private bool n243SSotHorasVendidas ;
      private bool n244SSotClienteRut ;
      private bool n245SSotClienteRutDigVer ;
      private bool n246SSotClienteRazonSocial ;
      private bool n247SSotClientePaterno ;
      private bool n248SSotClienteMaterno ;
      private bool n249SSotClienteNombres ;
      private bool n266SSotClienteCodigo_Extranjero ;
      private bool n250SSotClienteSexo ;
      private bool n251SSotClienteGiro ;
      private bool n252SSotClienteMail ;
      private bool n253SSotClienteFechaNacimiento ;
      private bool n254SSotClienteComunaId ;
      private bool n255SSotClienteComuna ;
      private bool n256SSotClienteCiudadId ;
      private bool n257SSotClienteCiudad ;
      private bool n258SSotClienteDireccion ;
      private bool n259SSotClienteFonoComercial ;
      private bool n260SSotClienteFonoParticular ;
      private bool n261SSotClienteFonoCelular ;
      private bool n262SSotContactoPaterno ;
      private bool n263SSotContactoMaterno ;
      private bool n264SSotContactoNombres ;
      private bool n265SSotContactoFono ;
      private bool n267SSotReversaTipoDocumento ;
      private bool n268SSotReversaNumeroDocumento ;
      private bool n269SSotTipoDocumento ;
      private bool n270SSotReversaFechaDocumento ;
      private bool n271SSotNumeroDocumento ;
      private bool n272SSotFechaDocumento ;
      private bool n273SSSeccionBase ;
      private bool n274SSTipoFacturacion ;
      private bool n275SSotMontoDeducible ;
      private bool n276SSotMontoInsumos ;
      private bool n277SSotMontoSeguro ;
      private bool n982SSot_Homologado ;
      private bool n1179SSotCargaFecha ;
      private bool n1180SSotCargaHora ;
      /// <summary>
      /// Text columns that have null flags; they are reset to empty in initialize and overwritten
      /// from each item.
      /// </summary>
      private string A216SSotEmpresa ;
      private string A217SSotSucursal ;
      private string A218SSotSucursalComuna ;
      private string A219SSotMarca ;
      private string A220SSotModelo ;
      private string A221SSotVersion ;
      private string A222SSotColor ;
      private string A226SSotRecepcionistaPaterno ;
      private string A227SSotRecepcionistaMaterno ;
      private string A228SSotRecepcionistaNombres ;
      private string A229SSotNumero_Vin ;
      private string A230SSotNumero_Motor ;
      private string A231SSotVehiculoPatente ;
      private string A233SSotTipoCargo ;
      private string A245SSotClienteRutDigVer ;
      private string A246SSotClienteRazonSocial ;
      private string A247SSotClientePaterno ;
      private string A248SSotClienteMaterno ;
      private string A249SSotClienteNombres ;
      private string A266SSotClienteCodigo_Extranjero ;
      private string A250SSotClienteSexo ;
      private string A251SSotClienteGiro ;
      private string A252SSotClienteMail ;
      private string A255SSotClienteComuna ;
      private string A257SSotClienteCiudad ;
      private string A258SSotClienteDireccion ;
      private string A259SSotClienteFonoComercial ;
      private string A260SSotClienteFonoParticular ;
      private string A261SSotClienteFonoCelular ;
      private string A262SSotContactoPaterno ;
      private string A263SSotContactoMaterno ;
      private string A264SSotContactoNombres ;
      private string A265SSotContactoFono ;
      private string A267SSotReversaTipoDocumento ;
      private string A269SSotTipoDocumento ;
      private string A273SSSeccionBase ;
      private string A274SSTipoFacturacion ;
      /// <summary>
      /// Data-store handles taken from the context in both constructors. In this class only
      /// dsDefault is used, to mark the smart cache.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      /// <summary>
      /// Insert provider created in initialize, run once per item in executePrivate and committed
      /// in cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// The value executeUdp passes to execute as the collection argument.
      /// </summary>
      private SdtSIGA_Service_Sales aP2_SIGA_Service_Sales ;
      /// <summary>
      /// The batch being loaded; the loop only reads its Data collection.
      /// </summary>
      private SdtSIGA_Service_Sales AV12SIGA_Service_Sales ;
      /// <summary>
      /// The item currently being copied into the column fields.
      /// </summary>
      private SdtSIGA_Service_Sales_DataItem AV9item ;
   }

}
