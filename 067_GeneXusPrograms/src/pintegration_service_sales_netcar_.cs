/*
 * Holds two pieces of a GeneXus integration program. The first is a data-store helper with a
 * single parameterized INSERT into JsonServiceSales, built once and exposed as an update cursor.
 * The second is a procedure that walks a caller-supplied collection of vehicle stock items. For
 * each item it copies the fields into column variables, turns three date strings into DateTime
 * values, stamps the run's load date and time, and executes cursor 0 of its own data-store
 * provider. The procedure records per-item status, then commits once and releases resources in
 * cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data-store helper for the service-sales insert: getCursors exposes the one cursor definition
   /// and getResults has nothing to read, because the cursor never returns rows.
   /// </summary>
   public class pintegration_service_sales_netcar__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions must exist before the array is built, because def[0] is read right
         // away; cursorDefinitions is a no-op after the first call.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so every instance of the helper shares one cursor array built on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes the build happen once per process; later calls reuse the same
         // CursorDef array.
         if ( def == null )
         {
            Object[] prmP001C2;
            // Sixty-three parameters, in the same order as the VALUES list. The first four have no
            // Nullable flag, so callers pass them as plain values; each later one is Nullable, so
            // its value is supplied with a null indicator.
            prmP001C2 = new Object[] {
            new ParDef("@tbCountry",GXType.NChar,3,0) ,
            new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
            new ParDef("@SSotSucursalId",GXType.Decimal,10,0) ,
            new ParDef("@SSotRecordId",GXType.NChar,30,0) ,
            new ParDef("@SSotNumero",GXType.NChar,10,0){Nullable=true} ,
            new ParDef("@SSotProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSotEmpresaId",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotSucursal",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotMarca",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotModelo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotVersion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotColor",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotAG3o",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotFechaIngresoTaller",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSotRecepcionista",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotRecepcionistaPaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotRecepcionistaMaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotRecepcionistaNombres",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotNumero_Vin",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotNumero_Motor",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotVehiculoPatente",GXType.NVarChar,40,0){Nullable=true} ,
            new ParDef("@SSotVehiculoKilometrajeActual",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotTipoCargo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotMontoManoObra",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotMontoManoObraDyp",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotMontoRepuestos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotMontoLubricantes",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotMontoTrabajosTerceros",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotMontoMateriales",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotMontoDescuentos",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotMontoOtros",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotMontoTotal",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotHorasVendidas",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotClienteRut",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotClienteRutDigVer",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteRazonSocial",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClientePaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteMaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteNombres",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteSexo",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteMail",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSotClienteComunaId",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotClienteCiudad",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteDireccion",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteFonoComercial",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteFonoParticular",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotClienteFonoCelular",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotContactoPaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotContactoMaterno",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotContactoNombres",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotContactoFono",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotReversaTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotReversaNumeroDocumento",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@SSotReversaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSotNumeroDocumento",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@SSotFechaDocumento",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSot_Homologado",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@SSotCargaFecha",GXType.Date,8,0){Nullable=true} ,
            new ParDef("@SSotCargaHora",GXType.NChar,8,0){Nullable=true}
            };
            // The INSERT names 72 columns but binds only the 63 parameters above. The last nine
            // columns get literals: five empty strings and four convert(int, 0) zeros, so every
            // inserted row starts with those values. GX_NOMASK means no error codes are masked for
            // this statement.
            def= new CursorDef[] {
                new CursorDef("P001C2", " INSERT INTO [JsonServiceSales]([tbCountry], [VELRANEXGrupoID], [SSotSucursalId], [SSotRecordId], [SSotNumero], [SSotProcesoFechaEnvio], [SSotEmpresaId], [SSotEmpresa], [SSotSucursal], [SSotSucursalComuna], [SSotMarca], [SSotModelo], [SSotVersion], [SSotColor], [SSotAG3o], [SSotFechaIngresoTaller], [SSotRecepcionista], [SSotRecepcionistaPaterno], [SSotRecepcionistaMaterno], [SSotRecepcionistaNombres], [SSotNumero_Vin], [SSotNumero_Motor], [SSotVehiculoPatente], [SSotVehiculoKilometrajeActual], [SSotTipoCargo], [SSotMontoManoObra], [SSotMontoManoObraDyp], [SSotMontoRepuestos], [SSotMontoLubricantes], [SSotMontoTrabajosTerceros], [SSotMontoMateriales], [SSotMontoDescuentos], [SSotMontoOtros], [SSotMontoTotal], [SSotHorasVendidas], [SSotClienteRut], [SSotClienteRutDigVer], [SSotClienteRazonSocial], [SSotClientePaterno], [SSotClienteMaterno], [SSotClienteNombres], [SSotClienteSexo], [SSotClienteMail], [SSotClienteFechaNacimiento], [SSotClienteComunaId], [SSotClienteCiudad], [SSotClienteDireccion], [SSotClienteFonoComercial], [SSotClienteFonoParticular], [SSotClienteFonoCelular], [SSotContactoPaterno], [SSotContactoMaterno], [SSotContactoNombres], [SSotContactoFono], [SSotReversaTipoDocumento], [SSotReversaNumeroDocumento], [SSotTipoDocumento], [SSotReversaFechaDocumento], [SSotNumeroDocumento], [SSotFechaDocumento], [SSot_Homologado], [SSotCargaFecha], [SSotCargaHora], [SSotClienteCodigo_Extranjero], [SSotClienteGiro], [SSotClienteComuna], [SSotClienteCiudadId], [SSSeccionBase], [SSTipoFacturacion], [SSotMontoDeducible], [SSotMontoInsumos], [SSotMontoSeguro]) VALUES(@tbCountry, @VELRANEXGrupoID, @SSotSucursalId, @SSotRecordId, @SSotNumero, @SSotProcesoFechaEnvio, @SSotEmpresaId, @SSotEmpresa, @SSotSucursal, @SSotSucursalComuna, @SSotMarca, @SSotModelo, @SSotVersion, @SSotColor, @SSotAG3o,  @SSotFechaIngresoTaller, @SSotRecepcionista, @SSotRecepcionistaPaterno, @SSotRecepcionistaMaterno, @SSotRecepcionistaNombres, @SSotNumero_Vin, @SSotNumero_Motor, @SSotVehiculoPatente, @SSotVehiculoKilometrajeActual, @SSotTipoCargo, @SSotMontoManoObra, @SSotMontoManoObraDyp, @SSotMontoRepuestos, @SSotMontoLubricantes, @SSotMontoTrabajosTerceros, @SSotMontoMateriales, @SSotMontoDescuentos, @SSotMontoOtros, @SSotMontoTotal, @SSotHorasVendidas, @SSotClienteRut, @SSotClienteRutDigVer, @SSotClienteRazonSocial, @SSotClientePaterno, @SSotClienteMaterno, @SSotClienteNombres, @SSotClienteSexo, @SSotClienteMail, @SSotClienteFechaNacimiento, @SSotClienteComunaId, @SSotClienteCiudad, @SSotClienteDireccion, @SSotClienteFonoComercial, @SSotClienteFonoParticular, @SSotClienteFonoCelular, @SSotContactoPaterno, @SSotContactoMaterno, @SSotContactoNombres, @SSotContactoFono, @SSotReversaTipoDocumento, @SSotReversaNumeroDocumento, @SSotTipoDocumento, @SSotReversaFechaDocumento, @SSotNumeroDocumento, @SSotFechaDocumento, @SSot_Homologado, @SSotCargaFecha, @SSotCargaHora, '', '', '', convert(int, 0), '', '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK, prmP001C2)
             };
         }
      }

      /// <summary>
      /// Empty on purpose: the only cursor is an UpdateCursor, so there are no result rows to copy
      /// into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

   /// <summary>
   /// Procedure that loads a collection of vehicle stock items into the database one row per item,
   /// then commits and closes.
   /// </summary>
   public class pintegration_stock_vehiclesg : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and loads the data stores itself, so it owns the
      /// connections.
      /// </summary>
      public pintegration_stock_vehiclesg( )
      {
         context = new GxContext( ) ;
         // LoadDataStores must run before the GetDataStore lookups below, which resolve each store
         // by name from this context.
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = this.context.GetDataStore("SytaVia");
         dsAzure = this.context.GetDataStore("Azure");
         dsActa = this.context.GetDataStore("Acta");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         // IsMain true makes cleanup close the connections this instance opened.
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and data stores. IsMain stays false so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pintegration_stock_vehiclesg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = this.context.GetDataStore("SytaVia");
         dsAzure = this.context.GetDataStore("Azure");
         dsActa = this.context.GetDataStore("Acta");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry. The three ref arguments are copied into fields, processed, then copied
      /// back. Because the collection is a reference, date strings rewritten on its items during
      /// the run are visible to the caller.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtIntegration_Stock_VehicleSG_SGItem> aP2_Integration_Stock_VehicleSG )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12Integration_Stock_VehicleSG = aP2_Integration_Stock_VehicleSG;
         // initialize must come before executePrivate: it builds pr_default and takes the date and
         // time used to stamp every row.
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Integration_Stock_VehicleSG=this.AV12Integration_Stock_VehicleSG;
      }

      /// <summary>
      /// Convenience form that returns the collection instead of taking it by ref.
      /// </summary>
      public GXBaseCollection<SdtIntegration_Stock_VehicleSG_SGItem> executeUdp( ref string aP0_tbcountry ,
                                                                                 ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Stock_VehicleSG);
         return AV12Integration_Stock_VehicleSG ;
      }

      /// <summary>
      /// Queued entry: the work runs on a fresh instance rather than on this one.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtIntegration_Stock_VehicleSG_SGItem> aP2_Integration_Stock_VehicleSG )
      {
         pintegration_stock_vehiclesg objpintegration_stock_vehiclesg;
         // The parameterless constructor gives the new instance its own context, so it does not
         // share this one's connections.
         objpintegration_stock_vehiclesg = new pintegration_stock_vehiclesg();
         objpintegration_stock_vehiclesg.AV11tbcountry = aP0_tbcountry;
         objpintegration_stock_vehiclesg.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_stock_vehiclesg.AV12Integration_Stock_VehicleSG = aP2_Integration_Stock_VehicleSG;
         // Copies the submit configuration from the current context into the new instance's
         // context before initialize runs.
         objpintegration_stock_vehiclesg.context.SetSubmitInitialConfig(context);
         objpintegration_stock_vehiclesg.initialize();
         // Submit receives the callback and the new instance; executePrivateCatch casts stateInfo
         // back and runs executePrivate on that instance.
         Submit( executePrivateCatch,objpintegration_stock_vehiclesg);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Integration_Stock_VehicleSG=this.AV12Integration_Stock_VehicleSG;
      }

      /// <summary>
      /// Wrapper used by Submit so any exception is written to the event log before propagating.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pintegration_stock_vehiclesg)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under the "Design" category and then rethrown unchanged with
            // throw, which keeps the stack trace.
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      /// <summary>
      /// Core loop: one insert per collection item, status recorded after each, and a single
      /// cleanup and commit after the last item. An empty collection skips the loop but still
      /// reaches cleanup. A null collection throws at Count before any insert.
      /// </summary>
      void executePrivate( )
      {
         AV9item = new SdtIntegration_Stock_VehicleSG_SGItem(context);
         AV16GXV1 = 1;
         // The collection is 1-based: with 3 items, AV16GXV1 takes the values 1, 2 and 3, and the
         // loop ends when it becomes 4.
         while ( AV16GXV1 <= AV12Integration_Stock_VehicleSG.Count )
         {
            // AV9item now refers to the collection's own element, so later writes to its date
            // properties change the caller's item.
            AV9item = ((SdtIntegration_Stock_VehicleSG_SGItem)AV12Integration_Stock_VehicleSG.Item(AV16GXV1));
            // tbCountry and VELRANEXGrupoID come from the procedure's arguments, not from the
            // item, so every row in one run shares them.
            A1tbCountry = AV11tbcountry;
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            A6SVRecordId = AV9item.gxTpr_Recordid;
            A27SVvehiEmpresaId = AV9item.gxTpr_Vehiempresaid;
            // Each n-prefixed flag is sent just before its value and marks that value as null when
            // true. Every assignment in this loop sets it false, so all columns are written as
            // non-null.
            n27SVvehiEmpresaId = false;
            A26SVvehiEmpresa = AV9item.gxTpr_Vehiempresa;
            n26SVvehiEmpresa = false;
            A7SVvehiSucursalId = AV9item.gxTpr_Vehisucursalid;
            // The branch id has no null flag: like the country, group and record id, it is passed
            // as a plain value.
            A35SVvehiSucursal = AV9item.gxTpr_Vehisucursal;
            n35SVvehiSucursal = false;
            A36SVvehiSucursalComuna = AV9item.gxTpr_Vehisucursalcomuna;
            n36SVvehiSucursalComuna = false;
            A24SVvehiCondicionId = AV9item.gxTpr_Vehicondicionid;
            n24SVvehiCondicionId = false;
            A23SVvehiCondicion = AV9item.gxTpr_Vehicondicion;
            n23SVvehiCondicion = false;
            // Convert.ToBoolean maps the item value to the bool column. For example, a numeric 0
            // gives false and 1 gives true, while a string has to read true or false.
            A31SVvehiNuevo_Usado = Convert.ToBoolean(AV9item.gxTpr_Vehinuevo_usado);
            n31SVvehiNuevo_Usado = false;
            A33SVvehiNumero_VIN = AV9item.gxTpr_Vehinumero_vin;
            n33SVvehiNumero_VIN = false;
            A32SVvehiNumero_Motor = AV9item.gxTpr_Vehinumero_motor;
            n32SVvehiNumero_Motor = false;
            A44SVvehiNumero_Serie = AV9item.gxTpr_Vehinumero_serie;
            n44SVvehiNumero_Serie = false;
            A34SVvehiPlaca_Patente = AV9item.gxTpr_Vehiplaca_patente;
            n34SVvehiPlaca_Patente = false;
            A29SVvehiMarca = AV9item.gxTpr_Vehimarca;
            n29SVvehiMarca = false;
            A30SVvehiModelo = AV9item.gxTpr_Vehimodelo;
            n30SVvehiModelo = false;
            A37SVvehiVersion = AV9item.gxTpr_Vehiversion;
            n37SVvehiVersion = false;
            A21SVvehiCodigo_Interno = AV9item.gxTpr_Vehicodigo_interno;
            n21SVvehiCodigo_Interno = false;
            A22SVvehiColor = AV9item.gxTpr_Vehicolor;
            n22SVvehiColor = false;
            A25SVvehiCosto_Compra = AV9item.gxTpr_Costocompra;
            n25SVvehiCosto_Compra = false;
            A42SVvehiGastos = AV9item.gxTpr_Vehigastos;
            n42SVvehiGastos = false;
            // Narrowed to short: a year such as 2024 fits, while values above 32767 would wrap in
            // C#'s default unchecked context.
            A20SVvehiAgno = (short)(AV9item.gxTpr_Vehianno);
            n20SVvehiAgno = false;
            A28SVvehiEstado = AV9item.gxTpr_Vehiestado;
            n28SVvehiEstado = false;
            A38SVvehiDocumento_Compra = AV9item.gxTpr_Vehidocumento_compra;
            n38SVvehiDocumento_Compra = false;
            A43SVvehiNumero_Documento = AV9item.gxTpr_Vehinumero_documento;
            n43SVvehiNumero_Documento = false;
            // Three date strings follow the same pattern. The string, the format "YYYY-MM-DD" and
            // the mode "I" go into scratch variables, pconvertirfecha fills AV13fecha by
            // reference, and the possibly rewritten string is written back to the item.
            GXt_char1 = AV9item.gxTpr_Vehifecha_documento;
            GXt_char2 = "YYYY-MM-DD";
            GXt_char3 = "I";
            // AV13fecha is shared by all three conversions and is read right after each call,
            // before the next conversion reuses it.
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
            // The string was passed by ref, so whatever the call leaves in GXt_char1 replaces the
            // item's original value.
            AV9item.gxTpr_Vehifecha_documento = GXt_char1;
            A39SVvehiFecha_Documento = AV13fecha;
            n39SVvehiFecha_Documento = false;
            GXt_char3 = AV9item.gxTpr_Vehifecha_ingreso;
            GXt_char2 = "YYYY-MM-DD";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            AV9item.gxTpr_Vehifecha_ingreso = GXt_char3;
            A40SVvehiFecha_Ingreso = AV13fecha;
            n40SVvehiFecha_Ingreso = false;
            GXt_char3 = AV9item.gxTpr_Vtaprocesofechaenvio;
            GXt_char2 = "YYYY-MM-DD";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            AV9item.gxTpr_Vtaprocesofechaenvio = GXt_char3;
            A41SVvehiFechaProceso = AV13fecha;
            n41SVvehiFechaProceso = false;
            // Gx_date and Gx_time are set once in initialize, so every row inserted in one run
            // gets the same load date and time.
            A1164SVVehCargaFecha = Gx_date;
            n1164SVVehCargaFecha = false;
            A1165SVvehCargaHora = Gx_time;
            n1165SVvehCargaHora = false;
            // Each row is inserted with the homologated flag at 0.
            A1170SvvehHomologado = 0;
            n1170SvvehHomologado = false;
            // Runs cursor 0 of the provider built in initialize. The first four values are plain,
            // and every later column is passed as a (null flag, value) pair in the cursor's
            // parameter order.
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A7SVvehiSucursalId, A6SVRecordId, n27SVvehiEmpresaId, A27SVvehiEmpresaId, n26SVvehiEmpresa, A26SVvehiEmpresa, n35SVvehiSucursal, A35SVvehiSucursal, n36SVvehiSucursalComuna, A36SVvehiSucursalComuna, n24SVvehiCondicionId, A24SVvehiCondicionId, n23SVvehiCondicion, A23SVvehiCondicion, n31SVvehiNuevo_Usado, A31SVvehiNuevo_Usado, n33SVvehiNumero_VIN, A33SVvehiNumero_VIN, n32SVvehiNumero_Motor, A32SVvehiNumero_Motor, n34SVvehiPlaca_Patente, A34SVvehiPlaca_Patente, n21SVvehiCodigo_Interno, A21SVvehiCodigo_Interno, n22SVvehiColor, A22SVvehiColor, n29SVvehiMarca, A29SVvehiMarca, n30SVvehiModelo, A30SVvehiModelo, n37SVvehiVersion, A37SVvehiVersion, n20SVvehiAgno, A20SVvehiAgno, n25SVvehiCosto_Compra, A25SVvehiCosto_Compra, n28SVvehiEstado, A28SVvehiEstado, n38SVvehiDocumento_Compra, A38SVvehiDocumento_Compra, n43SVvehiNumero_Documento, A43SVvehiNumero_Documento, n39SVvehiFecha_Documento, A39SVvehiFecha_Documento, n40SVvehiFecha_Ingreso, A40SVvehiFecha_Ingreso, n41SVvehiFechaProceso, A41SVvehiFechaProceso, n42SVvehiGastos, A42SVvehiGastos, n44SVvehiNumero_Serie, A44SVvehiNumero_Serie, n1164SVVehCargaFecha, A1164SVVehCargaFecha, n1165SVvehCargaHora, A1165SVvehCargaHora, n1170SvvehHomologado, A1170SvvehHomologado});
            // Closes the cursor before the status check; the status read below still refers to
            // cursor 0's last execution.
            pr_default.close(0);
            // Marks the cached entry as updated after every insert, whether or not the insert
            // succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("JsonStockVehicle") ;
            // Status 1 is treated as a failed insert. The procedure sets Gx_err to 1 with the
            // GXM_noupdate message instead of throwing, and the loop continues with the next item.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Gx_err and Gx_emsg are overwritten on each pass, so after the loop they describe
            // only the last item.
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         // Reached once after the last item, so all rows of the run are committed in one
         // CommitDataStores call.
         cleanup();
      }

      /// <summary>
      /// Ends the run: it commits, closes cursors, closes connections only for a stand-alone run,
      /// and then exits.
      /// </summary>
      public override void cleanup( )
      {
         // The commit uses the procedure name and pr_default, so it happens after every insert in
         // the loop has been issued.
         context.CommitDataStores("pintegration_stock_vehiclesg",pr_default);
         CloseOpenCursors();
         // Nested runs (IsMain false) skip this step so the caller's shared connections stay
         // usable.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp is the last step; nothing after cleanup in executePrivate depends on further
         // work.
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every column variable to an empty string or DateTime.MinValue, creates the
      /// data-store provider, and takes the run's date and time. It must run before executePrivate
      /// in both execute and executeSubmit.
      /// </summary>
      public override void initialize( )
      {
         AV9item = new SdtIntegration_Stock_VehicleSG_SGItem(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A6SVRecordId = "";
         A26SVvehiEmpresa = "";
         A35SVvehiSucursal = "";
         A36SVvehiSucursalComuna = "";
         A23SVvehiCondicion = "";
         A33SVvehiNumero_VIN = "";
         A32SVvehiNumero_Motor = "";
         A44SVvehiNumero_Serie = "";
         A34SVvehiPlaca_Patente = "";
         A29SVvehiMarca = "";
         A30SVvehiModelo = "";
         A37SVvehiVersion = "";
         A21SVvehiCodigo_Interno = "";
         A22SVvehiColor = "";
         A28SVvehiEstado = "";
         A38SVvehiDocumento_Compra = "";
         AV13fecha = DateTime.MinValue;
         A39SVvehiFecha_Documento = DateTime.MinValue;
         A40SVvehiFecha_Ingreso = DateTime.MinValue;
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         A41SVvehiFechaProceso = DateTime.MinValue;
         A1164SVVehCargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1165SVvehCargaHora = "";
         Gx_time = "";
         Gx_emsg = "";
         // The provider wraps the helper whose cursor 0 executePrivate runs. The empty inner array
         // means it holds no result buffers, since the cursor only writes.
         pr_default = new DataStoreProvider(context, new pintegration_stock_vehiclesg__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // Gx_time and Gx_date are read from the context here, and these values stamp every row of
         // the run.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // Clears any earlier error code, so a later nonzero Gx_err comes only from this run's
         // inserts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Column variables start with A and their null flags with n; AV fields hold arguments and
      /// loop state; GXt_ fields are scratch strings for the date conversions.
      /// </summary>
      private short A20SVvehiAgno ;
      private short A1170SvvehHomologado ;
      private int AV16GXV1 ;
      private int GX_INS26 ;
      private long A27SVvehiEmpresaId ;
      private long A7SVvehiSucursalId ;
      private long A24SVvehiCondicionId ;
      private long A25SVvehiCosto_Compra ;
      private long A42SVvehiGastos ;
      private long A43SVvehiNumero_Documento ;
      private string AV11tbcountry ;
      private string AV10VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A6SVRecordId ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string A1165SVvehCargaHora ;
      private string Gx_time ;
      private string Gx_emsg ;
      private DateTime AV13fecha ;
      private DateTime A39SVvehiFecha_Documento ;
      private DateTime A40SVvehiFecha_Ingreso ;
      private DateTime A41SVvehiFechaProceso ;
      private DateTime A1164SVVehCargaFecha ;
      private DateTime Gx_date ;
      private bool n27SVvehiEmpresaId ;
      private bool n26SVvehiEmpresa ;
      private bool n35SVvehiSucursal ;
      private bool n36SVvehiSucursalComuna ;
      private bool n24SVvehiCondicionId ;
      private bool n23SVvehiCondicion ;
      /// <summary>
      /// Bool column value placed among the null flags; n31SVvehiNuevo_Usado below is its null
      /// flag.
      /// </summary>
      private bool A31SVvehiNuevo_Usado ;
      private bool n31SVvehiNuevo_Usado ;
      private bool n33SVvehiNumero_VIN ;
      private bool n32SVvehiNumero_Motor ;
      private bool n44SVvehiNumero_Serie ;
      private bool n34SVvehiPlaca_Patente ;
      private bool n29SVvehiMarca ;
      private bool n30SVvehiModelo ;
      private bool n37SVvehiVersion ;
      private bool n21SVvehiCodigo_Interno ;
      private bool n22SVvehiColor ;
      private bool n25SVvehiCosto_Compra ;
      private bool n42SVvehiGastos ;
      private bool n20SVvehiAgno ;
      private bool n28SVvehiEstado ;
      private bool n38SVvehiDocumento_Compra ;
      private bool n43SVvehiNumero_Documento ;
      private bool n39SVvehiFecha_Documento ;
      private bool n40SVvehiFecha_Ingreso ;
      private bool n41SVvehiFechaProceso ;
      private bool n1164SVVehCargaFecha ;
      private bool n1165SVvehCargaHora ;
      private bool n1170SvvehHomologado ;
      private string A26SVvehiEmpresa ;
      private string A35SVvehiSucursal ;
      private string A36SVvehiSucursalComuna ;
      private string A23SVvehiCondicion ;
      private string A33SVvehiNumero_VIN ;
      private string A32SVvehiNumero_Motor ;
      private string A44SVvehiNumero_Serie ;
      private string A34SVvehiPlaca_Patente ;
      private string A29SVvehiMarca ;
      private string A30SVvehiModelo ;
      private string A37SVvehiVersion ;
      private string A21SVvehiCodigo_Interno ;
      private string A22SVvehiColor ;
      private string A28SVvehiEstado ;
      private string A38SVvehiDocumento_Compra ;
      /// <summary>
      /// All five stores are resolved by name in both constructors; of these, only dsDefault is
      /// used in this class, to mark the cache as updated.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private GXBaseCollection<SdtIntegration_Stock_VehicleSG_SGItem> aP2_Integration_Stock_VehicleSG ;
      /// <summary>
      /// Created in initialize and used for the per-item insert, the close, the status check and
      /// the final commit.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtIntegration_Stock_VehicleSG_SGItem> AV12Integration_Stock_VehicleSG ;
      private SdtIntegration_Stock_VehicleSG_SGItem AV9item ;
   }

}
