/*
 * Selects the GARNEREN rows of one country whose INT_POSTCarAdvisor is 0 and hands each to
 * pcambiacaradvisor with a status code. Rows that pass every check are collected and sent to the
 * pWsCarAdvisor SOAP service in one batch. The command line or execute fills the parameters,
 * initialize builds the cursor buffers and data store providers, and executePrivate walks the
 * cursors in a fixed order. S121 loads web-service settings from PARAMETROSWS, and S111 finds a
 * dealer report number in ACTA rows cached in memory beforehand. The two helper classes hold the
 * SQL and copy each fetched row into the one-element arrays that initialize registered. After a
 * successful SOAP call each sent row is updated to INT_POSTCarAdvisor 4 by its key, and cleanup
 * commits.
 */
namespace GeneXus.Programs
{
    using System;
    using GeneXus.Application;
    using GeneXus.Utils;
    using GeneXus.Procedure;
    using GeneXus.Data;
    using GeneXus.Data.NTier;

    /// <summary>
    /// Procedure whose parameters, cursor buffers, working collections and subroutine results are
    /// all instance fields. The subroutines S111 and S121 take no arguments and return nothing:
    /// they read and write those shared fields. Every entry point therefore sets the parameter
    /// fields, runs initialize and only then runs executePrivate.
    /// </summary>
    public class apcargawscaradvisor : GXProcedure
    {
        /// <summary>
        /// Command-line entry point. Config.ParseArgs gets args by ref before executeCmdLine reads
        /// positions from it. Any exception that escapes the run is written to the event log under
        /// "Design", printed to the console, and turned into exit code 1.
        /// </summary>
        public static int Main(string[] args)
        {
            try
            {
                GeneXus.Configuration.Config.ParseArgs(ref args);
                return new apcargawscaradvisor().executeCmdLine(args);
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog( "Design", e);
                Console.WriteLine( e.ToString() );
                return 1 ;
            }
        }

        /// <summary>
        /// Maps positional arguments to country, brand, year, month and day. A missing argument
        /// becomes an empty string or 0. For example, arguments CL, V, 2024, 3, 15 give year 2024,
        /// month 3 and day 15. Arguments CL and V alone leave the year at 0, which executePrivate
        /// treats as a request for the rolling date window. The return value is the runtime exit
        /// code, not any value computed by the run.
        /// </summary>
        public int executeCmdLine(string[] args)
        {
            string aP0_tbcountry;
            string aP1_INT_TGT_Marca;
            short aP2_aa;
            short aP3_mm;
            short aP4_dd;

            if ( 0 < args.Length )
            {
                aP0_tbcountry = args[0];
            }
            else
            {
                aP0_tbcountry = "";
            }

            if ( 1 < args.Length )
            {
                aP1_INT_TGT_Marca = args[1];
            }
            else
            {
                aP1_INT_TGT_Marca = "";
            }

            if ( 2 < args.Length )
            {
                // NumberUtil.Val parses with "." as the decimal separator. The cast to short then
                // drops any fraction, so "2024.7" becomes 2024. The month and day arguments below
                // are read the same way.
                aP2_aa = (short)(NumberUtil.Val( args[2], "."));
            }
            else
            {
                aP2_aa = 0;
            }

            if ( 3 < args.Length )
            {
                aP3_mm = (short)(NumberUtil.Val( args[3], "."));
            }
            else
            {
                aP3_mm = 0;
            }

            if ( 4 < args.Length )
            {
                aP4_dd = (short)(NumberUtil.Val( args[4], "."));
            }
            else
            {
                aP4_dd = 0;
            }

            // The parameters are passed by ref. After the run the year variable holds the year
            // recomputed by executePrivate, but nothing here reads it back.
            execute(ref aP0_tbcountry, ref aP1_INT_TGT_Marca, ref aP2_aa, ref aP3_mm, ref aP4_dd);
            return GX.GXRuntime.ExitCode;
        }

        /// <summary>
        /// Used for standalone runs. It creates its own GxContext and loads every configured data
        /// store into it. IsMain is set to true so that cleanup closes the connections this
        /// instance opened. The data store handles are looked up by name. dsDefault is the handle
        /// used later to flag GARNEREN in the smart cache.
        /// </summary>
        public apcargawscaradvisor() : base()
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
        /// Used when another program calls this procedure. It shares the caller's context, so the
        /// commit in cleanup runs on that context. IsMain is false, which stops cleanup from
        /// closing the caller's connections.
        /// </summary>
        public apcargawscaradvisor( IGxContext context )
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
        /// Synchronous entry point. It copies the ref arguments into fields before initialize,
        /// because executePrivate reads only the fields. The values are copied back only if
        /// executePrivate returns. The year comes back changed. If aa was below 2023 or 0, it
        /// becomes the year of the date derived from ParWSDias. Otherwise it becomes the year of
        /// the date built from aa, mm and dd.
        /// </summary>
        public void execute( ref string aP0_tbcountry ,
                             ref string aP1_INT_TGT_Marca ,
                             ref short aP2_aa ,
                             ref short aP3_mm ,
                             ref short aP4_dd )
        {
            this.AV9tbcountry = aP0_tbcountry;
            this.AV82INT_TGT_Marca = aP1_INT_TGT_Marca;
            this.AV79aa = aP2_aa;
            this.AV78mm = aP3_mm;
            this.AV77dd = aP4_dd;
            // initialize must run before executePrivate. It creates pr_acta and pr_default and the
            // buffers they fill, and it sets Gx_date to today, which the rolling window uses.
            initialize();
            executePrivate();
            aP0_tbcountry=this.AV9tbcountry;
            aP1_INT_TGT_Marca=this.AV82INT_TGT_Marca;
            aP2_aa=this.AV79aa;
            aP3_mm=this.AV78mm;
            aP4_dd=this.AV77dd;
        }

        /// <summary>
        /// Four-argument form that runs execute and returns AV77dd, the day value held after
        /// execute has copied its fields back.
        /// </summary>
        public short executeUdp( ref string aP0_tbcountry ,
                                 ref string aP1_INT_TGT_Marca ,
                                 ref short aP2_aa ,
                                 ref short aP3_mm )
        {
            execute(ref aP0_tbcountry, ref aP1_INT_TGT_Marca, ref aP2_aa, ref aP3_mm, ref aP4_dd);
            return AV77dd ;
        }

        /// <summary>
        /// Asynchronous entry point. A fresh instance with its own context receives the parameters
        /// in its fields. It is initialized here, and then it is passed to Submit with
        /// executePrivateCatch as the action. The values copied back into the ref arguments come
        /// from this instance's fields, not from the submitted instance.
        /// </summary>
        public void executeSubmit( ref string aP0_tbcountry ,
                                   ref string aP1_INT_TGT_Marca ,
                                   ref short aP2_aa ,
                                   ref short aP3_mm ,
                                   ref short aP4_dd )
        {
            apcargawscaradvisor objapcargawscaradvisor;
            objapcargawscaradvisor = new apcargawscaradvisor();
            objapcargawscaradvisor.AV9tbcountry = aP0_tbcountry;
            objapcargawscaradvisor.AV82INT_TGT_Marca = aP1_INT_TGT_Marca;
            objapcargawscaradvisor.AV79aa = aP2_aa;
            objapcargawscaradvisor.AV78mm = aP3_mm;
            objapcargawscaradvisor.AV77dd = aP4_dd;
            // Applies the caller's context settings to the context that the new instance's
            // constructor created. This happens before initialize builds the providers on that
            // context.
            objapcargawscaradvisor.context.SetSubmitInitialConfig(context);
            objapcargawscaradvisor.initialize();
            Submit( new System.Action<object>(objapcargawscaradvisor.executePrivateCatch),objapcargawscaradvisor);
            aP0_tbcountry=this.AV9tbcountry;
            aP1_INT_TGT_Marca=this.AV82INT_TGT_Marca;
            aP2_aa=this.AV79aa;
            aP3_mm=this.AV78mm;
            aP4_dd=this.AV77dd;
        }

        /// <summary>
        /// Callback for Submit. stateInfo is the instance that executeSubmit prepared. Any
        /// exception is logged under "Design" and printed to the console, then swallowed. A failure
        /// in a submitted run therefore ends only that run and is not rethrown to anyone.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((apcargawscaradvisor)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
				GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine( e.ToString() );
            }
        }

        /// <summary>
        /// Runs the batch in a fixed order. It checks the inputs, loads the pWsCarAdvisor settings
        /// for the day window, and derives the close date. It caches ACTA rows and loads the
        /// wsTagestab settings. It then marks rows closed on the derived date with status 5 and
        /// walks every pending row to assign a status or queue it. Finally it reloads the
        /// pWsCarAdvisor settings and sends the queue. The reload is needed because the wsTagestab
        /// call overwrote the shared settings fields.
        /// </summary>
        private void executePrivate( )
        {
         // A blank or space-only country falls back to CL. That value is then used as the filter
         // in every cursor.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9tbcountry)) )
         {
            AV9tbcountry = "CL";
         }
         // An empty or blank brand ends the run at once through cleanup. No rows are read and
         // nothing is sent.
         if ( ( StringUtil.StrCmp(StringUtil.Trim( AV82INT_TGT_Marca), "") == 0 ) )
         {
            cleanup();
            if (true) return;
         }
         // The list of keys starts empty. Items are added to it only in the same step that adds an
         // item to the SOAP batch.
         AV75sdt_GarneRen.Clear();
         // S121 looks up its PARAMETROSWS row by this name, so this call supplies the ParWSDias
         // window used just below.
         AV65ParWSNombre = "pWsCarAdvisor";
         S121 ();
         if (returnInSub)
         {
            cleanup();
            if (true) return;
         }
         // A year below 2023, including the 0 given for a missing argument, selects a rolling
         // window: today minus ParWSDias days. ParWSDias is 10 when no PARAMETROSWS row exists.
         // For example, aa 0 with ParWSDias 7 targets rows closed seven days before today. A year
         // of 2023 or later targets exactly the day built from aa, mm and dd.
         if ( ( AV79aa < 2023 ) )
         {
            AV73INT_OT_FechaCierre = DateTimeUtil.DAdd( Gx_date, -(AV72ParWSDias));
         }
         else
         {
            AV73INT_OT_FechaCierre = context.localUtil.YMDToD( (int)(AV79aa), AV78mm, AV77dd);
         }
         // The year field is rewritten from the derived date, so the rolling-window case also
         // carries a real year. This value is one of the dynamic parameters of cursor 0, and it is
         // returned to the caller.
         AV79aa = (short)(DateTimeUtil.Year( AV73INT_OT_FechaCierre));
         // The ACTA list is cleared before refilling, so S111 sees only the rows loaded in this
         // run.
         AV81sdt_velranexActa.Clear();
         /* Using cursor P006U2 */
         pr_acta.execute(0, new Object[] {AV9tbcountry});
         // Caches every ACTA row of the country with AgenteLocalEstado 1. S111 can then resolve
         // dealer report numbers in memory instead of querying once per pending row. The loop ends
         // when getStatus on cursor 0 returns 101.
         while ( (pr_acta.getStatus(0) != 101) )
         {
            // readNext refills the P006U2 buffers in place. Each value is therefore copied out to
            // a field before the next fetch overwrites it.
            A1242AgenteLocalEstado = P006U2_A1242AgenteLocalEstado[0];
            n1242AgenteLocalEstado = P006U2_n1242AgenteLocalEstado[0];
            A1tbCountry = P006U2_A1tbCountry[0];
            A1212AgenteCodigo = P006U2_A1212AgenteCodigo[0];
            A1213AgenteLocalId = P006U2_A1213AgenteLocalId[0];
            A1020MarcaCodigo = P006U2_A1020MarcaCodigo[0];
            A1265KVPSSales = P006U2_A1265KVPSSales[0];
            n1265KVPSSales = P006U2_n1265KVPSSales[0];
            A1266KVPSService = P006U2_A1266KVPSService[0];
            n1266KVPSService = P006U2_n1266KVPSService[0];
            A1242AgenteLocalEstado = P006U2_A1242AgenteLocalEstado[0];
            n1242AgenteLocalEstado = P006U2_n1242AgenteLocalEstado[0];
            // Each ACTA row gets its own item. It holds the agent code, local id, trimmed brand
            // code and the two KVPS values that S111 compares and reads.
            AV55item = new Sdtsdt_velranexActa_sdt_velranexActaItem(context);
            AV55item.gxTpr_Agentecodigo = A1212AgenteCodigo;
            AV55item.gxTpr_Agentelocalid = A1213AgenteLocalId;
            // The brand code is trimmed here and trimmed again in the S111 comparison. Padding
            // stored in the column therefore does not block a match.
            AV55item.gxTpr_Marcacodigo = StringUtil.Trim( A1020MarcaCodigo);
            AV55item.gxTpr_Kvpssales = A1265KVPSSales;
            AV55item.gxTpr_Kvpsservice = A1266KVPSService;
            AV81sdt_velranexActa.Add(AV55item, 0);
            pr_acta.readNext(0);
         }
         pr_acta.close(0);
         AV20suma = 0;
         AV23Temporal_VO = 0;
         AV24Temporal_AU = 0;
         AV25Temporal_MA = 0;
         AV26Temporal_SK = 0;
         // Loads the wsTagestab settings into the shared fields AV58 to AV64, which the next lines
         // copy into AV39locationTages.
         AV65ParWSNombre = "wsTagestab";
         S121 ();
         if (returnInSub)
         {
            cleanup();
            if (true) return;
         }
         // Gets the location registered under the current name and overwrites its connection
         // settings from PARAMETROSWS. When no row exists, S121 has left zeros and empty strings,
         // and those are what get applied.
         AV39locationTages = SoapParm.getlocation( context, AV65ParWSNombre);
         AV39locationTages.CancelOnError = Convert.ToInt32(AV58ParWSCancelOnError) ;
         AV39locationTages.Timeout = Convert.ToInt32(AV59ParWSTimeout) ;
         AV39locationTages.Host = AV60ParWSHost;
         AV39locationTages.BaseUrl = AV61ParWSBaseUrl;
         AV39locationTages.Secure = Convert.ToInt32(AV62ParWSSecure) ;
         AV39locationTages.Port = (int)(AV63ParWSPort);
         // When ParWSTLS is 1, the process-wide ServicePointManager settings change. Certificates
         // are accepted only when SslPolicyErrors is None, and TLS 1.0, 1.1 and 1.2 are enabled.
         // These settings apply to every later HTTPS connection in the process, not only to this
         // location.
         if ( ( AV64ParWSTLS == 1 ) )
         {
            System.Net.ServicePointManager.ServerCertificateValidationCallback = ( param0 , param1 , param2 , param3 ) => param3 == System.Net.Security.SslPolicyErrors.None ;
            System.Net.ServicePointManager.SecurityProtocol =  System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
         }
         // Fresh collections for the batch. AV19SDT_pWsCarAdvisor receives each row that reaches
         // status 9, and it is the collection the SOAP call sends.
         AV19SDT_pWsCarAdvisor = new GXBaseCollection<SdtSdtCarAdvisor_SdtCarAdvisorItem>( context, "SdtCarAdvisor.SdtCarAdvisorItem", "ActaEntrega_WEB");
         AV71SDT_pWsCarAdvisor2 = new GXBaseCollection<SdtSdtCarAdvisor_SdtCarAdvisorItem>( context, "SdtCarAdvisor.SdtCarAdvisorItem", "ActaEntrega_WEB");
         // Supplies the values cursor 0 works from: the year, the row and requested close dates,
         // and the row and requested countries. Each value is paired with an int in the same
         // order.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV79aa ,
                                              A437INT_OT_FechaCierre ,
                                              AV73INT_OT_FechaCierre ,
                                              AV9tbcountry ,
                                              A1tbCountry ,
                                              A967INT_POSTCarAdvisor } ,
                                              new int[]{
                                              2, 8, 10, 8, 2, 10
                                              }
         });
         /* Using cursor P006U3 */
         pr_default.execute(0, new Object[] {AV9tbcountry, AV73INT_OT_FechaCierre});
         // Every pending row of the country closed exactly on the derived date is passed to
         // pcambiacaradvisor with status 5 before the main pass. The SQL reads with UPDLOCK, so
         // SQL Server holds update locks on the rows read until the transaction ends.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1tbCountry = P006U3_A1tbCountry[0];
            A967INT_POSTCarAdvisor = P006U3_A967INT_POSTCarAdvisor[0];
            n967INT_POSTCarAdvisor = P006U3_n967INT_POSTCarAdvisor[0];
            A437INT_OT_FechaCierre = P006U3_A437INT_OT_FechaCierre[0];
            n437INT_OT_FechaCierre = P006U3_n437INT_OT_FechaCierre[0];
            A577INT_Giro = P006U3_A577INT_Giro[0];
            n577INT_Giro = P006U3_n577INT_Giro[0];
            A2VELRANEXGrupoID = P006U3_A2VELRANEXGrupoID[0];
            A3VELRANEXCodigo = P006U3_A3VELRANEXCodigo[0];
            A968INT_Agente = P006U3_A968INT_Agente[0];
            A544INT_TipoDocto = P006U3_A544INT_TipoDocto[0];
            A416INT_Numero = P006U3_A416INT_Numero[0];
            A545INT_Rut = P006U3_A545INT_Rut[0];
            AV85INT_POSTCarAdvisor = 5;
            // Only the seven key columns and the status value go to pcambiacaradvisor. Every
            // status in the main pass below uses the same call with the same key order.
            new pcambiacaradvisor(context ).execute(  A1tbCountry,  A2VELRANEXGrupoID,  A3VELRANEXCodigo,  A968INT_Agente,  A544INT_TipoDocto,  A416INT_Numero,  A545INT_Rut,  AV85INT_POSTCarAdvisor) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Fixed to SERVICE before the main pass, so S111 returns KVPSService. KVPSSales would be
         // chosen only if this value were SALE.
         AV67CarDet_type = "SERVICE";
         /* Using cursor P006U4 */
         pr_default.execute(1, new Object[] {AV9tbcountry});
         // Main pass over every pending row of the country, newest close date first, because the
         // SQL orders by INT_OT_FechaCierre DESC. The LEFT JOIN to OTDESTINOS means a row with no
         // destination still appears, with the null flags set for OTDestinosCar and
         // OTDestinosFechaProceso.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A989OTDestinosID = P006U4_A989OTDestinosID[0];
            n989OTDestinosID = P006U4_n989OTDestinosID[0];
            A1tbCountry = P006U4_A1tbCountry[0];
            A967INT_POSTCarAdvisor = P006U4_A967INT_POSTCarAdvisor[0];
            n967INT_POSTCarAdvisor = P006U4_n967INT_POSTCarAdvisor[0];
            A577INT_Giro = P006U4_A577INT_Giro[0];
            n577INT_Giro = P006U4_n577INT_Giro[0];
            A1207INT_TGT_VFABFAB = P006U4_A1207INT_TGT_VFABFAB[0];
            n1207INT_TGT_VFABFAB = P006U4_n1207INT_TGT_VFABFAB[0];
            A429INT_CodigoMarca = P006U4_A429INT_CodigoMarca[0];
            n429INT_CodigoMarca = P006U4_n429INT_CodigoMarca[0];
            A1201INT_TGT_Marca = P006U4_A1201INT_TGT_Marca[0];
            n1201INT_TGT_Marca = P006U4_n1201INT_TGT_Marca[0];
            A991OTDestinosCar = P006U4_A991OTDestinosCar[0];
            n991OTDestinosCar = P006U4_n991OTDestinosCar[0];
            A1111OTDestinosFechaProceso = P006U4_A1111OTDestinosFechaProceso[0];
            n1111OTDestinosFechaProceso = P006U4_n1111OTDestinosFechaProceso[0];
            A437INT_OT_FechaCierre = P006U4_A437INT_OT_FechaCierre[0];
            n437INT_OT_FechaCierre = P006U4_n437INT_OT_FechaCierre[0];
            A3VELRANEXCodigo = P006U4_A3VELRANEXCodigo[0];
            A968INT_Agente = P006U4_A968INT_Agente[0];
            A426INT_VIN = P006U4_A426INT_VIN[0];
            n426INT_VIN = P006U4_n426INT_VIN[0];
            A817INT_Tratamiento = P006U4_A817INT_Tratamiento[0];
            n817INT_Tratamiento = P006U4_n817INT_Tratamiento[0];
            A420INT_Correo = P006U4_A420INT_Correo[0];
            n420INT_Correo = P006U4_n420INT_Correo[0];
            A423INT_DireccionCompleta = P006U4_A423INT_DireccionCompleta[0];
            n423INT_DireccionCompleta = P006U4_n423INT_DireccionCompleta[0];
            A419INT_NombreEmpresa = P006U4_A419INT_NombreEmpresa[0];
            n419INT_NombreEmpresa = P006U4_n419INT_NombreEmpresa[0];
            A418INT_Apellidos = P006U4_A418INT_Apellidos[0];
            n418INT_Apellidos = P006U4_n418INT_Apellidos[0];
            A417INT_Nombres = P006U4_A417INT_Nombres[0];
            n417INT_Nombres = P006U4_n417INT_Nombres[0];
            A545INT_Rut = P006U4_A545INT_Rut[0];
            A2VELRANEXGrupoID = P006U4_A2VELRANEXGrupoID[0];
            A544INT_TipoDocto = P006U4_A544INT_TipoDocto[0];
            A416INT_Numero = P006U4_A416INT_Numero[0];
            A1202INT_TGT_Modelo = P006U4_A1202INT_TGT_Modelo[0];
            n1202INT_TGT_Modelo = P006U4_n1202INT_TGT_Modelo[0];
            A1204INT_TGT_Version = P006U4_A1204INT_TGT_Version[0];
            n1204INT_TGT_Version = P006U4_n1204INT_TGT_Version[0];
            A432INT_Version = P006U4_A432INT_Version[0];
            n432INT_Version = P006U4_n432INT_Version[0];
            A431INT_CodigoModelo = P006U4_A431INT_CodigoModelo[0];
            n431INT_CodigoModelo = P006U4_n431INT_CodigoModelo[0];
            A425INT_Ciudad = P006U4_A425INT_Ciudad[0];
            n425INT_Ciudad = P006U4_n425INT_Ciudad[0];
            A424INT_Comuna = P006U4_A424INT_Comuna[0];
            n424INT_Comuna = P006U4_n424INT_Comuna[0];
            A422INT_TelefonoCelular = P006U4_A422INT_TelefonoCelular[0];
            n422INT_TelefonoCelular = P006U4_n422INT_TelefonoCelular[0];
            A421INT_TelefonoFijo = P006U4_A421INT_TelefonoFijo[0];
            n421INT_TelefonoFijo = P006U4_n421INT_TelefonoFijo[0];
            A991OTDestinosCar = P006U4_A991OTDestinosCar[0];
            n991OTDestinosCar = P006U4_n991OTDestinosCar[0];
            A1111OTDestinosFechaProceso = P006U4_A1111OTDestinosFechaProceso[0];
            n1111OTDestinosFechaProceso = P006U4_n1111OTDestinosFechaProceso[0];
            // Brand filter. A row takes part if its INT_TGT_Marca is blank, or if INT_CodigoMarca
            // or INT_TGT_VFABFAB equals the requested brand. For example, with brand V, a row with
            // TGT_Marca X, CodigoMarca Y and VFABFAB V passes on the third test. Rows that fail
            // all three tests get no call at all and are left untouched by this run.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( A1201INT_TGT_Marca), "") == 0 ) || ( StringUtil.StrCmp(A429INT_CodigoMarca, AV82INT_TGT_Marca) == 0 ) || ( StringUtil.StrCmp(A1207INT_TGT_VFABFAB, AV82INT_TGT_Marca) == 0 ) )
            {
               // Saved because the queueing branch further down tests AV83MarcaCarAdvisor rather
               // than the row field.
               AV83MarcaCarAdvisor = A991OTDestinosCar;
               // Only OTDestinosCar 1 goes on to the checks. Any other value gets status 5 in the
               // else branch at the end.
               if ( ( A991OTDestinosCar == 1 ) )
               {
                  // ResetTime drops the time part on both sides, so only calendar days are
                  // compared. A row closed on the same day as OTDestinosFechaProceso passes. A row
                  // closed the day before gets status 3.
                  if ( ( DateTimeUtil.ResetTime ( A437INT_OT_FechaCierre ) >= DateTimeUtil.ResetTime ( A1111OTDestinosFechaProceso ) ) )
                  {
                     // VELRANEXCodigo is formatted six wide and trimmed, so 123 becomes "123".
                     // S111 parses it back into a number to compare with AgenteCodigo, and the
                     // queued item sends it as the dealer number.
                     AV28hdl = StringUtil.Trim( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                     // INT_Agente is formatted six wide and left untrimmed here. S111 trims it
                     // before comparing it with AgenteLocalId, while Cardet_agent receives this
                     // padded form.
                     AV29agente = StringUtil.Str( (decimal)(A968INT_Agente), 6, 0);
                     // Completeness check; a failure gives status 2. Because && binds tighter than
                     // ||, the three name tests form a single clause. The row fails if the RUT is
                     // blank or "0", or if first names, last names and company are all blank
                     // together. It also fails if address, email, salutation or VIN is blank, or
                     // if INT_Agente is 0. A row with a company name but no personal names passes
                     // the name clause.
                     if ( ( StringUtil.StrCmp(StringUtil.RTrim( A545INT_Rut), "") == 0 ) || ( StringUtil.StrCmp(A545INT_Rut, "0") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A417INT_Nombres), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A418INT_Apellidos), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A419INT_NombreEmpresa), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A423INT_DireccionCompleta), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A420INT_Correo), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A817INT_Tratamiento), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( A426INT_VIN), "") == 0 ) || ( 0 == A968INT_Agente ) )
                     {
                        AV85INT_POSTCarAdvisor = 2;
                        new pcambiacaradvisor(context ).execute(  A1tbCountry,  A2VELRANEXGrupoID,  A3VELRANEXCodigo,  A968INT_Agente,  A544INT_TipoDocto,  A416INT_Numero,  A545INT_Rut,  AV85INT_POSTCarAdvisor) ;
                     }
                     else
                     {
                        // Only RUTs for which existeVELRANEX comes back as 0 go on to the brand checks;
                        // any other value gives status 8.
                        new pexisterutccs(context ).execute(  A1tbCountry,  A545INT_Rut, out  AV84existeVELRANEX) ;
                        if ( ( 0 == AV84existeVELRANEX ) )
                        {
                           // The brand used from here on is INT_CodigoMarca when INT_TGT_Marca is
                           // blank, and INT_TGT_VFABFAB otherwise. INT_TGT_Marca itself is never
                           // sent. Both the T/M test and the comparison with the requested brand
                           // use this chosen value.
                           if ( ( StringUtil.StrCmp(StringUtil.RTrim( A1201INT_TGT_Marca), "") == 0 ) )
                           {
                              AV69MarcaCodigo = A429INT_CodigoMarca;
                           }
                           else
                           {
                              AV69MarcaCodigo = A1207INT_TGT_VFABFAB;
                           }
                           // Brand codes T and M get status 5 before any comparison with the
                           // requested brand.
                           if ( ( StringUtil.StrCmp(AV69MarcaCodigo, "T") == 0 ) || ( StringUtil.StrCmp(AV69MarcaCodigo, "M") == 0 ) )
                           {
                              AV85INT_POSTCarAdvisor = 5;
                              new pcambiacaradvisor(context ).execute(  A1tbCountry,  A2VELRANEXGrupoID,  A3VELRANEXCodigo,  A968INT_Agente,  A544INT_TipoDocto,  A416INT_Numero,  A545INT_Rut,  AV85INT_POSTCarAdvisor) ;
                           }
                           else
                           {
                              // If the chosen brand differs from the requested one, the row gets
                              // no call. This can happen when a row passed the filter only because
                              // INT_TGT_Marca was blank while INT_CodigoMarca names another brand.
                              if ( ( StringUtil.StrCmp(AV69MarcaCodigo, AV82INT_TGT_Marca) == 0 ) )
                              {
                                 // S111 reads AV28hdl, AV29agente and AV69MarcaCodigo, all set
                                 // above for this row. It leaves its result in
                                 // AV27CarDet_dealerReportNr.
                                 S111 ();
                                 if (returnInSub)
                                 {
                                    // Cursor 1 is closed explicitly here because this return
                                    // leaves the loop before the normal close that follows it.
                                    pr_default.close(1);
                                    cleanup();
                                    if (true) return;
                                 }
                                 // A row with no matching ACTA entry, or whose match has an empty
                                 // service value, gets status 4 in the else branch.
                                 if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV27CarDet_dealerReportNr)) )
                                 {
                                    if ( ( AV83MarcaCarAdvisor == 1 ) )
                                    {
                                       // Each queued row gets a new item, built field by field
                                       // from the current row and the values computed above.
                                       AV16itemCarAdvisor = new SdtSdtCarAdvisor_SdtCarAdvisorItem(context);
                                       AV16itemCarAdvisor.gxTpr_Tbcountry = AV9tbcountry;
                                       AV16itemCarAdvisor.gxTpr_Cardet_vin = A426INT_VIN;
                                       AV16itemCarAdvisor.gxTpr_Cardet_modelcode = A1202INT_TGT_Modelo;
                                       AV16itemCarAdvisor.gxTpr_Cardet_brand = AV69MarcaCodigo;
                                       // The model variant falls back in three steps:
                                       // INT_TGT_Version, then INT_Version, then INT_CodigoModelo.
                                       // For example, an empty TGT version with INT_Version "GL"
                                       // sends "GL".
                                       if ( ( StringUtil.StrCmp(StringUtil.RTrim( A1204INT_TGT_Version), "") == 0 ) )
                                       {
                                          if ( ( StringUtil.StrCmp(StringUtil.RTrim( A432INT_Version), "") == 0 ) )
                                          {
                                             AV16itemCarAdvisor.gxTpr_Cardet_modelvariant = A431INT_CodigoModelo;
                                          }
                                          else
                                          {
                                             AV16itemCarAdvisor.gxTpr_Cardet_modelvariant = A432INT_Version;
                                          }
                                       }
                                       else
                                       {
                                          AV16itemCarAdvisor.gxTpr_Cardet_modelvariant = A1204INT_TGT_Version;
                                       }
                                       AV16itemCarAdvisor.gxTpr_Cardet_countryc = AV9tbcountry;
                                       AV16itemCarAdvisor.gxTpr_Cardet_dealernr = AV28hdl;
                                       AV16itemCarAdvisor.gxTpr_Cardet_agent = AV29agente;
                                       AV16itemCarAdvisor.gxTpr_Cardet_dealerreportnr = AV27CarDet_dealerReportNr;
                                       AV16itemCarAdvisor.gxTpr_Cardet_customerid = StringUtil.Trim( A545INT_Rut);
                                       // The close date is sent as text through the 99/99/9999
                                       // picture. Registrationdate below carries the same day as a
                                       // DateTime with the time reset.
                                       AV16itemCarAdvisor.gxTpr_Cardet_gaid = context.localUtil.Format( A437INT_OT_FechaCierre, "99/99/9999");
                                       AV16itemCarAdvisor.gxTpr_Cardet_salutation = StringUtil.Trim( A817INT_Tratamiento);
                                       // Names depend on the salutation. For "F", a company name
                                       // takes precedence: it becomes the last name and the first
                                       // name is "...". Without a company, each blank personal
                                       // name is replaced by "...". For example, company blank,
                                       // Apellidos "Ab" and Nombres blank give last name "Ab" and
                                       // first name "...".
                                       if ( ( StringUtil.StrCmp(A817INT_Tratamiento, "F") == 0 ) )
                                       {
                                          if ( !String.IsNullOrEmpty(StringUtil.RTrim( A419INT_NombreEmpresa)) )
                                          {
                                             AV16itemCarAdvisor.gxTpr_Cardet_lastname = A419INT_NombreEmpresa;
                                             AV16itemCarAdvisor.gxTpr_Cardet_firstname = "...";
                                          }
                                          else
                                          {
                                             if ( ( StringUtil.StrCmp(StringUtil.RTrim( A418INT_Apellidos), "") == 0 ) )
                                             {
                                                AV16itemCarAdvisor.gxTpr_Cardet_lastname = "...";
                                             }
                                             else
                                             {
                                                AV16itemCarAdvisor.gxTpr_Cardet_lastname = StringUtil.Trim( A418INT_Apellidos);
                                             }
                                             if ( ( StringUtil.StrCmp(StringUtil.RTrim( A417INT_Nombres), "") == 0 ) )
                                             {
                                                AV16itemCarAdvisor.gxTpr_Cardet_firstname = "...";
                                             }
                                             else
                                             {
                                                AV16itemCarAdvisor.gxTpr_Cardet_firstname = StringUtil.Trim( A417INT_Nombres);
                                             }
                                          }
                                       }
                                       else
                                       {
                                          // For any other salutation, a company name fills
                                          // whichever personal name is blank, or both names when
                                          // both are blank. These values are not trimmed. For
                                          // example, company "XY", Apellidos "Ab" and Nombres
                                          // blank give last name "Ab" and first name "XY".
                                          if ( !String.IsNullOrEmpty(StringUtil.RTrim( A419INT_NombreEmpresa)) )
                                          {
                                             if ( ( StringUtil.StrCmp(StringUtil.RTrim( A418INT_Apellidos), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( A417INT_Nombres), "") == 0 ) )
                                             {
                                                AV16itemCarAdvisor.gxTpr_Cardet_lastname = A419INT_NombreEmpresa;
                                                AV16itemCarAdvisor.gxTpr_Cardet_firstname = A419INT_NombreEmpresa;
                                             }
                                             else
                                             {
                                                if ( ( StringUtil.StrCmp(StringUtil.RTrim( A418INT_Apellidos), "") == 0 ) )
                                                {
                                                   AV16itemCarAdvisor.gxTpr_Cardet_lastname = A419INT_NombreEmpresa;
                                                }
                                                else
                                                {
                                                   AV16itemCarAdvisor.gxTpr_Cardet_lastname = A418INT_Apellidos;
                                                }
                                                if ( ( StringUtil.StrCmp(StringUtil.RTrim( A417INT_Nombres), "") == 0 ) )
                                                {
                                                   AV16itemCarAdvisor.gxTpr_Cardet_firstname = A419INT_NombreEmpresa;
                                                }
                                                else
                                                {
                                                   AV16itemCarAdvisor.gxTpr_Cardet_firstname = A417INT_Nombres;
                                                }
                                             }
                                          }
                                          else
                                          {
                                             // Without a company this matches the "F" case: each
                                             // blank name becomes "..." and each present name is
                                             // trimmed.
                                             if ( ( StringUtil.StrCmp(StringUtil.RTrim( A418INT_Apellidos), "") == 0 ) )
                                             {
                                                AV16itemCarAdvisor.gxTpr_Cardet_lastname = "...";
                                             }
                                             else
                                             {
                                                AV16itemCarAdvisor.gxTpr_Cardet_lastname = StringUtil.Trim( A418INT_Apellidos);
                                             }
                                             if ( ( StringUtil.StrCmp(StringUtil.RTrim( A417INT_Nombres), "") == 0 ) )
                                             {
                                                AV16itemCarAdvisor.gxTpr_Cardet_firstname = "...";
                                             }
                                             else
                                             {
                                                AV16itemCarAdvisor.gxTpr_Cardet_firstname = StringUtil.Trim( A417INT_Nombres);
                                             }
                                          }
                                       }
                                       // The city falls back to the commune when the city is
                                       // blank. The commune is sent untrimmed, unlike the city.
                                       if ( ( StringUtil.StrCmp(StringUtil.RTrim( A425INT_Ciudad), "") == 0 ) )
                                       {
                                          AV16itemCarAdvisor.gxTpr_Cardet_city = A424INT_Comuna;
                                       }
                                       else
                                       {
                                          AV16itemCarAdvisor.gxTpr_Cardet_city = StringUtil.Trim( A425INT_Ciudad);
                                       }
                                       AV16itemCarAdvisor.gxTpr_Cardet_phonemobile = StringUtil.Trim( A422INT_TelefonoCelular);
                                       AV16itemCarAdvisor.gxTpr_Cardet_phone = StringUtil.Trim( A421INT_TelefonoFijo);
                                       AV16itemCarAdvisor.gxTpr_Cardet_email = StringUtil.Trim( A420INT_Correo);
                                       AV16itemCarAdvisor.gxTpr_Cardet_street = StringUtil.Trim( A423INT_DireccionCompleta);
                                       AV16itemCarAdvisor.gxTpr_Cardet_countryd = AV9tbcountry;
                                       // ResetTime strips the time, so the registration date is
                                       // midnight of the close day. GXt_dtime1 only holds that
                                       // value for the assignment.
                                       GXt_dtime1 = DateTimeUtil.ResetTime( A437INT_OT_FechaCierre );
                                       AV16itemCarAdvisor.gxTpr_Cardet_registrationdate = GXt_dtime1;
                                       AV16itemCarAdvisor.gxTpr_Cardet_numeroot = StringUtil.Trim( A416INT_Numero);
                                       // Compared exactly, with no trim, against the brand code
                                       // chosen above, so only "SC" sets the flag to true.
                                       if ( ( StringUtil.StrCmp(AV69MarcaCodigo, "SC") == 0 ) )
                                       {
                                          AV16itemCarAdvisor.gxTpr_Cardet_cupraspecialist = true;
                                       }
                                       else
                                       {
                                          AV16itemCarAdvisor.gxTpr_Cardet_cupraspecialist = false;
                                       }
                                       // Status 9 is passed just before the row is queued. After a
                                       // successful SOAP call, the final loop runs cursor 2, which
                                       // sets INT_POSTCarAdvisor to 4 for this same key.
                                       AV85INT_POSTCarAdvisor = 9;
                                       new pcambiacaradvisor(context ).execute(  A1tbCountry,  A2VELRANEXGrupoID,  A3VELRANEXCodigo,  A968INT_Agente,  A544INT_TipoDocto,  A416INT_Numero,  A545INT_Rut,  AV85INT_POSTCarAdvisor) ;
                                       // The key item copies exactly the seven columns that the
                                       // WHERE clause of P006U5 matches. The final update uses
                                       // nothing else from the row.
                                       AV76item_postventa = new Sdtsdt_GarneRen_sdt_GarneRenItem(context);
                                       AV76item_postventa.gxTpr_Ccscodigo = A3VELRANEXCodigo;
                                       AV76item_postventa.gxTpr_Ccsgrupoid = A2VELRANEXGrupoID;
                                       AV76item_postventa.gxTpr_Int_agente = A968INT_Agente;
                                       AV76item_postventa.gxTpr_Int_numero = A416INT_Numero;
                                       AV76item_postventa.gxTpr_Int_rut = A545INT_Rut;
                                       AV76item_postventa.gxTpr_Int_tipodocto = A544INT_TipoDocto;
                                       AV76item_postventa.gxTpr_Tbcountry = A1tbCountry;
                                       // The survey item and this key item are added in the same
                                       // step, so index n in AV75sdt_GarneRen always describes
                                       // the order at index n in AV19SDT_pWsCarAdvisor.
                                       AV75sdt_GarneRen.Add(AV76item_postventa, 0);
                                       AV19SDT_pWsCarAdvisor.Add(AV16itemCarAdvisor, 0);
                                    }
                                    else
                                    {
                                       // Status 6 goes with the saved OTDestinosCar value not
                                       // being 1.
                                       AV85INT_POSTCarAdvisor = 6;
                                       new pcambiacaradvisor(context ).execute(  A1tbCountry,  A2VELRANEXGrupoID,  A3VELRANEXCodigo,  A968INT_Agente,  A544INT_TipoDocto,  A416INT_Numero,  A545INT_Rut,  AV85INT_POSTCarAdvisor) ;
                                    }
                                 }
                                 else
                                 {
                                    // Status 4: S111 found no dealer report number for this agent,
                                    // local id and brand.
                                    AV85INT_POSTCarAdvisor = 4;
                                    new pcambiacaradvisor(context ).execute(  A1tbCountry,  A2VELRANEXGrupoID,  A3VELRANEXCodigo,  A968INT_Agente,  A544INT_TipoDocto,  A416INT_Numero,  A545INT_Rut,  AV85INT_POSTCarAdvisor) ;
                                 }
                              }
                           }
                        }
                        else
                        {
                           AV85INT_POSTCarAdvisor = 8;
                           new pcambiacaradvisor(context ).execute(  A1tbCountry,  A2VELRANEXGrupoID,  A3VELRANEXCodigo,  A968INT_Agente,  A544INT_TipoDocto,  A416INT_Numero,  A545INT_Rut,  AV85INT_POSTCarAdvisor) ;
                        }
                     }
                  }
                  else
                  {
                     // Status 3: the row closed before the process date of its destination.
                     AV85INT_POSTCarAdvisor = 3;
                     new pcambiacaradvisor(context ).execute(  A1tbCountry,  A2VELRANEXGrupoID,  A3VELRANEXCodigo,  A968INT_Agente,  A544INT_TipoDocto,  A416INT_Numero,  A545INT_Rut,  AV85INT_POSTCarAdvisor) ;
                  }
               }
               else
               {
                  // Status 5: the joined OTDestinosCar is not 1.
                  AV85INT_POSTCarAdvisor = 5;
                  new pcambiacaradvisor(context ).execute(  A1tbCountry,  A2VELRANEXGrupoID,  A3VELRANEXCodigo,  A968INT_Agente,  A544INT_TipoDocto,  A416INT_Numero,  A545INT_Rut,  AV85INT_POSTCarAdvisor) ;
               }
            }
            // The cursor advances in every branch, including rows skipped by the brand filter and
            // rows left untouched by the brand comparison.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Reloads the pWsCarAdvisor settings, because the wsTagestab values are still in the
         // shared fields.
         AV65ParWSNombre = "pWsCarAdvisor";
         S121 ();
         if (returnInSub)
         {
            cleanup();
            if (true) return;
         }
         // The same mapping as the wsTagestab block, now applied to AV38locationCar from the
         // pWsCarAdvisor row.
         AV38locationCar = SoapParm.getlocation( context, AV65ParWSNombre);
         AV38locationCar.CancelOnError = Convert.ToInt32(AV58ParWSCancelOnError) ;
         AV38locationCar.Timeout = Convert.ToInt32(AV59ParWSTimeout) ;
         AV38locationCar.Host = AV60ParWSHost;
         AV38locationCar.BaseUrl = AV61ParWSBaseUrl;
         AV38locationCar.Secure = Convert.ToInt32(AV62ParWSSecure) ;
         AV38locationCar.Port = (int)(AV63ParWSPort);
         // Repeats the TLS setup when this row's ParWSTLS is 1. When it is 0, any process-wide
         // settings left by the earlier block stay in effect.
         if ( ( AV64ParWSTLS == 1 ) )
         {
            System.Net.ServicePointManager.ServerCertificateValidationCallback = ( param0 , param1 , param2 , param3 ) => param3 == System.Net.Security.SslPolicyErrors.None ;
            System.Net.ServicePointManager.SecurityProtocol =  System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
         }
         // An empty queue means no call and no updates. A run with no qualifying rows therefore
         // ends with only the status calls made above.
         if ( ( AV19SDT_pWsCarAdvisor.Count > 0 ) )
         {
            // The whole queue goes out in one call, with the literal INTEGRACION as the first
            // argument. The returned text is used only in the status message.
            Gx_msg = AV13pWsCarAdvisor.execute( "INTEGRACION", AV19SDT_pWsCarAdvisor);
            // The SOAP error code and message are read from the context after the call. The code
            // below treats code 0 as success.
            AV14ErrorCode = context.GetSoapErr();
            AV15ErrorMsg = context.GetSoapErrMsg();
            if ( ( AV14ErrorCode == 0 ) )
            {
               context.StatusMessage( "&INTEGRACION "+Gx_msg);
               AV76item_postventa = new Sdtsdt_GarneRen_sdt_GarneRenItem(context);
               // A one-based walk over the key list that was filled in step with the sent items,
               // ending at Count.
               AV93GXV1 = 1;
               while ( AV93GXV1 <= AV75sdt_GarneRen.Count )
               {
                  AV76item_postventa = ((Sdtsdt_GarneRen_sdt_GarneRenItem)AV75sdt_GarneRen.Item(AV93GXV1));
                  n967INT_POSTCarAdvisor = false;
                  /* Using cursor P006U5 */
                  pr_default.execute(2, new Object[] {AV76item_postventa.gxTpr_Tbcountry, AV76item_postventa.gxTpr_Ccsgrupoid, AV76item_postventa.gxTpr_Ccscodigo, AV76item_postventa.gxTpr_Int_agente, AV76item_postventa.gxTpr_Int_tipodocto, AV76item_postventa.gxTpr_Int_numero, AV76item_postventa.gxTpr_Int_rut});
                  // Cursor 2 is an UpdateCursor, so execute runs the UPDATE with the item's seven
                  // key values and reads no rows. close then releases it before the next item.
                  pr_default.close(2);
                  // Marks GARNEREN as changed in the smart cache, so cached reads of that table
                  // are not reused after the update.
                  dsDefault.SmartCacheProvider.SetUpdated( "GARNEREN") ;
                  AV93GXV1 = (int)(AV93GXV1+1);
               }
            }
            else
            {
               // On a SOAP error no queued row is updated to 4, and the error text is reported
               // through the status message.
               context.StatusMessage( "&SDT_pWsCarAdvisor ERROR "+AV15ErrorMsg);
            }
         }
         // Normal end. Like every early exit, it commits and closes through cleanup.
         cleanup();
      }

      /// <summary>
      /// Looks up the dealer report number for the current row in the cached ACTA list. It parses
      /// AV28hdl back into an int and trims AV29agente. It then compares each item on agent code,
      /// local id, country and trimmed brand code. The scan never stops early, so when several
      /// items match, the last one in list order wins. The result is KVPSSales when AV67CarDet_type
      /// is SALE and KVPSService otherwise.
      /// </summary>
      protected void S111( )
      {
         /* 'REALIZAVINCADVNR' Routine */
         returnInSub = false;
         // Reset first, so a row without a match produces an empty number, and status 4, rather
         // than the previous row's value.
         AV27CarDet_dealerReportNr = "";
         // Val parses the trimmed dealer text, for example "123" to 123, so it can be compared
         // with the int AgenteCodigo.
         AV80AgenteCodigo = (int)(NumberUtil.Val( AV28hdl, "."));
         AV57AgenteLocalId = StringUtil.Trim( AV29agente);
         AV55item = new Sdtsdt_velranexActa_sdt_velranexActaItem(context);
         AV95GXV2 = 1;
         while ( AV95GXV2 <= AV81sdt_velranexActa.Count )
         {
            AV55item = ((Sdtsdt_velranexActa_sdt_velranexActaItem)AV81sdt_velranexActa.Item(AV95GXV2));
            if ( ( AV55item.gxTpr_Agentecodigo == AV80AgenteCodigo ) && ( StringUtil.StrCmp(AV55item.gxTpr_Agentelocalid, AV57AgenteLocalId) == 0 ) && ( StringUtil.StrCmp(AV55item.gxTpr_Tbcountry, AV9tbcountry) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV55item.gxTpr_Marcacodigo), StringUtil.Trim( AV69MarcaCodigo)) == 0 ) )
            {
               if ( ( StringUtil.StrCmp(AV67CarDet_type, "SALE") == 0 ) )
               {
                  AV27CarDet_dealerReportNr = AV55item.gxTpr_Kvpssales;
               }
               else
               {
                  AV27CarDet_dealerReportNr = AV55item.gxTpr_Kvpsservice;
               }
            }
            AV95GXV2 = (int)(AV95GXV2+1);
         }
      }

      /// <summary>
      /// Loads the PARAMETROSWS row for the current country and the name in AV65ParWSNombre into
      /// the shared settings fields. Every field is reset first, so a missing row leaves zeros, an
      /// empty host and base URL, and a ten-day window. Callers must set AV65ParWSNombre before
      /// each call, and each call replaces whatever the previous call loaded.
      /// </summary>
      protected void S121( )
      {
         /* 'CONSULTAPARAMETROSWS' Routine */
         returnInSub = false;
         AV58ParWSCancelOnError = 0;
         AV59ParWSTimeout = 0;
         AV60ParWSHost = "";
         AV61ParWSBaseUrl = "";
         AV62ParWSSecure = 0;
         AV63ParWSPort = 0;
         AV64ParWSTLS = 0;
         AV72ParWSDias = 10;
         /* Using cursor P006U6 */
         pr_default.execute(3, new Object[] {AV9tbcountry, AV65ParWSNombre});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A971ParWSnombre = P006U6_A971ParWSnombre[0];
            A1tbCountry = P006U6_A1tbCountry[0];
            A972ParWSCancelOnError = P006U6_A972ParWSCancelOnError[0];
            n972ParWSCancelOnError = P006U6_n972ParWSCancelOnError[0];
            A973ParWSTimeout = P006U6_A973ParWSTimeout[0];
            n973ParWSTimeout = P006U6_n973ParWSTimeout[0];
            A974ParWSHost = P006U6_A974ParWSHost[0];
            n974ParWSHost = P006U6_n974ParWSHost[0];
            A975ParWSBaseUrl = P006U6_A975ParWSBaseUrl[0];
            n975ParWSBaseUrl = P006U6_n975ParWSBaseUrl[0];
            A976ParWSSecure = P006U6_A976ParWSSecure[0];
            n976ParWSSecure = P006U6_n976ParWSSecure[0];
            A977ParWSPort = P006U6_A977ParWSPort[0];
            n977ParWSPort = P006U6_n977ParWSPort[0];
            A978ParWSTLS = P006U6_A978ParWSTLS[0];
            n978ParWSTLS = P006U6_n978ParWSTLS[0];
            A1115ParWSDias = P006U6_A1115ParWSDias[0];
            n1115ParWSDias = P006U6_n1115ParWSDias[0];
            AV58ParWSCancelOnError = A972ParWSCancelOnError;
            AV59ParWSTimeout = A973ParWSTimeout;
            AV60ParWSHost = A974ParWSHost;
            AV61ParWSBaseUrl = A975ParWSBaseUrl;
            AV62ParWSSecure = A976ParWSSecure;
            AV63ParWSPort = A977ParWSPort;
            AV64ParWSTLS = A978ParWSTLS;
            AV72ParWSDias = A1115ParWSDias;
            // Only the first row read is used. Country and name are both fixed by the WHERE
            // clause, so any further rows would share the same key.
            if (true) break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Commits the work done on this context under the name pcargawscaradvisor, including the
      /// cursor 2 updates. Connections are closed only when IsMain is true, so a caller sharing its
      /// context keeps them open. ExitApp then ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcargawscaradvisor",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Builds all working state before a run: collections, empty strings, and a one-element array
      /// for each selected column and null flag. The arrays must exist before the DataStoreProvider
      /// calls below, because each provider receives them grouped per cursor, and getResults writes
      /// fetched values into element 0.
      /// </summary>
      public override void initialize( )
      {
         AV75sdt_GarneRen = new GXBaseCollection<Sdtsdt_GarneRen_sdt_GarneRenItem>( context, "sdt_GarneRenItem", "IntegracionVELRANEX");
         AV65ParWSNombre = "";
         AV73INT_OT_FechaCierre = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV81sdt_velranexActa = new GXBaseCollection<Sdtsdt_velranexActa_sdt_velranexActaItem>( context, "sdt_velranexActaItem", "IntegracionVELRANEX");
         scmdbuf = "";
         P006U2_A1242AgenteLocalEstado = new short[1] ;
         P006U2_n1242AgenteLocalEstado = new bool[] {false} ;
         P006U2_A1tbCountry = new string[] {""} ;
         P006U2_A1212AgenteCodigo = new int[1] ;
         P006U2_A1213AgenteLocalId = new string[] {""} ;
         P006U2_A1020MarcaCodigo = new string[] {""} ;
         P006U2_A1265KVPSSales = new string[] {""} ;
         P006U2_n1265KVPSSales = new bool[] {false} ;
         P006U2_A1266KVPSService = new string[] {""} ;
         P006U2_n1266KVPSService = new bool[] {false} ;
         A1tbCountry = "";
         A1213AgenteLocalId = "";
         A1020MarcaCodigo = "";
         A1265KVPSSales = "";
         A1266KVPSService = "";
         AV55item = new Sdtsdt_velranexActa_sdt_velranexActaItem(context);
         AV39locationTages = new GeneXus.Utils.GxLocation();
         AV60ParWSHost = "";
         AV61ParWSBaseUrl = "";
         AV19SDT_pWsCarAdvisor = new GXBaseCollection<SdtSdtCarAdvisor_SdtCarAdvisorItem>( context, "SdtCarAdvisor.SdtCarAdvisorItem", "ActaEntrega_WEB");
         AV71SDT_pWsCarAdvisor2 = new GXBaseCollection<SdtSdtCarAdvisor_SdtCarAdvisorItem>( context, "SdtCarAdvisor.SdtCarAdvisorItem", "ActaEntrega_WEB");
         A437INT_OT_FechaCierre = DateTime.MinValue;
         P006U3_A1tbCountry = new string[] {""} ;
         P006U3_A967INT_POSTCarAdvisor = new short[1] ;
         P006U3_n967INT_POSTCarAdvisor = new bool[] {false} ;
         P006U3_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P006U3_n437INT_OT_FechaCierre = new bool[] {false} ;
         P006U3_A577INT_Giro = new string[] {""} ;
         P006U3_n577INT_Giro = new bool[] {false} ;
         P006U3_A2VELRANEXGrupoID = new string[] {""} ;
         P006U3_A3VELRANEXCodigo = new int[1] ;
         P006U3_A968INT_Agente = new int[1] ;
         P006U3_A544INT_TipoDocto = new string[] {""} ;
         P006U3_A416INT_Numero = new string[] {""} ;
         P006U3_A545INT_Rut = new string[] {""} ;
         A577INT_Giro = "";
         A2VELRANEXGrupoID = "";
         A544INT_TipoDocto = "";
         A416INT_Numero = "";
         A545INT_Rut = "";
         AV67CarDet_type = "";
         P006U4_A989OTDestinosID = new short[1] ;
         P006U4_n989OTDestinosID = new bool[] {false} ;
         P006U4_A1tbCountry = new string[] {""} ;
         P006U4_A967INT_POSTCarAdvisor = new short[1] ;
         P006U4_n967INT_POSTCarAdvisor = new bool[] {false} ;
         P006U4_A577INT_Giro = new string[] {""} ;
         P006U4_n577INT_Giro = new bool[] {false} ;
         P006U4_A1207INT_TGT_VFABFAB = new string[] {""} ;
         P006U4_n1207INT_TGT_VFABFAB = new bool[] {false} ;
         P006U4_A429INT_CodigoMarca = new string[] {""} ;
         P006U4_n429INT_CodigoMarca = new bool[] {false} ;
         P006U4_A1201INT_TGT_Marca = new string[] {""} ;
         P006U4_n1201INT_TGT_Marca = new bool[] {false} ;
         P006U4_A991OTDestinosCar = new short[1] ;
         P006U4_n991OTDestinosCar = new bool[] {false} ;
         P006U4_A1111OTDestinosFechaProceso = new DateTime[] {DateTime.MinValue} ;
         P006U4_n1111OTDestinosFechaProceso = new bool[] {false} ;
         P006U4_A437INT_OT_FechaCierre = new DateTime[] {DateTime.MinValue} ;
         P006U4_n437INT_OT_FechaCierre = new bool[] {false} ;
         P006U4_A3VELRANEXCodigo = new int[1] ;
         P006U4_A968INT_Agente = new int[1] ;
         P006U4_A426INT_VIN = new string[] {""} ;
         P006U4_n426INT_VIN = new bool[] {false} ;
         P006U4_A817INT_Tratamiento = new string[] {""} ;
         P006U4_n817INT_Tratamiento = new bool[] {false} ;
         P006U4_A420INT_Correo = new string[] {""} ;
         P006U4_n420INT_Correo = new bool[] {false} ;
         P006U4_A423INT_DireccionCompleta = new string[] {""} ;
         P006U4_n423INT_DireccionCompleta = new bool[] {false} ;
         P006U4_A419INT_NombreEmpresa = new string[] {""} ;
         P006U4_n419INT_NombreEmpresa = new bool[] {false} ;
         P006U4_A418INT_Apellidos = new string[] {""} ;
         P006U4_n418INT_Apellidos = new bool[] {false} ;
         P006U4_A417INT_Nombres = new string[] {""} ;
         P006U4_n417INT_Nombres = new bool[] {false} ;
         P006U4_A545INT_Rut = new string[] {""} ;
         P006U4_A2VELRANEXGrupoID = new string[] {""} ;
         P006U4_A544INT_TipoDocto = new string[] {""} ;
         P006U4_A416INT_Numero = new string[] {""} ;
         P006U4_A1202INT_TGT_Modelo = new string[] {""} ;
         P006U4_n1202INT_TGT_Modelo = new bool[] {false} ;
         P006U4_A1204INT_TGT_Version = new string[] {""} ;
         P006U4_n1204INT_TGT_Version = new bool[] {false} ;
         P006U4_A432INT_Version = new string[] {""} ;
         P006U4_n432INT_Version = new bool[] {false} ;
         P006U4_A431INT_CodigoModelo = new string[] {""} ;
         P006U4_n431INT_CodigoModelo = new bool[] {false} ;
         P006U4_A425INT_Ciudad = new string[] {""} ;
         P006U4_n425INT_Ciudad = new bool[] {false} ;
         P006U4_A424INT_Comuna = new string[] {""} ;
         P006U4_n424INT_Comuna = new bool[] {false} ;
         P006U4_A422INT_TelefonoCelular = new string[] {""} ;
         P006U4_n422INT_TelefonoCelular = new bool[] {false} ;
         P006U4_A421INT_TelefonoFijo = new string[] {""} ;
         P006U4_n421INT_TelefonoFijo = new bool[] {false} ;
         A1207INT_TGT_VFABFAB = "";
         A429INT_CodigoMarca = "";
         A1201INT_TGT_Marca = "";
         A1111OTDestinosFechaProceso = DateTime.MinValue;
         A426INT_VIN = "";
         A817INT_Tratamiento = "";
         A420INT_Correo = "";
         A423INT_DireccionCompleta = "";
         A419INT_NombreEmpresa = "";
         A418INT_Apellidos = "";
         A417INT_Nombres = "";
         A1202INT_TGT_Modelo = "";
         A1204INT_TGT_Version = "";
         A432INT_Version = "";
         A431INT_CodigoModelo = "";
         A425INT_Ciudad = "";
         A424INT_Comuna = "";
         A422INT_TelefonoCelular = "";
         A421INT_TelefonoFijo = "";
         AV28hdl = "";
         AV29agente = "";
         AV69MarcaCodigo = "";
         AV27CarDet_dealerReportNr = "";
         AV16itemCarAdvisor = new SdtSdtCarAdvisor_SdtCarAdvisorItem(context);
         GXt_dtime1 = DateTime.MinValue;
         AV76item_postventa = new Sdtsdt_GarneRen_sdt_GarneRenItem(context);
         AV38locationCar = new GeneXus.Utils.GxLocation();
         Gx_msg = "";
         AV13pWsCarAdvisor = new SdtpWsCarAdvisor(context);
         AV15ErrorMsg = "";
         AV57AgenteLocalId = "";
         P006U6_A971ParWSnombre = new string[] {""} ;
         P006U6_A1tbCountry = new string[] {""} ;
         P006U6_A972ParWSCancelOnError = new short[1] ;
         P006U6_n972ParWSCancelOnError = new bool[] {false} ;
         P006U6_A973ParWSTimeout = new short[1] ;
         P006U6_n973ParWSTimeout = new bool[] {false} ;
         P006U6_A974ParWSHost = new string[] {""} ;
         P006U6_n974ParWSHost = new bool[] {false} ;
         P006U6_A975ParWSBaseUrl = new string[] {""} ;
         P006U6_n975ParWSBaseUrl = new bool[] {false} ;
         P006U6_A976ParWSSecure = new short[1] ;
         P006U6_n976ParWSSecure = new bool[] {false} ;
         P006U6_A977ParWSPort = new short[1] ;
         P006U6_n977ParWSPort = new bool[] {false} ;
         P006U6_A978ParWSTLS = new short[1] ;
         P006U6_n978ParWSTLS = new bool[] {false} ;
         P006U6_A1115ParWSDias = new short[1] ;
         P006U6_n1115ParWSDias = new bool[] {false} ;
         A971ParWSnombre = "";
         A974ParWSHost = "";
         A975ParWSBaseUrl = "";
         // The Acta helper defines only cursor P006U2, so this single buffer group receives the
         // ACTA rows in the order getResults writes them.
         pr_acta = new DataStoreProvider(context, new GeneXus.Programs.apcargawscaradvisor__acta(),
            new Object[][] {
                new Object[] {
               P006U2_A1242AgenteLocalEstado, P006U2_n1242AgenteLocalEstado, P006U2_A1tbCountry, P006U2_A1212AgenteCodigo, P006U2_A1213AgenteLocalId, P006U2_A1020MarcaCodigo, P006U2_A1265KVPSSales, P006U2_n1265KVPSSales, P006U2_A1266KVPSService, P006U2_n1266KVPSService
               }
            }
         );
         // The groups follow the cursor index: 0 is P006U3, 1 is P006U4, 2 is the update and gets
         // an empty group because it returns nothing, and 3 is P006U6. A group's array order must
         // match the buf indexes in the helper's getResults.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.apcargawscaradvisor__default(),
            new Object[][] {
                new Object[] {
               P006U3_A1tbCountry, P006U3_A967INT_POSTCarAdvisor, P006U3_n967INT_POSTCarAdvisor, P006U3_A437INT_OT_FechaCierre, P006U3_n437INT_OT_FechaCierre, P006U3_A577INT_Giro, P006U3_n577INT_Giro, P006U3_A2VELRANEXGrupoID, P006U3_A3VELRANEXCodigo, P006U3_A968INT_Agente,
               P006U3_A544INT_TipoDocto, P006U3_A416INT_Numero, P006U3_A545INT_Rut
               }
               , new Object[] {
               P006U4_A989OTDestinosID, P006U4_n989OTDestinosID, P006U4_A1tbCountry, P006U4_A967INT_POSTCarAdvisor, P006U4_n967INT_POSTCarAdvisor, P006U4_A577INT_Giro, P006U4_n577INT_Giro, P006U4_A1207INT_TGT_VFABFAB, P006U4_n1207INT_TGT_VFABFAB, P006U4_A429INT_CodigoMarca,
               P006U4_n429INT_CodigoMarca, P006U4_A1201INT_TGT_Marca, P006U4_n1201INT_TGT_Marca, P006U4_A991OTDestinosCar, P006U4_n991OTDestinosCar, P006U4_A1111OTDestinosFechaProceso, P006U4_n1111OTDestinosFechaProceso, P006U4_A437INT_OT_FechaCierre, P006U4_n437INT_OT_FechaCierre, P006U4_A3VELRANEXCodigo,
               P006U4_A968INT_Agente, P006U4_A426INT_VIN, P006U4_n426INT_VIN, P006U4_A817INT_Tratamiento, P006U4_n817INT_Tratamiento, P006U4_A420INT_Correo, P006U4_n420INT_Correo, P006U4_A423INT_DireccionCompleta, P006U4_n423INT_DireccionCompleta, P006U4_A419INT_NombreEmpresa,
               P006U4_n419INT_NombreEmpresa, P006U4_A418INT_Apellidos, P006U4_n418INT_Apellidos, P006U4_A417INT_Nombres, P006U4_n417INT_Nombres, P006U4_A545INT_Rut, P006U4_A2VELRANEXGrupoID, P006U4_A544INT_TipoDocto, P006U4_A416INT_Numero, P006U4_A1202INT_TGT_Modelo,
               P006U4_n1202INT_TGT_Modelo, P006U4_A1204INT_TGT_Version, P006U4_n1204INT_TGT_Version, P006U4_A432INT_Version, P006U4_n432INT_Version, P006U4_A431INT_CodigoModelo, P006U4_n431INT_CodigoModelo, P006U4_A425INT_Ciudad, P006U4_n425INT_Ciudad, P006U4_A424INT_Comuna,
               P006U4_n424INT_Comuna, P006U4_A422INT_TelefonoCelular, P006U4_n422INT_TelefonoCelular, P006U4_A421INT_TelefonoFijo, P006U4_n421INT_TelefonoFijo
               }
               , new Object[] {
               }
               , new Object[] {
               P006U6_A971ParWSnombre, P006U6_A1tbCountry, P006U6_A972ParWSCancelOnError, P006U6_n972ParWSCancelOnError, P006U6_A973ParWSTimeout, P006U6_n973ParWSTimeout, P006U6_A974ParWSHost, P006U6_n974ParWSHost, P006U6_A975ParWSBaseUrl, P006U6_n975ParWSBaseUrl,
               P006U6_A976ParWSSecure, P006U6_n976ParWSSecure, P006U6_A977ParWSPort, P006U6_n977ParWSPort, P006U6_A978ParWSTLS, P006U6_n978ParWSTLS, P006U6_A1115ParWSDias, P006U6_n1115ParWSDias
               }
            }
         );
         // Gx_date must hold today before executePrivate subtracts ParWSDias from it for the
         // rolling window.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code so the run starts from no error.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Year, month and day from the caller. AV79aa is rewritten with the year of the derived
      /// close date.
      /// </summary>
      private short AV79aa ;
      private short AV78mm ;
      private short AV77dd ;
      /// <summary>
      /// Window in days taken from PARAMETROSWS. S121 sets it to 10 when no row is found.
      /// </summary>
      private short AV72ParWSDias ;
      private short A1242AgenteLocalEstado ;
      private short AV20suma ;
      private short AV23Temporal_VO ;
      private short AV24Temporal_AU ;
      private short AV25Temporal_MA ;
      private short AV26Temporal_SK ;
      /// <summary>
      /// Web-service settings filled by S121 for whichever name was loaded last. Each location
      /// block reads them straight after its own S121 call.
      /// </summary>
      private short AV58ParWSCancelOnError ;
      private short AV59ParWSTimeout ;
      private short AV62ParWSSecure ;
      private short AV63ParWSPort ;
      private short AV64ParWSTLS ;
      private short A967INT_POSTCarAdvisor ;
      /// <summary>
      /// Status value passed to pcambiacaradvisor. 2 means a required field is blank. 3 means the
      /// row closed before the process date. 4 means no dealer report number. 5 covers rows closed
      /// on the derived date, brand T or M, or OTDestinosCar not 1. 6 means the saved destination
      /// flag is not 1. 8 means existeVELRANEX is non-zero, and 9 means the row was queued for
      /// sending.
      /// </summary>
      private short AV85INT_POSTCarAdvisor ;
      private short A989OTDestinosID ;
      private short A991OTDestinosCar ;
      /// <summary>
      /// Copy of the row's OTDestinosCar, tested again when deciding between queueing and status 6.
      /// </summary>
      private short AV83MarcaCarAdvisor ;
      /// <summary>
      /// Output of pexisterutccs. Only 0 lets a row continue to the brand checks.
      /// </summary>
      private short AV84existeVELRANEX ;
      private short A972ParWSCancelOnError ;
      private short A973ParWSTimeout ;
      private short A976ParWSSecure ;
      private short A977ParWSPort ;
      private short A978ParWSTLS ;
      private short A1115ParWSDias ;
      private int A1212AgenteCodigo ;
      private int A3VELRANEXCodigo ;
      private int A968INT_Agente ;
      private int AV14ErrorCode ;
      private int AV93GXV1 ;
      private int AV80AgenteCodigo ;
      private int AV95GXV2 ;
      /// <summary>
      /// Country code. The cursors bind it as a two-character NChar, and a blank input is replaced
      /// by CL.
      /// </summary>
      private string AV9tbcountry ;
      private string scmdbuf ;
      private string A1tbCountry ;
      private string A1020MarcaCodigo ;
      private string A1265KVPSSales ;
      private string A1266KVPSService ;
      private string A577INT_Giro ;
      private string A2VELRANEXGrupoID ;
      private string A544INT_TipoDocto ;
      private string A416INT_Numero ;
      private string A545INT_Rut ;
      /// <summary>
      /// Selects which KVPS column S111 returns. It is set to SERVICE before the main pass.
      /// </summary>
      private string AV67CarDet_type ;
      private string A1207INT_TGT_VFABFAB ;
      private string A817INT_Tratamiento ;
      private string A424INT_Comuna ;
      private string A422INT_TelefonoCelular ;
      private string A421INT_TelefonoFijo ;
      /// <summary>
      /// Text forms of the row's VELRANEXCodigo and INT_Agente. They are set before S111, which
      /// reads them, and both are copied into the queued item.
      /// </summary>
      private string AV28hdl ;
      private string AV29agente ;
      private string AV69MarcaCodigo ;
      private string Gx_msg ;
      private string AV57AgenteLocalId ;
      private DateTime GXt_dtime1 ;
      private DateTime AV73INT_OT_FechaCierre ;
      private DateTime Gx_date ;
      private DateTime A437INT_OT_FechaCierre ;
      private DateTime A1111OTDestinosFechaProceso ;
      /// <summary>
      /// Flag that S111 and S121 reset to false. executePrivate checks it after each call to decide
      /// whether to stop.
      /// </summary>
      private bool returnInSub ;
      private bool n1242AgenteLocalEstado ;
      private bool n1265KVPSSales ;
      private bool n1266KVPSService ;
      private bool n967INT_POSTCarAdvisor ;
      private bool n437INT_OT_FechaCierre ;
      private bool n577INT_Giro ;
      private bool n989OTDestinosID ;
      private bool n1207INT_TGT_VFABFAB ;
      private bool n429INT_CodigoMarca ;
      private bool n1201INT_TGT_Marca ;
      private bool n991OTDestinosCar ;
      private bool n1111OTDestinosFechaProceso ;
      private bool n426INT_VIN ;
      private bool n817INT_Tratamiento ;
      private bool n420INT_Correo ;
      private bool n423INT_DireccionCompleta ;
      private bool n419INT_NombreEmpresa ;
      private bool n418INT_Apellidos ;
      private bool n417INT_Nombres ;
      private bool n1202INT_TGT_Modelo ;
      private bool n1204INT_TGT_Version ;
      private bool n432INT_Version ;
      private bool n431INT_CodigoModelo ;
      private bool n425INT_Ciudad ;
      private bool n424INT_Comuna ;
      private bool n422INT_TelefonoCelular ;
      private bool n421INT_TelefonoFijo ;
      private bool n972ParWSCancelOnError ;
      private bool n973ParWSTimeout ;
      private bool n974ParWSHost ;
      private bool n975ParWSBaseUrl ;
      private bool n976ParWSSecure ;
      private bool n977ParWSPort ;
      private bool n978ParWSTLS ;
      private bool n1115ParWSDias ;
      /// <summary>
      /// Requested brand. It is compared with INT_CodigoMarca, INT_TGT_VFABFAB and the chosen brand
      /// code of each row.
      /// </summary>
      private string AV82INT_TGT_Marca ;
      private string AV65ParWSNombre ;
      private string A1213AgenteLocalId ;
      private string AV60ParWSHost ;
      private string AV61ParWSBaseUrl ;
      private string A429INT_CodigoMarca ;
      private string A1201INT_TGT_Marca ;
      private string A426INT_VIN ;
      private string A420INT_Correo ;
      private string A423INT_DireccionCompleta ;
      private string A419INT_NombreEmpresa ;
      private string A418INT_Apellidos ;
      private string A417INT_Nombres ;
      private string A1202INT_TGT_Modelo ;
      private string A1204INT_TGT_Version ;
      private string A432INT_Version ;
      private string A431INT_CodigoModelo ;
      private string A425INT_Ciudad ;
      /// <summary>
      /// Result of S111 for the current row. An empty value gives status 4.
      /// </summary>
      private string AV27CarDet_dealerReportNr ;
      private string AV15ErrorMsg ;
      private string A971ParWSnombre ;
      private string A974ParWSHost ;
      private string A975ParWSBaseUrl ;
      private SdtpWsCarAdvisor AV13pWsCarAdvisor ;
      private string aP0_tbcountry ;
      private string aP1_INT_TGT_Marca ;
      private short aP2_aa ;
      private short aP3_mm ;
      private short aP4_dd ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider for the Acta data store. Its only cursor, 0, is P006U2.
      /// </summary>
      private IDataStoreProvider pr_acta ;
      /// <summary>
      /// One-element buffers. getResults writes each fetched column into element 0, and the loops
      /// copy it to a field before readNext overwrites it.
      /// </summary>
      private short[] P006U2_A1242AgenteLocalEstado ;
      private bool[] P006U2_n1242AgenteLocalEstado ;
      private string[] P006U2_A1tbCountry ;
      private int[] P006U2_A1212AgenteCodigo ;
      private string[] P006U2_A1213AgenteLocalId ;
      private string[] P006U2_A1020MarcaCodigo ;
      private string[] P006U2_A1265KVPSSales ;
      private bool[] P006U2_n1265KVPSSales ;
      private string[] P006U2_A1266KVPSService ;
      private bool[] P006U2_n1266KVPSService ;
      /// <summary>
      /// Provider for the default data store, holding cursors 0 to 3 as defined by
      /// apcargawscaradvisor__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P006U3_A1tbCountry ;
      private short[] P006U3_A967INT_POSTCarAdvisor ;
      private bool[] P006U3_n967INT_POSTCarAdvisor ;
      private DateTime[] P006U3_A437INT_OT_FechaCierre ;
      private bool[] P006U3_n437INT_OT_FechaCierre ;
      private string[] P006U3_A577INT_Giro ;
      private bool[] P006U3_n577INT_Giro ;
      private string[] P006U3_A2VELRANEXGrupoID ;
      private int[] P006U3_A3VELRANEXCodigo ;
      private int[] P006U3_A968INT_Agente ;
      private string[] P006U3_A544INT_TipoDocto ;
      private string[] P006U3_A416INT_Numero ;
      private string[] P006U3_A545INT_Rut ;
      private short[] P006U4_A989OTDestinosID ;
      private bool[] P006U4_n989OTDestinosID ;
      private string[] P006U4_A1tbCountry ;
      private short[] P006U4_A967INT_POSTCarAdvisor ;
      private bool[] P006U4_n967INT_POSTCarAdvisor ;
      private string[] P006U4_A577INT_Giro ;
      private bool[] P006U4_n577INT_Giro ;
      private string[] P006U4_A1207INT_TGT_VFABFAB ;
      private bool[] P006U4_n1207INT_TGT_VFABFAB ;
      private string[] P006U4_A429INT_CodigoMarca ;
      private bool[] P006U4_n429INT_CodigoMarca ;
      private string[] P006U4_A1201INT_TGT_Marca ;
      private bool[] P006U4_n1201INT_TGT_Marca ;
      private short[] P006U4_A991OTDestinosCar ;
      private bool[] P006U4_n991OTDestinosCar ;
      private DateTime[] P006U4_A1111OTDestinosFechaProceso ;
      private bool[] P006U4_n1111OTDestinosFechaProceso ;
      private DateTime[] P006U4_A437INT_OT_FechaCierre ;
      private bool[] P006U4_n437INT_OT_FechaCierre ;
      private int[] P006U4_A3VELRANEXCodigo ;
      private int[] P006U4_A968INT_Agente ;
      private string[] P006U4_A426INT_VIN ;
      private bool[] P006U4_n426INT_VIN ;
      private string[] P006U4_A817INT_Tratamiento ;
      private bool[] P006U4_n817INT_Tratamiento ;
      private string[] P006U4_A420INT_Correo ;
      private bool[] P006U4_n420INT_Correo ;
      private string[] P006U4_A423INT_DireccionCompleta ;
      private bool[] P006U4_n423INT_DireccionCompleta ;
      private string[] P006U4_A419INT_NombreEmpresa ;
      private bool[] P006U4_n419INT_NombreEmpresa ;
      private string[] P006U4_A418INT_Apellidos ;
      private bool[] P006U4_n418INT_Apellidos ;
      private string[] P006U4_A417INT_Nombres ;
      private bool[] P006U4_n417INT_Nombres ;
      private string[] P006U4_A545INT_Rut ;
      private string[] P006U4_A2VELRANEXGrupoID ;
      private string[] P006U4_A544INT_TipoDocto ;
      private string[] P006U4_A416INT_Numero ;
      private string[] P006U4_A1202INT_TGT_Modelo ;
      private bool[] P006U4_n1202INT_TGT_Modelo ;
      private string[] P006U4_A1204INT_TGT_Version ;
      private bool[] P006U4_n1204INT_TGT_Version ;
      private string[] P006U4_A432INT_Version ;
      private bool[] P006U4_n432INT_Version ;
      private string[] P006U4_A431INT_CodigoModelo ;
      private bool[] P006U4_n431INT_CodigoModelo ;
      private string[] P006U4_A425INT_Ciudad ;
      private bool[] P006U4_n425INT_Ciudad ;
      private string[] P006U4_A424INT_Comuna ;
      private bool[] P006U4_n424INT_Comuna ;
      private string[] P006U4_A422INT_TelefonoCelular ;
      private bool[] P006U4_n422INT_TelefonoCelular ;
      private string[] P006U4_A421INT_TelefonoFijo ;
      private bool[] P006U4_n421INT_TelefonoFijo ;
      private string[] P006U6_A971ParWSnombre ;
      private string[] P006U6_A1tbCountry ;
      private short[] P006U6_A972ParWSCancelOnError ;
      private bool[] P006U6_n972ParWSCancelOnError ;
      private short[] P006U6_A973ParWSTimeout ;
      private bool[] P006U6_n973ParWSTimeout ;
      private string[] P006U6_A974ParWSHost ;
      private bool[] P006U6_n974ParWSHost ;
      private string[] P006U6_A975ParWSBaseUrl ;
      private bool[] P006U6_n975ParWSBaseUrl ;
      private short[] P006U6_A976ParWSSecure ;
      private bool[] P006U6_n976ParWSSecure ;
      private short[] P006U6_A977ParWSPort ;
      private bool[] P006U6_n977ParWSPort ;
      private short[] P006U6_A978ParWSTLS ;
      private bool[] P006U6_n978ParWSTLS ;
      private short[] P006U6_A1115ParWSDias ;
      private bool[] P006U6_n1115ParWSDias ;
      private GeneXus.Utils.GxLocation AV39locationTages ;
      private GeneXus.Utils.GxLocation AV38locationCar ;
      /// <summary>
      /// In-memory copy of the active ACTA rows of the country, scanned in full by S111 for every
      /// row that reaches it.
      /// </summary>
      private GXBaseCollection<Sdtsdt_velranexActa_sdt_velranexActaItem> AV81sdt_velranexActa ;
      /// <summary>
      /// Keys of the queued rows, kept at the same positions as the items in AV19SDT_pWsCarAdvisor.
      /// </summary>
      private GXBaseCollection<Sdtsdt_GarneRen_sdt_GarneRenItem> AV75sdt_GarneRen ;
      /// <summary>
      /// Batch sent to pWsCarAdvisor. Rows are added only when their status 9 call is made.
      /// </summary>
      private GXBaseCollection<SdtSdtCarAdvisor_SdtCarAdvisorItem> AV19SDT_pWsCarAdvisor ;
      private GXBaseCollection<SdtSdtCarAdvisor_SdtCarAdvisorItem> AV71SDT_pWsCarAdvisor2 ;
      private Sdtsdt_velranexActa_sdt_velranexActaItem AV55item ;
      private Sdtsdt_GarneRen_sdt_GarneRenItem AV76item_postventa ;
      private SdtSdtCarAdvisor_SdtCarAdvisorItem AV16itemCarAdvisor ;
   }

   /// <summary>
   /// Cursor definitions for the Acta data store: one read cursor over ACTA.
   /// </summary>
   public class apcargawscaradvisor__acta : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The provider calls this to build its cursors. The array position is the index later passed
      /// to execute, readNext, getStatus and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so it is shared by every instance and built once on first use.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Definitions are created only while def is null, so later calls reuse the first set.
       if ( def == null )
       {
          Object[] prmP006U2;
          prmP006U2 = new Object[] {
          new ParDef("AV9tbcountry",GXType.NChar,2,0)
          };
          // P006U2 binds AV9tbcountry as a two-character NChar and keeps only AgenteLocalEstado 1.
          // It reads with NOLOCK, so it does not wait on writers and may return rows that are not
          // yet committed.
          def= new CursorDef[] {
             new CursorDef("P006U2", "SELECT [AgenteLocalEstado], [tbCountry], [AgenteCodigo], [AgenteLocalId], [MarcaCodigo], [KVPSSales], [KVPSService] FROM [ACTA] WITH (NOLOCK) WHERE ([tbCountry] = @AV9tbcountry) AND ([AgenteLocalEstado] = 1) ORDER BY [tbCountry], [AgenteCodigo] ",false, GxErrorMask.GX_NOMASK, false, this,prmP006U2,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies one fetched ACTA row into the buffers in the order initialize registered them. Column
    /// numbers count from 1 in SELECT order. Buffer indexes count from 0 and also include null
    /// flags, so AgenteLocalEstado fills buffers 0 and 1, and KVPSSales and KVPSService each take a
    /// value and a flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((string[]) buf[4])[0] = rslt.getVarchar(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((string[]) buf[6])[0] = rslt.getVarchar(6);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((string[]) buf[8])[0] = rslt.getVarchar(7);
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                return;
    }
 }

}

/// <summary>
/// Cursor definitions for the default data store: cursors 0, 1 and 3 read rows, and cursor 2
/// updates.
/// </summary>
public class apcargawscaradvisor__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// The array order is fixed by the indexes that executePrivate and S121 use. 0 is P006U3, 1 is
   /// P006U4, 2 is P006U5 as an UpdateCursor, and 3 is P006U6.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new UpdateCursor(def[2])
      ,new ForEachCursor(def[3])
    };
 }

 private static CursorDef[] def;

 private void cursorDefinitions( )
 {
    if ( def == null )
    {
       // Parameter lists bind in the order of the SQL placeholders. P006U5 binds the seven key
       // columns, the same values that each queued key item carries.
       Object[] prmP006U3;
       prmP006U3 = new Object[] {
       new ParDef("AV9tbcountry",GXType.NChar,2,0) ,
       new ParDef("AV73INT_OT_FechaCierre",GXType.Date,8,0)
       };
       Object[] prmP006U4;
       prmP006U4 = new Object[] {
       new ParDef("AV9tbcountry",GXType.NChar,2,0)
       };
       Object[] prmP006U5;
       prmP006U5 = new Object[] {
       new ParDef("tbCountry",GXType.Char,50,0) ,
       new ParDef("INT_VELRANEXGrupoID",GXType.NVarChar,30,0) ,
       new ParDef("INT_VELRANEXCodigo",GXType.Int32,9,0) ,
       new ParDef("INT_Agente",GXType.Int32,9,0) ,
       new ParDef("INT_TipoDocto",GXType.NVarChar,30,0) ,
       new ParDef("INT_Numero",GXType.NVarChar,30,0) ,
       new ParDef("INT_Rut",GXType.NVarChar,30,0)
       };
       Object[] prmP006U6;
       prmP006U6 = new Object[] {
       new ParDef("AV9tbcountry",GXType.NChar,2,0) ,
       new ParDef("AV65ParWSNombre",GXType.NChar,20,0)
       };
       // P006U3 and P006U4 read with UPDLOCK and only rows with INT_POSTCarAdvisor 0. P006U3 also
       // fixes the close date, while P006U4 covers every close date, newest first. P006U5 sets
       // INT_POSTCarAdvisor to 4 for one full key. P006U6 reads PARAMETROSWS with NOLOCK by
       // country and name.
       def= new CursorDef[] {
          new CursorDef("P006U3", "SELECT [tbCountry], [INT_POSTCarAdvisor], [INT_OT_FechaCierre], [INT_Giro], [INT_VELRANEXGrupoID], [INT_VELRANEXCodigo], [INT_Agente], [INT_TipoDocto], [INT_Numero], [INT_Rut] FROM [GARNEREN] WITH (UPDLOCK) WHERE ([tbCountry] = @AV9tbcountry) AND ([INT_POSTCarAdvisor] = 0) AND ([INT_OT_FechaCierre] = @AV73INT_OT_FechaCierre) ORDER BY [tbCountry], [INT_POSTCarAdvisor], [INT_OT_FechaCierre] ",true, GxErrorMask.GX_NOMASK, false, this,prmP006U3,1,GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P006U4", "SELECT T1.[OTDestinosID], T1.[tbCountry], T1.[INT_POSTCarAdvisor], T1.[INT_Giro], T1.[INT_TGT_VFABFAB], T1.[INT_CodigoMarca], T1.[INT_TGT_Marca], T2.[OTDestinosCar], T2.[OTDestinosFechaProceso], T1.[INT_OT_FechaCierre], T1.[INT_VELRANEXCodigo], T1.[INT_Agente], T1.[INT_VIN], T1.[INT_Tratamiento], T1.[INT_Correo], T1.[INT_DireccionCompleta], T1.[INT_NombreEmpresa], T1.[INT_Apellidos], T1.[INT_Nombres], T1.[INT_Rut], T1.[INT_VELRANEXGrupoID], T1.[INT_TipoDocto], T1.[INT_Numero], T1.[INT_TGT_Modelo], T1.[INT_TGT_Version], T1.[INT_Version], T1.[INT_CodigoModelo], T1.[INT_Ciudad], T1.[INT_Comuna], T1.[INT_TelefonoCelular], T1.[INT_TelefonoFijo] FROM ([GARNEREN] T1 LEFT JOIN [OTDESTINOS] T2 ON T2.[OTDestinosID] = T1.[OTDestinosID]) WITH (UPDLOCK) WHERE (T1.[tbCountry] = @AV9tbcountry) AND (T1.[INT_POSTCarAdvisor] = 0) ORDER BY T1.[tbCountry], T1.[INT_POSTCarAdvisor],  T1.[INT_OT_FechaCierre] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP006U4,1,GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P006U5", "UPDATE [GARNEREN] SET [INT_POSTCarAdvisor]=4  WHERE [tbCountry] = @tbCountry AND [INT_VELRANEXGrupoID] = @INT_VELRANEXGrupoID AND [INT_VELRANEXCodigo] = @INT_VELRANEXCodigo AND [INT_Agente] = @INT_Agente AND [INT_TipoDocto] = @INT_TipoDocto AND [INT_Numero] = @INT_Numero AND [INT_Rut] = @INT_Rut", GxErrorMask.GX_NOMASK,prmP006U5)
          ,new CursorDef("P006U6", "SELECT [ParWSnombre], [tbCountry], [ParWSCancelOnError], [ParWSTimeout], [ParWSHost], [ParWSBaseUrl], [ParWSSecure], [ParWSPort], [ParWSTLS], [ParWSDias] FROM [PARAMETROSWS] WITH (NOLOCK) WHERE [tbCountry] = @AV9tbcountry and [ParWSnombre] = @AV65ParWSNombre ORDER BY [tbCountry], [ParWSnombre] ",false, GxErrorMask.GX_NOMASK, false, this,prmP006U6,100, GxCacheFrequency.OFF ,true,false )
       };
    }
 }

 /// <summary>
 /// Only the read cursors have a case here. Cursor 2 is an update and returns no rows, so it has no
 /// case.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          // P006U3 fills 13 buffers from 10 columns. Its null flags follow INT_POSTCarAdvisor,
          // INT_OT_FechaCierre and INT_Giro. The close date is read as a date, matching the date
          // parameter it is filtered by.
          case 0 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((short[]) buf[1])[0] = rslt.getShort(2);
             ((bool[]) buf[2])[0] = rslt.wasNull(2);
             ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
             ((bool[]) buf[4])[0] = rslt.wasNull(3);
             ((string[]) buf[5])[0] = rslt.getVarchar(4);
             ((bool[]) buf[6])[0] = rslt.wasNull(4);
             ((string[]) buf[7])[0] = rslt.getVarchar(5);
             ((int[]) buf[8])[0] = rslt.getInt(6);
             ((int[]) buf[9])[0] = rslt.getInt(7);
             ((string[]) buf[10])[0] = rslt.getVarchar(8);
             ((string[]) buf[11])[0] = rslt.getVarchar(9);
             ((string[]) buf[12])[0] = rslt.getVarchar(10);
             return;
          // P006U4 fills 55 buffers from its 31 columns in SELECT order, with a null flag after
          // each nullable column. The joined OTDESTINOS columns are positions 8 and 9.
          // OTDestinosFechaProceso is read as a datetime and INT_OT_FechaCierre as a date.
          case 1 :
             ((short[]) buf[0])[0] = rslt.getShort(1);
             ((bool[]) buf[1])[0] = rslt.wasNull(1);
             ((string[]) buf[2])[0] = rslt.getVarchar(2);
             ((short[]) buf[3])[0] = rslt.getShort(3);
             ((bool[]) buf[4])[0] = rslt.wasNull(3);
             ((string[]) buf[5])[0] = rslt.getVarchar(4);
             ((bool[]) buf[6])[0] = rslt.wasNull(4);
             ((string[]) buf[7])[0] = rslt.getVarchar(5);
             ((bool[]) buf[8])[0] = rslt.wasNull(5);
             ((string[]) buf[9])[0] = rslt.getVarchar(6);
             ((bool[]) buf[10])[0] = rslt.wasNull(6);
             ((string[]) buf[11])[0] = rslt.getVarchar(7);
             ((bool[]) buf[12])[0] = rslt.wasNull(7);
             ((short[]) buf[13])[0] = rslt.getShort(8);
             ((bool[]) buf[14])[0] = rslt.wasNull(8);
             ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(9);
             ((bool[]) buf[16])[0] = rslt.wasNull(9);
             ((DateTime[]) buf[17])[0] = rslt.getGXDate(10);
             ((bool[]) buf[18])[0] = rslt.wasNull(10);
             ((int[]) buf[19])[0] = rslt.getInt(11);
             ((int[]) buf[20])[0] = rslt.getInt(12);
             ((string[]) buf[21])[0] = rslt.getVarchar(13);
             ((bool[]) buf[22])[0] = rslt.wasNull(13);
             ((string[]) buf[23])[0] = rslt.getVarchar(14);
             ((bool[]) buf[24])[0] = rslt.wasNull(14);
             ((string[]) buf[25])[0] = rslt.getVarchar(15);
             ((bool[]) buf[26])[0] = rslt.wasNull(15);
             ((string[]) buf[27])[0] = rslt.getVarchar(16);
             ((bool[]) buf[28])[0] = rslt.wasNull(16);
             ((string[]) buf[29])[0] = rslt.getVarchar(17);
             ((bool[]) buf[30])[0] = rslt.wasNull(17);
             ((string[]) buf[31])[0] = rslt.getVarchar(18);
             ((bool[]) buf[32])[0] = rslt.wasNull(18);
             ((string[]) buf[33])[0] = rslt.getVarchar(19);
             ((bool[]) buf[34])[0] = rslt.wasNull(19);
             ((string[]) buf[35])[0] = rslt.getVarchar(20);
             ((string[]) buf[36])[0] = rslt.getVarchar(21);
             ((string[]) buf[37])[0] = rslt.getVarchar(22);
             ((string[]) buf[38])[0] = rslt.getVarchar(23);
             ((string[]) buf[39])[0] = rslt.getVarchar(24);
             ((bool[]) buf[40])[0] = rslt.wasNull(24);
             ((string[]) buf[41])[0] = rslt.getVarchar(25);
             ((bool[]) buf[42])[0] = rslt.wasNull(25);
             ((string[]) buf[43])[0] = rslt.getVarchar(26);
             ((bool[]) buf[44])[0] = rslt.wasNull(26);
             ((string[]) buf[45])[0] = rslt.getVarchar(27);
             ((bool[]) buf[46])[0] = rslt.wasNull(27);
             ((string[]) buf[47])[0] = rslt.getVarchar(28);
             ((bool[]) buf[48])[0] = rslt.wasNull(28);
             ((string[]) buf[49])[0] = rslt.getVarchar(29);
             ((bool[]) buf[50])[0] = rslt.wasNull(29);
             ((string[]) buf[51])[0] = rslt.getVarchar(30);
             ((bool[]) buf[52])[0] = rslt.wasNull(30);
             ((string[]) buf[53])[0] = rslt.getVarchar(31);
             ((bool[]) buf[54])[0] = rslt.wasNull(31);
             return;
          // P006U6 fills 18 buffers from ten columns. Every column after the name and country
          // carries a null flag, but S121 copies the values whether or not those flags are set.
          case 3 :
             ((string[]) buf[0])[0] = rslt.getVarchar(1);
             ((string[]) buf[1])[0] = rslt.getVarchar(2);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             ((bool[]) buf[3])[0] = rslt.wasNull(3);
             ((short[]) buf[4])[0] = rslt.getShort(4);
             ((bool[]) buf[5])[0] = rslt.wasNull(4);
             ((string[]) buf[6])[0] = rslt.getVarchar(5);
             ((bool[]) buf[7])[0] = rslt.wasNull(5);
             ((string[]) buf[8])[0] = rslt.getVarchar(6);
             ((bool[]) buf[9])[0] = rslt.wasNull(6);
             ((short[]) buf[10])[0] = rslt.getShort(7);
             ((bool[]) buf[11])[0] = rslt.wasNull(7);
             ((short[]) buf[12])[0] = rslt.getShort(8);
             ((bool[]) buf[13])[0] = rslt.wasNull(8);
             ((short[]) buf[14])[0] = rslt.getShort(9);
             ((bool[]) buf[15])[0] = rslt.wasNull(9);
             ((short[]) buf[16])[0] = rslt.getShort(10);
             ((bool[]) buf[17])[0] = rslt.wasNull(10);
             return;
    }
 }

}

}
