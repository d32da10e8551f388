/*
 * Takes a collection of service sales items for a given country and group, passes each item's
 * values to cursor 0 of the default data store, and commits once at the end. Callers enter through
 * execute, executeUdp or executeSubmit. Each of these copies the arguments into fields, calls
 * initialize, and then runs executePrivate. initialize resets state, builds the data store
 * provider and captures the current date and time. executePrivate walks the collection from index
 * 1 to Count, maps each item's properties to column fields marked non-null, and runs the cursor.
 * cleanup commits, and it closes connections only when the instance owns its context.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Xml;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose state lives entirely in instance fields, so one instance should run a
   /// single call at a time. The GXProcedure base supplies context, IsMain, Submit and ExitApp.
   /// </summary>
   public class pintegration_service_sales_ap : GXProcedure
   {
      /// <summary>
      /// Standalone entry: the instance builds and owns a fresh context, so IsMain is true and
      /// cleanup will close that context's connections.
      /// </summary>
      public pintegration_service_sales_ap( )
      {
         context = new GxContext( );
         // Data stores must be loaded into the new context before GetDataStore can look them up by
         // name on the next line.
         DataStoreUtil.LoadDataStores( context);
         // Looks up each data store handle by name. Of these, only dsDefault is used later, for
         // the smart-cache notice after each write.
         dsSytaVia = context.GetDataStore("SytaVia");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its open connections, so IsMain is false and
      /// cleanup commits but leaves connections for the caller to close.
      /// </summary>
      public pintegration_service_sales_ap( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous call. Arguments are copied into fields, processed, then copied back. The
      /// collection comes back as the same reference, because the shown loop only reads its items.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> aP2_Integration_Service_Sales_AP )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12Integration_Service_Sales_AP = aP2_Integration_Service_Sales_AP;
         // initialize must run before executePrivate. It creates pr_default and sets Gx_date and
         // Gx_time, which the loop reads for every row.
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Integration_Service_Sales_AP=this.AV12Integration_Service_Sales_AP;
      }

      /// <summary>
      /// Convenience form that returns the collection instead of handing it back through a third
      /// ref argument.
      /// </summary>
      public GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                             ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Service_Sales_AP);
         return AV12Integration_Service_Sales_AP ;
      }

      /// <summary>
      /// Runs the work on a separate instance with its own context. SetSubmitInitialConfig copies
      /// the caller's context settings into that new context.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> aP2_Integration_Service_Sales_AP )
      {
         pintegration_service_sales_ap objpintegration_service_sales_ap;
         objpintegration_service_sales_ap = new pintegration_service_sales_ap();
         objpintegration_service_sales_ap.AV11tbcountry = aP0_tbcountry;
         objpintegration_service_sales_ap.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_service_sales_ap.AV12Integration_Service_Sales_AP = aP2_Integration_Service_Sales_AP;
         // Must precede initialize so that the provider built there uses the configured context.
         objpintegration_service_sales_ap.context.SetSubmitInitialConfig(context);
         objpintegration_service_sales_ap.initialize();
         // The new instance is handed to executePrivateCatch as its state object, so the work runs
         // on that instance's fields, not on this one's.
         Submit( executePrivateCatch,objpintegration_service_sales_ap);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Integration_Service_Sales_AP=this.AV12Integration_Service_Sales_AP;
      }

      /// <summary>
      /// Wrapper used for submitted runs. Any exception is written to the event log under "Design"
      /// and then rethrown with its original stack.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pintegration_service_sales_ap)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // A bare throw keeps the original stack trace. Without it, the failure would be
            // swallowed after logging.
            throw;
         }
      }

      /// <summary>
      /// Main loop. For each item it fills the column fields, sends them through cursor 0, closes
      /// the cursor, flags the cache and records status. An empty collection skips the loop, but
      /// cleanup still runs and commits.
      /// </summary>
      void executePrivate( )
      {
         // Gives AV9item an object even when the collection is empty. Inside the loop it is
         // replaced by each collection element in turn.
         AV9item = new SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem(context);
         // The collection index is 1-based. With Count = 3 the loop visits 1, 2 and 3, and stops
         // when AV17GXV1 reaches 4.
         AV17GXV1 = 1;
         while ( AV17GXV1 <= AV12Integration_Service_Sales_AP.Count )
         {
            AV9item = ((SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem)AV12Integration_Service_Sales_AP.Item(AV17GXV1));
            // Numeric ids become strings. Str right-aligns the value in a 12-character field with
            // 0 decimals, and Trim strips the padding, so 4521 becomes "4521". A value wider than
            // 12 digits will not fit this format.
            AV13SSotRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Recordid), 12, 0));
            AV14SSotNumero = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Otnumero), 12, 0));
            // Country and group are the same for every row in one call. Together with SucursalId
            // and RecordId, they are sent without null flags at the head of the parameter list.
            A1tbCountry = AV11tbcountry;
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            A16SSotRecordId = AV13SSotRecordId;
            A214SSotNumero = AV14SSotNumero;
            // Each n flag set to false marks its column as non-null in the cursor call. Every
            // optional column is therefore written with a value, even when the item property is
            // empty or zero.
            n214SSotNumero = false;
            A215SSotEmpresaId = AV9item.gxTpr_Otempresaid;
            n215SSotEmpresaId = false;
            A216SSotEmpresa = AV9item.gxTpr_Otempresa;
            n216SSotEmpresa = false;
            A17SSotSucursalId = AV9item.gxTpr_Otsucursalid;
            A217SSotSucursal = AV9item.gxTpr_Otsucursal;
            n217SSotSucursal = false;
            A218SSotSucursalComuna = AV9item.gxTpr_Otsucursalcomuna;
            n218SSotSucursalComuna = false;
            // The brand is stored upper-cased, so "Toyota" and "TOYOTA" from the source end up
            // identical.
            A219SSotMarca = StringUtil.Upper( AV9item.gxTpr_Otmarca);
            n219SSotMarca = false;
            A220SSotModelo = AV9item.gxTpr_Otmodelo;
            n220SSotModelo = false;
            A221SSotVersion = AV9item.gxTpr_Otversion;
            n221SSotVersion = false;
            A222SSotColor = AV9item.gxTpr_Otcolor;
            n222SSotColor = false;
            A223SSotAG3o = AV9item.gxTpr_Otag3o;
            n223SSotAG3o = false;
            A224SSotFechaIngresoTaller = AV9item.gxTpr_Otfechaingresotaller;
            n224SSotFechaIngresoTaller = false;
            A225SSotRecepcionista = AV9item.gxTpr_Otrecepcionista;
            n225SSotRecepcionista = false;
            A226SSotRecepcionistaPaterno = AV9item.gxTpr_Otrecepcionistapaterno;
            n226SSotRecepcionistaPaterno = false;
            A227SSotRecepcionistaMaterno = AV9item.gxTpr_Otrecepcionistamaterno;
            n227SSotRecepcionistaMaterno = false;
            A228SSotRecepcionistaNombres = AV9item.gxTpr_Otrecepcionistanombres;
            n228SSotRecepcionistaNombres = false;
            A229SSotNumero_Vin = AV9item.gxTpr_Otnumero_vin;
            n229SSotNumero_Vin = false;
            A230SSotNumero_Motor = AV9item.gxTpr_Otnumero_motor;
            n230SSotNumero_Motor = false;
            A231SSotVehiculoPatente = AV9item.gxTpr_Otpatente;
            n231SSotVehiculoPatente = false;
            A232SSotVehiculoKilometrajeActual = AV9item.gxTpr_Otvehiculokilometrajeactual;
            n232SSotVehiculoKilometrajeActual = false;
            A233SSotTipoCargo = AV9item.gxTpr_Ottipocargo;
            n233SSotTipoCargo = false;
            A234SSotMontoManoObra = AV9item.gxTpr_Otmontomanoobra;
            n234SSotMontoManoObra = false;
            A235SSotMontoManoObraDyp = AV9item.gxTpr_Otmontomanoobradyp;
            n235SSotMontoManoObraDyp = false;
            A236SSotMontoRepuestos = AV9item.gxTpr_Otmontorepuestos;
            n236SSotMontoRepuestos = false;
            A237SSotMontoLubricantes = AV9item.gxTpr_Otmontolubricantes;
            n237SSotMontoLubricantes = false;
            A238SSotMontoTrabajosTerceros = AV9item.gxTpr_Otmontotrabajosterceros;
            n238SSotMontoTrabajosTerceros = false;
            A239SSotMontoMateriales = AV9item.gxTpr_Otmontomateriales;
            n239SSotMontoMateriales = false;
            A240SSotMontoDescuentos = AV9item.gxTpr_Otmontodescuentos;
            n240SSotMontoDescuentos = false;
            A241SSotMontoOtros = AV9item.gxTpr_Otmontootros;
            n241SSotMontoOtros = false;
            A242SSotMontoTotal = AV9item.gxTpr_Otmontototal;
            n242SSotMontoTotal = false;
            A243SSotHorasVendidas = AV9item.gxTpr_Othorasvendidas;
            n243SSotHorasVendidas = false;
            A244SSotClienteRut = AV9item.gxTpr_Otclienterut;
            n244SSotClienteRut = false;
            A245SSotClienteRutDigVer = AV9item.gxTpr_Otclienterutdigver;
            n245SSotClienteRutDigVer = false;
            A246SSotClienteRazonSocial = AV9item.gxTpr_Otclienterazonsocial;
            n246SSotClienteRazonSocial = false;
            A266SSotClienteCodigo_Extranjero = AV9item.gxTpr_Otclientecodigo_extranjero;
            n266SSotClienteCodigo_Extranjero = false;
            A247SSotClientePaterno = AV9item.gxTpr_Otclientepaterno;
            n247SSotClientePaterno = false;
            A248SSotClienteMaterno = AV9item.gxTpr_Otclientematerno;
            n248SSotClienteMaterno = false;
            A249SSotClienteNombres = AV9item.gxTpr_Otclientenombres;
            n249SSotClienteNombres = false;
            A250SSotClienteSexo = AV9item.gxTpr_Otclientesexo;
            n250SSotClienteSexo = false;
            A251SSotClienteGiro = AV9item.gxTpr_Otclientegiro;
            n251SSotClienteGiro = false;
            A252SSotClienteMail = AV9item.gxTpr_Otclientemail;
            n252SSotClienteMail = false;
            A253SSotClienteFechaNacimiento = AV9item.gxTpr_Otclientefechanacimiento;
            n253SSotClienteFechaNacimiento = false;
            // The client comuna id is not taken from the item. It is always written as 0 and
            // flagged non-null, while the comuna name still comes from the item.
            A254SSotClienteComunaId = 0;
            n254SSotClienteComunaId = false;
            A255SSotClienteComuna = AV9item.gxTpr_Otclientecomuna;
            n255SSotClienteComuna = false;
            A256SSotClienteCiudadId = AV9item.gxTpr_Otclienteciudadid;
            n256SSotClienteCiudadId = false;
            A257SSotClienteCiudad = AV9item.gxTpr_Otclienteciudad;
            n257SSotClienteCiudad = false;
            A258SSotClienteDireccion = AV9item.gxTpr_Otclientedireccion;
            n258SSotClienteDireccion = false;
            A259SSotClienteFonoComercial = AV9item.gxTpr_Otclientefonocomercial;
            n259SSotClienteFonoComercial = false;
            A260SSotClienteFonoParticular = AV9item.gxTpr_Otclientefonoparticular;
            n260SSotClienteFonoParticular = false;
            A261SSotClienteFonoCelular = AV9item.gxTpr_Otclientefonocelular;
            n261SSotClienteFonoCelular = false;
            A262SSotContactoPaterno = AV9item.gxTpr_Otcontactopaterno;
            n262SSotContactoPaterno = false;
            A263SSotContactoMaterno = AV9item.gxTpr_Otcontactomaterno;
            n263SSotContactoMaterno = false;
            // The contact first names come from the item's Vtacontactonombres property, unlike the
            // neighbouring contact fields, which use Ot-prefixed properties.
            A264SSotContactoNombres = AV9item.gxTpr_Vtacontactonombres;
            n264SSotContactoNombres = false;
            A265SSotContactoFono = AV9item.gxTpr_Otcontactofono;
            n265SSotContactoFono = false;
            A267SSotReversaTipoDocumento = AV9item.gxTpr_Otreversatipodocumento;
            n267SSotReversaTipoDocumento = false;
            A268SSotReversaNumeroDocumento = AV9item.gxTpr_Otreversanumerodocumento;
            n268SSotReversaNumeroDocumento = false;
            A269SSotTipoDocumento = AV9item.gxTpr_Ottipodocumento;
            n269SSotTipoDocumento = false;
            A270SSotReversaFechaDocumento = AV9item.gxTpr_Otreversafechadocumento;
            n270SSotReversaFechaDocumento = false;
            A271SSotNumeroDocumento = AV9item.gxTpr_Otnumerodocumento;
            n271SSotNumeroDocumento = false;
            A272SSotFechaDocumento = AV9item.gxTpr_Otfechadocumento;
            n272SSotFechaDocumento = false;
            A273SSSeccionBase = AV9item.gxTpr_Seccionbase;
            n273SSSeccionBase = false;
            A274SSTipoFacturacion = AV9item.gxTpr_Tipofacturacion;
            n274SSTipoFacturacion = false;
            A275SSotMontoDeducible = AV9item.gxTpr_Otmontodeducible;
            n275SSotMontoDeducible = false;
            A276SSotMontoInsumos = AV9item.gxTpr_Otmontoinsumos;
            n276SSotMontoInsumos = false;
            A277SSotMontoSeguro = AV9item.gxTpr_Otmontoseguro;
            n277SSotMontoSeguro = false;
            // Every row is written with Homologado set to 0.
            A982SSot_Homologado = 0;
            n982SSot_Homologado = false;
            // The load date and time come from Gx_date and Gx_time, which initialize captures once
            // per call. All rows in one call therefore share the same load timestamp.
            A1179SSotCargaFecha = Gx_date;
            n1179SSotCargaFecha = false;
            A1180SSotCargaHora = Gx_time;
            n1180SSotCargaHora = false;
            /* Using cursor P004C3 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A17SSotSucursalId, A16SSotRecordId, n214SSotNumero, A214SSotNumero, n215SSotEmpresaId, A215SSotEmpresaId, n216SSotEmpresa, A216SSotEmpresa, n217SSotSucursal, A217SSotSucursal, n218SSotSucursalComuna, A218SSotSucursalComuna, n219SSotMarca, A219SSotMarca, n220SSotModelo, A220SSotModelo, n221SSotVersion, A221SSotVersion, n222SSotColor, A222SSotColor, n223SSotAG3o, A223SSotAG3o, n224SSotFechaIngresoTaller, A224SSotFechaIngresoTaller, n225SSotRecepcionista, A225SSotRecepcionista, n226SSotRecepcionistaPaterno, A226SSotRecepcionistaPaterno, n227SSotRecepcionistaMaterno, A227SSotRecepcionistaMaterno, n228SSotRecepcionistaNombres, A228SSotRecepcionistaNombres, n229SSotNumero_Vin, A229SSotNumero_Vin, n230SSotNumero_Motor, A230SSotNumero_Motor, n231SSotVehiculoPatente, A231SSotVehiculoPatente, n232SSotVehiculoKilometrajeActual, A232SSotVehiculoKilometrajeActual, n233SSotTipoCargo, A233SSotTipoCargo, n234SSotMontoManoObra, A234SSotMontoManoObra, n235SSotMontoManoObraDyp, A235SSotMontoManoObraDyp, n236SSotMontoRepuestos, A236SSotMontoRepuestos, n237SSotMontoLubricantes, A237SSotMontoLubricantes, n238SSotMontoTrabajosTerceros, A238SSotMontoTrabajosTerceros, n239SSotMontoMateriales, A239SSotMontoMateriales, n240SSotMontoDescuentos, A240SSotMontoDescuentos, n241SSotMontoOtros, A241SSotMontoOtros, n242SSotMontoTotal, A242SSotMontoTotal, n243SSotHorasVendidas, A243SSotHorasVendidas, n244SSotClienteRut, A244SSotClienteRut, n245SSotClienteRutDigVer, A245SSotClienteRutDigVer, n246SSotClienteRazonSocial, A246SSotClienteRazonSocial, n247SSotClientePaterno, A247SSotClientePaterno, n248SSotClienteMaterno, A248SSotClienteMaterno, n249SSotClienteNombres, A249SSotClienteNombres, n266SSotClienteCodigo_Extranjero, A266SSotClienteCodigo_Extranjero, n250SSotClienteSexo, A250SSotClienteSexo, n251SSotClienteGiro, A251SSotClienteGiro, n252SSotClienteMail, A252SSotClienteMail, n253SSotClienteFechaNacimiento, A253SSotClienteFechaNacimiento, n254SSotClienteComunaId, A254SSotClienteComunaId, n255SSotClienteComuna, A255SSotClienteComuna, n256SSotClienteCiudadId, A256SSotClienteCiudadId, n257SSotClienteCiudad, A257SSotClienteCiudad, n258SSotClienteDireccion, A258SSotClienteDireccion, n259SSotClienteFonoComercial, A259SSotClienteFonoComercial, n260SSotClienteFonoParticular, A260SSotClienteFonoParticular, n261SSotClienteFonoCelular, A261SSotClienteFonoCelular, n262SSotContactoPaterno, A262SSotContactoPaterno, n263SSotContactoMaterno, A263SSotContactoMaterno, n264SSotContactoNombres, A264SSotContactoNombres, n265SSotContactoFono, A265SSotContactoFono, n267SSotReversaTipoDocumento, A267SSotReversaTipoDocumento, n268SSotReversaNumeroDocumento, A268SSotReversaNumeroDocumento, n269SSotTipoDocumento, A269SSotTipoDocumento, n270SSotReversaFechaDocumento, A270SSotReversaFechaDocumento, n271SSotNumeroDocumento, A271SSotNumeroDocumento, n272SSotFechaDocumento, A272SSotFechaDocumento, n273SSSeccionBase, A273SSSeccionBase, n274SSTipoFacturacion, A274SSTipoFacturacion, n275SSotMontoDeducible, A275SSotMontoDeducible, n276SSotMontoInsumos, A276SSotMontoInsumos, n277SSotMontoSeguro, A277SSotMontoSeguro, n982SSot_Homologado, A982SSot_Homologado, n1179SSotCargaFecha, A1179SSotCargaFecha, n1180SSotCargaHora, A1180SSotCargaHora});
            // The cursor is closed right after each execution, so it can be reopened on the next
            // iteration. It also leaves nothing open for CloseOpenCursors.
            pr_default.close(0);
            // Tells the default store's smart cache that JsonServiceSales has changed. This is
            // signalled after every row, whatever the status.
            dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSales");
            // A status of 1 from cursor 0 is reported as the GXM_noupdate message. The loop does
            // not stop on it, and each iteration overwrites Gx_err and Gx_emsg, so after the loop
            // they reflect only the last item.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Advancing the index last keeps the while condition in step with the 1-based Item
            // access above.
            AV17GXV1 = (int)(AV17GXV1+1);
         }
         // cleanup is reached only when every iteration completes. An exception in the loop leaves
         // this method before the commit.
         cleanup();
      }

      /// <summary>
      /// Finishes a run: commits the data stores, closes cursors, closes connections only for a
      /// standalone instance, and then exits through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         // The commit happens once, after all items, so rows from the whole collection are
         // committed together rather than one by one.
         context.CommitDataStores( "pintegration_service_sales_ap",pr_default);
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context. A nested call
         // must leave the caller's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has nothing to close here, because cursor 0 is closed after each execution inside the
      /// loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field before a run, so values from a previous call on the same instance do
      /// not carry over. It then builds pr_default and captures the timestamp used for all rows.
      /// </summary>
      public override void initialize( )
      {
         AV9item = new SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem(context);
         AV13SSotRecordId = "";
         AV14SSotNumero = "";
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A16SSotRecordId = "";
         A214SSotNumero = "";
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
         A266SSotClienteCodigo_Extranjero = "";
         A247SSotClientePaterno = "";
         A248SSotClienteMaterno = "";
         A249SSotClienteNombres = "";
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
         A272SSotFechaDocumento = DateTime.MinValue;
         A273SSSeccionBase = "";
         A274SSTipoFacturacion = "";
         A1179SSotCargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1180SSotCargaHora = "";
         Gx_time = "";
         Gx_emsg = "";
         // The provider wraps a pintegration_service_sales_ap__default instance with an empty
         // result buffer. Cursor 0 used in the loop is addressed through it.
         pr_default = new DataStoreProvider(context, new pintegration_service_sales_ap__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // The time and date are read here, at initialization, rather than per row. This is why
         // every row in one call gets the same load time.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // Clears the error state, so a call with an empty collection finishes with Gx_err equal
         // to 0.
         context.Gx_err = 0;
      }

      private short A982SSot_Homologado ;
      /// <summary>
      /// 1-based position in AV12Integration_Service_Sales_AP for the current item.
      /// </summary>
      private int AV17GXV1 ;
      private int GX_INS21 ;
      private long A215SSotEmpresaId ;
      private long A17SSotSucursalId ;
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
      /// Country and group inputs, copied into A1tbCountry and A2VELRANEXGrupoID for every row.
      /// </summary>
      private string AV11tbcountry ;
      private string AV10VELRANEXGrupoID ;
      /// <summary>
      /// Trimmed string forms of the item's numeric record id and order number, rebuilt on each
      /// iteration.
      /// </summary>
      private string AV13SSotRecordId ;
      private string AV14SSotNumero ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A16SSotRecordId ;
      private string A214SSotNumero ;
      /// <summary>
      /// Load time as text, copied from Gx_time for each row.
      /// </summary>
      private string A1180SSotCargaHora ;
      /// <summary>
      /// Current time captured in initialize and shared by all rows of the call.
      /// </summary>
      private string Gx_time ;
      /// <summary>
      /// Message for the last cursor status: GXM_noupdate when the status is 1, otherwise empty.
      /// </summary>
      private string Gx_emsg ;
      private DateTime A224SSotFechaIngresoTaller ;
      private DateTime A253SSotClienteFechaNacimiento ;
      private DateTime A270SSotReversaFechaDocumento ;
      private DateTime A272SSotFechaDocumento ;
      private DateTime A1179SSotCargaFecha ;
      /// <summary>
      /// Current date captured in initialize and used as the load date of every row.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Null indicators that are sent alongside each optional column value. The loop sets all of
      /// them to false before every cursor call.
      /// </summary>
      private bool n214SSotNumero ;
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
      private bool n266SSotClienteCodigo_Extranjero ;
      private bool n247SSotClientePaterno ;
      private bool n248SSotClienteMaterno ;
      private bool n249SSotClienteNombres ;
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
      private string A266SSotClienteCodigo_Extranjero ;
      private string A247SSotClientePaterno ;
      private string A248SSotClienteMaterno ;
      private string A249SSotClienteNombres ;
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
      /// Named data store handles looked up from the context in both constructors.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Argument holders. aP2_Integration_Service_Sales_AP is the field that executeUdp passes on
      /// to execute.
      /// </summary>
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> aP2_Integration_Service_Sales_AP ;
      /// <summary>
      /// Provider for the default data store. It is created in initialize and used for cursor 0 and
      /// for the commit in cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Collection of items to be written. It is read in order by executePrivate and handed back
      /// to the caller unchanged.
      /// </summary>
      private GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> AV12Integration_Service_Sales_AP ;
      /// <summary>
      /// Item currently being mapped, replaced on each iteration by the collection element at
      /// AV17GXV1.
      /// </summary>
      private SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem AV9item ;
   }

}
