/*
 * Runs a GeneXus procedure, from the command line or another program, that refreshes vehicle data
 * on the rows read by cursor P00DV2 from a web service. S111 first loads the connection settings
 * for "wsTagestab" from a parameter table, and executePrivate applies them to the SOAP location
 * and to the process-wide TLS settings. It then walks the P00DV2 rows, which are queried with
 * today's date, calling the service for each row whose VIN is not blank. On success the returned
 * fields are copied into the row's OT_TGT columns. Every row, changed or not, is written back
 * through P00DV3, and the OTAbiertas smart cache is marked updated. State is kept in instance
 * fields, and calls must run in the order initialize (which builds pr_default and its buffers),
 * executePrivate, then cleanup (which commits).
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.Programs;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Fields prefixed A hold the current cursor row and n their null indicators, AV fields are
   /// working variables, and the P00DV arrays are the buffers the data provider fills for each
   /// cursor.
   /// </summary>
   public class aptagestababiertas : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: Config.ParseArgs may rewrite args before the procedure runs. An
      /// exception that escapes is written to the event log under "Design" and to the console, and
      /// the process then returns 1 instead of the runtime exit code.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs( ref args);
            return new aptagestababiertas().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Reads the optional first argument as a date through CToD with format code 2; with no
      /// argument the date stays DateTime.MinValue. The value returned is whatever
      /// GXRuntime.ExitCode holds after execute finishes.
      /// </summary>
      public int executeCmdLine( String[] args )
      {
         DateTime aP0_OTFechaEnvio = DateTime.MinValue ;
         if ( 0 < args.Length )
         {
            aP0_OTFechaEnvio = context.localUtil.CToD( args[0], 2);
         }
         else
         {
            aP0_OTFechaEnvio = DateTime.MinValue ;
         }
         execute(aP0_OTFechaEnvio);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Tells the GXProcedure base that this procedure runs under integrated GAM security at the
      /// high level.
      /// </summary>
      override protected Boolean IntegratedSecurityEnabled { get { return true ; } }
      override protected GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityHigh ; } }
      /// <summary>
      /// Standalone constructor: it creates its own context, so IsMain is true and cleanup will
      /// close that context's connections.
      /// </summary>
      public aptagestababiertas( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsReportStore = context.GetDataStore("ReportStore");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("WorkWithPlusTheme");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, so IsMain is false and cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public aptagestababiertas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsReportStore = context.GetDataStore("ReportStore");
         dsAzure = context.GetDataStore("Azure");
         dsActa = context.GetDataStore("Acta");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run. initialize must come before executePrivate because it creates pr_default
      /// and the row buffers that the loop reads.
      /// </summary>
      public void execute( DateTime aP0_OTFechaEnvio )
      {
         this.AV22OTFechaEnvio = aP0_OTFechaEnvio;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run: a fresh instance receives the date, takes its submit settings from this
      /// context and is initialized here. Submit then hands it to executePrivateCatch as the state
      /// object.
      /// </summary>
      public void executeSubmit( DateTime aP0_OTFechaEnvio )
      {
         aptagestababiertas objaptagestababiertas;
         objaptagestababiertas = new aptagestababiertas();
         objaptagestababiertas.AV22OTFechaEnvio = aP0_OTFechaEnvio;
         objaptagestababiertas.context.SetSubmitInitialConfig(context);
         objaptagestababiertas.initialize();
         Submit( executePrivateCatch,objaptagestababiertas);
      }

      /// <summary>
      /// Runs on the submitted worker. Exceptions are logged and printed but not rethrown, so the
      /// submitter gets no failure signal.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aptagestababiertas)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            Console.WriteLine(e.ToString());
         }
      }

      void executePrivate( )
      {
         // This name selects the parameter row that S111 reads, and the same name is passed to
         // getlocation below.
         AV27ParWSNombre = "wsTagestab";
         S111 ();
         // If S111 asks for an early return, the procedure still goes through cleanup, so the data
         // store is committed and owned connections are closed.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Starts from the named location's configuration and overrides each setting with the
         // values S111 loaded. When no parameter row exists, these are S111's defaults: empty host
         // and base URL, and zero port, timeout and flags.
         AV11location = SoapParm.getlocation( context, "wsTagestab") ;
         AV11location.CancelOnError = AV24ParWSCancelOnError ;
         AV11location.Timeout = AV30ParWSTimeout ;
         AV11location.Host = AV26ParWSHost ;
         AV11location.BaseUrl = AV23ParWSBaseUrl ;
         AV11location.Secure = AV29ParWSSecure ;
         AV11location.Port = (int)(AV28ParWSPort) ;
         // Replaces the certificate check for the whole process: a server certificate is accepted
         // only when SslPolicyErrors is None. ServicePointManager is static, so this also applies
         // to other HTTP calls made in the same process.
         ServicePointManager.ServerCertificateValidationCallback = (object param0, X509Certificate param1, X509Chain param2, SslPolicyErrors param3) => { return param3 == SslPolicyErrors.None ; };
         // Also process-wide: later connections may negotiate TLS 1.0, 1.1 or 1.2.
         ServicePointManager.SecurityProtocol =  SecurityProtocolType.Tls |SecurityProtocolType.Tls11 |SecurityProtocolType.Tls12 ;
         AV12NoCargados = 0;
         // AV8Cargados counts every row read from P00DV2, whether its VIN is blank or not, and
         // feeds the progress message.
         AV8Cargados = 0;
         /* Using cursor P00DV2 */
         pr_default.execute(0, new Object[] {Gx_date});
         // P00DV2 is opened with Gx_date, today's date, as its only parameter. Status 101 marks
         // the end of the cursor, and each readNext refills the single-element P00DV2 buffers.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the current row from the buffers into the A fields. The same fields are
            // passed to the update later, so a row left untouched below is written back with the
            // values it was read with.
            A1383OTFechaEnvio = P00DV2_A1383OTFechaEnvio[0];
            n1383OTFechaEnvio = P00DV2_n1383OTFechaEnvio[0];
            A1402OT_FechaCarga = P00DV2_A1402OT_FechaCarga[0];
            n1402OT_FechaCarga = P00DV2_n1402OT_FechaCarga[0];
            A1387OTVIN = P00DV2_A1387OTVIN[0];
            n1387OTVIN = P00DV2_n1387OTVIN[0];
            A1393OT_TGT_AaK = P00DV2_A1393OT_TGT_AaK[0];
            n1393OT_TGT_AaK = P00DV2_n1393OT_TGT_AaK[0];
            A1394OT_TGT_Motor = P00DV2_A1394OT_TGT_Motor[0];
            n1394OT_TGT_Motor = P00DV2_n1394OT_TGT_Motor[0];
            A1395OT_TGT_Modelo = P00DV2_A1395OT_TGT_Modelo[0];
            n1395OT_TGT_Modelo = P00DV2_n1395OT_TGT_Modelo[0];
            A1396OT_TGT_CodigoModelo = P00DV2_A1396OT_TGT_CodigoModelo[0];
            n1396OT_TGT_CodigoModelo = P00DV2_n1396OT_TGT_CodigoModelo[0];
            A1397OT_TGT_Color = P00DV2_A1397OT_TGT_Color[0];
            n1397OT_TGT_Color = P00DV2_n1397OT_TGT_Color[0];
            A1398OT_TGT_Comision = P00DV2_A1398OT_TGT_Comision[0];
            n1398OT_TGT_Comision = P00DV2_n1398OT_TGT_Comision[0];
            A1399OT_TGT_Grupo = P00DV2_A1399OT_TGT_Grupo[0];
            n1399OT_TGT_Grupo = P00DV2_n1399OT_TGT_Grupo[0];
            A1400OT_TGT_Version = P00DV2_A1400OT_TGT_Version[0];
            n1400OT_TGT_Version = P00DV2_n1400OT_TGT_Version[0];
            A1401OT_TGT_VFABFAB = P00DV2_A1401OT_TGT_VFABFAB[0];
            n1401OT_TGT_VFABFAB = P00DV2_n1401OT_TGT_VFABFAB[0];
            A1380OTHDL = P00DV2_A1380OTHDL[0];
            A1381OTAgente = P00DV2_A1381OTAgente[0];
            A1382OTNumero = P00DV2_A1382OTNumero[0];
            // Example: the seventh row read makes this 7, which the progress message shows as
            // 000007.
            AV8Cargados = (int)(AV8Cargados+1);
            // A VIN that is empty or only spaces skips the service call, but the row still reaches
            // the update below with its own values.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( A1387OTVIN)) )
            {
            }
            else
            {
               // Calls the service with the VIN. Success or failure is then read from the
               // context's SOAP error state, not from the returned object.
               AV32TagSDT_Tages = AV33wsTagestab.execute( A1387OTVIN);
               AV9Error = context.GetSoapErr();
               // On any non-zero SOAP error the row's fields stay as read, so the update rewrites
               // them unchanged and the loop moves on to the next row.
               if ( AV9Error != 0 )
               {
                  // Code -20007 yields a message with the configured host and the SOAP error text.
                  // Str with width 6 and no decimals, then Trim, renders the code as "-20007".
                  if ( AV9Error == -20007 )
                  {
                     AV10errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Error), 6, 0)) + " " + "Unknown error to set a web service, unknown location:" + StringUtil.Trim( AV26ParWSHost) + StringUtil.NewLine( ) + context.GetSoapErrMsg( );
                  }
                  else if ( context.Gx_err > 0 )
                  {
                     // Used for other codes when the context also carries a positive Gx_err; it
                     // includes the SOAP error text.
                     AV10errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Error), 6, 0)) + " " + "Unknown error to set a web service:" + StringUtil.Trim( AV26ParWSHost) + StringUtil.NewLine( ) + context.GetSoapErrMsg( );
                  }
                  else
                  {
                     // In the remaining case only the code and the host are reported, without the
                     // SOAP error text.
                     AV10errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Error), 6, 0)) + " " + "Error from unknown host to set a web service:" + StringUtil.Trim( AV26ParWSHost);
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10errormsg)) )
                  {
                     context.StatusMessage( AV10errormsg);
                  }
               }
               else
               {
                  // Progress line: the counter left-padded with zeros to six digits, the VIN, and
                  // the Fzgkomm value returned by the service.
                  context.StatusMessage( StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8Cargados), 6, 0)), 6, "0") + " " + A1387OTVIN + " " + AV32TagSDT_Tages.gxTpr_Fzgkomm);
                  AV14OT_TGT_CodigoModelo = AV32TagSDT_Tages.gxTpr_Modell;
                  // An empty Gardat together with a non-blank Fabfab stores 9999-12-31 as the AaK
                  // date. Otherwise Gardat is used with its time cleared, so an empty Gardat with
                  // a blank Fabfab stays DateTime.MinValue.
                  if ( (DateTime.MinValue==AV32TagSDT_Tages.gxTpr_Gardat) && ! (String.IsNullOrEmpty(StringUtil.RTrim( AV32TagSDT_Tages.gxTpr_Fabfab))) )
                  {
                     AV13OT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
                  }
                  else
                  {
                     AV13OT_TGT_AaK = DateTimeUtil.ResetTime(AV32TagSDT_Tages.gxTpr_Gardat);
                  }
                  // Modbez fills both the version column and the model column.
                  AV20OT_TGT_Version = AV32TagSDT_Tages.gxTpr_Modbez;
                  AV15OT_TGT_Color = AV32TagSDT_Tages.gxTpr_Farbbezeichnung;
                  AV19OT_TGT_Motor = AV32TagSDT_Tages.gxTpr_Motn;
                  AV16OT_TGT_Comision = AV32TagSDT_Tages.gxTpr_Fzgkomm;
                  AV18OT_TGT_Modelo = AV32TagSDT_Tages.gxTpr_Modbez;
                  AV17OT_TGT_Grupo = AV32TagSDT_Tages.gxTpr_Mgtmg;
                  AV21OT_TGT_VFABFAB = AV32TagSDT_Tages.gxTpr_Vfabfab;
                  // Moving the service values into the A fields and clearing each n flag makes the
                  // update send them as values, replacing what the row held.
                  A1393OT_TGT_AaK = AV13OT_TGT_AaK;
                  n1393OT_TGT_AaK = false;
                  A1394OT_TGT_Motor = AV19OT_TGT_Motor;
                  n1394OT_TGT_Motor = false;
                  A1395OT_TGT_Modelo = AV18OT_TGT_Modelo;
                  n1395OT_TGT_Modelo = false;
                  A1396OT_TGT_CodigoModelo = AV14OT_TGT_CodigoModelo;
                  n1396OT_TGT_CodigoModelo = false;
                  A1397OT_TGT_Color = AV15OT_TGT_Color;
                  n1397OT_TGT_Color = false;
                  A1398OT_TGT_Comision = AV16OT_TGT_Comision;
                  n1398OT_TGT_Comision = false;
                  A1399OT_TGT_Grupo = AV17OT_TGT_Grupo;
                  n1399OT_TGT_Grupo = false;
                  A1400OT_TGT_Version = AV20OT_TGT_Version;
                  n1400OT_TGT_Version = false;
                  A1401OT_TGT_VFABFAB = AV21OT_TGT_VFABFAB;
                  n1401OT_TGT_VFABFAB = false;
               }
            }
            /* Using cursor P00DV3 */
            pr_default.execute(1, new Object[] {n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, A1380OTHDL, A1381OTAgente, A1382OTNumero});
            // The update executed above takes nine null-flag and value pairs, then A1380OTHDL,
            // A1381OTAgente and A1382OTNumero, which carry no flags. The statement is closed right
            // after each row.
            pr_default.close(1);
            // Marks OTAbiertas as updated in the smart cache after each row's update, so cached
            // queries on that table are not served stale.
            dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas") ;
            pr_default.readNext(0);
         }
         // Only the read cursor is left to close here. The updates made in the loop are committed
         // by cleanup.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Loads the web service settings stored under AV27ParWSNombre. Defaults are set first, so
      /// they remain when no row matches; ParWSDias defaults to 10. If several rows match, each one
      /// overwrites the previous, and the last row read wins.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV24ParWSCancelOnError = 0;
         AV30ParWSTimeout = 0;
         AV26ParWSHost = "";
         AV23ParWSBaseUrl = "";
         AV29ParWSSecure = 0;
         AV28ParWSPort = 0;
         AV31ParWSTLS = 0;
         AV25ParWSDias = 10;
         /* Using cursor P00DV4 */
         pr_default.execute(2, new Object[] {AV27ParWSNombre});
         while ( (pr_default.getStatus(2) != 101) )
         {
            // The null flags are read into the n fields but never checked. A null column therefore
            // yields whatever value the provider left in its buffer.
            A971ParWSnombre = P00DV4_A971ParWSnombre[0];
            A972ParWSCancelOnError = P00DV4_A972ParWSCancelOnError[0];
            n972ParWSCancelOnError = P00DV4_n972ParWSCancelOnError[0];
            A973ParWSTimeout = P00DV4_A973ParWSTimeout[0];
            n973ParWSTimeout = P00DV4_n973ParWSTimeout[0];
            A974ParWSHost = P00DV4_A974ParWSHost[0];
            n974ParWSHost = P00DV4_n974ParWSHost[0];
            A975ParWSBaseUrl = P00DV4_A975ParWSBaseUrl[0];
            n975ParWSBaseUrl = P00DV4_n975ParWSBaseUrl[0];
            A976ParWSSecure = P00DV4_A976ParWSSecure[0];
            n976ParWSSecure = P00DV4_n976ParWSSecure[0];
            A977ParWSPort = P00DV4_A977ParWSPort[0];
            n977ParWSPort = P00DV4_n977ParWSPort[0];
            A978ParWSTLS = P00DV4_A978ParWSTLS[0];
            n978ParWSTLS = P00DV4_n978ParWSTLS[0];
            A1115ParWSDias = P00DV4_A1115ParWSDias[0];
            n1115ParWSDias = P00DV4_n1115ParWSDias[0];
            A1tbCountry = P00DV4_A1tbCountry[0];
            AV24ParWSCancelOnError = A972ParWSCancelOnError;
            AV30ParWSTimeout = A973ParWSTimeout;
            AV26ParWSHost = A974ParWSHost;
            AV23ParWSBaseUrl = A975ParWSBaseUrl;
            AV29ParWSSecure = A976ParWSSecure;
            AV28ParWSPort = A977ParWSPort;
            AV31ParWSTLS = A978ParWSTLS;
            AV25ParWSDias = A1115ParWSDias;
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Commits the default data store under the name "ptagestababiertas", closes connections only
      /// when this instance created its own context, and then calls ExitApp. Every exit path from
      /// executePrivate goes through here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("ptagestababiertas", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Left empty: each cursor in this procedure is closed explicitly where it is used.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working fields, allocates the single-element buffers, creates the service
      /// client and its result object, and builds pr_default. It must run before any cursor is
      /// executed.
      /// </summary>
      public override void initialize( )
      {
         AV27ParWSNombre = "";
         AV11location = new GeneXus.Utils.GxLocation();
         AV26ParWSHost = "";
         AV23ParWSBaseUrl = "";
         scmdbuf = "";
         Gx_date = DateTime.MinValue;
         P00DV2_A1383OTFechaEnvio = new DateTime[] {DateTime.MinValue} ;
         P00DV2_n1383OTFechaEnvio = new bool[] {false} ;
         P00DV2_A1402OT_FechaCarga = new DateTime[] {DateTime.MinValue} ;
         P00DV2_n1402OT_FechaCarga = new bool[] {false} ;
         P00DV2_A1387OTVIN = new string[] {""} ;
         P00DV2_n1387OTVIN = new bool[] {false} ;
         P00DV2_A1393OT_TGT_AaK = new DateTime[] {DateTime.MinValue} ;
         P00DV2_n1393OT_TGT_AaK = new bool[] {false} ;
         P00DV2_A1394OT_TGT_Motor = new string[] {""} ;
         P00DV2_n1394OT_TGT_Motor = new bool[] {false} ;
         P00DV2_A1395OT_TGT_Modelo = new string[] {""} ;
         P00DV2_n1395OT_TGT_Modelo = new bool[] {false} ;
         P00DV2_A1396OT_TGT_CodigoModelo = new string[] {""} ;
         P00DV2_n1396OT_TGT_CodigoModelo = new bool[] {false} ;
         P00DV2_A1397OT_TGT_Color = new string[] {""} ;
         P00DV2_n1397OT_TGT_Color = new bool[] {false} ;
         P00DV2_A1398OT_TGT_Comision = new string[] {""} ;
         P00DV2_n1398OT_TGT_Comision = new bool[] {false} ;
         P00DV2_A1399OT_TGT_Grupo = new string[] {""} ;
         P00DV2_n1399OT_TGT_Grupo = new bool[] {false} ;
         P00DV2_A1400OT_TGT_Version = new string[] {""} ;
         P00DV2_n1400OT_TGT_Version = new bool[] {false} ;
         P00DV2_A1401OT_TGT_VFABFAB = new string[] {""} ;
         P00DV2_n1401OT_TGT_VFABFAB = new bool[] {false} ;
         P00DV2_A1380OTHDL = new int[1] ;
         P00DV2_A1381OTAgente = new string[] {""} ;
         P00DV2_A1382OTNumero = new string[] {""} ;
         A1383OTFechaEnvio = DateTime.MinValue;
         A1402OT_FechaCarga = DateTime.MinValue;
         A1387OTVIN = "";
         A1393OT_TGT_AaK = DateTime.MinValue;
         A1394OT_TGT_Motor = "";
         A1395OT_TGT_Modelo = "";
         A1396OT_TGT_CodigoModelo = "";
         A1397OT_TGT_Color = "";
         A1398OT_TGT_Comision = "";
         A1399OT_TGT_Grupo = "";
         A1400OT_TGT_Version = "";
         A1401OT_TGT_VFABFAB = "";
         A1381OTAgente = "";
         A1382OTNumero = "";
         AV32TagSDT_Tages = new SdtTagSDT_Tages(context);
         AV33wsTagestab = new SdtwsTagestab(context);
         AV10errormsg = "";
         AV14OT_TGT_CodigoModelo = "";
         AV13OT_TGT_AaK = DateTime.MinValue;
         AV20OT_TGT_Version = "";
         AV15OT_TGT_Color = "";
         AV19OT_TGT_Motor = "";
         AV16OT_TGT_Comision = "";
         AV18OT_TGT_Modelo = "";
         AV17OT_TGT_Grupo = "";
         AV21OT_TGT_VFABFAB = "";
         P00DV4_A971ParWSnombre = new string[] {""} ;
         P00DV4_A972ParWSCancelOnError = new short[1] ;
         P00DV4_n972ParWSCancelOnError = new bool[] {false} ;
         P00DV4_A973ParWSTimeout = new short[1] ;
         P00DV4_n973ParWSTimeout = new bool[] {false} ;
         P00DV4_A974ParWSHost = new string[] {""} ;
         P00DV4_n974ParWSHost = new bool[] {false} ;
         P00DV4_A975ParWSBaseUrl = new string[] {""} ;
         P00DV4_n975ParWSBaseUrl = new bool[] {false} ;
         P00DV4_A976ParWSSecure = new short[1] ;
         P00DV4_n976ParWSSecure = new bool[] {false} ;
         P00DV4_A977ParWSPort = new short[1] ;
         P00DV4_n977ParWSPort = new bool[] {false} ;
         P00DV4_A978ParWSTLS = new short[1] ;
         P00DV4_n978ParWSTLS = new bool[] {false} ;
         P00DV4_A1115ParWSDias = new short[1] ;
         P00DV4_n1115ParWSDias = new bool[] {false} ;
         P00DV4_A1tbCountry = new string[] {""} ;
         A971ParWSnombre = "";
         A974ParWSHost = "";
         A975ParWSBaseUrl = "";
         A1tbCountry = "";
         // The cursor statements come from aptagestababiertas__default. The inner arrays are
         // indexed 0 for P00DV2, 1 for P00DV3, which returns no columns, and 2 for P00DV4. Within
         // each array the buffers must stay in the cursor's column order, or values land in the
         // wrong fields.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.aptagestababiertas__default(),
           new Object[][] {
           new Object[] {
            P00DV2_A1383OTFechaEnvio, P00DV2_n1383OTFechaEnvio, P00DV2_A1402OT_FechaCarga, P00DV2_n1402OT_FechaCarga, P00DV2_A1387OTVIN, P00DV2_n1387OTVIN, P00DV2_A1393OT_TGT_AaK, P00DV2_n1393OT_TGT_AaK, P00DV2_A1394OT_TGT_Motor, P00DV2_n1394OT_TGT_Motor,
            P00DV2_A1395OT_TGT_Modelo, P00DV2_n1395OT_TGT_Modelo, P00DV2_A1396OT_TGT_CodigoModelo, P00DV2_n1396OT_TGT_CodigoModelo, P00DV2_A1397OT_TGT_Color, P00DV2_n1397OT_TGT_Color, P00DV2_A1398OT_TGT_Comision, P00DV2_n1398OT_TGT_Comision, P00DV2_A1399OT_TGT_Grupo, P00DV2_n1399OT_TGT_Grupo,
            P00DV2_A1400OT_TGT_Version, P00DV2_n1400OT_TGT_Version, P00DV2_A1401OT_TGT_VFABFAB, P00DV2_n1401OT_TGT_VFABFAB, P00DV2_A1380OTHDL, P00DV2_A1381OTAgente, P00DV2_A1382OTNumero
            }
            , new Object[] {
            }
            , new Object[] {
            P00DV4_A971ParWSnombre, P00DV4_A972ParWSCancelOnError, P00DV4_n972ParWSCancelOnError, P00DV4_A973ParWSTimeout, P00DV4_n973ParWSTimeout, P00DV4_A974ParWSHost, P00DV4_n974ParWSHost, P00DV4_A975ParWSBaseUrl, P00DV4_n975ParWSBaseUrl, P00DV4_A976ParWSSecure,
            P00DV4_n976ParWSSecure, P00DV4_A977ParWSPort, P00DV4_n977ParWSPort, P00DV4_A978ParWSTLS, P00DV4_n978ParWSTLS, P00DV4_A1115ParWSDias, P00DV4_n1115ParWSDias, P00DV4_A1tbCountry
            }
           }
         );
         // Gx_date takes the context's current date; executePrivate passes it as the P00DV2
         // parameter.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         // Clears any error code left on the context before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Settings loaded by S111: the AV fields keep the values for executePrivate, and the A
      /// fields are the copies read from each P00DV4 row.
      /// </summary>
      private short AV24ParWSCancelOnError ;
      private short AV30ParWSTimeout ;
      private short AV29ParWSSecure ;
      private short AV28ParWSPort ;
      private short AV31ParWSTLS ;
      private short AV25ParWSDias ;
      private short A972ParWSCancelOnError ;
      private short A973ParWSTimeout ;
      private short A976ParWSSecure ;
      private short A977ParWSPort ;
      private short A978ParWSTLS ;
      private short A1115ParWSDias ;
      /// <summary>
      /// AV8Cargados is the row counter and AV9Error holds the SOAP error code from the most recent
      /// service call.
      /// </summary>
      private int AV12NoCargados ;
      private int AV8Cargados ;
      private int A1380OTHDL ;
      private int AV9Error ;
      private string scmdbuf ;
      private string A1387OTVIN ;
      private string A1395OT_TGT_Modelo ;
      private string A1396OT_TGT_CodigoModelo ;
      private string A1398OT_TGT_Comision ;
      private string A1399OT_TGT_Grupo ;
      private string A1401OT_TGT_VFABFAB ;
      private string A1381OTAgente ;
      private string A1382OTNumero ;
      private string AV10errormsg ;
      private string AV14OT_TGT_CodigoModelo ;
      private string AV16OT_TGT_Comision ;
      private string AV18OT_TGT_Modelo ;
      private string AV17OT_TGT_Grupo ;
      private string AV21OT_TGT_VFABFAB ;
      private string A1tbCountry ;
      private DateTime AV22OTFechaEnvio ;
      private DateTime Gx_date ;
      private DateTime A1383OTFechaEnvio ;
      private DateTime A1402OT_FechaCarga ;
      private DateTime A1393OT_TGT_AaK ;
      private DateTime AV13OT_TGT_AaK ;
      /// <summary>
      /// returnInSub is reset by S111 and checked by executePrivate right after that call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators, each paired with the A field of the same number; they are passed next to
      /// their values into the P00DV3 update.
      /// </summary>
      private bool n1383OTFechaEnvio ;
      private bool n1402OT_FechaCarga ;
      private bool n1387OTVIN ;
      private bool n1393OT_TGT_AaK ;
      private bool n1394OT_TGT_Motor ;
      private bool n1395OT_TGT_Modelo ;
      private bool n1396OT_TGT_CodigoModelo ;
      private bool n1397OT_TGT_Color ;
      private bool n1398OT_TGT_Comision ;
      private bool n1399OT_TGT_Grupo ;
      private bool n1400OT_TGT_Version ;
      private bool n1401OT_TGT_VFABFAB ;
      private bool n972ParWSCancelOnError ;
      private bool n973ParWSTimeout ;
      private bool n974ParWSHost ;
      private bool n975ParWSBaseUrl ;
      private bool n976ParWSSecure ;
      private bool n977ParWSPort ;
      private bool n978ParWSTLS ;
      private bool n1115ParWSDias ;
      private string AV27ParWSNombre ;
      private string AV26ParWSHost ;
      private string AV23ParWSBaseUrl ;
      private string A1394OT_TGT_Motor ;
      private string A1397OT_TGT_Color ;
      private string A1400OT_TGT_Version ;
      private string AV20OT_TGT_Version ;
      private string AV15OT_TGT_Color ;
      private string AV19OT_TGT_Motor ;
      private string A971ParWSnombre ;
      private string A974ParWSHost ;
      private string A975ParWSBaseUrl ;
      /// <summary>
      /// The service client and the structure it returns are created once in initialize and reused
      /// for every row.
      /// </summary>
      private SdtTagSDT_Tages AV32TagSDT_Tages ;
      private GeneXus.Utils.GxLocation AV11location ;
      private SdtwsTagestab AV33wsTagestab ;
      private IGxDataStore dsReportStore ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// pr_default runs all three cursors by index: 0 reads the rows, 1 updates one row, and 2
      /// reads the parameters.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the provider fills on each read of P00DV2.
      /// </summary>
      private DateTime[] P00DV2_A1383OTFechaEnvio ;
      private bool[] P00DV2_n1383OTFechaEnvio ;
      private DateTime[] P00DV2_A1402OT_FechaCarga ;
      private bool[] P00DV2_n1402OT_FechaCarga ;
      private string[] P00DV2_A1387OTVIN ;
      private bool[] P00DV2_n1387OTVIN ;
      private DateTime[] P00DV2_A1393OT_TGT_AaK ;
      private bool[] P00DV2_n1393OT_TGT_AaK ;
      private string[] P00DV2_A1394OT_TGT_Motor ;
      private bool[] P00DV2_n1394OT_TGT_Motor ;
      private string[] P00DV2_A1395OT_TGT_Modelo ;
      private bool[] P00DV2_n1395OT_TGT_Modelo ;
      private string[] P00DV2_A1396OT_TGT_CodigoModelo ;
      private bool[] P00DV2_n1396OT_TGT_CodigoModelo ;
      private string[] P00DV2_A1397OT_TGT_Color ;
      private bool[] P00DV2_n1397OT_TGT_Color ;
      private string[] P00DV2_A1398OT_TGT_Comision ;
      private bool[] P00DV2_n1398OT_TGT_Comision ;
      private string[] P00DV2_A1399OT_TGT_Grupo ;
      private bool[] P00DV2_n1399OT_TGT_Grupo ;
      private string[] P00DV2_A1400OT_TGT_Version ;
      private bool[] P00DV2_n1400OT_TGT_Version ;
      private string[] P00DV2_A1401OT_TGT_VFABFAB ;
      private bool[] P00DV2_n1401OT_TGT_VFABFAB ;
      private int[] P00DV2_A1380OTHDL ;
      private string[] P00DV2_A1381OTAgente ;
      private string[] P00DV2_A1382OTNumero ;
      /// <summary>
      /// Single-element buffers that the provider fills on each read of the P00DV4 parameter
      /// cursor.
      /// </summary>
      private string[] P00DV4_A971ParWSnombre ;
      private short[] P00DV4_A972ParWSCancelOnError ;
      private bool[] P00DV4_n972ParWSCancelOnError ;
      private short[] P00DV4_A973ParWSTimeout ;
      private bool[] P00DV4_n973ParWSTimeout ;
      private string[] P00DV4_A974ParWSHost ;
      private bool[] P00DV4_n974ParWSHost ;
      private string[] P00DV4_A975ParWSBaseUrl ;
      private bool[] P00DV4_n975ParWSBaseUrl ;
      private short[] P00DV4_A976ParWSSecure ;
      private bool[] P00DV4_n976ParWSSecure ;
      private short[] P00DV4_A977ParWSPort ;
      private bool[] P00DV4_n977ParWSPort ;
      private short[] P00DV4_A978ParWSTLS ;
      private bool[] P00DV4_n978ParWSTLS ;
      private short[] P00DV4_A1115ParWSDias ;
      private bool[] P00DV4_n1115ParWSDias ;
      private string[] P00DV4_A1tbCountry ;
   }

}
