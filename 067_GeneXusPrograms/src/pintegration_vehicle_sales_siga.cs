/*
 * Loads a batch of vehicle sale records into the JsonVehicleSales table. The caller passes a
 * country code, a group id and an SdtSIGA_Vehicle_Sales object. executePrivate walks the object's
 * Data collection and copies every field of each item into the A-prefixed attribute fields. It
 * sends five date-time values through pconvertirfecha, stamps a load date, time and a zero
 * Homologado value, then runs the single INSERT cursor defined in
 * pintegration_vehicle_sales_siga__default. cleanup commits once for the whole batch, and
 * initialize must run first because it builds the data store provider and captures the load
 * timestamp.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   /// <summary>
   /// One instance carries the whole run in its fields: the input parameters, the row being built,
   /// the date buffer and the cursor provider. Calls on the same instance therefore share all of
   /// this state.
   /// </summary>
   public class pintegration_vehicle_sales_siga : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates a fresh context, loads its data stores and marks the
      /// instance as main, so cleanup later closes the connections this context opened.
      /// </summary>
      public pintegration_vehicle_sales_siga( )
      {
         context = new  GeneXus.Application.GxContext(  ) ;
         // Data stores have to be loaded into the new context before the GetDataStore lookups
         // below can find them by name.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);

         dsSytaVia = this.context.GetDataStore("SytaVia");
         dsAzure = this.context.GetDataStore("Azure");
         dsActa = this.context.GetDataStore("Acta");
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         // The theme is set only on the context created here; the other constructor leaves the
         // caller's theme untouched.
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Constructor for calls from another GeneXus object. It reuses the caller's context and
      /// leaves IsMain false, so cleanup commits but does not close the caller's connections.
      /// </summary>
      public pintegration_vehicle_sales_siga( IGxContext context )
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
      /// Synchronous entry point. The ref arguments are copied into fields, initialize resets state
      /// and builds the provider, executePrivate inserts the rows, and the fields are copied back.
      /// The shown code only reads the sales object, so the caller gets the same reference back.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref SdtSIGA_Vehicle_Sales aP2_SIGA_Vehicle_Sales )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12SIGA_Vehicle_Sales = aP2_SIGA_Vehicle_Sales;
         // initialize must come before executePrivate; without it pr_default would not exist and
         // the load date and time would not be set.
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_SIGA_Vehicle_Sales=this.AV12SIGA_Vehicle_Sales;
      }

      /// <summary>
      /// Function-style wrapper. It runs execute and returns whatever AV12SIGA_Vehicle_Sales holds
      /// afterwards. The third argument it forwards is this instance's aP2_SIGA_Vehicle_Sales
      /// field.
      /// </summary>
      public SdtSIGA_Vehicle_Sales executeUdp( ref string aP0_tbcountry ,
                                               ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_SIGA_Vehicle_Sales);
         return AV12SIGA_Vehicle_Sales ;
      }

      /// <summary>
      /// Asynchronous variant. It builds a separate instance with its own context, copies the three
      /// arguments into it and initializes it. It then hands that instance to Submit, which runs
      /// executePrivateCatch with the instance as its state object.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref SdtSIGA_Vehicle_Sales aP2_SIGA_Vehicle_Sales )
      {
         pintegration_vehicle_sales_siga objpintegration_vehicle_sales_siga;
         objpintegration_vehicle_sales_siga = new pintegration_vehicle_sales_siga();
         objpintegration_vehicle_sales_siga.AV11tbcountry = aP0_tbcountry;
         objpintegration_vehicle_sales_siga.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_vehicle_sales_siga.AV12SIGA_Vehicle_Sales = aP2_SIGA_Vehicle_Sales;
         // Takes configuration from the submitting context into the new instance's context before
         // initialize builds the provider, so the provider is created on the configured context.
         objpintegration_vehicle_sales_siga.context.SetSubmitInitialConfig(context);
         objpintegration_vehicle_sales_siga.initialize();
         // executePrivate does not call initialize itself, so the new instance must already be
         // initialized when Submit starts it.
         Submit( executePrivateCatch,objpintegration_vehicle_sales_siga);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_SIGA_Vehicle_Sales=this.AV12SIGA_Vehicle_Sales;
      }

      /// <summary>
      /// Thread body for executeSubmit. Any exception from executePrivate is written to the event
      /// log under the "Design" source and then rethrown with throw, which keeps the original stack
      /// trace. On that path cleanup is never reached, so this procedure commits nothing.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pintegration_vehicle_sales_siga)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Main loop. Items are read by 1-based position, so for a Data collection whose Count is 3
      /// the index AV16GXV1 takes 1, 2 and 3 and the loop stops at 4. An empty collection inserts
      /// nothing but still reaches cleanup and its commit.
      /// </summary>
      void executePrivate( )
      {
         // The item created here is replaced by the collection's item on the first pass, so it
         // only remains when the loop does not run.
         AV9item = new SdtSIGA_Vehicle_Sales_DataItem(context);
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV12SIGA_Vehicle_Sales.gxTpr_Data.Count )
         {
            // The cast assumes every element of Data is an SdtSIGA_Vehicle_Sales_DataItem; any
            // other element type would throw InvalidCastException here.
            AV9item = ((SdtSIGA_Vehicle_Sales_DataItem)AV12SIGA_Vehicle_Sales.gxTpr_Data.Item(AV16GXV1));
            // Country and group id are the same for every row of the batch. Together with the
            // branch id and record id, they fill the four leading INSERT parameters, which carry
            // no null flag.
            A1tbCountry = AV11tbcountry;
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            // The record id is assigned before the branch id here, but the INSERT takes the branch
            // id third and the record id fourth. The parameter array follows the INSERT order, not
            // this assignment order.
            A8VSRecordId = AV9item.gxTpr_Vsrecordid;
            A9VSvtaSucursalId = AV9item.gxTpr_Vsvtasucursalid;
            A99VSvtaEmpresaId = AV9item.gxTpr_Vsvtaempresaid;
            // Each n-prefixed flag is sent just before its value in the INSERT parameter array as
            // that column's null indicator. Setting it to false means the column receives the
            // value as copied, even when that value is zero or an empty string.
            n99VSvtaEmpresaId = false;
            A100VSvtaEmpresa = AV9item.gxTpr_Vsvtaempresa;
            n100VSvtaEmpresa = false;
            A101VSvtaSucursal = AV9item.gxTpr_Vsvtasucursal;
            n101VSvtaSucursal = false;
            A102VSvtaSucursalComuna = AV9item.gxTpr_Vsvtasucursalcomuna;
            n102VSvtaSucursalComuna = false;
            A103VSvtaVendedorId = AV9item.gxTpr_Vsvtavendedorid;
            n103VSvtaVendedorId = false;
            A104VSvtaVendedorPaterno = AV9item.gxTpr_Vsvtavendedorpaterno;
            n104VSvtaVendedorPaterno = false;
            A105VSvtaVendedorMaterno = AV9item.gxTpr_Vsvtavendedormaterno;
            n105VSvtaVendedorMaterno = false;
            A106VSvtaVendedorNombres = AV9item.gxTpr_Vsvtavendedornombres;
            n106VSvtaVendedorNombres = false;
            A107VSvtaNuevoUsado = AV9item.gxTpr_Vsvtanuevousado;
            n107VSvtaNuevoUsado = false;
            A108VSvtaPatente = AV9item.gxTpr_Vsvtapatente;
            n108VSvtaPatente = false;
            A109VSvtaVin = AV9item.gxTpr_Vsvtavin;
            n109VSvtaVin = false;
            A320VSvtaMarcaId = AV9item.gxTpr_Vsvtamarcaid;
            n320VSvtaMarcaId = false;
            A110VSvtaMarca = AV9item.gxTpr_Vsvtamarca;
            n110VSvtaMarca = false;
            A111VSvtaModelo = AV9item.gxTpr_Vsvtamodelo;
            n111VSvtaModelo = false;
            A112VSvtaVersion = AV9item.gxTpr_Vsvtaversion;
            n112VSvtaVersion = false;
            A113VSvtaColor = AV9item.gxTpr_Vsvtacolor;
            n113VSvtaColor = false;
            A114VSvtaBonos = AV9item.gxTpr_Vsvtabonos;
            n114VSvtaBonos = false;
            A115VSvtaPrecioVenta = AV9item.gxTpr_Vsvtaprecioventa;
            n115VSvtaPrecioVenta = false;
            A116VSvtaGastos = AV9item.gxTpr_Vsvtagastos;
            n116VSvtaGastos = false;
            // Dates pass through text. TToC formats the item's date-time with "/" and ":"
            // separators. pconvertirfecha then receives that text, the pattern "DD-MM-YY" and the
            // flag "I", and returns its result in AV13fecha.
            GXt_char1 = context.localUtil.TToC( AV9item.gxTpr_Vsvtafechaentrega, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char3 = "I";
            // pconvertirfecha writes AV13fecha by reference. GXt_char1 to GXt_char3 are scratch
            // strings whose roles change between calls, so the argument position, not the variable
            // name, decides what each one holds.
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
            // AV13fecha is the one buffer shared by all five date conversions, so each result must
            // be copied into its field right after the call, before the next conversion overwrites
            // it.
            A117VSvtaFechaEntrega = AV13fecha;
            n117VSvtaFechaEntrega = false;
            // Same conversion chain as for the delivery date, but here GXt_char3 carries the
            // formatted text and GXt_char1 the flag.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Vsvtafechadocumento, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A118VSvtaFechaDocumento = AV13fecha;
            n118VSvtaFechaDocumento = false;
            A119VSvtaVentaCreditoSw = AV9item.gxTpr_Vsvtaventacreditosw;
            n119VSvtaVentaCreditoSw = false;
            A120VSvtaSeguroSw = AV9item.gxTpr_Vsvtasegurosw;
            n120VSvtaSeguroSw = false;
            A121VSvtaPartePagoMarca = AV9item.gxTpr_Vsvtapartepagomarca;
            n121VSvtaPartePagoMarca = false;
            A122VSvtaPartePagoModelo = AV9item.gxTpr_Vsvtapartepagomodelo;
            n122VSvtaPartePagoModelo = false;
            A123VSvtaPartePagoAgno = AV9item.gxTpr_Vsvtapartepagoagno;
            n123VSvtaPartePagoAgno = false;
            A124VSvtaPartePagoPatente = AV9item.gxTpr_Vsvtapartepagopatente;
            n124VSvtaPartePagoPatente = false;
            A125VSvtaPartePagoValorToma = AV9item.gxTpr_Vsvtapartepagovalortoma;
            n125VSvtaPartePagoValorToma = false;
            A126VSvtaCodigoUnidad = AV9item.gxTpr_Vsvtacodigounidad;
            n126VSvtaCodigoUnidad = false;
            A127VSvtaClienteRut = AV9item.gxTpr_Vsvtaclienterut;
            n127VSvtaClienteRut = false;
            A128VSvtaClienteRutDigVer = AV9item.gxTpr_Vsvtaclienterutdigver;
            n128VSvtaClienteRutDigVer = false;
            A129VSvtaClienteCodigo_Extranjero = AV9item.gxTpr_Vsvtaclientecodigo_extranjero;
            n129VSvtaClienteCodigo_Extranjero = false;
            A130VSvtaClienteRazonSocial = AV9item.gxTpr_Vsvtaclienterazonsocial;
            n130VSvtaClienteRazonSocial = false;
            A131VSvtaClientePaterno = AV9item.gxTpr_Vsvtaclientepaterno;
            n131VSvtaClientePaterno = false;
            A132VSvtaClienteMaterno = AV9item.gxTpr_Vsvtaclientematerno;
            n132VSvtaClienteMaterno = false;
            A133VSvtaClienteNombres = AV9item.gxTpr_Vsvtaclientenombres;
            n133VSvtaClienteNombres = false;
            A134VSvtaClienteSexo = AV9item.gxTpr_Vsvtaclientesexo;
            n134VSvtaClienteSexo = false;
            A135VSvtaClienteGiro = AV9item.gxTpr_Vsvtaclientegiro;
            n135VSvtaClienteGiro = false;
            A136VSvtaClienteMail = AV9item.gxTpr_Vsvtaclientemail;
            n136VSvtaClienteMail = false;
            // The birth date goes through the same text conversion and the same shared AV13fecha
            // buffer.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Vsvtaclientefechanacimiento, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A137VSvtaClienteFechaNacimiento = AV13fecha;
            n137VSvtaClienteFechaNacimiento = false;
            A138VSvtaClienteComunaId = AV9item.gxTpr_Vsvtaclientecomunaid;
            n138VSvtaClienteComunaId = false;
            A139VSvtaClienteComuna = AV9item.gxTpr_Vsvtaclientecomuna;
            n139VSvtaClienteComuna = false;
            A140VSvtaClienteCiudadId = AV9item.gxTpr_Vsvtaclienteciudadid;
            n140VSvtaClienteCiudadId = false;
            A141VSvtaClienteCiudad = AV9item.gxTpr_Vsvtaclienteciudad;
            n141VSvtaClienteCiudad = false;
            A142VSvtaClienteDireccion = AV9item.gxTpr_Vsvtaclientedireccion;
            n142VSvtaClienteDireccion = false;
            A143VSvtaClienteFonoComercial = AV9item.gxTpr_Vsvtaclientefonocomercial;
            n143VSvtaClienteFonoComercial = false;
            A144VSvtaClienteFonoParticular = AV9item.gxTpr_Vsvtaclientefonoparticular;
            n144VSvtaClienteFonoParticular = false;
            A145VSvtaClienteFonoCelular = AV9item.gxTpr_Vsvtaclientefonocelular;
            n145VSvtaClienteFonoCelular = false;
            A146VSvtaContactoPaterno = AV9item.gxTpr_Vsvtacontactopaterno;
            n146VSvtaContactoPaterno = false;
            A147VSvtaContactoMaterno = AV9item.gxTpr_Vsvtacontactomaterno;
            n147VSvtaContactoMaterno = false;
            A148VSvtaContactoNombres = AV9item.gxTpr_Vsvtacontactonombres;
            n148VSvtaContactoNombres = false;
            A149VSvtaContactoFono = AV9item.gxTpr_Vsvtacontactofono;
            n149VSvtaContactoFono = false;
            A150VSvtaNotaVenta = AV9item.gxTpr_Vsvtanotaventa;
            n150VSvtaNotaVenta = false;
            // Send-process date, converted like the other dates; the argument roles match the
            // previous call.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Vsvtaprocesofechaenvio, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A151VSvtaProcesoFechaEnvio = AV13fecha;
            n151VSvtaProcesoFechaEnvio = false;
            A152VSvtaReservaTipoDocumento = AV9item.gxTpr_Vsvtareservatipodocumento;
            n152VSvtaReservaTipoDocumento = false;
            A153VSvtaReservaNumeroDocumento = AV9item.gxTpr_Vsvtareservanumerodocumento;
            n153VSvtaReservaNumeroDocumento = false;
            // Last of the five conversions; the item property is read as
            // Vsvtareversafechadocumento and its result is stored in the
            // VSvtaReversaFechaDocumento attribute.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Vsvtareversafechadocumento, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A154VSvtaReversaFechaDocumento = AV13fecha;
            n154VSvtaReversaFechaDocumento = false;
            // Load date and time come from Gx_date and Gx_time, which only initialize sets. Every
            // row inserted in one run therefore carries the same timestamp, not the moment of its
            // own insert.
            A1160VSvtaCargaFecha = Gx_date;
            n1160VSvtaCargaFecha = false;
            A1161VSvtaCargaHora = Gx_time;
            n1161VSvtaCargaHora = false;
            // Every inserted row starts with VSvtaHomologado set to 0 and a non-null flag.
            A1168VSvtaHomologado = 0;
            n1168VSvtaHomologado = false;
            /*
               INSERT RECORD ON TABLE JsonVehicleSales

            */
            /* Using cursor P00043 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A9VSvtaSucursalId, A8VSRecordId, n99VSvtaEmpresaId, A99VSvtaEmpresaId, n100VSvtaEmpresa, A100VSvtaEmpresa, n101VSvtaSucursal, A101VSvtaSucursal, n102VSvtaSucursalComuna, A102VSvtaSucursalComuna, n103VSvtaVendedorId, A103VSvtaVendedorId, n104VSvtaVendedorPaterno, A104VSvtaVendedorPaterno, n105VSvtaVendedorMaterno, A105VSvtaVendedorMaterno, n106VSvtaVendedorNombres, A106VSvtaVendedorNombres, n107VSvtaNuevoUsado, A107VSvtaNuevoUsado, n108VSvtaPatente, A108VSvtaPatente, n109VSvtaVin, A109VSvtaVin, n320VSvtaMarcaId, A320VSvtaMarcaId, n110VSvtaMarca, A110VSvtaMarca, n111VSvtaModelo, A111VSvtaModelo, n112VSvtaVersion, A112VSvtaVersion, n113VSvtaColor, A113VSvtaColor, n114VSvtaBonos, A114VSvtaBonos, n115VSvtaPrecioVenta, A115VSvtaPrecioVenta, n116VSvtaGastos, A116VSvtaGastos, n117VSvtaFechaEntrega, A117VSvtaFechaEntrega, n118VSvtaFechaDocumento, A118VSvtaFechaDocumento, n119VSvtaVentaCreditoSw, A119VSvtaVentaCreditoSw, n120VSvtaSeguroSw, A120VSvtaSeguroSw, n121VSvtaPartePagoMarca, A121VSvtaPartePagoMarca, n122VSvtaPartePagoModelo, A122VSvtaPartePagoModelo, n123VSvtaPartePagoAgno, A123VSvtaPartePagoAgno, n124VSvtaPartePagoPatente, A124VSvtaPartePagoPatente, n125VSvtaPartePagoValorToma, A125VSvtaPartePagoValorToma, n126VSvtaCodigoUnidad, A126VSvtaCodigoUnidad, n127VSvtaClienteRut, A127VSvtaClienteRut, n128VSvtaClienteRutDigVer, A128VSvtaClienteRutDigVer, n129VSvtaClienteCodigo_Extranjero, A129VSvtaClienteCodigo_Extranjero, n130VSvtaClienteRazonSocial, A130VSvtaClienteRazonSocial, n131VSvtaClientePaterno, A131VSvtaClientePaterno, n132VSvtaClienteMaterno, A132VSvtaClienteMaterno, n133VSvtaClienteNombres, A133VSvtaClienteNombres, n134VSvtaClienteSexo, A134VSvtaClienteSexo, n135VSvtaClienteGiro, A135VSvtaClienteGiro, n136VSvtaClienteMail, A136VSvtaClienteMail, n137VSvtaClienteFechaNacimiento, A137VSvtaClienteFechaNacimiento, n138VSvtaClienteComunaId, A138VSvtaClienteComunaId, n139VSvtaClienteComuna, A139VSvtaClienteComuna, n140VSvtaClienteCiudadId, A140VSvtaClienteCiudadId, n141VSvtaClienteCiudad, A141VSvtaClienteCiudad, n142VSvtaClienteDireccion, A142VSvtaClienteDireccion, n143VSvtaClienteFonoComercial, A143VSvtaClienteFonoComercial, n144VSvtaClienteFonoParticular, A144VSvtaClienteFonoParticular, n145VSvtaClienteFonoCelular, A145VSvtaClienteFonoCelular, n146VSvtaContactoPaterno, A146VSvtaContactoPaterno, n147VSvtaContactoMaterno, A147VSvtaContactoMaterno, n148VSvtaContactoNombres, A148VSvtaContactoNombres, n149VSvtaContactoFono, A149VSvtaContactoFono, n150VSvtaNotaVenta, A150VSvtaNotaVenta, n151VSvtaProcesoFechaEnvio, A151VSvtaProcesoFechaEnvio, n152VSvtaReservaTipoDocumento, A152VSvtaReservaTipoDocumento, n153VSvtaReservaNumeroDocumento, A153VSvtaReservaNumeroDocumento, n154VSvtaReversaFechaDocumento, A154VSvtaReversaFechaDocumento, n1160VSvtaCargaFecha, A1160VSvtaCargaFecha, n1161VSvtaCargaHora, A1161VSvtaCargaHora, n1168VSvtaHomologado, A1168VSvtaHomologado});
            // Cursor 0 is the INSERT defined in the helper class. Adding or removing a column
            // means changing the INSERT text, the ParDef list and the argument array above
            // together, in the same order, with the null flag before the value for each nullable
            // column. The cursor is closed right after each insert, so no cursor stays open
            // between items.
            pr_default.close(0);
            // Marks JsonVehicleSales as updated in the Default store's smart cache after every
            // insert attempt, whatever its status, so cached query results for that table are not
            // reused as current.
            dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleSales") ;
            // A cursor status of 1 is turned into Gx_err 1 with the GXM_noupdate message, and any
            // other status clears both. The loop goes on after a failed row and each pass
            // overwrites these values, so after the loop they describe only the last item.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Advances the 1-based index; the loop condition reads Count again on every pass.
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         /* End For */
         cleanup();
      }

      /// <summary>
      /// Reached only at the normal end of executePrivate. It commits pending work on pr_default
      /// under this procedure's name, so all rows of a batch are committed together. Connections
      /// are closed only when this instance created its own context, and ExitApp is called last.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pintegration_vehicle_sales_siga",pr_default);
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Has no body; the INSERT cursor is already closed right after each use inside the loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every attribute to an empty string or DateTime.MinValue and creates the item
      /// buffer. It builds the data store provider around the helper class and reads the current
      /// date and time that become the load stamp. Both execute and executeSubmit call it before
      /// any row is processed.
      /// </summary>
      public override void initialize( )
      {
         AV9item = new SdtSIGA_Vehicle_Sales_DataItem(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A8VSRecordId = "";
         A100VSvtaEmpresa = "";
         A101VSvtaSucursal = "";
         A102VSvtaSucursalComuna = "";
         A104VSvtaVendedorPaterno = "";
         A105VSvtaVendedorMaterno = "";
         A106VSvtaVendedorNombres = "";
         A107VSvtaNuevoUsado = "";
         A108VSvtaPatente = "";
         A109VSvtaVin = "";
         A320VSvtaMarcaId = "";
         A110VSvtaMarca = "";
         A111VSvtaModelo = "";
         A112VSvtaVersion = "";
         A113VSvtaColor = "";
         // DateTime.MinValue serves as the empty date for the conversion buffer and the date
         // attributes until the loop fills them.
         AV13fecha = DateTime.MinValue;
         A117VSvtaFechaEntrega = (DateTime)(DateTime.MinValue);
         A118VSvtaFechaDocumento = (DateTime)(DateTime.MinValue);
         A121VSvtaPartePagoMarca = "";
         A122VSvtaPartePagoModelo = "";
         A124VSvtaPartePagoPatente = "";
         A126VSvtaCodigoUnidad = "";
         A128VSvtaClienteRutDigVer = "";
         A129VSvtaClienteCodigo_Extranjero = "";
         A130VSvtaClienteRazonSocial = "";
         A131VSvtaClientePaterno = "";
         A132VSvtaClienteMaterno = "";
         A133VSvtaClienteNombres = "";
         A134VSvtaClienteSexo = "";
         A135VSvtaClienteGiro = "";
         A136VSvtaClienteMail = "";
         A137VSvtaClienteFechaNacimiento = DateTime.MinValue;
         A139VSvtaClienteComuna = "";
         A141VSvtaClienteCiudad = "";
         A142VSvtaClienteDireccion = "";
         A143VSvtaClienteFonoComercial = "";
         A144VSvtaClienteFonoParticular = "";
         A145VSvtaClienteFonoCelular = "";
         A146VSvtaContactoPaterno = "";
         A147VSvtaContactoMaterno = "";
         A148VSvtaContactoNombres = "";
         A149VSvtaContactoFono = "";
         A151VSvtaProcesoFechaEnvio = (DateTime)(DateTime.MinValue);
         A152VSvtaReservaTipoDocumento = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         A154VSvtaReversaFechaDocumento = (DateTime)(DateTime.MinValue);
         A1160VSvtaCargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1161VSvtaCargaHora = "";
         Gx_time = "";
         Gx_emsg = "";
         // The provider pairs the helper's cursor list with the nested object array; the single
         // inner array is empty, alongside the single cursor the helper returns.
         pr_default = new DataStoreProvider(context, new pintegration_vehicle_sales_siga__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Date and time are taken once per initialize call, which is what fixes the shared load
         // stamp for the whole batch.
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // Starts the run with no error, so a call with an empty collection ends with Gx_err 0.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Held at 0 for every inserted row and sent as a one-digit Int16 parameter.
      /// </summary>
      private short A1168VSvtaHomologado ;
      /// <summary>
      /// Current 1-based position in the Data collection.
      /// </summary>
      private int AV16GXV1 ;
      private int GX_INS28 ;
      /// <summary>
      /// Numeric attributes are long to match the Int64 INSERT parameters, whose declared digit
      /// counts run from 1 for the two switch flags up to 12 for the amounts.
      /// </summary>
      private long A9VSvtaSucursalId ;
      private long A99VSvtaEmpresaId ;
      private long A103VSvtaVendedorId ;
      private long A114VSvtaBonos ;
      private long A115VSvtaPrecioVenta ;
      private long A116VSvtaGastos ;
      private long A119VSvtaVentaCreditoSw ;
      private long A120VSvtaSeguroSw ;
      private long A123VSvtaPartePagoAgno ;
      private long A125VSvtaPartePagoValorToma ;
      private long A127VSvtaClienteRut ;
      private long A138VSvtaClienteComunaId ;
      private long A140VSvtaClienteCiudadId ;
      private long A150VSvtaNotaVenta ;
      private long A153VSvtaReservaNumeroDocumento ;
      /// <summary>
      /// Input copies of the country and group id; A1tbCountry and A2VELRANEXGrupoID receive them
      /// again for every row.
      /// </summary>
      private string AV11tbcountry ;
      private string AV10VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A8VSRecordId ;
      /// <summary>
      /// Scratch strings for the date conversions, reused with changing roles from one call to the
      /// next.
      /// </summary>
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string A1161VSvtaCargaHora ;
      private string Gx_time ;
      private string Gx_emsg ;
      /// <summary>
      /// Shared output buffer that pconvertirfecha fills for every date field.
      /// </summary>
      private DateTime AV13fecha ;
      private DateTime A117VSvtaFechaEntrega ;
      private DateTime A118VSvtaFechaDocumento ;
      private DateTime A137VSvtaClienteFechaNacimiento ;
      private DateTime A151VSvtaProcesoFechaEnvio ;
      private DateTime A154VSvtaReversaFechaDocumento ;
      private DateTime A1160VSvtaCargaFecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Null indicators for the nullable attributes; the loop sets each of them to false before
      /// the insert.
      /// </summary>
      private bool n99VSvtaEmpresaId ;
      private bool n100VSvtaEmpresa ;
      private bool n101VSvtaSucursal ;
      private bool n102VSvtaSucursalComuna ;
      private bool n103VSvtaVendedorId ;
      private bool n104VSvtaVendedorPaterno ;
      private bool n105VSvtaVendedorMaterno ;
      private bool n106VSvtaVendedorNombres ;
      private bool n107VSvtaNuevoUsado ;
      private bool n108VSvtaPatente ;
      private bool n109VSvtaVin ;
      private bool n320VSvtaMarcaId ;
      private bool n110VSvtaMarca ;
      private bool n111VSvtaModelo ;
      private bool n112VSvtaVersion ;
      private bool n113VSvtaColor ;
      private bool n114VSvtaBonos ;
      private bool n115VSvtaPrecioVenta ;
      private bool n116VSvtaGastos ;
      private bool n117VSvtaFechaEntrega ;
      private bool n118VSvtaFechaDocumento ;
      private bool n119VSvtaVentaCreditoSw ;
      private bool n120VSvtaSeguroSw ;
      private bool n121VSvtaPartePagoMarca ;
      private bool n122VSvtaPartePagoModelo ;
      private bool n123VSvtaPartePagoAgno ;
      private bool n124VSvtaPartePagoPatente ;
      private bool n125VSvtaPartePagoValorToma ;
      private bool n126VSvtaCodigoUnidad ;
      private bool n127VSvtaClienteRut ;
      private bool n128VSvtaClienteRutDigVer ;
      private bool n129VSvtaClienteCodigo_Extranjero ;
      private bool n130VSvtaClienteRazonSocial ;
      private bool n131VSvtaClientePaterno ;
      private bool n132VSvtaClienteMaterno ;
      private bool n133VSvtaClienteNombres ;
      private bool n134VSvtaClienteSexo ;
      private bool n135VSvtaClienteGiro ;
      private bool n136VSvtaClienteMail ;
      private bool n137VSvtaClienteFechaNacimiento ;
      private bool n138VSvtaClienteComunaId ;
      private bool n139VSvtaClienteComuna ;
      private bool n140VSvtaClienteCiudadId ;
      private bool n141VSvtaClienteCiudad ;
      private bool n142VSvtaClienteDireccion ;
      private bool n143VSvtaClienteFonoComercial ;
      private bool n144VSvtaClienteFonoParticular ;
      private bool n145VSvtaClienteFonoCelular ;
      private bool n146VSvtaContactoPaterno ;
      private bool n147VSvtaContactoMaterno ;
      private bool n148VSvtaContactoNombres ;
      private bool n149VSvtaContactoFono ;
      private bool n150VSvtaNotaVenta ;
      private bool n151VSvtaProcesoFechaEnvio ;
      private bool n152VSvtaReservaTipoDocumento ;
      private bool n153VSvtaReservaNumeroDocumento ;
      private bool n154VSvtaReversaFechaDocumento ;
      private bool n1160VSvtaCargaFecha ;
      private bool n1161VSvtaCargaHora ;
      private bool n1168VSvtaHomologado ;
      private string A100VSvtaEmpresa ;
      private string A101VSvtaSucursal ;
      private string A102VSvtaSucursalComuna ;
      private string A104VSvtaVendedorPaterno ;
      private string A105VSvtaVendedorMaterno ;
      private string A106VSvtaVendedorNombres ;
      private string A107VSvtaNuevoUsado ;
      private string A108VSvtaPatente ;
      private string A109VSvtaVin ;
      private string A320VSvtaMarcaId ;
      private string A110VSvtaMarca ;
      private string A111VSvtaModelo ;
      private string A112VSvtaVersion ;
      private string A113VSvtaColor ;
      private string A121VSvtaPartePagoMarca ;
      private string A122VSvtaPartePagoModelo ;
      private string A124VSvtaPartePagoPatente ;
      private string A126VSvtaCodigoUnidad ;
      private string A128VSvtaClienteRutDigVer ;
      private string A129VSvtaClienteCodigo_Extranjero ;
      private string A130VSvtaClienteRazonSocial ;
      private string A131VSvtaClientePaterno ;
      private string A132VSvtaClienteMaterno ;
      private string A133VSvtaClienteNombres ;
      private string A134VSvtaClienteSexo ;
      private string A135VSvtaClienteGiro ;
      private string A136VSvtaClienteMail ;
      private string A139VSvtaClienteComuna ;
      private string A141VSvtaClienteCiudad ;
      private string A142VSvtaClienteDireccion ;
      private string A143VSvtaClienteFonoComercial ;
      private string A144VSvtaClienteFonoParticular ;
      private string A145VSvtaClienteFonoCelular ;
      private string A146VSvtaContactoPaterno ;
      private string A147VSvtaContactoMaterno ;
      private string A148VSvtaContactoNombres ;
      private string A149VSvtaContactoFono ;
      private string A152VSvtaReservaTipoDocumento ;
      /// <summary>
      /// Data store handles looked up by name in both constructors; dsDefault is the one whose
      /// smart cache is told about the inserts.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsSytaVia ;
      private GeneXus.Data.IGxDataStore dsAzure ;
      private GeneXus.Data.IGxDataStore dsActa ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private SdtSIGA_Vehicle_Sales aP2_SIGA_Vehicle_Sales ;
      /// <summary>
      /// Created in initialize and used for the insert, its status check and the commit in cleanup.
      /// </summary>
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// The batch being loaded; executePrivate reads only its Data collection.
      /// </summary>
      private SdtSIGA_Vehicle_Sales AV12SIGA_Vehicle_Sales ;
      private SdtSIGA_Vehicle_Sales_DataItem AV9item ;
   }

   /// <summary>
   /// Data store helper that holds the single cursor this procedure runs: a parameterized INSERT
   /// into JsonVehicleSales.
   /// </summary>
   public class pintegration_vehicle_sales_siga__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and rebuilt on every getCursors call, so every instance ends up with equal
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns one UpdateCursor over def[0]. Its position 0 is the index that pr_default.execute,
      /// close and getStatus use in the loop.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
     }

     /// <summary>
     /// Declares the INSERT parameters in column order, with types and sizes such as VarChar 2 for
     /// tbCountry, VarChar 3 for VELRANEXGrupoID and VarChar 50 for VSRecordId.
     /// </summary>
     private void cursorDefinitions( )
     {
       Object[] prmP00043;
       // There are 64 parameters. The first four are not nullable and get a bare value; the other
       // 60 are marked Nullable and get a flag and a value each. The argument array in the loop
       // therefore holds 4 + 2 × 60 = 124 entries.
       prmP00043 = new Object[] {
       new ParDef("tbCountry",GXType.VarChar,2,0) ,
       new ParDef("VELRANEXGrupoID",GXType.VarChar,3,0) ,
       new ParDef("VSvtaSucursalId",GXType.Int64,10,0) ,
       new ParDef("VSRecordId",GXType.VarChar,50,0) ,
       new ParDef("VSvtaEmpresaId",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("VSvtaEmpresa",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaSucursal",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaSucursalComuna",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaVendedorId",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("VSvtaVendedorPaterno",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaVendedorMaterno",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaVendedorNombres",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaNuevoUsado",GXType.VarChar,30,0){Nullable=true} ,
       new ParDef("VSvtaPatente",GXType.VarChar,10,0){Nullable=true} ,
       new ParDef("VSvtaVin",GXType.VarChar,20,0){Nullable=true} ,
       new ParDef("VSvtaMarcaId",GXType.VarChar,20,0){Nullable=true} ,
       new ParDef("VSvtaMarca",GXType.VarChar,30,0){Nullable=true} ,
       new ParDef("VSvtaModelo",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaVersion",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaColor",GXType.VarChar,30,0){Nullable=true} ,
       new ParDef("VSvtaBonos",GXType.Int64,12,0){Nullable=true} ,
       new ParDef("VSvtaPrecioVenta",GXType.Int64,12,0){Nullable=true} ,
       new ParDef("VSvtaGastos",GXType.Int64,12,0){Nullable=true} ,
       new ParDef("VSvtaFechaEntrega",GXType.Date,8,0){Nullable=true} ,
       new ParDef("VSvtaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
       new ParDef("VSvtaVentaCreditoSw",GXType.Int64,1,0){Nullable=true} ,
       new ParDef("VSvtaSeguroSw",GXType.Int64,1,0){Nullable=true} ,
       new ParDef("VSvtaPartePagoMarca",GXType.VarChar,30,0){Nullable=true} ,
       new ParDef("VSvtaPartePagoModelo",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaPartePagoAgno",GXType.Int64,4,0){Nullable=true} ,
       new ParDef("VSvtaPartePagoPatente",GXType.VarChar,10,0){Nullable=true} ,
       new ParDef("VSvtaPartePagoValorToma",GXType.Int64,12,0){Nullable=true} ,
       new ParDef("VSvtaCodigoUnidad",GXType.VarChar,30,0){Nullable=true} ,
       new ParDef("VSvtaClienteRut",GXType.Int64,9,0){Nullable=true} ,
       new ParDef("VSvtaClienteRutDigVer",GXType.VarChar,1,0){Nullable=true} ,
       new ParDef("VSvtaClienteCodigo_Extranjero",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaClienteRazonSocial",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaClientePaterno",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaClienteMaterno",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaClienteNombres",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaClienteSexo",GXType.VarChar,1,0){Nullable=true} ,
       new ParDef("VSvtaClienteGiro",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaClienteMail",GXType.VarChar,200,0){Nullable=true} ,
       new ParDef("VSvtaClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
       new ParDef("VSvtaClienteComunaId",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("VSvtaClienteComuna",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaClienteCiudadId",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("VSvtaClienteCiudad",GXType.VarChar,100,0){Nullable=true} ,
       new ParDef("VSvtaClienteDireccion",GXType.VarChar,150,0){Nullable=true} ,
       new ParDef("VSvtaClienteFonoComercial",GXType.VarChar,20,0){Nullable=true} ,
       new ParDef("VSvtaClienteFonoParticular",GXType.VarChar,20,0){Nullable=true} ,
       new ParDef("VSvtaClienteFonoCelular",GXType.VarChar,20,0){Nullable=true} ,
       new ParDef("VSvtaContactoPaterno",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaContactoMaterno",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaContactoNombres",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaContactoFono",GXType.VarChar,20,0){Nullable=true} ,
       new ParDef("VSvtaNotaVenta",GXType.Int64,12,0){Nullable=true} ,
       new ParDef("VSvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
       new ParDef("VSvtaReservaTipoDocumento",GXType.VarChar,50,0){Nullable=true} ,
       new ParDef("VSvtaReservaNumeroDocumento",GXType.Int64,12,0){Nullable=true} ,
       new ParDef("VSvtaReversaFechaDocumento",GXType.Date,8,0){Nullable=true} ,
       new ParDef("VSvtaCargaFecha",GXType.Date,8,0){Nullable=true} ,
       new ParDef("VSvtaCargaHora",GXType.VarChar,4,0){Nullable=true} ,
       new ParDef("VSvtaHomologado",GXType.Int16,1,0){Nullable=true}
       } ;
       // The statement uses positional ? markers, so values bind by position. The 64 columns, the
       // 64 markers and the 64 ParDefs must stay in the same order, and the ParDef names only
       // label the parameters.
       def= new CursorDef[] {
           new CursorDef("P00043", "INSERT INTO JsonVehicleSales(tbCountry, VELRANEXGrupoID, VSvtaSucursalId, VSRecordId, VSvtaEmpresaId, VSvtaEmpresa, VSvtaSucursal, VSvtaSucursalComuna, VSvtaVendedorId, VSvtaVendedorPaterno, VSvtaVendedorMaterno, VSvtaVendedorNombres, VSvtaNuevoUsado, VSvtaPatente, VSvtaVin, VSvtaMarcaId, VSvtaMarca, VSvtaModelo, VSvtaVersion, VSvtaColor, VSvtaBonos, VSvtaPrecioVenta, VSvtaGastos, VSvtaFechaEntrega, VSvtaFechaDocumento, VSvtaVentaCreditoSw, VSvtaSeguroSw, VSvtaPartePagoMarca, VSvtaPartePagoModelo, VSvtaPartePagoAgno, VSvtaPartePagoPatente, VSvtaPartePagoValorToma, VSvtaCodigoUnidad, VSvtaClienteRut, VSvtaClienteRutDigVer, VSvtaClienteCodigo_Extranjero, VSvtaClienteRazonSocial, VSvtaClientePaterno, VSvtaClienteMaterno, VSvtaClienteNombres, VSvtaClienteSexo, VSvtaClienteGiro, VSvtaClienteMail, VSvtaClienteFechaNacimiento, VSvtaClienteComunaId, VSvtaClienteComuna, VSvtaClienteCiudadId, VSvtaClienteCiudad, VSvtaClienteDireccion, VSvtaClienteFonoComercial, VSvtaClienteFonoParticular, VSvtaClienteFonoCelular, VSvtaContactoPaterno, VSvtaContactoMaterno, VSvtaContactoNombres, VSvtaContactoFono, VSvtaNotaVenta, VSvtaProcesoFechaEnvio, VSvtaReservaTipoDocumento, VSvtaReservaNumeroDocumento, VSvtaReversaFechaDocumento, VSvtaCargaFecha, VSvtaCargaHora, VSvtaHomologado) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00043)
       };
     }
  }

}
