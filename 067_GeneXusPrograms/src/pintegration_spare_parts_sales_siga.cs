/*
 * Copies each entry of a spare-parts sales collection into a new row of the JsonSparePartsSales
 * table, with every row stamped with the given country and VELRANEXGrupoID values. The caller
 * passes the two key strings and the collection to execute, or to executeSubmit to run the same
 * work on a separate instance. initialize must run before executePrivate because it creates the
 * data store provider and captures the load date and time. executePrivate then fills the A and n
 * fields from each item and runs the single INSERT cursor defined by the helper class. At the end,
 * cleanup commits once for the whole batch. The helper class holds the statement text and its
 * parameter definitions, and their order must match the value array passed at execute time.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields carry state between the entry points, initialize,
   /// executePrivate and cleanup, so one instance serves one run at a time.
   /// </summary>
   public class pintegration_spare_parts_sales_siga : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads every named data store and marks itself as
      /// main, so cleanup will also close the connections it opened.
      /// </summary>
      public pintegration_spare_parts_sales_siga( )
      {
         context = new GxContext(  );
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
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup commits but
      /// leaves closing connections to the owner of the context.
      /// </summary>
      public pintegration_spare_parts_sales_siga( IGxContext context )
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
      /// Synchronous entry point. The three ref arguments are copied into fields before the run and
      /// copied back afterwards, so whatever executePrivate leaves in those fields is what the
      /// caller sees.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref SdtSIGA_Spare_Parts_Sales aP2_SIGA_Spare_Parts_Sales )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV12SIGA_Spare_Parts_Sales = aP2_SIGA_Spare_Parts_Sales;
         // initialize must come before executePrivate. It creates pr_default and captures Gx_date
         // and Gx_time, which the loop reads for every row.
         initialize();
         executePrivate();
         // Copy-back of the ref arguments. Nothing in executePrivate reassigns these three fields,
         // so the caller gets back the same strings and the same collection reference it passed
         // in.
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_SIGA_Spare_Parts_Sales=this.AV12SIGA_Spare_Parts_Sales;
      }

      /// <summary>
      /// Function-style wrapper that runs execute and returns the sales collection field as its
      /// result.
      /// </summary>
      public SdtSIGA_Spare_Parts_Sales executeUdp( ref string aP0_tbcountry ,
                                                   ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_SIGA_Spare_Parts_Sales);
         return AV12SIGA_Spare_Parts_Sales ;
      }

      /// <summary>
      /// Runs the load on a fresh instance through Submit. Inputs are copied onto that instance,
      /// and it is initialized before being handed over.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref SdtSIGA_Spare_Parts_Sales aP2_SIGA_Spare_Parts_Sales )
      {
         pintegration_spare_parts_sales_siga objpintegration_spare_parts_sales_siga;
         objpintegration_spare_parts_sales_siga = new pintegration_spare_parts_sales_siga();
         objpintegration_spare_parts_sales_siga.AV11tbcountry = aP0_tbcountry;
         objpintegration_spare_parts_sales_siga.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_spare_parts_sales_siga.AV12SIGA_Spare_Parts_Sales = aP2_SIGA_Spare_Parts_Sales;
         // Passes the current context's submit configuration to the new instance's own context
         // before it starts.
         objpintegration_spare_parts_sales_siga.context.SetSubmitInitialConfig(context);
         objpintegration_spare_parts_sales_siga.initialize();
         // Submit receives executePrivateCatch and the new instance. The callback casts its state
         // argument back to this type, so the work runs on that instance's fields, not on this
         // one's.
         Submit( executePrivateCatch,objpintegration_spare_parts_sales_siga);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_SIGA_Spare_Parts_Sales=this.AV12SIGA_Spare_Parts_Sales;
      }

      /// <summary>
      /// Wrapper used by Submit. It runs executePrivate on the object passed as state and logs any
      /// exception before rethrowing it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pintegration_spare_parts_sales_siga)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log under the "Design" source. The rethrow that
            // follows keeps the original stack trace.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Core loop: one INSERT per collection item, followed by one commit in cleanup. With three
      /// items, the index takes the values 1, 2 and 3, the loop stops at 4 because 4 &gt; Count 3,
      /// and three rows are written in a single transaction. An empty collection skips the loop,
      /// and cleanup still runs.
      /// </summary>
      void executePrivate( )
      {
         AV9item = new SdtSIGA_Spare_Parts_Sales_DataItem(context);
         // The collection is read with 1-based indexes, so the counter starts at 1 and the loop
         // test uses <= Count.
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV12SIGA_Spare_Parts_Sales.gxTpr_Data.Count )
         {
            // Takes the current item. Its properties are copied into the A fields, which are the
            // values bound to the INSERT parameters.
            AV9item = ((SdtSIGA_Spare_Parts_Sales_DataItem)AV12SIGA_Spare_Parts_Sales.gxTpr_Data.Item(AV16GXV1));
            // The country and VELRANEXGrupoID come from the caller's arguments, not from the item,
            // so every row in one run carries the same two values.
            A1tbCountry = AV11tbcountry;
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            A10SPSRecordId = AV9item.gxTpr_Spsrecordid;
            A11SPSvtaSucursalId = AV9item.gxTpr_Spsvtasucursalid;
            // The item's date-time is first formatted to text by localUtil.TToC. That text is then
            // passed to pconvertirfecha together with the pattern "DD-MM-YY" and the mode "I", and
            // the result comes back in AV13fecha.
            GXt_char1 = context.localUtil.TToC( AV9item.gxTpr_Spsvtaprocesofechaenvio, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char3 = "I";
            // The three GXt_char temporaries are passed by ref, so the callee may change them. For
            // that reason they are reassigned before every call, and the later conversions rotate
            // which temporary holds which argument.
            new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
            // AV13fecha is shared by all three date conversions, so it must be read right after
            // each call, before the next conversion overwrites it.
            A321SPSvtaProcesoFechaEnvio = AV13fecha;
            // Every n flag is set to false before the insert. In this loop the nullable columns
            // therefore always receive the value in the matching A field and are never written as
            // NULL.
            n321SPSvtaProcesoFechaEnvio = false;
            A155SPSvtaEmpresaId = AV9item.gxTpr_Spsvtaempresaid;
            n155SPSvtaEmpresaId = false;
            A156SPSvtaEmpresa = AV9item.gxTpr_Spsvtaempresa;
            n156SPSvtaEmpresa = false;
            A157SPSvtaSucursal = AV9item.gxTpr_Spsvtasucursal;
            n157SPSvtaSucursal = false;
            A158SPSvtaSucursalComuna = AV9item.gxTpr_Spsvtasucursalcomuna;
            n158SPSvtaSucursalComuna = false;
            A159SPSvtaMontoTotal = AV9item.gxTpr_Spsvtamontototal;
            n159SPSvtaMontoTotal = false;
            A160SPSvtaTipoDocumento = AV9item.gxTpr_Spsvtatipodocumento;
            n160SPSvtaTipoDocumento = false;
            A161SPSvtaNumeroDocumento = AV9item.gxTpr_Spsvtanumerodocumento;
            n161SPSvtaNumeroDocumento = false;
            // Same conversion as above, applied to the billing date, with the text going through
            // GXt_char3 this time.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Spsvtafechafacturacion, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A162SPSvtaFechaFacturacion = AV13fecha;
            n162SPSvtaFechaFacturacion = false;
            A163SPSvtaClienteRut = AV9item.gxTpr_Spsvtaclienterut;
            n163SPSvtaClienteRut = false;
            A164SPSvtaClienteRutDigVer = AV9item.gxTpr_Spsvtaclienterutdigver;
            n164SPSvtaClienteRutDigVer = false;
            A165SPSvtaClienteRazonSocial = AV9item.gxTpr_Spsvtaclienterazonsocial;
            n165SPSvtaClienteRazonSocial = false;
            A166SPSvtaClientePaterno = AV9item.gxTpr_Spsvtaclientepaterno;
            n166SPSvtaClientePaterno = false;
            A167SPSvtaClienteMaterno = AV9item.gxTpr_Spsvtaclientematerno;
            n167SPSvtaClienteMaterno = false;
            A168SPSvtaClienteNombres = AV9item.gxTpr_Spsvtaclientenombres;
            n168SPSvtaClienteNombres = false;
            A169SPSvtaClienteSexo = AV9item.gxTpr_Spsvtaclientesexo;
            n169SPSvtaClienteSexo = false;
            A170SPSvtaClienteMail = AV9item.gxTpr_Spsvtaclientemail;
            n170SPSvtaClienteMail = false;
            // Same conversion again, this time for the customer's birth date.
            GXt_char3 = context.localUtil.TToC( AV9item.gxTpr_Spsvtaclientefechanacimiento, 8, 5, 0, 3, "/", ":", " ");
            GXt_char2 = "DD-MM-YY";
            GXt_char1 = "I";
            new GeneXus.Programs.pconvertirfecha(context ).execute( ref  AV13fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A171SPSvtaClienteFechaNacimiento = AV13fecha;
            n171SPSvtaClienteFechaNacimiento = false;
            A172SPSvtaClienteComuna = AV9item.gxTpr_Spsvtaclientecomuna;
            n172SPSvtaClienteComuna = false;
            A173SPSvtaClienteCiudad = AV9item.gxTpr_Spsvtaclienteciudad;
            n173SPSvtaClienteCiudad = false;
            A174SPSvtaClienteDireccion = AV9item.gxTpr_Spsvtaclientedireccion;
            n174SPSvtaClienteDireccion = false;
            A175SPSvtaClienteFonoComercial = AV9item.gxTpr_Spsvtaclientefonocomercial;
            n175SPSvtaClienteFonoComercial = false;
            A176SPSvtaClienteFonoParticular = AV9item.gxTpr_Spsvtaclientefonoparticular;
            n176SPSvtaClienteFonoParticular = false;
            A177SPSvtaClienteFonoCelular = AV9item.gxTpr_Spsvtaclientefonocelular;
            n177SPSvtaClienteFonoCelular = false;
            A178SPSvtaContactoPaterno = AV9item.gxTpr_Spsvtacontactopaterno;
            n178SPSvtaContactoPaterno = false;
            A179SPSvtaContactoMaterno = AV9item.gxTpr_Spsvtacontactomaterno;
            n179SPSvtaContactoMaterno = false;
            A180SPSvtaContactoNombres = AV9item.gxTpr_Spsvtacontactonombres;
            n180SPSvtaContactoNombres = false;
            A181SPSvtaContactoFono = AV9item.gxTpr_Spsvtacontactofono;
            n181SPSvtaContactoFono = false;
            // The load date and time come from Gx_date and Gx_time, which are captured once in
            // initialize. All rows in one run share the same timestamp rather than recording the
            // moment of each insert.
            A1174SPSvtaCargaFecha = Gx_date;
            n1174SPSvtaCargaFecha = false;
            A1175SPSvtaCargaHora = Gx_time;
            n1175SPSvtaCargaHora = false;
            // Every inserted row starts with SPSvtaHomologado set to 0.
            A1176SPSvtaHomologado = 0;
            n1176SPSvtaHomologado = false;
            /* Using cursor P000Z2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId, n321SPSvtaProcesoFechaEnvio, A321SPSvtaProcesoFechaEnvio, n155SPSvtaEmpresaId, A155SPSvtaEmpresaId, n156SPSvtaEmpresa, A156SPSvtaEmpresa, n157SPSvtaSucursal, A157SPSvtaSucursal, n158SPSvtaSucursalComuna, A158SPSvtaSucursalComuna, n159SPSvtaMontoTotal, A159SPSvtaMontoTotal, n160SPSvtaTipoDocumento, A160SPSvtaTipoDocumento, n161SPSvtaNumeroDocumento, A161SPSvtaNumeroDocumento, n162SPSvtaFechaFacturacion, A162SPSvtaFechaFacturacion, n163SPSvtaClienteRut, A163SPSvtaClienteRut, n164SPSvtaClienteRutDigVer, A164SPSvtaClienteRutDigVer, n165SPSvtaClienteRazonSocial, A165SPSvtaClienteRazonSocial, n166SPSvtaClientePaterno, A166SPSvtaClientePaterno, n167SPSvtaClienteMaterno, A167SPSvtaClienteMaterno, n168SPSvtaClienteNombres, A168SPSvtaClienteNombres, n169SPSvtaClienteSexo, A169SPSvtaClienteSexo, n170SPSvtaClienteMail, A170SPSvtaClienteMail, n171SPSvtaClienteFechaNacimiento, A171SPSvtaClienteFechaNacimiento, n172SPSvtaClienteComuna, A172SPSvtaClienteComuna, n173SPSvtaClienteCiudad, A173SPSvtaClienteCiudad, n174SPSvtaClienteDireccion, A174SPSvtaClienteDireccion, n175SPSvtaClienteFonoComercial, A175SPSvtaClienteFonoComercial, n176SPSvtaClienteFonoParticular, A176SPSvtaClienteFonoParticular, n177SPSvtaClienteFonoCelular, A177SPSvtaClienteFonoCelular, n178SPSvtaContactoPaterno, A178SPSvtaContactoPaterno, n179SPSvtaContactoMaterno, A179SPSvtaContactoMaterno, n180SPSvtaContactoNombres, A180SPSvtaContactoNombres, n181SPSvtaContactoFono, A181SPSvtaContactoFono, n1174SPSvtaCargaFecha, A1174SPSvtaCargaFecha, n1175SPSvtaCargaHora, A1175SPSvtaCargaHora, n1176SPSvtaHomologado, A1176SPSvtaHomologado});
            // The insert cursor is closed right after each execute, which leaves nothing for
            // CloseOpenCursors to release.
            pr_default.close(0);
            // Marks JsonSparePartsSales as updated in the Default store's smart cache. This runs
            // after every insert attempt, whether or not the status check below reports a failure.
            dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSales");
            // A status of 1 from the insert is reported through Gx_err = 1 and the GXM_noupdate
            // message. The loop then moves on to the next item, and each iteration overwrites both
            // fields, so after the loop they reflect only the last item's insert.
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
            // Advances the 1-based index. It is the only change that makes the loop end.
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         // Called only after the loop finishes. If an exception escapes the loop, execution never
         // reaches this call, so that run's commit is not made here.
         cleanup();
      }

      /// <summary>
      /// End-of-run sequence: commit, cursor cleanup, closing connections when this instance is
      /// main, then ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         // Commits the data stores under this procedure's name. All inserts from the loop are
         // committed together at this point.
         context.CommitDataStores("pintegration_spare_parts_sales_siga",pr_default);
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor closes the connections. A
         // nested call leaves its caller's connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty because the single cursor is already closed inside the loop after each insert.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every working field to an empty string or DateTime.MinValue, builds pr_default over
      /// the helper class, and captures the current date and time used for the load stamp.
      /// </summary>
      public override void initialize( )
      {
         AV9item = new SdtSIGA_Spare_Parts_Sales_DataItem(context);
         GXt_char3 = "";
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A10SPSRecordId = "";
         GXt_char2 = "";
         GXt_char1 = "";
         // DateTime.MinValue serves as the empty date for the shared conversion result until the
         // first pconvertirfecha call fills it.
         AV13fecha = DateTime.MinValue;
         A321SPSvtaProcesoFechaEnvio = DateTime.MinValue;
         A156SPSvtaEmpresa = "";
         A157SPSvtaSucursal = "";
         A158SPSvtaSucursalComuna = "";
         A160SPSvtaTipoDocumento = "";
         A162SPSvtaFechaFacturacion = DateTime.MinValue;
         A164SPSvtaClienteRutDigVer = "";
         A165SPSvtaClienteRazonSocial = "";
         A166SPSvtaClientePaterno = "";
         A167SPSvtaClienteMaterno = "";
         A168SPSvtaClienteNombres = "";
         A169SPSvtaClienteSexo = "";
         A170SPSvtaClienteMail = "";
         A171SPSvtaClienteFechaNacimiento = DateTime.MinValue;
         A172SPSvtaClienteComuna = "";
         A173SPSvtaClienteCiudad = "";
         A174SPSvtaClienteDireccion = "";
         A175SPSvtaClienteFonoComercial = "";
         A176SPSvtaClienteFonoParticular = "";
         A177SPSvtaClienteFonoCelular = "";
         A178SPSvtaContactoPaterno = "";
         A179SPSvtaContactoMaterno = "";
         A180SPSvtaContactoNombres = "";
         A181SPSvtaContactoFono = "";
         A1174SPSvtaCargaFecha = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A1175SPSvtaCargaHora = "";
         Gx_time = "";
         Gx_emsg = "";
         // Wraps the helper's cursor definitions in a provider bound to this context.
         // executePrivate addresses the INSERT through this provider as cursor 0.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pintegration_spare_parts_sales_siga__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // Reads the current time and date from the context. The loop copies these values into
         // every row's SPSvtaCargaHora and SPSvtaCargaFecha.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short A1176SPSvtaHomologado ;
      /// <summary>
      /// Current 1-based position in the sales collection during the loop.
      /// </summary>
      private int AV16GXV1 ;
      private int GX_INS23 ;
      private long A11SPSvtaSucursalId ;
      private long A155SPSvtaEmpresaId ;
      private long A159SPSvtaMontoTotal ;
      private long A161SPSvtaNumeroDocumento ;
      private long A163SPSvtaClienteRut ;
      /// <summary>
      /// Caller's country argument. It is copied into A1tbCountry for every row.
      /// </summary>
      private string AV11tbcountry ;
      private string AV10VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A10SPSRecordId ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string A1175SPSvtaCargaHora ;
      private string Gx_time ;
      private string Gx_emsg ;
      /// <summary>
      /// Output of pconvertirfecha, reused in turn for the three converted dates of each item.
      /// </summary>
      private DateTime AV13fecha ;
      private DateTime A321SPSvtaProcesoFechaEnvio ;
      private DateTime A162SPSvtaFechaFacturacion ;
      private DateTime A171SPSvtaClienteFechaNacimiento ;
      private DateTime A1174SPSvtaCargaFecha ;
      /// <summary>
      /// Date captured in initialize and used as the load date for every row in the run.
      /// </summary>
      private DateTime Gx_date ;
      /// <summary>
      /// Null indicators paired with the nullable INSERT parameters. A true value would send NULL,
      /// and the loop sets all of them to false.
      /// </summary>
      private bool n321SPSvtaProcesoFechaEnvio ;
      private bool n155SPSvtaEmpresaId ;
      private bool n156SPSvtaEmpresa ;
      private bool n157SPSvtaSucursal ;
      private bool n158SPSvtaSucursalComuna ;
      private bool n159SPSvtaMontoTotal ;
      private bool n160SPSvtaTipoDocumento ;
      private bool n161SPSvtaNumeroDocumento ;
      private bool n162SPSvtaFechaFacturacion ;
      private bool n163SPSvtaClienteRut ;
      private bool n164SPSvtaClienteRutDigVer ;
      private bool n165SPSvtaClienteRazonSocial ;
      private bool n166SPSvtaClientePaterno ;
      private bool n167SPSvtaClienteMaterno ;
      private bool n168SPSvtaClienteNombres ;
      private bool n169SPSvtaClienteSexo ;
      private bool n170SPSvtaClienteMail ;
      private bool n171SPSvtaClienteFechaNacimiento ;
      private bool n172SPSvtaClienteComuna ;
      private bool n173SPSvtaClienteCiudad ;
      private bool n174SPSvtaClienteDireccion ;
      private bool n175SPSvtaClienteFonoComercial ;
      private bool n176SPSvtaClienteFonoParticular ;
      private bool n177SPSvtaClienteFonoCelular ;
      private bool n178SPSvtaContactoPaterno ;
      private bool n179SPSvtaContactoMaterno ;
      private bool n180SPSvtaContactoNombres ;
      private bool n181SPSvtaContactoFono ;
      private bool n1174SPSvtaCargaFecha ;
      private bool n1175SPSvtaCargaHora ;
      private bool n1176SPSvtaHomologado ;
      private string A156SPSvtaEmpresa ;
      private string A157SPSvtaSucursal ;
      private string A158SPSvtaSucursalComuna ;
      private string A160SPSvtaTipoDocumento ;
      private string A164SPSvtaClienteRutDigVer ;
      private string A165SPSvtaClienteRazonSocial ;
      private string A166SPSvtaClientePaterno ;
      private string A167SPSvtaClienteMaterno ;
      private string A168SPSvtaClienteNombres ;
      private string A169SPSvtaClienteSexo ;
      private string A170SPSvtaClienteMail ;
      private string A172SPSvtaClienteComuna ;
      private string A173SPSvtaClienteCiudad ;
      private string A174SPSvtaClienteDireccion ;
      private string A175SPSvtaClienteFonoComercial ;
      private string A176SPSvtaClienteFonoParticular ;
      private string A177SPSvtaClienteFonoCelular ;
      private string A178SPSvtaContactoPaterno ;
      private string A179SPSvtaContactoMaterno ;
      private string A180SPSvtaContactoNombres ;
      private string A181SPSvtaContactoFono ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private SdtSIGA_Spare_Parts_Sales aP2_SIGA_Spare_Parts_Sales ;
      /// <summary>
      /// Provider that runs the helper's cursors against the Default data store.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Input collection whose Data list drives the loop. It is handed back unchanged through the
      /// ref argument.
      /// </summary>
      private SdtSIGA_Spare_Parts_Sales AV12SIGA_Spare_Parts_Sales ;
      /// <summary>
      /// Item currently being copied into the A fields.
      /// </summary>
      private SdtSIGA_Spare_Parts_Sales_DataItem AV9item ;
   }

   /// <summary>
   /// Data store helper that defines the single parameterized INSERT into JsonSparePartsSales used
   /// by the procedure above.
   /// </summary>
   public class pintegration_spare_parts_sales_siga__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one UpdateCursor at index 0. That index matches pr_default.execute(0) and close(0)
      /// in the loop.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
   }

    /// <summary>
    /// Static, so the definitions are built once and then shared by every helper instance in the
    /// process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
    // Lazy build: only the first call creates the parameter list and the statement.
    if ( def == null )
    {
       Object[] prmP000Z2;
       // There are 35 parameters in the same order as the INSERT columns. The 4 key parameters are
       // non-nullable and the other 31 are nullable, and each nullable one takes a flag-then-value
       // pair, so the value array passed at execute time has 4 + 31 × 2 = 66 entries. Widths are 3
       // and 20 for the two caller keys, 30 for the record id, 100 for text columns, 8 for the
       // load time, 10 for numbers and 1 for the Int16.
       prmP000Z2 = new Object[] {
       new ParDef("@tbCountry",GXType.NChar,3,0) ,
       new ParDef("@VELRANEXGrupoID",GXType.NChar,20,0) ,
       new ParDef("@SPSvtaSucursalId",GXType.Int64,10,0) ,
       new ParDef("@SPSRecordId",GXType.NChar,30,0) ,
       new ParDef("@SPSvtaProcesoFechaEnvio",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@SPSvtaEmpresaId",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("@SPSvtaEmpresa",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaSucursal",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaSucursalComuna",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaMontoTotal",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("@SPSvtaTipoDocumento",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaNumeroDocumento",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("@SPSvtaFechaFacturacion",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteRut",GXType.Int64,10,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteRutDigVer",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteRazonSocial",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClientePaterno",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteMaterno",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteNombres",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteSexo",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteMail",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteFechaNacimiento",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteComuna",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteCiudad",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteDireccion",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteFonoComercial",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteFonoParticular",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaClienteFonoCelular",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaContactoPaterno",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaContactoMaterno",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaContactoNombres",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaContactoFono",GXType.NVarChar,100,0){Nullable=true} ,
       new ParDef("@SPSvtaCargaFecha",GXType.Date,8,0){Nullable=true} ,
       new ParDef("@SPSvtaCargaHora",GXType.NChar,8,0){Nullable=true} ,
       new ParDef("@SPSvtaHomologado",GXType.Int16,1,0){Nullable=true}
       };
       // Single statement "P000Z2" using GX_NOMASK. Its column list, VALUES list and the parameter
       // array above must stay in the same order.
       def= new CursorDef[] {
           new CursorDef("P000Z2", "INSERT INTO [JsonSparePartsSales]([tbCountry], [VELRANEXGrupoID], [SPSvtaSucursalId], [SPSRecordId], [SPSvtaProcesoFechaEnvio], [SPSvtaEmpresaId], [SPSvtaEmpresa], [SPSvtaSucursal], [SPSvtaSucursalComuna], [SPSvtaMontoTotal], [SPSvtaTipoDocumento], [SPSvtaNumeroDocumento], [SPSvtaFechaFacturacion], [SPSvtaClienteRut], [SPSvtaClienteRutDigVer], [SPSvtaClienteRazonSocial], [SPSvtaClientePaterno], [SPSvtaClienteMaterno], [SPSvtaClienteNombres], [SPSvtaClienteSexo], [SPSvtaClienteMail], [SPSvtaClienteFechaNacimiento], [SPSvtaClienteComuna], [SPSvtaClienteCiudad], [SPSvtaClienteDireccion], [SPSvtaClienteFonoComercial], [SPSvtaClienteFonoParticular], [SPSvtaClienteFonoCelular], [SPSvtaContactoPaterno], [SPSvtaContactoMaterno], [SPSvtaContactoNombres], [SPSvtaContactoFono], [SPSvtaCargaFecha], [SPSvtaCargaHora], [SPSvtaHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @SPSvtaSucursalId, @SPSRecordId, @SPSvtaProcesoFechaEnvio, @SPSvtaEmpresaId, @SPSvtaEmpresa, @SPSvtaSucursal, @SPSvtaSucursalComuna, @SPSvtaMontoTotal, @SPSvtaTipoDocumento, @SPSvtaNumeroDocumento, @SPSvtaFechaFacturacion, @SPSvtaClienteRut, @SPSvtaClienteRutDigVer, @SPSvtaClienteRazonSocial, @SPSvtaClientePaterno, @SPSvtaClienteMaterno, @SPSvtaClienteNombres, @SPSvtaClienteSexo, @SPSvtaClienteMail, @SPSvtaClienteFechaNacimiento, @SPSvtaClienteComuna, @SPSvtaClienteCiudad, @SPSvtaClienteDireccion, @SPSvtaClienteFonoComercial, @SPSvtaClienteFonoParticular, @SPSvtaClienteFonoCelular, @SPSvtaContactoPaterno, @SPSvtaContactoMaterno, @SPSvtaContactoNombres, @SPSvtaContactoFono, @SPSvtaCargaFecha, @SPSvtaCargaHora, @SPSvtaHomologado)", GxErrorMask.GX_NOMASK,prmP000Z2)
       };
    }
 }

 /// <summary>
 /// Empty because the only cursor is an INSERT and returns no rows to read.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
 }

}

}
