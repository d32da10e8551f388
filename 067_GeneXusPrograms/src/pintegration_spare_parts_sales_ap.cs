/*
 * Inserts each item of a spare-parts sales collection as one row of the JsonSparePartsSales table,
 * stamping every row with the given country and group identifiers. A caller passes the country,
 * the group ID and the collection to execute, or to executeUdp or executeSubmit, which lead to the
 * same work; initialize must run before executePrivate because it builds the data store provider
 * and captures the load date and time. executePrivate copies each item's fields into column fields
 * and runs the single INSERT cursor defined by the nested __default helper. cleanup then commits
 * all inserts together and ends the procedure.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus procedure whose column fields (A-prefixed) and null flags (n-prefixed) are shared
   /// state, filled per item and then read by the insert cursor.
   /// </summary>
   public class pintegration_spare_parts_sales_ap : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads every data store itself, so IsMain is
      /// true and cleanup will later close the connections.
      /// </summary>
      public pintegration_spare_parts_sales_ap( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsSytaVia = context.GetDataStore("SytaVia");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested call: reuses the caller's context and its connections, so IsMain is false and
      /// cleanup leaves the connections open for the caller.
      /// </summary>
      public pintegration_spare_parts_sales_ap( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsSytaVia = context.GetDataStore("SytaVia");dsAzure = context.GetDataStore("Azure");dsActa = context.GetDataStore("Acta");dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// All three arguments are by reference: they are copied into fields, the work runs, and the
      /// fields are copied back. The collection object itself is what the loop reads, so the items
      /// are not replaced.
      /// </summary>
      public void execute( ref string aP0_tbcountry ,
                           ref string aP1_VELRANEXGrupoID ,
                           ref GXBaseCollection<SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem> aP2_Integration_Spare_Parts_Sales_AP )
      {
         this.AV11tbcountry = aP0_tbcountry;
         this.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         this.AV15Integration_Spare_Parts_Sales_AP = aP2_Integration_Spare_Parts_Sales_AP;
         initialize();
         executePrivate();
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Integration_Spare_Parts_Sales_AP=this.AV15Integration_Spare_Parts_Sales_AP;
      }

      /// <summary>
      /// Function-style wrapper: passes the aP2 field as the collection argument and returns AV15,
      /// the collection held after execute has copied it in.
      /// </summary>
      public GXBaseCollection<SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem> executeUdp( ref string aP0_tbcountry ,
                                                                                                                    ref string aP1_VELRANEXGrupoID )
      {
         execute(ref aP0_tbcountry, ref aP1_VELRANEXGrupoID, ref aP2_Integration_Spare_Parts_Sales_AP);
         return AV15Integration_Spare_Parts_Sales_AP ;
      }

      /// <summary>
      /// Runs the work on a fresh instance rather than on this one: the inputs are copied onto the
      /// new object, its context takes the submit configuration from this context, and it is
      /// initialized before being handed to Submit.
      /// </summary>
      public void executeSubmit( ref string aP0_tbcountry ,
                                 ref string aP1_VELRANEXGrupoID ,
                                 ref GXBaseCollection<SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem> aP2_Integration_Spare_Parts_Sales_AP )
      {
         pintegration_spare_parts_sales_ap objpintegration_spare_parts_sales_ap;
         objpintegration_spare_parts_sales_ap = new pintegration_spare_parts_sales_ap();
         objpintegration_spare_parts_sales_ap.AV11tbcountry = aP0_tbcountry;
         objpintegration_spare_parts_sales_ap.AV10VELRANEXGrupoID = aP1_VELRANEXGrupoID;
         objpintegration_spare_parts_sales_ap.AV15Integration_Spare_Parts_Sales_AP = aP2_Integration_Spare_Parts_Sales_AP;
         objpintegration_spare_parts_sales_ap.context.SetSubmitInitialConfig(context);
         objpintegration_spare_parts_sales_ap.initialize();
         // Submit receives executePrivateCatch as the callback and the new instance as its state
         // object, so executePrivate runs against that instance's fields, not this one's.
         Submit( executePrivateCatch,objpintegration_spare_parts_sales_ap);
         aP0_tbcountry=this.AV11tbcountry;
         aP1_VELRANEXGrupoID=this.AV10VELRANEXGrupoID;
         aP2_Integration_Spare_Parts_Sales_AP=this.AV15Integration_Spare_Parts_Sales_AP;
      }

      /// <summary>
      /// Callback for executeSubmit; stateInfo must be a pintegration_spare_parts_sales_ap, because
      /// the cast below assumes it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pintegration_spare_parts_sales_ap)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged under "Design" and then rethrown unchanged, so the caller of
            // the callback still sees the failure.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Inserts one row per collection item, in collection order, then calls cleanup. An empty
      /// collection skips the loop entirely, and cleanup still commits and exits.
      /// </summary>
      void executePrivate( )
      {
         AV9item = new SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem(context);
         // Collection positions are 1-based, so the index starts at 1 and the loop runs while it
         // is at most Count; with 3 items it visits 1, 2 and 3.
         AV19GXV1 = 1;
         while ( AV19GXV1 <= AV15Integration_Spare_Parts_Sales_AP.Count )
         {
            // The item created just above is replaced here by the collection's own element, so
            // each row is read from the item actually passed in.
            AV9item = ((SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem)AV15Integration_Spare_Parts_Sales_AP.Item(AV19GXV1));
            A1tbCountry = AV11tbcountry;
            A2VELRANEXGrupoID = AV10VELRANEXGrupoID;
            // The numeric record ID is formatted 12 characters wide with no decimals, then trimmed
            // of padding; 4711 becomes "        4711" and then "4711". The column takes at most 30
            // characters.
            A10SPSRecordId = StringUtil.Trim( StringUtil.Str( (decimal)(AV9item.gxTpr_Recordid), 12, 0));
            // The send date is rendered as text with "/" as separator and passed to
            // pconvertirfecha with a day-month-year mask and "I"; the column value set below is
            // taken from the item's date field itself.
            GXt_char1 = context.localUtil.DToC( AV9item.gxTpr_Vtaprocesofechaenvio, 2, "/");
            GXt_char2 = "DD-MM-YYYY";
            GXt_char3 = "I";
            new pconvertirfecha(context ).execute( ref  AV16fecha, ref  GXt_char1, ref  GXt_char2, ref  GXt_char3) ;
            // Setting a null flag to false marks the value as present; each flag is sent just
            // before its value so the cursor can write NULL when a flag is true.
            A321SPSvtaProcesoFechaEnvio = AV9item.gxTpr_Vtaprocesofechaenvio;
            n321SPSvtaProcesoFechaEnvio = false;
            A155SPSvtaEmpresaId = AV9item.gxTpr_Vtaid_empresa;
            n155SPSvtaEmpresaId = false;
            A156SPSvtaEmpresa = AV9item.gxTpr_Vtaempresa;
            n156SPSvtaEmpresa = false;
            // The branch ID has no null flag: it is one of the four leading parameters that the
            // cursor declares without Nullable, together with country, group ID and record ID.
            A11SPSvtaSucursalId = AV9item.gxTpr_Vtasucursalid;
            A157SPSvtaSucursal = AV9item.gxTpr_Vtasucursal;
            n157SPSvtaSucursal = false;
            A158SPSvtaSucursalComuna = AV9item.gxTpr_Vtasucursalcomuna;
            n158SPSvtaSucursalComuna = false;
            A159SPSvtaMontoTotal = AV9item.gxTpr_Vtamontototal;
            n159SPSvtaMontoTotal = false;
            A160SPSvtaTipoDocumento = AV9item.gxTpr_Vtatipodocumento;
            n160SPSvtaTipoDocumento = false;
            A161SPSvtaNumeroDocumento = AV9item.gxTpr_Vtanumerodocumento;
            n161SPSvtaNumeroDocumento = false;
            GXt_char3 = context.localUtil.DToC( AV9item.gxTpr_Vtafechafacturacion, 2, "/");
            GXt_char2 = "DD-MM-YYYY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV16fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A162SPSvtaFechaFacturacion = AV9item.gxTpr_Vtafechafacturacion;
            n162SPSvtaFechaFacturacion = false;
            A163SPSvtaClienteRut = AV9item.gxTpr_Vtaclienterut;
            n163SPSvtaClienteRut = false;
            A164SPSvtaClienteRutDigVer = AV9item.gxTpr_Vtaclienterutdigver;
            n164SPSvtaClienteRutDigVer = false;
            A165SPSvtaClienteRazonSocial = AV9item.gxTpr_Vtaclienterazonsocial;
            n165SPSvtaClienteRazonSocial = false;
            A166SPSvtaClientePaterno = AV9item.gxTpr_Vtaclientepaterno;
            n166SPSvtaClientePaterno = false;
            A167SPSvtaClienteMaterno = AV9item.gxTpr_Vtaclientematerno;
            n167SPSvtaClienteMaterno = false;
            A168SPSvtaClienteNombres = AV9item.gxTpr_Vtaclientenombres;
            n168SPSvtaClienteNombres = false;
            A169SPSvtaClienteSexo = AV9item.gxTpr_Vtaclientesexo;
            n169SPSvtaClienteSexo = false;
            A170SPSvtaClienteMail = AV9item.gxTpr_Vtaclientemail;
            n170SPSvtaClienteMail = false;
            GXt_char3 = context.localUtil.DToC( AV9item.gxTpr_Vtaclientefechanacimiento, 2, "/");
            GXt_char2 = "DD-MM-YYYY";
            GXt_char1 = "I";
            new pconvertirfecha(context ).execute( ref  AV16fecha, ref  GXt_char3, ref  GXt_char2, ref  GXt_char1) ;
            A171SPSvtaClienteFechaNacimiento = AV9item.gxTpr_Vtaclientefechanacimiento;
            n171SPSvtaClienteFechaNacimiento = false;
            A172SPSvtaClienteComuna = AV9item.gxTpr_Vtaclientecodigocomuna;
            n172SPSvtaClienteComuna = false;
            A173SPSvtaClienteCiudad = AV9item.gxTpr_Vtaclienteciudad;
            n173SPSvtaClienteCiudad = false;
            A174SPSvtaClienteDireccion = AV9item.gxTpr_Vtaclientedireccion;
            n174SPSvtaClienteDireccion = false;
            A175SPSvtaClienteFonoComercial = AV9item.gxTpr_Vtaclientefonocomercial;
            n175SPSvtaClienteFonoComercial = false;
            A176SPSvtaClienteFonoParticular = AV9item.gxTpr_Vtaclientefonoparticular;
            n176SPSvtaClienteFonoParticular = false;
            A177SPSvtaClienteFonoCelular = AV9item.gxTpr_Vtaclientefonocelular;
            n177SPSvtaClienteFonoCelular = false;
            A178SPSvtaContactoPaterno = AV9item.gxTpr_Vtacontactopaterno;
            n178SPSvtaContactoPaterno = false;
            A179SPSvtaContactoMaterno = AV9item.gxTpr_Vtacontactomaterno;
            n179SPSvtaContactoMaterno = false;
            A180SPSvtaContactoNombres = AV9item.gxTpr_Vtacontactonombres;
            n180SPSvtaContactoNombres = false;
            A181SPSvtaContactoFono = AV9item.gxTpr_Vtacontactofono;
            n181SPSvtaContactoFono = false;
            // Gx_date and Gx_time are captured once in initialize, so every row of one run carries
            // the same load date and time, not the moment of its own insert.
            A1174SPSvtaCargaFecha = Gx_date;
            n1174SPSvtaCargaFecha = false;
            A1175SPSvtaCargaHora = Gx_time;
            n1175SPSvtaCargaHora = false;
            // New rows are always inserted with the homologation flag 0.
            A1176SPSvtaHomologado = 0;
            n1176SPSvtaHomologado = false;
            /* Using cursor P000F2 */
            pr_default.execute(0, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A11SPSvtaSucursalId, A10SPSRecordId, n321SPSvtaProcesoFechaEnvio, A321SPSvtaProcesoFechaEnvio, n155SPSvtaEmpresaId, A155SPSvtaEmpresaId, n156SPSvtaEmpresa, A156SPSvtaEmpresa, n157SPSvtaSucursal, A157SPSvtaSucursal, n158SPSvtaSucursalComuna, A158SPSvtaSucursalComuna, n159SPSvtaMontoTotal, A159SPSvtaMontoTotal, n160SPSvtaTipoDocumento, A160SPSvtaTipoDocumento, n161SPSvtaNumeroDocumento, A161SPSvtaNumeroDocumento, n162SPSvtaFechaFacturacion, A162SPSvtaFechaFacturacion, n163SPSvtaClienteRut, A163SPSvtaClienteRut, n164SPSvtaClienteRutDigVer, A164SPSvtaClienteRutDigVer, n165SPSvtaClienteRazonSocial, A165SPSvtaClienteRazonSocial, n166SPSvtaClientePaterno, A166SPSvtaClientePaterno, n167SPSvtaClienteMaterno, A167SPSvtaClienteMaterno, n168SPSvtaClienteNombres, A168SPSvtaClienteNombres, n169SPSvtaClienteSexo, A169SPSvtaClienteSexo, n170SPSvtaClienteMail, A170SPSvtaClienteMail, n171SPSvtaClienteFechaNacimiento, A171SPSvtaClienteFechaNacimiento, n172SPSvtaClienteComuna, A172SPSvtaClienteComuna, n173SPSvtaClienteCiudad, A173SPSvtaClienteCiudad, n174SPSvtaClienteDireccion, A174SPSvtaClienteDireccion, n175SPSvtaClienteFonoComercial, A175SPSvtaClienteFonoComercial, n176SPSvtaClienteFonoParticular, A176SPSvtaClienteFonoParticular, n177SPSvtaClienteFonoCelular, A177SPSvtaClienteFonoCelular, n178SPSvtaContactoPaterno, A178SPSvtaContactoPaterno, n179SPSvtaContactoMaterno, A179SPSvtaContactoMaterno, n180SPSvtaContactoNombres, A180SPSvtaContactoNombres, n181SPSvtaContactoFono, A181SPSvtaContactoFono, n1174SPSvtaCargaFecha, A1174SPSvtaCargaFecha, n1175SPSvtaCargaHora, A1175SPSvtaCargaHora, n1176SPSvtaHomologado, A1176SPSvtaHomologado});
            // By this point cursor 0 has run the INSERT with this item's values. Closing it before
            // reading the status is the order the provider uses here; the status stays readable
            // after close.
            pr_default.close(0);
            // Marks the JsonSparePartsSales table as changed in the smart cache so cached reads of
            // it are invalidated; this happens whether or not the insert succeeded.
            dsDefault.SmartCacheProvider.SetUpdated("JsonSparePartsSales") ;
            // A status of 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
            // other status clears both. The loop does not stop on a failed row, and each item
            // overwrites the previous result, so only the last item's outcome remains.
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
            // The explicit cast keeps the index an int; moving to the next position is the only
            // way the loop ends.
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         // Commit happens here, once, after every item has been inserted, so all rows of the run
         // are committed together rather than one by one.
         cleanup();
      }

      /// <summary>
      /// Ends the procedure: commits, closes cursors, closes connections only for a standalone run,
      /// and exits.
      /// </summary>
      public override void cleanup( )
      {
         // Commits every data store of the context, with pr_default's cursors included, under this
         // procedure's name.
         context.CommitDataStores("pintegration_spare_parts_sales_ap",pr_default);
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its connections; a nested
         // instance leaves them for the caller's context.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it resets the column fields, creates pr_default and
      /// captures the date and time that every row will carry.
      /// </summary>
      public override void initialize( )
      {
         AV9item = new SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem(context);
         A1tbCountry = "";
         A2VELRANEXGrupoID = "";
         A10SPSRecordId = "";
         AV16fecha = DateTime.MinValue;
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
         GXt_char3 = "";
         GXt_char2 = "";
         GXt_char1 = "";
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
         // The provider pairs this context with the __default helper, which supplies the single
         // insert cursor used as cursor 0.
         pr_default = new DataStoreProvider(context, new pintegration_spare_parts_sales_ap__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Date and time are computed again here; the second pair of values is what the rows
         // receive.
         Gx_date = DateTimeUtil.Today( context);
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Written as 0 for every row; the cursor sends it as a 1-digit Int16.
      /// </summary>
      private short A1176SPSvtaHomologado ;
      /// <summary>
      /// 1-based position of the current item in the input collection.
      /// </summary>
      private int AV19GXV1 ;
      private int GX_INS23 ;
      private long A155SPSvtaEmpresaId ;
      private long A11SPSvtaSucursalId ;
      private long A159SPSvtaMontoTotal ;
      private long A161SPSvtaNumeroDocumento ;
      private long A163SPSvtaClienteRut ;
      /// <summary>
      /// Inputs as received from the caller; they are copied to the column fields A1tbCountry and
      /// A2VELRANEXGrupoID for every row.
      /// </summary>
      private string AV11tbcountry ;
      private string AV10VELRANEXGrupoID ;
      /// <summary>
      /// Key column values sent as the first four insert parameters, none of them with a null flag.
      /// </summary>
      private string A1tbCountry ;
      private string A2VELRANEXGrupoID ;
      private string A10SPSRecordId ;
      private string GXt_char3 ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private string A1175SPSvtaCargaHora ;
      private string Gx_time ;
      private string Gx_emsg ;
      private DateTime AV16fecha ;
      private DateTime A321SPSvtaProcesoFechaEnvio ;
      private DateTime A162SPSvtaFechaFacturacion ;
      private DateTime A171SPSvtaClienteFechaNacimiento ;
      private DateTime A1174SPSvtaCargaFecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Null flags, one for each nullable column; false means the paired A-field value is written
      /// instead of NULL.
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
      /// <summary>
      /// Data stores fetched by name in both constructors; only dsDefault is used afterward, for
      /// the smart cache update.
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_tbcountry ;
      private string aP1_VELRANEXGrupoID ;
      private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem> aP2_Integration_Spare_Parts_Sales_AP ;
      /// <summary>
      /// Provider for the insert cursor; created in initialize, so it is null until initialize has
      /// run.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Input collection: read item by item in executePrivate and handed back through the
      /// by-reference argument.
      /// </summary>
      private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem> AV15Integration_Spare_Parts_Sales_AP ;
      private SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem AV9item ;
   }

   /// <summary>
   /// Cursor helper for the procedure: declares the one parameterized INSERT statement and its
   /// parameter types.
   /// </summary>
   public class pintegration_spare_parts_sales_ap__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and exposes them as a single UpdateCursor, which is why
      /// the procedure addresses the insert as cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Definitions are built only on the first call; later calls reuse the static array.
         if ( def == null )
         {
            Object[] prmP000F2;
            // Parameter order must match both the column list of the INSERT and the Object array
            // passed in executePrivate, where each Nullable parameter is preceded by its null
            // flag. Country is fixed at 3 characters, group ID at 20, record ID at 30, most texts
            // at up to 100.
            prmP000F2 = new Object[] {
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
            // The insert has no error mask, and it names every column explicitly with one
            // parameter per column in the same order.
            def = new CursorDef[] {
                new CursorDef("P000F2", "INSERT INTO [JsonSparePartsSales]([tbCountry], [VELRANEXGrupoID], [SPSvtaSucursalId], [SPSRecordId], [SPSvtaProcesoFechaEnvio], [SPSvtaEmpresaId], [SPSvtaEmpresa], [SPSvtaSucursal], [SPSvtaSucursalComuna], [SPSvtaMontoTotal], [SPSvtaTipoDocumento], [SPSvtaNumeroDocumento], [SPSvtaFechaFacturacion], [SPSvtaClienteRut], [SPSvtaClienteRutDigVer], [SPSvtaClienteRazonSocial], [SPSvtaClientePaterno], [SPSvtaClienteMaterno], [SPSvtaClienteNombres], [SPSvtaClienteSexo], [SPSvtaClienteMail], [SPSvtaClienteFechaNacimiento], [SPSvtaClienteComuna], [SPSvtaClienteCiudad], [SPSvtaClienteDireccion], [SPSvtaClienteFonoComercial], [SPSvtaClienteFonoParticular], [SPSvtaClienteFonoCelular], [SPSvtaContactoPaterno], [SPSvtaContactoMaterno], [SPSvtaContactoNombres], [SPSvtaContactoFono], [SPSvtaCargaFecha], [SPSvtaCargaHora], [SPSvtaHomologado]) VALUES(@tbCountry, @VELRANEXGrupoID, @SPSvtaSucursalId, @SPSRecordId, @SPSvtaProcesoFechaEnvio, @SPSvtaEmpresaId, @SPSvtaEmpresa, @SPSvtaSucursal, @SPSvtaSucursalComuna, @SPSvtaMontoTotal, @SPSvtaTipoDocumento, @SPSvtaNumeroDocumento, @SPSvtaFechaFacturacion, @SPSvtaClienteRut, @SPSvtaClienteRutDigVer, @SPSvtaClienteRazonSocial, @SPSvtaClientePaterno, @SPSvtaClienteMaterno, @SPSvtaClienteNombres, @SPSvtaClienteSexo, @SPSvtaClienteMail, @SPSvtaClienteFechaNacimiento, @SPSvtaClienteComuna, @SPSvtaClienteCiudad, @SPSvtaClienteDireccion, @SPSvtaClienteFonoComercial, @SPSvtaClienteFonoParticular, @SPSvtaClienteFonoCelular, @SPSvtaContactoPaterno, @SPSvtaContactoMaterno, @SPSvtaContactoNombres, @SPSvtaContactoFono, @SPSvtaCargaFecha, @SPSvtaCargaHora, @SPSvtaHomologado)", GxErrorMask.GX_NOMASK,prmP000F2)
             };
         }
      }

      /// <summary>
      /// Nothing to read back: the only cursor is an insert, which returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
