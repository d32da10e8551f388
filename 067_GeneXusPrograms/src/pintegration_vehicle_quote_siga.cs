/*
 * Copies every data item of a vehicle quote collection into the default data store, running one
 * statement per item. Each row is tagged with the country and group id passed in, and with a load
 * date and time captured at initialization. Callers enter through execute, executeUdp or
 * executeSubmit; each path sets the inputs, calls initialize to reset the staging fields and build
 * the data store provider, and then runs executePrivate. executePrivate stages each item's values
 * in the A-prefixed fields with their n-prefixed null flags, converts four timestamps through
 * pconvertirfecha, and runs cursor 0. cleanup then commits, and it closes connections only when
 * the procedure owns its context.
 */
namespace GeneXus.Programs {
   using System;
   using System.Linq;
   using System.Xml.Serialization;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Application;
   /// <summary>
   /// All per-row values live in instance fields, so one instance must not run two executions at
   /// the same time; executeSubmit runs on a separate new instance.
   /// </summary>
   public class pintegration_vehicle_quote_siga : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, and sets IsMain so
      /// that cleanup later closes the connections this instance opened.
      /// </summary>
      public pintegration_vehicle_quote_siga( )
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
      /// Nested entry: shares the caller's context, so IsMain is false and cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public pintegration_vehicle_quote_siga( IGxContext context )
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
      /// Copies the three arguments into fields, resets state, runs the row loop, then writes the
      /// fields back to the ref arguments. The quote object is only read by the loop, so callers
      /// get back the same reference they passed.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref SdtSIGA_Vehicle_Quote aP2_SIGA_Vehicle_Quote )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12SIGA_Vehicle_Quote = aP2_SIGA_Vehicle_Quote;
         // initialize must run before executePrivate because it creates pr_default and captures
         // the load date and time used for every row.
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_SIGA_Vehicle_Quote=this.AV12SIGA_Vehicle_Quote;
      }

      /// <summary>
      /// Returns the quote instead of taking it as a third ref argument; the value returned is
      /// whatever AV12SIGA_Vehicle_Quote holds after execute finishes.
      /// </summary>
      public SdtSIGA_Vehicle_Quote executeUdp( ref string aP0_tbcountry ,
                                               ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_SIGA_Vehicle_Quote);
         return AV12SIGA_Vehicle_Quote ;
      }

      /// <summary>
      /// Runs the procedure through Submit on a new instance that receives copies of the inputs,
      /// with executePrivateCatch as the callback that performs the work.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref SdtSIGA_Vehicle_Quote aP2_SIGA_Vehicle_Quote )
      {
         pintegration_vehicle_quote_siga objpintegration_vehicle_quote_siga;
         objpintegration_vehicle_quote_siga = new pintegration_vehicle_quote_siga();
         objpintegration_vehicle_quote_siga.AV11tbcountry = aP0_tbcountry;
         objpintegration_vehicle_quote_siga.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_vehicle_quote_siga.AV12SIGA_Vehicle_Quote = aP2_SIGA_Vehicle_Quote;
         // The submit configuration taken from this context is applied to the new instance's own
         // context, built by its parameterless constructor, before initialize creates its
         // provider.
         objpintegration_vehicle_quote_siga.context.SetSubmitInitialConfig(context);
         objpintegration_vehicle_quote_siga.initialize();
         Submit( executePrivateCatch,objpintegration_vehicle_quote_siga);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_SIGA_Vehicle_Quote=this.AV12SIGA_Vehicle_Quote;
      }

      /// <summary>
      /// Callback for Submit: any exception from the run is logged under the Design category and
      /// then rethrown, so the failure still propagates after logging.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pintegration_vehicle_quote_siga)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Walks the Data collection by index; for each item it fills the staging fields, runs cursor
      /// 0 once and records a status. Rows are not committed one by one: cleanup commits them
      /// together at the end, and an exception in any row skips that commit.
      /// </summary>
      private void executePrivate( )
      {
         AV9item = new SdtSIGA_Vehicle_Quote_DataItem(context);
         // The collection is read from index 1 up to Count inclusive; an empty collection skips
         // the loop and goes straight to cleanup.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV12SIGA_Vehicle_Quote.gxTpr_Data.Count )
         {
            AV9item = ((SdtSIGA_Vehicle_Quote_DataItem)AV12SIGA_Vehicle_Quote.gxTpr_Data.Item(AV16GXV1));
            // Country and group id come from the arguments and are the same for every row of one
            // call. Together with the record id and branch id below, they are the first four
            // values passed to the cursor.
            A1tbCountry = AV11tbcountry;
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            A4VQRecordId = AV9item.gxTpr_Vqrecordid;
            A5VQvtaSucursalId = AV9item.gxTpr_Vqvtasucursalid;
            A46VQvtaEmpresaId = AV9item.gxTpr_Vqvtaempresaid;
            // Each n-prefixed flag marks whether its column is null; setting it to false sends the
            // value, even when that value is an empty string or zero.
            n46VQvtaEmpresaId = false;
            A45VQvtaEmpresa = AV9item.gxTpr_Vqvtaempresa;
            n45VQvtaEmpresa = false;
            A47VQvtaSucursal = AV9item.gxTpr_Vqvtasucursal;
            n47VQvtaSucursal = false;
            A48VQvtaSucursalComuna = AV9item.gxTpr_Vqvtasucursalcomuna;
            n48VQvtaSucursalComuna = false;
            // The vendor id arrives as text and is parsed with '.' as the decimal separator, then
            // cast to long, which drops any fraction: a text of 1234.7 becomes 1234.
            A49VQvtaVendedorId = (long)(NumberUtil.Val( AV9item.gxTpr_Vqvtavendedorid, "."));
            n49VQvtaVendedorId = false;
            A51VQvtaVendedorPaterno = AV9item.gxTpr_Vqvtavendedorpaterno;
            n51VQvtaVendedorPaterno = false;
            A50VQvtaVendedorMaterno = AV9item.gxTpr_Vqvtavendedormaterno;
            n50VQvtaVendedorMaterno = false;
            A52VQvtaVendedorNombres = AV9item.gxTpr_Vqvtavendedornombres;
            n52VQvtaVendedorNombres = false;
            A53VQvtaNuevoUsado = AV9item.gxTpr_Vqvtanuevousado;
            n53VQvtaNuevoUsado = false;
            A54VQvtaVin = AV9item.gxTpr_Vqvtavin;
            n54VQvtaVin = false;
            A55VQvtaPatente = AV9item.gxTpr_Vqvtapatente;
            n55VQvtaPatente = false;
            // Parsed from text to long in the same way as the vendor id.
            A56VQvtaMarcaId = (long)(NumberUtil.Val( AV9item.gxTpr_Vqvtamarcaid, "."));
            n56VQvtaMarcaId = false;
            A57VQvtaMarca = AV9item.gxTpr_Vqvtamarca;
            n57VQvtaMarca = false;
            A58VQvtaModelo = AV9item.gxTpr_Vqvtamodelo;
            n58VQvtaModelo = false;
            A59VQvtaVersion = AV9item.gxTpr_Vqvtaversion;
            n59VQvtaVersion = false;
            A60VQvtaColor = AV9item.gxTpr_Vqvtacolor;
            n60VQvtaColor = false;
            A61VQvtaPrecioVenta = AV9item.gxTpr_Vqvtaprecioventa;
            n61VQvtaPrecioVenta = false;
            A62VQvtaBonos = AV9item.gxTpr_Vqvtabonos;
            n62VQvtaBonos = false;
            A63VQvtaGastos = AV9item.gxTpr_Vqvtagastos;
            n63VQvtaGastos = false;
            // The document date is rendered to text and passed, with the format text DD-MM-YY and
            // the flag I, to pconvertirfecha, which writes its result into AV13fecha through its
            // first ref argument.
            GXt_char1 = context.localUtil.TToC( AV9item.gxTpr_Vqvtafechadocumento, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char3 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
            // AV13fecha is shared by all four date conversions, so it must be copied into its
            // column field right after each call, before the next conversion overwrites it.
            A64VQvtaFechaDocumento = AV13fecha;
            n64VQvtaFechaDocumento = false;
            // GXt_char1 and GXt_char3 swap roles from here on: GXt_char3 carries the date text and
            // GXt_char1 carries the flag, because the scratch fields are reused.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Vqvtafechaentrega, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A65VQvtaFechaEntrega = AV13fecha;
            n65VQvtaFechaEntrega = false;
            // Boolean switches are stored as text produced by StringUtil.BoolToStr.
            A66VQvtaVentaCreditoSw = StringUtil.BoolToStr( AV9item.gxTpr_Vqvtaventacreditosw);
            n66VQvtaVentaCreditoSw = false;
            A67VQvtaSeguroSw = StringUtil.BoolToStr( AV9item.gxTpr_Vqvtasegurosw);
            n67VQvtaSeguroSw = false;
            A68VQvtaPartePagoMarca = AV9item.gxTpr_Vqvtapartepagomarca;
            n68VQvtaPartePagoMarca = false;
            A69VQvtaPartePagoModelo = AV9item.gxTpr_Vqvtapartepagomodelo;
            n69VQvtaPartePagoModelo = false;
            A70VQvtaPartePagoAgno = AV9item.gxTpr_Vqvtapartepagoagno;
            n70VQvtaPartePagoAgno = false;
            A71VQvtaPartePagoPatente = AV9item.gxTpr_Vqvtapartepagopatente;
            n71VQvtaPartePagoPatente = false;
            A72VQvtaPartePagoValorToma = AV9item.gxTpr_Vqvtapartepagovalortoma;
            n72VQvtaPartePagoValorToma = false;
            A73VQvtaCodigoUnidad = AV9item.gxTpr_Vqvtacodigounidad;
            n73VQvtaCodigoUnidad = false;
            // The customer id text is parsed to long in the same way as the vendor id, so any
            // fractional part is dropped; its verification digit stays a separate string.
            A74VQvtaClienteRut = (long)(NumberUtil.Val( AV9item.gxTpr_Vqvtaclienterut, "."));
            n74VQvtaClienteRut = false;
            A75VQvtaClienteRutDigVer = AV9item.gxTpr_Vqvtaclienterutdigver;
            n75VQvtaClienteRutDigVer = false;
            A76VQvtaClienteCodigo_Extranjero = AV9item.gxTpr_Vqvtaclientecodigo_extranjero;
            n76VQvtaClienteCodigo_Extranjero = false;
            A77VQvtaClienteRazonSocial = AV9item.gxTpr_Vqvtaclienterazonsocial;
            n77VQvtaClienteRazonSocial = false;
            A78VQvtaClientePaterno = AV9item.gxTpr_Vqvtaclientepaterno;
            n78VQvtaClientePaterno = false;
            A79VQvtaClienteMaterno = AV9item.gxTpr_Vqvtaclientematerno;
            n79VQvtaClienteMaterno = false;
            A80VQvtaClienteNombres = AV9item.gxTpr_Vqvtaclientenombres;
            n80VQvtaClienteNombres = false;
            A81VQvtaClienteSexo = AV9item.gxTpr_Vqvtaclientesexo;
            n81VQvtaClienteSexo = false;
            A82VQvtaClienteGiro = AV9item.gxTpr_Vqvtaclientegiro;
            n82VQvtaClienteGiro = false;
            A83VQvtaClienteMail = AV9item.gxTpr_Vqvtaclientemail;
            n83VQvtaClienteMail = false;
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Vqvtaclientefechanacimiento, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A84VQvtaClienteFechaNacimiento = AV13fecha;
            n84VQvtaClienteFechaNacimiento = false;
            A85VQvtaClienteComunaId = AV9item.gxTpr_Vqvtaclientecomunaid;
            n85VQvtaClienteComunaId = false;
            A86VQvtaClienteComuna = AV9item.gxTpr_Vqvtaclientecomuna;
            n86VQvtaClienteComuna = false;
            A87VQvtaClienteCiudadId = AV9item.gxTpr_Vqvtaclienteciudadid;
            n87VQvtaClienteCiudadId = false;
            A88VQvtaClienteCiudad = AV9item.gxTpr_Vqvtaclienteciudad;
            n88VQvtaClienteCiudad = false;
            A89VQvtaClienteDireccion = AV9item.gxTpr_Vqvtaclientedireccion;
            n89VQvtaClienteDireccion = false;
            A90VQvtaClienteFonoComercial = AV9item.gxTpr_Vqvtaclientefonocomercial;
            n90VQvtaClienteFonoComercial = false;
            A91VQvtaClienteFonoParticular = AV9item.gxTpr_Vqvtaclientefonoparticular;
            n91VQvtaClienteFonoParticular = false;
            A92VQvtaClienteFonoCelular = AV9item.gxTpr_Vqvtaclientefonocelular;
            n92VQvtaClienteFonoCelular = false;
            A93VQvtaContactoPaterno = AV9item.gxTpr_Vqvtacontactopaterno;
            n93VQvtaContactoPaterno = false;
            A94VQvtaContactoMaterno = AV9item.gxTpr_Vqvtacontactomaterno;
            n94VQvtaContactoMaterno = false;
            A95VQvtaContactoNombres = AV9item.gxTpr_Vqvtacontactonombres;
            n95VQvtaContactoNombres = false;
            A96VQvtaContactoFono = AV9item.gxTpr_Vqvtacontactofono;
            n96VQvtaContactoFono = false;
            A97VQvtaNotaVenta = AV9item.gxTpr_Vqvtanotaventa;
            n97VQvtaNotaVenta = false;
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Vqvtaprocesofechaenvio, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A98VQvtaProcesoFechaEnvio = AV13fecha;
            n98VQvtaProcesoFechaEnvio = false;
            // Load date and time come from Gx_date and Gx_time, captured once in initialize. Every
            // row of one run therefore carries the same stamp, not the moment it was written.
            A1162VQvtaCargaFecha = Gx_date;
            n1162VQvtaCargaFecha = false;
            A1163VQvtaCargaHora = Gx_time;
            n1163VQvtaCargaHora = false;
            // Every row starts with a homologated value of 0 and a non-null flag.
            A1169VQvtaHomologado = 0;
            n1169VQvtaHomologado = false;
            // Runs statement 0 of the provider. The object array is positional and must match the
            // parameter order declared in pintegration_vehicle_quote_siga__default, which differs
            // from the assignment order above: A55VQvtaPatente comes before A54VQvtaVin,
            // A62VQvtaBonos before A61VQvtaPrecioVenta, and A65VQvtaFechaEntrega before
            // A64VQvtaFechaDocumento. The four key values come first without flags; every other
            // column is a null flag followed by its value.
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A5VQvtaSucursalId, A4VQRecordId, n46VQvtaEmpresaId, A46VQvtaEmpresaId, n45VQvtaEmpresa, A45VQvtaEmpresa, n47VQvtaSucursal, A47VQvtaSucursal, n48VQvtaSucursalComuna, A48VQvtaSucursalComuna, n49VQvtaVendedorId, A49VQvtaVendedorId, n51VQvtaVendedorPaterno, A51VQvtaVendedorPaterno, n50VQvtaVendedorMaterno, A50VQvtaVendedorMaterno, n52VQvtaVendedorNombres, A52VQvtaVendedorNombres, n53VQvtaNuevoUsado, A53VQvtaNuevoUsado, n55VQvtaPatente, A55VQvtaPatente, n54VQvtaVin, A54VQvtaVin, n56VQvtaMarcaId, A56VQvtaMarcaId, n57VQvtaMarca, A57VQvtaMarca, n58VQvtaModelo, A58VQvtaModelo, n59VQvtaVersion, A59VQvtaVersion, n60VQvtaColor, A60VQvtaColor, n62VQvtaBonos, A62VQvtaBonos, n61VQvtaPrecioVenta, A61VQvtaPrecioVenta, n63VQvtaGastos, A63VQvtaGastos, n65VQvtaFechaEntrega, A65VQvtaFechaEntrega, n64VQvtaFechaDocumento, A64VQvtaFechaDocumento, n66VQvtaVentaCreditoSw, A66VQvtaVentaCreditoSw, n67VQvtaSeguroSw, A67VQvtaSeguroSw, n68VQvtaPartePagoMarca, A68VQvtaPartePagoMarca, n69VQvtaPartePagoModelo, A69VQvtaPartePagoModelo, n70VQvtaPartePagoAgno, A70VQvtaPartePagoAgno, n71VQvtaPartePagoPatente, A71VQvtaPartePagoPatente, n72VQvtaPartePagoValorToma, A72VQvtaPartePagoValorToma, n73VQvtaCodigoUnidad, A73VQvtaCodigoUnidad, n74VQvtaClienteRut, A74VQvtaClienteRut, n75VQvtaClienteRutDigVer, A75VQvtaClienteRutDigVer, n76VQvtaClienteCodigo_Extranjero, A76VQvtaClienteCodigo_Extranjero, n77VQvtaClienteRazonSocial, A77VQvtaClienteRazonSocial, n78VQvtaClientePaterno, A78VQvtaClientePaterno, n79VQvtaClienteMaterno, A79VQvtaClienteMaterno, n80VQvtaClienteNombres, A80VQvtaClienteNombres, n81VQvtaClienteSexo, A81VQvtaClienteSexo, n82VQvtaClienteGiro, A82VQvtaClienteGiro, n83VQvtaClienteMail, A83VQvtaClienteMail, n84VQvtaClienteFechaNacimiento, A84VQvtaClienteFechaNacimiento, n85VQvtaClienteComunaId, A85VQvtaClienteComunaId, n86VQvtaClienteComuna, A86VQvtaClienteComuna, n87VQvtaClienteCiudadId, A87VQvtaClienteCiudadId, n88VQvtaClienteCiudad, A88VQvtaClienteCiudad, n89VQvtaClienteDireccion, A89VQvtaClienteDireccion, n90VQvtaClienteFonoComercial, A90VQvtaClienteFonoComercial, n91VQvtaClienteFonoParticular, A91VQvtaClienteFonoParticular, n92VQvtaClienteFonoCelular, A92VQvtaClienteFonoCelular, n93VQvtaContactoPaterno, A93VQvtaContactoPaterno, n94VQvtaContactoMaterno, A94VQvtaContactoMaterno, n95VQvtaContactoNombres, A95VQvtaContactoNombres, n96VQvtaContactoFono, A96VQvtaContactoFono, n97VQvtaNotaVenta, A97VQvtaNotaVenta, n98VQvtaProcesoFechaEnvio, A98VQvtaProcesoFechaEnvio, n1162VQvtaCargaFecha, A1162VQvtaCargaFecha, n1163VQvtaCargaHora, A1163VQvtaCargaHora, n1169VQvtaHomologado, A1169VQvtaHomologado});
            // The cursor is closed before its status is checked; getStatus(0) is still read
            // afterwards.
            pr_default.close(0);
            // Marks the JsonVehicleQuote smart-cache entry of the default store as updated after
            // every row, whether or not the statement succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("JsonVehicleQuote") ;
            // Status 1 sets Gx_err to 1 and takes the message found under the GXM_noupdate key;
            // any other status clears both. The loop does not stop on a failure, so afterwards
            // Gx_err and Gx_emsg reflect only the last row: with three items where only the first
            // fails, both end up cleared.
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
            // Advances to the next 1-based position; the loop condition rereads Count on each
            // pass.
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         // The commit happens here, once, after all rows have been sent.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under this procedure's name using pr_default, closes connections
      /// only for a standalone instance, then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pintegration_vehicle_quote_siga",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// There are no cursors for it to close, so it does nothing, but cleanup still calls it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every staging field to an empty string or DateTime.MinValue so that no field is
      /// null when the loop uses it. It then creates pr_default over the statement helper class and
      /// captures the date and time used as the load stamp.
      /// </summary>
      public override void initialize( )
      {
         AV9item = new SdtSIGA_Vehicle_Quote_DataItem(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A4VQRecordId = "";
         A45VQvtaEmpresa = "";
         A47VQvtaSucursal = "";
         A48VQvtaSucursalComuna = "";
         A51VQvtaVendedorPaterno = "";
         A50VQvtaVendedorMaterno = "";
         A52VQvtaVendedorNombres = "";
         A53VQvtaNuevoUsado = "";
         A54VQvtaVin = "";
         A55VQvtaPatente = "";
         A57VQvtaMarca = "";
         A58VQvtaModelo = "";
         A59VQvtaVersion = "";
         A60VQvtaColor = "";
         AV13fecha = (DateTime)(DateTime.MinValue);
         A64VQvtaFechaDocumento = DateTime.MinValue;
         A65VQvtaFechaEntrega = DateTime.MinValue;
         A66VQvtaVentaCreditoSw = "";
         A67VQvtaSeguroSw = "";
         A68VQvtaPartePagoMarca = "";
         A69VQvtaPartePagoModelo = "";
         A70VQvtaPartePagoAgno = "";
         A71VQvtaPartePagoPatente = "";
         A73VQvtaCodigoUnidad = "";
         A75VQvtaClienteRutDigVer = "";
         A76VQvtaClienteCodigo_Extranjero = "";
         A77VQvtaClienteRazonSocial = "";
         A78VQvtaClientePaterno = "";
         A79VQvtaClienteMaterno = "";
         A80VQvtaClienteNombres = "";
         A81VQvtaClienteSexo = "";
         A82VQvtaClienteGiro = "";
         A83VQvtaClienteMail = "";
         A84VQvtaClienteFechaNacimiento = DateTime.MinValue;
         A86VQvtaClienteComuna = "";
         A88VQvtaClienteCiudad = "";
         A89VQvtaClienteDireccion = "";
         A90VQvtaClienteFonoComercial = "";
         A91VQvtaClienteFonoParticular = "";
         A92VQvtaClienteFonoCelular = "";
         A93VQvtaContactoPaterno = "";
         A94VQvtaContactoMaterno = "";
         A95VQvtaContactoNombres = "";
         A96VQvtaContactoFono = "";
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
         A98VQvtaProcesoFechaEnvio = DateTime.MinValue;
         A1162VQvtaCargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1163VQvtaCargaHora = "";
         Gx_time = "";
         Gx_emsg = "";
         // The provider wraps pintegration_vehicle_quote_siga__default, which defines cursor 0,
         // and is built with an empty inner array.
         pr_default = new DataStoreProvider(context, new pintegration_vehicle_quote_siga__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // Time and date are read here and read again on the next two lines; the later values are
         // the ones stamped on every row.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         // Each run starts with no error recorded.
         context.Gx_err = 0;
      }

      private short A1169VQvtaHomologado ;
      /// <summary>
      /// Current 1-based position in the Data collection while the loop runs.
      /// </summary>
      private int AV16GXV1 ;
      private int GX_INS27 ;
      private long A5VQvtaSucursalId ;
      private long A46VQvtaEmpresaId ;
      private long A49VQvtaVendedorId ;
      private long A56VQvtaMarcaId ;
      private long A61VQvtaPrecioVenta ;
      private long A62VQvtaBonos ;
      private long A63VQvtaGastos ;
      private long A72VQvtaPartePagoValorToma ;
      private long A74VQvtaClienteRut ;
      private long A85VQvtaClienteComunaId ;
      private long A87VQvtaClienteCiudadId ;
      private long A97VQvtaNotaVenta ;
      private string AV11tbcountry ;
      private string AV10VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A4VQRecordId ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string A1163VQvtaCargaHora ;
      private string Gx_time ;
      private string Gx_emsg ;
      /// <summary>
      /// Output slot shared by every pconvertirfecha call; it is overwritten by each conversion.
      /// </summary>
      private DateTime AV13fecha ;
      private DateTime A64VQvtaFechaDocumento ;
      private DateTime A65VQvtaFechaEntrega ;
      private DateTime A84VQvtaClienteFechaNacimiento ;
      private DateTime A98VQvtaProcesoFechaEnvio ;
      private DateTime A1162VQvtaCargaFecha ;
      /// <summary>
      /// Load date captured in initialize and copied to every row.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Null indicators paired with the column fields; the loop sets each of them to false before
      /// the cursor runs.
      /// </summary>
      private bool n46VQvtaEmpresaId ;
      private bool n45VQvtaEmpresa ;
      private bool n47VQvtaSucursal ;
      private bool n48VQvtaSucursalComuna ;
      private bool n49VQvtaVendedorId ;
      private bool n51VQvtaVendedorPaterno ;
      private bool n50VQvtaVendedorMaterno ;
      private bool n52VQvtaVendedorNombres ;
      private bool n53VQvtaNuevoUsado ;
      private bool n54VQvtaVin ;
      private bool n55VQvtaPatente ;
      private bool n56VQvtaMarcaId ;
      private bool n57VQvtaMarca ;
      private bool n58VQvtaModelo ;
      private bool n59VQvtaVersion ;
      private bool n60VQvtaColor ;
      private bool n61VQvtaPrecioVenta ;
      private bool n62VQvtaBonos ;
      private bool n63VQvtaGastos ;
      private bool n64VQvtaFechaDocumento ;
      private bool n65VQvtaFechaEntrega ;
      private bool n66VQvtaVentaCreditoSw ;
      private bool n67VQvtaSeguroSw ;
      private bool n68VQvtaPartePagoMarca ;
      private bool n69VQvtaPartePagoModelo ;
      private bool n70VQvtaPartePagoAgno ;
      private bool n71VQvtaPartePagoPatente ;
      private bool n72VQvtaPartePagoValorToma ;
      private bool n73VQvtaCodigoUnidad ;
      private bool n74VQvtaClienteRut ;
      private bool n75VQvtaClienteRutDigVer ;
      private bool n76VQvtaClienteCodigo_Extranjero ;
      private bool n77VQvtaClienteRazonSocial ;
      private bool n78VQvtaClientePaterno ;
      private bool n79VQvtaClienteMaterno ;
      private bool n80VQvtaClienteNombres ;
      private bool n81VQvtaClienteSexo ;
      private bool n82VQvtaClienteGiro ;
      private bool n83VQvtaClienteMail ;
      private bool n84VQvtaClienteFechaNacimiento ;
      private bool n85VQvtaClienteComunaId ;
      private bool n86VQvtaClienteComuna ;
      private bool n87VQvtaClienteCiudadId ;
      private bool n88VQvtaClienteCiudad ;
      private bool n89VQvtaClienteDireccion ;
      private bool n90VQvtaClienteFonoComercial ;
      private bool n91VQvtaClienteFonoParticular ;
      private bool n92VQvtaClienteFonoCelular ;
      private bool n93VQvtaContactoPaterno ;
      private bool n94VQvtaContactoMaterno ;
      private bool n95VQvtaContactoNombres ;
      private bool n96VQvtaContactoFono ;
      private bool n97VQvtaNotaVenta ;
      private bool n98VQvtaProcesoFechaEnvio ;
      private bool n1162VQvtaCargaFecha ;
      private bool n1163VQvtaCargaHora ;
      private bool n1169VQvtaHomologado ;
      private string A45VQvtaEmpresa ;
      private string A47VQvtaSucursal ;
      private string A48VQvtaSucursalComuna ;
      private string A51VQvtaVendedorPaterno ;
      private string A50VQvtaVendedorMaterno ;
      private string A52VQvtaVendedorNombres ;
      private string A53VQvtaNuevoUsado ;
      private string A54VQvtaVin ;
      private string A55VQvtaPatente ;
      private string A57VQvtaMarca ;
      private string A58VQvtaModelo ;
      private string A59VQvtaVersion ;
      private string A60VQvtaColor ;
      private string A66VQvtaVentaCreditoSw ;
      private string A67VQvtaSeguroSw ;
      private string A68VQvtaPartePagoMarca ;
      private string A69VQvtaPartePagoModelo ;
      private string A70VQvtaPartePagoAgno ;
      private string A71VQvtaPartePagoPatente ;
      private string A73VQvtaCodigoUnidad ;
      private string A75VQvtaClienteRutDigVer ;
      private string A76VQvtaClienteCodigo_Extranjero ;
      private string A77VQvtaClienteRazonSocial ;
      private string A78VQvtaClientePaterno ;
      private string A79VQvtaClienteMaterno ;
      private string A80VQvtaClienteNombres ;
      private string A81VQvtaClienteSexo ;
      private string A82VQvtaClienteGiro ;
      private string A83VQvtaClienteMail ;
      private string A86VQvtaClienteComuna ;
      private string A88VQvtaClienteCiudad ;
      private string A89VQvtaClienteDireccion ;
      private string A90VQvtaClienteFonoComercial ;
      private string A91VQvtaClienteFonoParticular ;
      private string A92VQvtaClienteFonoCelular ;
      private string A93VQvtaContactoPaterno ;
      private string A94VQvtaContactoMaterno ;
      private string A95VQvtaContactoNombres ;
      private string A96VQvtaContactoFono ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private SdtSIGA_Vehicle_Quote aP2_SIGA_Vehicle_Quote ;
      /// <summary>
      /// Provider created in initialize; it runs cursor 0 for each row and is committed in cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Input quote whose Data items are written; the procedure only reads it.
      /// </summary>
      private SdtSIGA_Vehicle_Quote AV12SIGA_Vehicle_Quote ;
      /// <summary>
      /// Current item of the loop; initialize gives it a fresh object, and the loop replaces it
      /// with each collection element in turn.
      /// </summary>
      private SdtSIGA_Vehicle_Quote_DataItem AV9item ;
   }

}
