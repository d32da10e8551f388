/*
 * Pulls sales, service, parts and work-order data from external systems into the database for each
 * configured integration group, over a date window built from the year, month and day arguments.
 * executePrivate reads group rows through cursor 0 into the A fields, copies them to trimmed AV
 * fields, computes the window and its string forms, and branches on the group ID. Most branches
 * then read that group's company rows through one of cursors 1 to 9 and call one of the
 * subroutines S111 to S211 once per data set name placed in AV30VarJson. The subroutines take no
 * parameters: they read the group, company, date and data set fields set just before the call,
 * fetch data over SOAP, HTTP or from files in a dated folder, parse it into a collection and pass
 * it to a loading procedure with the country and group ID. initialize must run before
 * executePrivate because it creates the cursor buffers, collections, HTTP client and data store
 * providers the loops use.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Runs either standalone (Main, executeCmdLine) with its own context, or inside a caller's
   /// context through execute, executeUdp or executeSubmit. IsMain records which case applies, and
   /// cleanup closes connections only in the standalone case.
   /// </summary>
   public class renvitro : GXProcedure
   {
      /// <summary>
      /// Command-line entry point: Config.ParseArgs handles configuration arguments in args before
      /// executeCmdLine reads what remains by position. Any exception that escapes the run is
      /// written to the event log under "Design" and to the console, and becomes exit code 1
      /// instead of propagating.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs( ref args );
            return new renvitro().executeCmdLine( args );
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine(e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Maps positional arguments to the six parameters: Op, year, month, day, group ID and
      /// company code. A missing argument becomes an empty string or 0, so with no arguments Op is
      /// empty and executePrivate returns at once. Numbers go through NumberUtil.Val with '.' as
      /// the decimal separator and are then cast, so "7" gives 7 and a fractional part is truncated
      /// by the cast.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string aP0_Op = (string) (0 < args.Length ? args[0] : "");
         short aP1_ano = (short) (1 < args.Length ? NumberUtil.Val(args[1], ".") : 0);
         short aP2_Mes = (short) (2 < args.Length ? NumberUtil.Val(args[2], ".") : 0);
         short aP3_Dia = (short) (3 < args.Length ? NumberUtil.Val(args[3], ".") : 0);
         string aP4_gVELRANEXGrupoID = (string) (4 < args.Length ? args[4] : "");
         int aP5_pVELRANEXCodigo = (int) (5 < args.Length ? NumberUtil.Val(args[5], ".") : 0);
         execute(ref aP0_Op, ref aP1_ano, ref aP2_Mes, ref aP3_Dia, ref aP4_gVELRANEXGrupoID, ref aP5_pVELRANEXCodigo);
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor, used by Main and by executeSubmit for its separate instance. It
      /// builds a fresh GxContext, loads the data store definitions into it and binds the five
      /// named stores. IsMain = true lets cleanup close this context's connections, because nothing
      /// else owns them.
      /// </summary>
      public renvitro( )
      {
         context = new GxContext( );
         // LoadDataStores has to run before the GetDataStore calls below, which look the stores up
         // by name in this new context.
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
      /// Constructor for calls from other procedures. It reuses the caller's context and the data
      /// stores already loaded there, and IsMain = false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public renvitro( IGxContext context )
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
      /// Synchronous entry point. It copies the arguments into the AV fields, resets the working
      /// state in initialize, runs the whole job and then writes the fields back to the ref
      /// parameters. The copies can come before initialize because initialize leaves the six
      /// parameter fields alone. initialize must come before executePrivate, which reads the
      /// buffers, collections and providers it creates.
      /// </summary>
      public void execute( ref string aP0_Op ,
                           ref short aP1_ano ,
                           ref short aP2_Mes ,
                           ref short aP3_Dia ,
                           ref string aP4_gVELRANEXGrupoID ,
                           ref int aP5_pVELRANEXCodigo )
      {
         this.AV134Op = aP0_Op;
         this.AV119ano = aP1_ano;
         this.AV118Mes = aP2_Mes;
         this.AV117Dia = aP3_Dia;
         this.AV125gVELRANEXGrupoID = aP4_gVELRANEXGrupoID;
         this.AV133pVELRANEXCodigo = aP5_pVELRANEXCodigo;
         initialize();
         executePrivate();
         aP0_Op=this.AV134Op;
         aP1_ano=this.AV119ano;
         aP2_Mes=this.AV118Mes;
         aP3_Dia=this.AV117Dia;
         aP4_gVELRANEXGrupoID=this.AV125gVELRANEXGrupoID;
         aP5_pVELRANEXCodigo=this.AV133pVELRANEXCodigo;
      }

      /// <summary>
      /// Variant without the company code argument. It passes the private field
      /// aP5_pVELRANEXCodigo, which keeps its default of 0 in the shown code, as the company code.
      /// It returns AV133pVELRANEXCodigo after execute has written it back.
      /// </summary>
      public int executeUdp( ref string aP0_Op ,
                             ref short aP1_ano ,
                             ref short aP2_Mes ,
                             ref short aP3_Dia ,
                             ref string aP4_gVELRANEXGrupoID )
      {
         execute(ref aP0_Op, ref aP1_ano, ref aP2_Mes, ref aP3_Dia, ref aP4_gVELRANEXGrupoID, ref aP5_pVELRANEXCodigo);
         return AV133pVELRANEXCodigo ;
      }

      /// <summary>
      /// Queued variant. It builds a separate instance with the parameterless constructor and gives
      /// it the arguments. That instance takes the caller context's submit settings and is
      /// initialized here, and then Submit receives it together with executePrivateCatch. The
      /// queued instance has its own context, so its cleanup closes only that context's
      /// connections.
      /// </summary>
      public void executeSubmit( ref string aP0_Op ,
                                 ref short aP1_ano ,
                                 ref short aP2_Mes ,
                                 ref short aP3_Dia ,
                                 ref string aP4_gVELRANEXGrupoID ,
                                 ref int aP5_pVELRANEXCodigo )
      {
         renvitro objrenvitro;
         objrenvitro = new renvitro();
         objrenvitro.AV134Op = aP0_Op;
         objrenvitro.AV119ano = aP1_ano;
         objrenvitro.AV118Mes = aP2_Mes;
         objrenvitro.AV117Dia = aP3_Dia;
         objrenvitro.AV125gVELRANEXGrupoID = aP4_gVELRANEXGrupoID;
         objrenvitro.AV133pVELRANEXCodigo = aP5_pVELRANEXCodigo;
         // SetSubmitInitialConfig applies the caller context's submit settings to the new
         // instance's own context before initialize prepares its working state.
         objrenvitro.context.SetSubmitInitialConfig(context);
         objrenvitro.initialize();
         Submit( executePrivateCatch,objrenvitro);
         aP0_Op=this.AV134Op;
         aP1_ano=this.AV119ano;
         aP2_Mes=this.AV118Mes;
         aP3_Dia=this.AV117Dia;
         aP4_gVELRANEXGrupoID=this.AV125gVELRANEXGrupoID;
         aP5_pVELRANEXCodigo=this.AV133pVELRANEXCodigo;
      }

      /// <summary>
      /// Wrapper that Submit runs. It casts the state object back to the instance built in
      /// executeSubmit and runs its main loop. Any exception is written to the event log and
      /// console and then dropped, since no caller waits for a result.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((renvitro)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Main loop. An empty Op ends the run before any database work, and Op "G" first sets null
      /// group states to 0. Each group row from cursor 0 then rebuilds the date window and its four
      /// string forms, and the branch for the row's group ID fetches and loads data. Every normal
      /// return path goes through cleanup.
      /// </summary>
      void executePrivate( )
      {
         // Starting country, bound as the filter for cursor 0. Inside the loop each row's country
         // replaces it, and that value is what the loading procedures receive by ref.
         AV26tbCountry = "CL" ;
         // RTrim makes an Op of only spaces count as empty too, so such a call only cleans up.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV134Op)) )
         {
            cleanup();
            return;
         }
         // Op "G" runs a raw update on the Default store before cursor 0 opens, so group rows
         // whose state column was null already carry 0 when they are read. Any other non-empty Op
         // skips this step but still runs the group loop.
         if ( StringUtil.StrCmp(AV134Op, "G") == 0 )
         {
            // The statement is a fixed string with no parameters and runs once through its own
            // GxCommand.
            AV123sql = "update PrideRix set VELRANEXGrupoEstado=0 where VELRANEXGrupoEstado is null" ;
            /* Using cursor RGZ */
            cmdBuffer=AV123sql ;
            RGZ = new GxCommand( dsDefault.Db , cmdBuffer,dsDefault,0,true,false,null) ;
            RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            // Drop releases the command right after its single execution; nothing reads RGZ
            // afterwards.
            RGZ.Drop();
         }
         context.StatusMessage( "Inicia Proceso");
         // Cursor 0 is dynamic. dynParam hands over Op, the group ID argument, the country and the
         // current row fields so the cursor can choose which conditions apply, and execute binds
         // the country and the group ID argument. Cursors 1 to 9 below use the same pair of calls,
         // with the company code in place of Op.
         pr_default.dynParam(0, new Object[]{ new Object[]{ AV134Op, AV125gVELRANEXGrupoID, A2VELRANEXGrupoID, A454VELRANEXGrupoEstado, AV26tbCountry, A1tbCountry }, new int[]{ 2, 10 } });
         /* Using cursor P000L2 */
         pr_default.execute(0, new Object[] {AV26tbCountry, AV125gVELRANEXGrupoID});
         // Reads group rows until getStatus reports 101, which ends the loop. After each fetch the
         // code reads element 0 of the P000L2 buffers registered in initialize into the A fields.
         // Each n field is the null flag of the column assigned just before it.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2VELRANEXGrupoID = P000L2_A2VELRANEXGrupoID[0] ;
            A1tbCountry = P000L2_A1tbCountry[0] ;
            A454VELRANEXGrupoEstado = P000L2_A454VELRANEXGrupoEstado[0] ;
            n454VELRANEXGrupoEstado = P000L2_n454VELRANEXGrupoEstado[0] ;
            A445VELRANEXGrupoHost = P000L2_A445VELRANEXGrupoHost[0] ;
            n445VELRANEXGrupoHost = P000L2_n445VELRANEXGrupoHost[0] ;
            A447VELRANEXGrupoPort = P000L2_A447VELRANEXGrupoPort[0] ;
            n447VELRANEXGrupoPort = P000L2_n447VELRANEXGrupoPort[0] ;
            A452VELRANEXGrupoSecurity = P000L2_A452VELRANEXGrupoSecurity[0] ;
            n452VELRANEXGrupoSecurity = P000L2_n452VELRANEXGrupoSecurity[0] ;
            A446VELRANEXGrupoBase = P000L2_A446VELRANEXGrupoBase[0] ;
            n446VELRANEXGrupoBase = P000L2_n446VELRANEXGrupoBase[0] ;
            A449VELRANEXGrupoUser = P000L2_A449VELRANEXGrupoUser[0] ;
            n449VELRANEXGrupoUser = P000L2_n449VELRANEXGrupoUser[0] ;
            A450VELRANEXGrupoPasswd = P000L2_A450VELRANEXGrupoPasswd[0] ;
            n450VELRANEXGrupoPasswd = P000L2_n450VELRANEXGrupoPasswd[0] ;
            A453VELRANEXGrupoURL = P000L2_A453VELRANEXGrupoURL[0] ;
            n453VELRANEXGrupoURL = P000L2_n453VELRANEXGrupoURL[0] ;
            A448VELRANEXGrupoToken = P000L2_A448VELRANEXGrupoToken[0] ;
            n448VELRANEXGrupoToken = P000L2_n448VELRANEXGrupoToken[0] ;
            A451VELRANEXGrupoExecute = P000L2_A451VELRANEXGrupoExecute[0] ;
            n451VELRANEXGrupoExecute = P000L2_n451VELRANEXGrupoExecute[0] ;
            A1685VELRANEXGrupoDirectorio = P000L2_A1685VELRANEXGrupoDirectorio[0] ;
            n1685VELRANEXGrupoDirectorio = P000L2_n1685VELRANEXGrupoDirectorio[0] ;
            // OV26tbCountry keeps the previous country before AV26tbCountry takes the row's value.
            OV26tbCountry = AV26tbCountry;
            AV26tbCountry = A1tbCountry;
            // Trimmed copies of the group configuration are what the subroutines read: host, base
            // path, port, security flag, user, password, URL template, token, execute path and
            // directory. They stay set for all company rows of this group and are replaced by the
            // next group row.
            AV33VELRANEXGrupoID = StringUtil.Trim( A2VELRANEXGrupoID);
            AV35VELRANEXGrupoHost = StringUtil.Trim( A445VELRANEXGrupoHost);
            AV36VELRANEXGrupoPort = A447VELRANEXGrupoPort;
            AV37VELRANEXGrupoSecurity = A452VELRANEXGrupoSecurity;
            AV38VELRANEXGrupoBase = StringUtil.Trim( A446VELRANEXGrupoBase);
            AV57VELRANEXGrupoUser = StringUtil.Trim( A449VELRANEXGrupoUser);
            AV58VELRANEXGrupoPasswd = StringUtil.Trim( A450VELRANEXGrupoPasswd);
            AV32VELRANEXGrupoURL = StringUtil.Trim( A453VELRANEXGrupoURL);
            AV86VELRANEXGrupoToken = StringUtil.Trim( A448VELRANEXGrupoToken);
            AV88VELRANEXGrupoExecute = StringUtil.Trim( A451VELRANEXGrupoExecute);
            AV129VELRANEXGrupoDirectorio = StringUtil.Trim( A1685VELRANEXGrupoDirectorio);
            // Year 0 makes the window relative: Dia counts days back from today and the window
            // ends today. Dia = 7 starts seven days before today, which gives eight days
            // inclusive, and Dia = 0 covers today only. The month argument is ignored in this
            // case.
            if ( 0 == AV119ano )
            {
               AV13FechaInicial = DateTimeUtil.DAdd( Gx_date, -(AV117Dia));
               AV12FechaFinal = Gx_date;
            }
            else
            {
               // With a year, the window starts on the given year, month and day and runs to the
               // end of that month, so month 2 and day 10 cover day 10 to day 28 or 29. ResetTime
               // compares calendar days only, and a month end later than today is cut back to
               // today. If the start itself is after today, the end falls before the start, and
               // the day loops in S171 and S211 then run zero times.
               AV13FechaInicial = context.localUtil.YMDToD( AV119ano, AV118Mes, AV117Dia);
               AV12FechaFinal = DateTimeUtil.DateEndOfMonth( AV13FechaInicial);
               if ( DateTimeUtil.ResetTime ( AV12FechaFinal ) > DateTimeUtil.ResetTime ( Gx_date ) )
               {
                  AV12FechaFinal = Gx_date;
               }
            }
            // AV43FF and AV44FI hold the end and start dates as DD-MM-YYYY. Str gives a number 10
            // characters wide, Trim drops the spaces and PadL pads day and month to two digits, so
            // day 5 of month 3 becomes "05-03-" followed by the year. The year is not padded.
            AV43FF = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12FechaFinal)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12FechaFinal)), 10, 0)), 2, "0")+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12FechaFinal)), 10, 0));
            AV44FI = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV13FechaInicial)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV13FechaInicial)), 10, 0)), 2, "0")+"-"+StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV13FechaInicial)), 10, 0));
            // AV67FFa and AV68FIa hold the same dates as YYYY-MM-DD for the URL templates that
            // take that order, so day 5 of month 3 ends in "-03-05".
            AV67FFa = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12FechaFinal)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV12FechaFinal)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV12FechaFinal)), 10, 0)), 2, "0");
            AV68FIa = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV13FechaInicial)), 10, 0))+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV13FechaInicial)), 10, 0)), 2, "0")+"-"+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV13FechaInicial)), 10, 0)), 2, "0");
            context.StatusMessage( A2VELRANEXGrupoID+" "+AV44FI+" "+AV43FF);
            // First group branch. For each company row of cursor 1, S151 runs five times with a
            // different data set name in AV30VarJson, and each run makes its own HTTP GET and
            // load. The order is service sales, service sales detail, parts sales, parts sales
            // detail and parts stock.
            if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "AUTOPRO") == 0 )
            {
               // The optional company-code filter AV133pVELRANEXCodigo is passed in together with the
               // group and the country. The same pattern repeats for cursors 1 to 9, and each one
               // only reads rows of the group now being handled.
               pr_default.dynParam(1, new Object[]{ new Object[]{ AV133pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
               /* Using cursor P000L3 */
               pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV133pVELRANEXCodigo});
               // Company loop. Each row's business code, API user and password are trimmed into
               // the fields S151 builds its URL from, and AV84VELRANEXCodigo keeps the row's
               // company code. If returnInSub is set after any call, cursor 1 is closed and
               // cleanup ends the run.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A3VELRANEXCodigo = P000L3_A3VELRANEXCodigo[0] ;
                  A305VELRANEXBusinessCode = P000L3_A305VELRANEXBusinessCode[0] ;
                  n305VELRANEXBusinessCode = P000L3_n305VELRANEXBusinessCode[0] ;
                  A307VELRANEXUsername = P000L3_A307VELRANEXUsername[0] ;
                  n307VELRANEXUsername = P000L3_n307VELRANEXUsername[0] ;
                  A306VELRANEXPassword = P000L3_A306VELRANEXPassword[0] ;
                  n306VELRANEXPassword = P000L3_n306VELRANEXPassword[0] ;
                  // The progress message shows the company code right-aligned in six characters.
                  context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                  AV10BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
                  AV9apiUsername = StringUtil.Trim( A307VELRANEXUsername);
                  AV8apipwd = StringUtil.Trim( A306VELRANEXPassword);
                  AV84VELRANEXCodigo = A3VELRANEXCodigo;
                  // Each name must match a branch in S151, which picks the JSON structure and
                  // loading procedure by comparing AV30VarJson. A name it does not know still
                  // sends the request but loads nothing.
                  AV30VarJson = "integration_service_sales" ;
                  S151 ();
                  if (returnInSub) 
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  AV30VarJson = "integration_service_sales_detail" ;
                  S151 ();
                  if (returnInSub) 
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  AV30VarJson = "integration_spare_parts_sales" ;
                  S151 ();
                  if (returnInSub) 
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  AV30VarJson = "integration_spare_parts_sales_detail" ;
                  S151 ();
                  if (returnInSub) 
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  AV30VarJson = "integration_stock_spare_parts" ;
                  S151 ();
                  if (returnInSub) 
                  {
                     pr_default.close(1);
                     cleanup();
                     return;
                  }
                  // Cursor 1 advances only after all five data sets of the current company have
                  // been fetched and loaded.
                  pr_default.readNext(1);
               }
               // Cursor 1 is closed before cursor 0 advances. A later group with the same ID opens
               // it again with that group's parameters.
               pr_default.close(1);
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "AUTOSYSTEM") == 0 )
            {
               // Second group branch: one S121 call for each company row of cursor 2. S121 makes
               // both of its SOAP requests itself and does not read AV30VarJson.
               pr_default.dynParam(2, new Object[]{ new Object[]{ AV133pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
               /* Using cursor P000L4 */
               pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV133pVELRANEXCodigo});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A3VELRANEXCodigo = P000L4_A3VELRANEXCodigo[0] ;
                  A305VELRANEXBusinessCode = P000L4_A305VELRANEXBusinessCode[0] ;
                  n305VELRANEXBusinessCode = P000L4_n305VELRANEXBusinessCode[0] ;
                  A307VELRANEXUsername = P000L4_A307VELRANEXUsername[0] ;
                  n307VELRANEXUsername = P000L4_n307VELRANEXUsername[0] ;
                  A306VELRANEXPassword = P000L4_A306VELRANEXPassword[0] ;
                  n306VELRANEXPassword = P000L4_n306VELRANEXPassword[0] ;
                  context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                  AV10BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
                  AV9apiUsername = StringUtil.Trim( A307VELRANEXUsername);
                  AV8apipwd = StringUtil.Trim( A306VELRANEXPassword);
                  AV84VELRANEXCodigo = A3VELRANEXCodigo;
                  S121 ();
                  if (returnInSub) 
                  {
                     pr_default.close(2);
                     cleanup();
                     return;
                  }
                  pr_default.readNext(2);
               }
               pr_default.close(2);
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "QUITER") == 0 )
            {
               // Third group branch. Cursor 3 reads each company's folder and system ID instead of
               // credentials, and S171 imports dated CSV files for the work order data set from
               // that folder.
               pr_default.dynParam(3, new Object[]{ new Object[]{ AV133pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
               /* Using cursor P000L5 */
               pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV133pVELRANEXCodigo});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A3VELRANEXCodigo = P000L5_A3VELRANEXCodigo[0] ;
                  A305VELRANEXBusinessCode = P000L5_A305VELRANEXBusinessCode[0] ;
                  n305VELRANEXBusinessCode = P000L5_n305VELRANEXBusinessCode[0] ;
                  A455VELRANEXCarpeta = P000L5_A455VELRANEXCarpeta[0] ;
                  n455VELRANEXCarpeta = P000L5_n455VELRANEXCarpeta[0] ;
                  A565VELRANEXIdSystem = P000L5_A565VELRANEXIdSystem[0] ;
                  n565VELRANEXIdSystem = P000L5_n565VELRANEXIdSystem[0] ;
                  context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                  // The business code is kept untrimmed here. S171 and S211 use it only in their
                  // status messages.
                  AV105VELRANEXBusinessCode = A305VELRANEXBusinessCode;
                  AV62VELRANEXCarpeta = A455VELRANEXCarpeta;
                  AV84VELRANEXCodigo = A3VELRANEXCodigo;
                  AV128VELRANEXIdSystem = A565VELRANEXIdSystem;
                  AV30VarJson = "Ordenes_Reparacion" ;
                  S171 ();
                  if (returnInSub) 
                  {
                     pr_default.close(3);
                     cleanup();
                     return;
                  }
                  pr_default.readNext(3);
               }
               pr_default.close(3);
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "SIGA") == 0 )
            {
               // Fourth group branch. For each company row of cursor 4, S131 runs for vehicle
               // sales, service sales and service sales detail, in that order, with YYYY-MM-DD
               // dates.
               pr_default.dynParam(4, new Object[]{ new Object[]{ AV133pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
               /* Using cursor P000L6 */
               pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV133pVELRANEXCodigo});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A3VELRANEXCodigo = P000L6_A3VELRANEXCodigo[0] ;
                  A305VELRANEXBusinessCode = P000L6_A305VELRANEXBusinessCode[0] ;
                  n305VELRANEXBusinessCode = P000L6_n305VELRANEXBusinessCode[0] ;
                  A307VELRANEXUsername = P000L6_A307VELRANEXUsername[0] ;
                  n307VELRANEXUsername = P000L6_n307VELRANEXUsername[0] ;
                  A306VELRANEXPassword = P000L6_A306VELRANEXPassword[0] ;
                  n306VELRANEXPassword = P000L6_n306VELRANEXPassword[0] ;
                  context.StatusMessage( "VELRANEXCodigo:"+StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                  AV10BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
                  AV9apiUsername = StringUtil.Trim( A307VELRANEXUsername);
                  AV8apipwd = StringUtil.Trim( A306VELRANEXPassword);
                  AV84VELRANEXCodigo = A3VELRANEXCodigo;
                  AV30VarJson = "JsonVehicleSales" ;
                  S131 ();
                  if (returnInSub) 
                  {
                     pr_default.close(4);
                     cleanup();
                     return;
                  }
                  AV30VarJson = "JsonServiceSales" ;
                  S131 ();
                  if (returnInSub) 
                  {
                     pr_default.close(4);
                     cleanup();
                     return;
                  }
                  AV30VarJson = "JsonServiceSalesDetail" ;
                  S131 ();
                  if (returnInSub) 
                  {
                     pr_default.close(4);
                     cleanup();
                     return;
                  }
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "OBVADOR") == 0 )
            {
               // Fifth group branch: one S141 call for each company row of cursor 5. S141 sends
               // the group token as a header and puts only the data set name and the YYYY-MM-DD
               // window in its URL.
               pr_default.dynParam(5, new Object[]{ new Object[]{ AV133pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
               /* Using cursor P000L7 */
               pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV133pVELRANEXCodigo});
               while ( (pr_default.getStatus(5) != 101) )
               {
                  A3VELRANEXCodigo = P000L7_A3VELRANEXCodigo[0] ;
                  A305VELRANEXBusinessCode = P000L7_A305VELRANEXBusinessCode[0] ;
                  n305VELRANEXBusinessCode = P000L7_n305VELRANEXBusinessCode[0] ;
                  A307VELRANEXUsername = P000L7_A307VELRANEXUsername[0] ;
                  n307VELRANEXUsername = P000L7_n307VELRANEXUsername[0] ;
                  A306VELRANEXPassword = P000L7_A306VELRANEXPassword[0] ;
                  n306VELRANEXPassword = P000L7_n306VELRANEXPassword[0] ;
                  context.StatusMessage( "VELRANEXCodigo:"+StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                  AV10BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
                  AV9apiUsername = StringUtil.Trim( A307VELRANEXUsername);
                  AV8apipwd = StringUtil.Trim( A306VELRANEXPassword);
                  AV84VELRANEXCodigo = A3VELRANEXCodigo;
                  AV30VarJson = "Ordenes_Reparacion" ;
                  S141 ();
                  if (returnInSub) 
                  {
                     pr_default.close(5);
                     cleanup();
                     return;
                  }
                  pr_default.readNext(5);
               }
               pr_default.close(5);
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "SJM") == 0 )
            {
               // Sixth group branch: one S111 SOAP call for each company row of cursor 6. S111
               // authenticates with the group-level user and password set at the top of the loop.
               pr_default.dynParam(6, new Object[]{ new Object[]{ AV133pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
               /* Using cursor P000L8 */
               pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV133pVELRANEXCodigo});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A3VELRANEXCodigo = P000L8_A3VELRANEXCodigo[0] ;
                  A305VELRANEXBusinessCode = P000L8_A305VELRANEXBusinessCode[0] ;
                  n305VELRANEXBusinessCode = P000L8_n305VELRANEXBusinessCode[0] ;
                  A307VELRANEXUsername = P000L8_A307VELRANEXUsername[0] ;
                  n307VELRANEXUsername = P000L8_n307VELRANEXUsername[0] ;
                  A306VELRANEXPassword = P000L8_A306VELRANEXPassword[0] ;
                  n306VELRANEXPassword = P000L8_n306VELRANEXPassword[0] ;
                  context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                  AV10BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
                  AV9apiUsername = StringUtil.Trim( A307VELRANEXUsername);
                  AV8apipwd = StringUtil.Trim( A306VELRANEXPassword);
                  AV84VELRANEXCodigo = A3VELRANEXCodigo;
                  AV30VarJson = "serviciootcerradas" ;
                  S111 ();
                  if (returnInSub) 
                  {
                     pr_default.close(6);
                     cleanup();
                     return;
                  }
                  pr_default.readNext(6);
               }
               pr_default.close(6);
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "NETCAR") == 0 )
            {
               // Seventh group branch, which has no company cursor: S181 runs once per group with
               // the service sales data set. If returnInSub is set, this path closes cursor 0
               // itself, because that is the only cursor open here.
               context.StatusMessage( A2VELRANEXGrupoID);
               AV30VarJson = "integration_service_sales" ;
               S181 ();
               if (returnInSub) 
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "ZALVENO") == 0 )
            {
               // Eighth group branch: one S191 call for each company row of cursor 7, using the
               // first data set name that S191 recognises.
               pr_default.dynParam(7, new Object[]{ new Object[]{ AV133pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
               /* Using cursor P000L9 */
               pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV133pVELRANEXCodigo});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A3VELRANEXCodigo = P000L9_A3VELRANEXCodigo[0] ;
                  A305VELRANEXBusinessCode = P000L9_A305VELRANEXBusinessCode[0] ;
                  n305VELRANEXBusinessCode = P000L9_n305VELRANEXBusinessCode[0] ;
                  A307VELRANEXUsername = P000L9_A307VELRANEXUsername[0] ;
                  n307VELRANEXUsername = P000L9_n307VELRANEXUsername[0] ;
                  A306VELRANEXPassword = P000L9_A306VELRANEXPassword[0] ;
                  n306VELRANEXPassword = P000L9_n306VELRANEXPassword[0] ;
                  context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                  AV10BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
                  AV9apiUsername = StringUtil.Trim( A307VELRANEXUsername);
                  AV8apipwd = StringUtil.Trim( A306VELRANEXPassword);
                  AV84VELRANEXCodigo = A3VELRANEXCodigo;
                  AV30VarJson = "getOTFacturadaTeltara" ;
                  S191 ();
                  if (returnInSub) 
                  {
                     pr_default.close(7);
                     cleanup();
                     return;
                  }
                  pr_default.readNext(7);
               }
               pr_default.close(7);
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "CROSS") == 0 )
            {
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "SGAUTOS") == 0 )
            {
               // Ninth group branch. For each company row of cursor 8, S161 runs for service sales
               // and then for service sales detail, with DD-MM-YYYY dates in its URL template.
               pr_default.dynParam(8, new Object[]{ new Object[]{ AV133pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
               /* Using cursor P000L10 */
               pr_default.execute(8, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV133pVELRANEXCodigo});
               while ( (pr_default.getStatus(8) != 101) )
               {
                  A3VELRANEXCodigo = P000L10_A3VELRANEXCodigo[0] ;
                  A305VELRANEXBusinessCode = P000L10_A305VELRANEXBusinessCode[0] ;
                  n305VELRANEXBusinessCode = P000L10_n305VELRANEXBusinessCode[0] ;
                  A307VELRANEXUsername = P000L10_A307VELRANEXUsername[0] ;
                  n307VELRANEXUsername = P000L10_n307VELRANEXUsername[0] ;
                  A306VELRANEXPassword = P000L10_A306VELRANEXPassword[0] ;
                  n306VELRANEXPassword = P000L10_n306VELRANEXPassword[0] ;
                  context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                  AV10BusinessCode = StringUtil.Trim( A305VELRANEXBusinessCode);
                  AV9apiUsername = StringUtil.Trim( A307VELRANEXUsername);
                  AV8apipwd = StringUtil.Trim( A306VELRANEXPassword);
                  AV84VELRANEXCodigo = A3VELRANEXCodigo;
                  AV30VarJson = "integration_service_sales" ;
                  S161 ();
                  if (returnInSub) 
                  {
                     pr_default.close(8);
                     cleanup();
                     return;
                  }
                  AV30VarJson = "integration_service_sales_detail" ;
                  S161 ();
                  if (returnInSub) 
                  {
                     pr_default.close(8);
                     cleanup();
                     return;
                  }
                  pr_default.readNext(8);
               }
               pr_default.close(8);
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "NORDAFEN") == 0 )
            {
               // Tenth group branch, which also has no company cursor: S201 runs once per group
               // with the data set name "ot", which S201 appends to the end of the request URL.
               context.StatusMessage( "VELRANEXGrupoID ="+AV33VELRANEXGrupoID);
               AV30VarJson = "ot" ;
               S201 ();
               if (returnInSub) 
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            else if ( StringUtil.StrCmp(A2VELRANEXGrupoID, "WINTATA") == 0 )
            {
               // Last group branch. Cursor 9 reads the folder and system ID as cursor 3 does, and
               // S211 imports dated XLSX files from that folder. A group ID that matches no branch
               // is skipped, and the loop moves on to the next group row.
               pr_default.dynParam(9, new Object[]{ new Object[]{ AV133pVELRANEXCodigo, A3VELRANEXCodigo, A305VELRANEXBusinessCode, A1tbCountry, A2VELRANEXGrupoID }, new int[]{ 3, 3, 10 } });
               /* Using cursor P000L11 */
               pr_default.execute(9, new Object[] {A1tbCountry, A2VELRANEXGrupoID, AV133pVELRANEXCodigo});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A3VELRANEXCodigo = P000L11_A3VELRANEXCodigo[0] ;
                  A305VELRANEXBusinessCode = P000L11_A305VELRANEXBusinessCode[0] ;
                  n305VELRANEXBusinessCode = P000L11_n305VELRANEXBusinessCode[0] ;
                  A455VELRANEXCarpeta = P000L11_A455VELRANEXCarpeta[0] ;
                  n455VELRANEXCarpeta = P000L11_n455VELRANEXCarpeta[0] ;
                  A565VELRANEXIdSystem = P000L11_A565VELRANEXIdSystem[0] ;
                  n565VELRANEXIdSystem = P000L11_n565VELRANEXIdSystem[0] ;
                  context.StatusMessage( StringUtil.Str( (decimal)(A3VELRANEXCodigo), 6, 0));
                  AV105VELRANEXBusinessCode = A305VELRANEXBusinessCode;
                  AV62VELRANEXCarpeta = A455VELRANEXCarpeta;
                  AV84VELRANEXCodigo = A3VELRANEXCodigo;
                  AV128VELRANEXIdSystem = A565VELRANEXIdSystem;
                  AV30VarJson = "export_ots_cerradas" ;
                  S211 ();
                  if (returnInSub) 
                  {
                     pr_default.close(9);
                     cleanup();
                     return;
                  }
                  pr_default.readNext(9);
               }
               pr_default.close(9);
            }
            // Next group row. The window, the date strings and the group fields are all rebuilt
            // from it at the top of the loop.
            pr_default.readNext(0);
         }
         // After the last group, cursor 0 is closed. cleanup then closes connections when the
         // instance is standalone and ends the application.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// SOAP fetch of closed work orders. The named location is adjusted with the group's host,
      /// base path, port, security flag and basic credentials, and getdata, called with an empty
      /// argument, returns a JSON string. A non-zero GetSoapErr only produces a status message. On
      /// success the JSON is parsed into AV132sdtCerradasSJM and passed to psjmcerradas with the
      /// country and group ID.
      /// </summary>
      protected void S111( )
      {
         /* 'SJM' Routine */
         returnInSub = false;
         AV34location = SoapParm.getlocation(context, "SJM_Cerradas");
         AV34location.Host = StringUtil.Trim( AV35VELRANEXGrupoHost);
         AV34location.BaseUrl = StringUtil.Trim( AV38VELRANEXGrupoBase);
         // A port of 0 leaves the location's existing port unchanged; any other value replaces it.
         if ( 0 != AV36VELRANEXGrupoPort )
         {
            AV34location.Port = AV36VELRANEXGrupoPort;
         }
         AV34location.Secure = AV37VELRANEXGrupoSecurity;
         AV34location.CancelOnError = (short)(2);
         AV34location.Timeout = (short)(120);
         AV34location.AuthenticationMethod = (short)(0);
         AV34location.AuthenticationUser = StringUtil.Trim( AV57VELRANEXGrupoUser);
         AV34location.AuthenticationPassword = StringUtil.Trim( AV58VELRANEXGrupoPasswd);
         AV34location.Authentication = (short)(1);
         AV24response = AV131SJM_Cerradas.getdata("");
         context.StatusMessage( "&response "+AV24response);
         AV41errormsg = "" ;
         AV40Error = context.GetSoapErr();
         // The three messages differ in what they add. Code -20007, and any code while
         // context.Gx_err is above 0, append the SOAP error text; other codes give only the code
         // and the location name. Str with width 6 and Trim turn -20007 into the text "-20007".
         if ( AV40Error != 0 )
         {
            if ( AV40Error == -20007 )
            {
               AV41errormsg = "SJM "+StringUtil.Trim( StringUtil.Str( (decimal)(AV40Error), 6, 0))+" Unknown error to set a web service, unknown location:"+AV42LocName+StringUtil.NewLine( )+context.GetSoapErrMsg() ;
            }
            else if ( context.Gx_err > 0 )
            {
               AV41errormsg = "SJM "+StringUtil.Trim( StringUtil.Str( (decimal)(AV40Error), 6, 0))+" Unknown error to set a web service:"+AV42LocName+StringUtil.NewLine( )+context.GetSoapErrMsg();
            }
            else
            {
               AV41errormsg = "SJM "+StringUtil.Trim( StringUtil.Str( (decimal)(AV40Error), 6, 0))+" Error from unknown host to set a web service:"+AV42LocName;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41errormsg)) )
            {
               context.StatusMessage( AV41errormsg);
            }
         }
         else
         {
            // A failed call never gets here, so nothing is loaded for it. FromJSonString fills the
            // collection from the response text before the loading procedure receives it by ref.
            AV132sdtCerradasSJM.FromJSonString(AV24response, null);
            new psjmcerradas(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV132sdtCerradasSJM) ;
         }
      }

      /// <summary>
      /// SOAP fetch through a typed proxy. After pointing the location at the group's host and base
      /// path, it calls the service sales and service sales detail operations with the company's
      /// API user, password and the DD-MM-YYYY window. Each result collection goes straight to its
      /// own loading procedure. AV42LocName is set to host plus base path for use in the error
      /// messages.
      /// </summary>
      protected void S121( )
      {
         /* 'PRITAZO' Routine */
         returnInSub = false;
         AV34location = SoapParm.getlocation(context, "ws_integracion_pritazo");
         AV34location.BaseUrl = StringUtil.Trim( AV38VELRANEXGrupoBase);
         AV34location.Host = StringUtil.Trim( AV35VELRANEXGrupoHost);
         if ( 0 != AV36VELRANEXGrupoPort )
         {
            AV34location.Port = AV36VELRANEXGrupoPort;
         }
         AV34location.Secure = AV37VELRANEXGrupoSecurity;
         AV34location.CancelOnError = (short)(2);
         AV34location.Timeout = (short)(120);
         AV42LocName = StringUtil.Trim( AV35VELRANEXGrupoHost)+StringUtil.Trim( AV38VELRANEXGrupoBase);
         context.StatusMessage( "Integration_Service_Sales");
         AV45tns_Integration_Service_Sales = AV39ws_integracion_pritazo.integration_service_sales(  AV9apiUsername,  AV8apipwd,  AV44FI,  AV43FF);
         // GXt_int1 is passed by ref, so it is reset to 0 before each loading call to keep one
         // call's value out of the next. Its value afterwards is not read.
         GXt_int1 = 0;
         new pintegration_service_sales_pritazo(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV45tns_Integration_Service_Sales, ref  GXt_int1) ;
         context.StatusMessage( "Integration_Service_Sales_Detail");
         AV48tns_Integration_Service_Sales_Detail = AV39ws_integracion_pritazo.integration_service_sales_detail(  AV9apiUsername,  AV8apipwd,  AV44FI,  AV43FF);
         GXt_int1 = 0;
         new pintegration_service_sales_detail_pritazo(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV48tns_Integration_Service_Sales_Detail, ref  GXt_int1) ;
         // Errors are checked only once, after both requests and both loads. An error therefore
         // produces only a status message and never stops a load that has already run.
         AV41errormsg = "" ;
         AV40Error = context.GetSoapErr();
         if ( AV40Error != 0 )
         {
            if ( AV40Error == -20007 )
            {
               AV41errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV40Error), 6, 0))+" Unknown error to set a web service, unknown location:"+AV42LocName+StringUtil.NewLine( )+context.GetSoapErrMsg() ;
            }
            else if ( context.Gx_err > 0 )
            {
               AV41errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV40Error), 6, 0))+" Unknown error to set a web service:"+AV42LocName+StringUtil.NewLine( )+context.GetSoapErrMsg();
            }
            else
            {
               AV41errormsg = StringUtil.Trim( StringUtil.Str( (decimal)(AV40Error), 6, 0))+" Error from unknown host to set a web service:"+AV42LocName;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV41errormsg)) )
            {
               context.StatusMessage( AV41errormsg);
            }
         }
      }

      /// <summary>
      /// HTTP GET for one data set. StringUtil.Format fills the group URL template with the data
      /// set name, business code, API user, password and the YYYY-MM-DD start and end, and leaves
      /// the three trailing slots empty. The response text is parsed into the structure chosen by
      /// AV30VarJson and loaded with the row's country and group ID. A name with no branch fetches
      /// but loads nothing.
      /// </summary>
      protected void S131( )
      {
         /* 'SIGA' Routine */
         returnInSub = false;
         context.StatusMessage( AV30VarJson);
         // Sets the process-wide ServicePointManager protocols to Tls combined with two further
         // numeric flags before the request. Because the property is static, the setting also
         // holds for every later HTTPS request in the process, including those of other routines.
         ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | (SecurityProtocolType)768 | (SecurityProtocolType)3072 ;
         AV28url = StringUtil.Format( AV32VELRANEXGrupoURL, AV30VarJson, AV10BusinessCode, AV9apiUsername, AV8apipwd, AV68FIa, AV67FFa, "", "", "");
         // The single AV15HttpClient created in initialize serves every request of the run.
         // ToString returns the response body as text after Execute.
         AV15HttpClient.Execute("GET", AV28url);
         AV24response = AV15HttpClient.ToString();
         if ( StringUtil.StrCmp(AV30VarJson, "JsonVehicleQuote") == 0 )
         {
            AV69SIGA_Vehicle_Quote.FromJSonString(AV24response, null);
            new pintegration_vehicle_quote_siga(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV69SIGA_Vehicle_Quote) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "JsonVehicleSales") == 0 )
         {
            AV70SIGA_Vehicle_Sales.FromJSonString(AV24response, null);
            new pintegration_vehicle_sales_siga(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV70SIGA_Vehicle_Sales) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "JsonServiceSales") == 0 )
         {
            AV65SIGA_Service_Sales.FromJSonString(AV24response, null);
            new pintegration_service_sales_siga(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV65SIGA_Service_Sales) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "JsonServiceSalesDetail") == 0 )
         {
            AV66SIGA_Service_Sales_Detail.FromJSonString(AV24response, null);
            new pintegration_service_sales_detail_siga(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV66SIGA_Service_Sales_Detail) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "JsonSparePartsSales") == 0 )
         {
            AV71SIGA_Spare_Parts_Sales.FromJSonString(AV24response, null);
            new pintegration_spare_parts_sales_siga(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV71SIGA_Spare_Parts_Sales) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "JsonSparePartsSalesDetail") == 0 )
         {
            AV75SIGA_Spare_Parts_Sales_Detail.FromJSonString(AV24response, null);
            new pintegration_spare_parts_sales_detail_siga(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV75SIGA_Spare_Parts_Sales_Detail) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "JsonStockSpareParts") == 0 )
         {
            AV76SIGA_Stock_Spare_Parts.FromJSonString(AV24response, null);
            new pintegration_stock_spare_parts_siga(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV76SIGA_Stock_Spare_Parts) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "JsonStockVehicle") == 0 )
         {
            AV77SIGA_Stock_Vehicle.FromJSonString(AV24response, null);
            new pintegration_stock_vehicle_siga(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV77SIGA_Stock_Vehicle) ;
         }
      }

      /// <summary>
      /// HTTP GET with a key header. The URL template gets only the data set name and the
      /// YYYY-MM-DD window, and the trimmed group token goes in the "Apim-Key" header. Only the
      /// ServiceSales name leads to parsing and loading.
      /// </summary>
      protected void S141( )
      {
         /* 'OBVADOR' Routine */
         returnInSub = false;
         context.StatusMessage( AV30VarJson);
         ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | (SecurityProtocolType)768 | (SecurityProtocolType)3072 ;
         AV28url = StringUtil.Format( AV32VELRANEXGrupoURL, AV30VarJson, AV68FIa, AV67FFa, "", "", "", "", "", "");
         AV15HttpClient.AddHeader("Apim-Key", StringUtil.Trim( AV86VELRANEXGrupoToken));
         AV15HttpClient.Execute("GET", AV28url);
         AV24response = AV15HttpClient.ToString();
         if ( StringUtil.StrCmp(AV30VarJson, "ServiceSales") == 0 )
         {
            AV127SDT_OBVADOR_sERVICEsALES.FromJSonString(AV24response, null);
            new pintegration_service_sales_obvador(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV127SDT_OBVADOR_sERVICEsALES) ;
         }
      }

      /// <summary>
      /// HTTP GET for one data set. The URL template is filled with the data set name, business
      /// code, API user, password, the start and end dates from DToC with '-' as separator, and the
      /// literal "F" in the seventh slot. The response is parsed into the structure that matches
      /// AV30VarJson and loaded with the row's country and group ID.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         AV28url = StringUtil.Format( AV32VELRANEXGrupoURL, AV30VarJson, AV10BusinessCode, AV9apiUsername, AV8apipwd, context.localUtil.DToC( AV13FechaInicial, 0, "-"), context.localUtil.DToC( AV12FechaFinal, 0, "-"), "F", "", "");
         // The logged URL shows **** wherever the password appears. When the password is empty,
         // the URL is logged unchanged.
         context.StatusMessage( "url: "+(String.IsNullOrEmpty( AV8apipwd) ? AV28url : StringUtil.StringReplace( AV28url, AV8apipwd, "****")));
         AV15HttpClient.Execute("GET", AV28url);
         AV24response = AV15HttpClient.ToString();
         context.StatusMessage( AV30VarJson);
         if ( StringUtil.StrCmp(AV30VarJson, "integration_vehicle_quote") == 0 )
         {
            AV108Integration_Vehicle_Quote_AP.FromJSonString(AV24response, null);
            new pintegration_vehicle_quote_ap(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV108Integration_Vehicle_Quote_AP) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_vehicle_sales") == 0 )
         {
            AV109Integration_Vehicle_Sales_AP.FromJSonString(AV24response, null);
            new pintegration_vehicle_sales_ap(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV109Integration_Vehicle_Sales_AP) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_service_sales") == 0 )
         {
            AV110Integration_Service_Sales_AP.FromJSonString(AV24response, null);
            new pintegration_service_sales_ap(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV110Integration_Service_Sales_AP) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_service_sales_detail") == 0 )
         {
            AV111Integration_Service_Sales_Detail_AP.FromJSonString(AV24response, null);
            new pintegration_service_sales_detail_ap(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV111Integration_Service_Sales_Detail_AP) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_spare_parts_sales") == 0 )
         {
            AV113Integration_Spare_Parts_Sales_AP.FromJSonString(AV24response, null);
            new pintegration_spare_parts_sales_ap(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV113Integration_Spare_Parts_Sales_AP) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_spare_parts_sales_detail") == 0 )
         {
            AV114Integration_Spare_Parts_Sales_Detail_AP.FromJSonString(AV24response, null);
            new pintegration_spare_parts_sales_detail_ap(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV114Integration_Spare_Parts_Sales_Detail_AP) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_stock_spare_parts") == 0 )
         {
            AV115Integration_Stock_Spare_Parts_AP.FromJSonString(AV24response, null);
            new pintegration_stock_spare_parts_ap(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV115Integration_Stock_Spare_Parts_AP) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_stock_vehicle") == 0 )
         {
            AV116Integration_Stock_Vehicle_AP.FromJSonString(AV24response, null);
            new pintegration_stock_vehicle_ap(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV116Integration_Stock_Vehicle_AP) ;
         }
      }

      /// <summary>
      /// Same pattern as S131, but the URL template gets the data set name, API user, password and
      /// the DD-MM-YYYY start and end, with no business code. Each recognised name is parsed into
      /// its own collection and passed to its loading procedure.
      /// </summary>
      protected void S161( )
      {
         returnInSub = false;
         ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | (SecurityProtocolType)768 | (SecurityProtocolType)3072 ;
         AV28url = StringUtil.Format( AV32VELRANEXGrupoURL, AV30VarJson, AV9apiUsername, AV8apipwd, AV44FI, AV43FF, "", "", "", "");
         context.StatusMessage( AV30VarJson);
         AV15HttpClient.Execute("GET", AV28url);
         AV24response = AV15HttpClient.ToString();
         if ( StringUtil.StrCmp(AV30VarJson, "integration_vehicle_quote") == 0 )
         {
            AV78Integration_Vehicle_QuoteSG.FromJSonString(AV24response, null);
            new pintegration_vehicle_quotesg(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV78Integration_Vehicle_QuoteSG) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_vehicle_sales") == 0 )
         {
            AV94Integration_Vehicle_SalesSG.FromJSonString(AV24response, null);
            new pintegration_vehicle_salessg(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV94Integration_Vehicle_SalesSG) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_service_sales") == 0 )
         {
            AV93Integration_Service_SalesSG.FromJSonString(AV24response, null);
            new pintegration_service_salessg(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV93Integration_Service_SalesSG) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_service_sales_detail") == 0 )
         {
            AV90Integration_Service_Sales_DetailSG.FromJSonString(AV24response, null);
            new pintegration_service_sales_detailsg(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV90Integration_Service_Sales_DetailSG) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_spare_parts_sales") == 0 )
         {
            AV91Integration_Spare_Parts_SalesSG.FromJSonString(AV24response, null);
            new pintegration_spare_parts_salessg(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV91Integration_Spare_Parts_SalesSG) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_spare_parts_sales_detail") == 0 )
         {
            AV95Integration_Spare_Parts_Sales_DetailSG.FromJSonString(AV24response, null);
            new pintegration_spare_parts_sales_detailsg(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV95Integration_Spare_Parts_Sales_DetailSG) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_stock_spare_parts") == 0 )
         {
            AV96Integration_Stock_Spare_PartsSG.FromJSonString(AV24response, null);
            new pintegration_stock_spare_partssg(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV96Integration_Stock_Spare_PartsSG) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_stock_vehicle") == 0 )
         {
            AV54Integration_Stock_VehicleSG.FromJSonString(AV24response, null);
            new pintegration_stock_vehiclesg(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV54Integration_Stock_VehicleSG) ;
         }
      }

      /// <summary>
      /// File import for folder-based groups. It walks every day of the window, inclusive at both
      /// ends, and builds the path of that day's expected CSV file. If the file exists, it goes to
      /// the importer chosen by AV30VarJson. After each import the data stores are committed and
      /// the file is renamed with .ERR or .OK, depending on whether the importer returned a
      /// message.
      /// </summary>
      protected void S171( )
      {
         /* 'ORDENES' Routine */
         returnInSub = false;
         AV81fecha = AV13FechaInicial;
         // ResetTime drops any time part, so the comparison works on calendar days. If the start
         // is after the end, the loop does not run.
         while ( DateTimeUtil.ResetTime ( AV81fecha ) <= DateTimeUtil.ResetTime ( AV12FechaFinal ) )
         {
            // AV61FEC is the day as YYYYMMDD with no separators, so day 5 of month 3 ends in
            // "0305".
            AV61FEC = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV81fecha)), 10, 0))+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV81fecha)), 10, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV81fecha)), 10, 0)), 2, "0");
            // System ID 1 adds the trimmed company code before the extension. For data set
            // Ordenes_Reparacion, day string D and company 42, the name is directory + folder +
            // "\Ordenes_Reparacion_D_42.csv"; any other system ID drops "_42". Directory and
            // folder are joined with nothing between them, so the directory value has to end in
            // its own separator.
            if ( AV128VELRANEXIdSystem == 1 )
            {
               AV72file = StringUtil.Trim( AV129VELRANEXGrupoDirectorio) + StringUtil.Trim( AV62VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV30VarJson) + "_" + StringUtil.Trim( AV61FEC) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV84VELRANEXCodigo), 6, 0)) + ".csv";
            }
            else
            {
               AV72file = StringUtil.Trim( AV129VELRANEXGrupoDirectorio) + StringUtil.Trim( AV62VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV30VarJson) + "_" + StringUtil.Trim( AV61FEC) + ".csv";
            }
            AV126ok = 0;
            AV83archivo.Source = AV72file;
            // AV126ok only mirrors Exists. A missing file is reported with the business code, and
            // the day is skipped.
            if ( AV83archivo.Exists() )
            {
               AV126ok = 1;
            }
            if ( AV126ok == 1 )
            {
               context.StatusMessage( StringUtil.Trim( AV72file)+" OK "+StringUtil.Trim( AV105VELRANEXBusinessCode));
               context.StatusMessage( "&VarJson:"+AV30VarJson);
               if ( StringUtil.StrCmp(AV30VarJson, "Inventario_Piezas") == 0 )
               {
                  new pqui_inventario_piezas(context ).execute(  AV26tbCountry,  AV33VELRANEXGrupoID,  AV84VELRANEXCodigo,  AV72file, out  Gx_msg) ;
               }
               else if ( StringUtil.StrCmp(AV30VarJson, "Cotizacion_Vehiculo") == 0 )
               {
                  new pqui_cotizacion_vehiculo(context ).execute(  AV26tbCountry,  AV33VELRANEXGrupoID,  AV84VELRANEXCodigo,  AV72file, out  Gx_msg) ;
               }
               else if ( StringUtil.StrCmp(AV30VarJson, "Inventario_vehiculos") == 0 )
               {
                  new pqui_inventario_vehiculos(context ).execute(  AV26tbCountry,  AV33VELRANEXGrupoID,  AV84VELRANEXCodigo,  AV72file, out  Gx_msg) ;
               }
               else if ( StringUtil.StrCmp(AV30VarJson, "Ordenes_Reparacion") == 0 )
               {
                  // This importer alone takes an extra by-ref short, which is reset to 0 first.
                  // Every importer here reports through the out parameter Gx_msg.
                  GXt_int1 = 0;
                  new pqui_ordenes_reparacion(context ).execute(  AV26tbCountry,  AV33VELRANEXGrupoID,  AV84VELRANEXCodigo,  AV72file, out  Gx_msg, ref  GXt_int1) ;
               }
               else if ( StringUtil.StrCmp(AV30VarJson, "Ventas_Mostrador") == 0 )
               {
                  new pqui_ventas_mostrador(context ).execute(  AV26tbCountry,  AV33VELRANEXGrupoID,  AV84VELRANEXCodigo,  AV72file, out  Gx_msg) ;
               }
               else if ( StringUtil.StrCmp(AV30VarJson, "Ventas_VNVO") == 0 )
               {
                  new pqui_ventas_vnvo(context ).execute(  AV26tbCountry,  AV33VELRANEXGrupoID,  AV84VELRANEXCodigo,  AV72file, out  Gx_msg) ;
               }
               // The commit runs after each file, so a later failure cannot undo days already
               // committed. "tareajson" is the name passed with the commit.
               context.CommitDataStores("tareajson",pr_default);
               // A non-empty message from the importer marks the file as failed. Renaming the file
               // to .ERR or .OK means the next run no longer finds the original name, so a
               // processed day is not imported twice. To retry a failed day, the .ERR suffix has
               // to be removed by hand.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
               {
                  context.StatusMessage( Gx_msg);
                  AV72file = StringUtil.Trim( AV72file)+".ERR";
                  AV83archivo.Rename(AV72file) ;
               }
               else
               {
                  AV72file = StringUtil.Trim( AV72file)+".OK";
                  AV83archivo.Rename(AV72file) ;
               }
            }
            else
            {
               context.StatusMessage( StringUtil.Trim( AV72file)+" NO Existe "+StringUtil.Trim( AV105VELRANEXBusinessCode));
            }
            // DAdd with 1 moves to the next calendar day.
            AV81fecha = DateTimeUtil.DAdd( AV81fecha, 1);
         }
      }

      /// <summary>
      /// JSON POST. The body carries the trimmed group token, the group user as the credential, the
      /// data set name and the DD-MM-YYYY window as the delivery dates from and to. The body is
      /// built by string concatenation with the values inserted as they are. The response is logged
      /// in full and then parsed into the structure chosen by AV30VarJson.
      /// </summary>
      protected void S181( )
      {
         /* 'NETCAR' Routine */
         returnInSub = false;
         context.StatusMessage( AV30VarJson);
         AV85cuerpo = "" ;
         AV85cuerpo = AV85cuerpo + "{" + StringUtil.NewLine( ) ;
         AV85cuerpo = AV85cuerpo + "    \"token\":\"" + StringUtil.Trim( AV86VELRANEXGrupoToken) + "\"," + StringUtil.NewLine( ) ;
         AV85cuerpo = AV85cuerpo + "    \"credencial\": \"" + StringUtil.Trim( AV57VELRANEXGrupoUser) + "\"," + StringUtil.NewLine( ) ;
         AV85cuerpo = AV85cuerpo + "    \"servicio\": \"" + StringUtil.Trim( AV30VarJson) + "\"," + StringUtil.NewLine( ) ;
         AV85cuerpo = AV85cuerpo + "    \"fechaEntregaDesde\":\"" + StringUtil.Trim( AV44FI) + "\"," + StringUtil.NewLine( ) ;
         AV85cuerpo = AV85cuerpo + "    \"fechaEntregaHasta\":\"" + AV43FF + "\"" + StringUtil.NewLine( ) ;
         AV85cuerpo = AV85cuerpo + "}\t" + StringUtil.NewLine( ) ;
         // Headers and body are added to the client before Execute sends them with the POST.
         AV15HttpClient.AddHeader("charset", "utf-8");
         AV15HttpClient.AddHeader("Content-Type", "application/json");
         AV15HttpClient.AddString(AV85cuerpo);
         AV28url = StringUtil.Trim( AV35VELRANEXGrupoHost)+StringUtil.Trim( AV38VELRANEXGrupoBase)+StringUtil.Trim( AV88VELRANEXGrupoExecute);
         AV15HttpClient.Execute("POST", "http://bi.netcar.cl/integracion/services");
         AV24response = AV15HttpClient.ToString();
         context.StatusMessage( AV24response);
         if ( StringUtil.StrCmp(AV30VarJson, "Vehicle_Quote") == 0 )
         {
            AV100Vehicle_Quote_NetCar.FromJSonString(AV24response, null);
            new pintegration_vehicle_quote_netcar(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV100Vehicle_Quote_NetCar) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "Vehicle_Sales") == 0 )
         {
            AV101Vehicle_Sales_NetCar.FromJSonString(AV24response, null);
            new pintegration_vehicle_sales_netcar(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV101Vehicle_Sales_NetCar) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "integration_service_sales") == 0 )
         {
            AV87ServiceSales_NetCar.FromJSonString(AV24response, null);
            new pintegration_service_sales_netcar(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV87ServiceSales_NetCar) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "Services_Sales_Details") == 0 )
         {
            AV102Services_Sales_Details_NetCar.FromJSonString(AV24response, null);
            new pintegration_services_sales_details_netcar(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV102Services_Sales_Details_NetCar) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "Spare_Parts_Sales") == 0 )
         {
            AV103Spare_Parts_Sales_NetCar.FromJSonString(AV24response, null);
            new pintegration_spare_parts_sales_netcar(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV103Spare_Parts_Sales_NetCar) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "Spare_Parts_Sales_Detail") == 0 )
         {
            AV104Spare_Parts_Sales_Detail_NetCar.FromJSonString(AV24response, null);
            new pintegration_spare_parts_sales_detail_netcar(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV104Spare_Parts_Sales_Detail_NetCar) ;
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "Stock_Spare_Parts") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV30VarJson, "Stock_Vehicle") == 0 )
         {
         }
      }

      /// <summary>
      /// Builds the URL from a scheme chosen by the security flag plus host, base path and execute
      /// path. It sends the group token as the Authorization header and a JSON body holding the
      /// date range, and issues a GET. A non-zero ErrCode from the client only logs the error
      /// description; otherwise the response is parsed and loaded.
      /// </summary>
      protected void S191( )
      {
         /* 'ZALVENO' Routine */
         returnInSub = false;
         context.StatusMessage( AV30VarJson);
         AV28url = "";
         ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | (SecurityProtocolType)768 | (SecurityProtocolType)3072 ;
         AV15HttpClient.AddHeader("Content-Type", "application/json");
         if ( AV37VELRANEXGrupoSecurity == 1 )
         {
            AV28url = "https://";
         }
         else
         {
            AV28url = "http://";
         }
         AV28url = AV28url + StringUtil.Trim( AV35VELRANEXGrupoHost)+StringUtil.Trim( AV38VELRANEXGrupoBase)+StringUtil.Trim( AV88VELRANEXGrupoExecute);
         AV15HttpClient.AddHeader("Authorization", StringUtil.Trim( AV86VELRANEXGrupoToken));
         AV85cuerpo = "{";
         // The range strips the dashes from both DD-MM-YYYY dates and joins them with one dash.
         // Start day 5 and end day 9 of month 3 become "0503YYYY-0903YYYY", with the year digits
         // in place of YYYY.
         AV85cuerpo = AV85cuerpo + "\"rango\":\"" + StringUtil.StringReplace( AV44FI, "-", "") + "-" + StringUtil.StringReplace( AV43FF, "-", "") + "\"";
         AV85cuerpo = AV85cuerpo + "}";
         AV15HttpClient.AddString(AV85cuerpo);
         context.StatusMessage( AV28url);
         AV15HttpClient.Execute("GET", StringUtil.Trim( AV28url));
         if ( AV15HttpClient.ErrCode != 0 )
         {
            context.StatusMessage( "ErrDescription: "+AV15HttpClient.ErrDescription);
         }
         else
         {
            AV24response = AV15HttpClient.ToString();
            if ( StringUtil.StrCmp(AV30VarJson, "getOTFacturadaTeltara") == 0 )
            {
               AV130SdtZalvenoCerradas.FromJSonString(AV24response, null);
               new pgetotfacturadateltara_zalveno(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV130SdtZalvenoCerradas) ;
            }
            else if ( StringUtil.StrCmp(AV30VarJson, "stock_repuestos") == 0 )
            {
               AV121stock_repuestos_zalveno.FromJSonString(AV24response, null);
               new pintegration_stock_repuestos_zalveno(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV121stock_repuestos_zalveno) ;
            }
         }
      }

      /// <summary>
      /// GET with a "token" header. The URL is host, base path and execute path with the data set
      /// name appended at the end. Only "ot" leads to parsing and loading, and no date window is
      /// sent.
      /// </summary>
      protected void S201( )
      {
         /* 'NORDAFEN' Routine */
         returnInSub = false;
         context.StatusMessage( "&VarJson = "+AV30VarJson);
         AV15HttpClient.AddHeader("token", StringUtil.Trim( AV86VELRANEXGrupoToken));
         AV28url = StringUtil.Trim( AV35VELRANEXGrupoHost)+StringUtil.Trim( AV38VELRANEXGrupoBase)+StringUtil.Trim( AV88VELRANEXGrupoExecute)+AV30VarJson;
         context.StatusMessage( "&url = "+AV28url);
         AV15HttpClient.Execute("GET", AV28url);
         AV24response = AV15HttpClient.ToString();
         if ( StringUtil.StrCmp(AV30VarJson, "ot") == 0 )
         {
            AV124Ordenes_Reparacion_Nordafen.FromJSonString(AV24response, null);
            new pqui_ordenes_reparacion_nordafen(context ).execute( ref  AV26tbCountry, ref  AV33VELRANEXGrupoID, ref  AV124Ordenes_Reparacion_Nordafen) ;
         }
      }

      /// <summary>
      /// The same day-by-day file import as S171, but for XLSX files named with the date first:
      /// directory + folder + "\" + YYYYMMDD + "_" + data set name, plus "_" and the company code
      /// when the system ID is 1. Each existing file goes to the one export importer, is committed,
      /// and is renamed to .ERR or .OK by the same rule as in S171.
      /// </summary>
      protected void S211( )
      {
         returnInSub = false;
         AV81fecha = AV13FechaInicial;
         while ( DateTimeUtil.ResetTime ( AV81fecha ) <= DateTimeUtil.ResetTime ( AV12FechaFinal ) )
         {
            AV61FEC = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV81fecha)), 10, 0))+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV81fecha)), 10, 0)), 2, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV81fecha)), 10, 0)), 2, "0");
            if ( AV128VELRANEXIdSystem == 1 )
            {
               AV72file = StringUtil.Trim( AV129VELRANEXGrupoDirectorio) + StringUtil.Trim( AV62VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV61FEC) + "_" + StringUtil.Trim( AV30VarJson) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV84VELRANEXCodigo), 6, 0)) + ".xlsx";
            }
            else
            {
               AV72file = StringUtil.Trim( AV129VELRANEXGrupoDirectorio) + StringUtil.Trim( AV62VELRANEXCarpeta) + "\\" + StringUtil.Trim( AV61FEC) + "_" + StringUtil.Trim( AV30VarJson) + ".xlsx";
            }
            AV126ok = 0;
            AV83archivo.Source = AV72file;
            if ( AV83archivo.Exists() )
            {
               AV126ok = 1;
            }
            if ( AV126ok == 1 )
            {
               context.StatusMessage( StringUtil.Trim( AV72file)+" OK "+StringUtil.Trim( AV105VELRANEXBusinessCode));
               context.StatusMessage( "&VarJson:"+AV30VarJson);
               // The export importer receives the country, group, company code and file path, and
               // reports failure through Gx_msg.
               new pwin_export_ots_cerradas(context ).execute(  AV26tbCountry,  AV33VELRANEXGrupoID,  AV84VELRANEXCodigo,  AV72file, out  Gx_msg) ;
               context.CommitDataStores("tareajson",pr_default);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Gx_msg)) )
               {
                  context.StatusMessage( Gx_msg);
                  AV72file = StringUtil.Trim( AV72file)+".ERR";
                  AV83archivo.Rename(AV72file) ;
               }
               else
               {
                  AV72file = StringUtil.Trim( AV72file)+".OK";
                  AV83archivo.Rename(AV72file) ;
               }
            }
            else
            {
               context.StatusMessage( StringUtil.Trim( AV72file)+" NO Existe "+StringUtil.Trim( AV105VELRANEXBusinessCode));
            }
            AV81fecha = DateTimeUtil.DAdd( AV81fecha, 1);
         }
      }

      /// <summary>
      /// Called on every normal exit of executePrivate. CloseOpenCursors has an empty body,
      /// connections are closed only for the standalone instance that owns its context, and ExitApp
      /// is called last.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Resets all working state before a run: empty strings, minimum dates, fresh collections,
      /// one-element cursor buffers, the shared HTTP client and file object, and the data store
      /// providers. Gx_date is set to today at the end, so the relative window and the month-end
      /// cap in executePrivate use the date at initialization.
      /// </summary>
      public override void initialize( )
      {
         AV26tbCountry = "CL" ;
         AV123sql = "" ;
         cmdBuffer = "" ;
         scmdbuf = "" ;
         A2VELRANEXGrupoID = "" ;
         A1tbCountry = "" ;
         // Each cursor buffer is a one-element array, and the loops read element 0 after every
         // fetch. Each n array holds the null flag for the column array declared just before it.
         P000L2_A2VELRANEXGrupoID = new string[] {""} ;
         P000L2_A1tbCountry = new string[] {""} ;
         P000L2_A454VELRANEXGrupoEstado = new short[1] ;
         P000L2_n454VELRANEXGrupoEstado = new bool[] {false} ;
         P000L2_A445VELRANEXGrupoHost = new string[] {""} ;
         P000L2_n445VELRANEXGrupoHost = new bool[] {false} ;
         P000L2_A447VELRANEXGrupoPort = new int[1] ;
         P000L2_n447VELRANEXGrupoPort = new bool[] {false} ;
         P000L2_A452VELRANEXGrupoSecurity = new short[1] ;
         P000L2_n452VELRANEXGrupoSecurity = new bool[] {false} ;
         P000L2_A446VELRANEXGrupoBase = new string[] {""} ;
         P000L2_n446VELRANEXGrupoBase = new bool[] {false} ;
         P000L2_A449VELRANEXGrupoUser = new string[] {""} ;
         P000L2_n449VELRANEXGrupoUser = new bool[] {false} ;
         P000L2_A450VELRANEXGrupoPasswd = new string[] {""} ;
         P000L2_n450VELRANEXGrupoPasswd = new bool[] {false} ;
         P000L2_A453VELRANEXGrupoURL = new string[] {""} ;
         P000L2_n453VELRANEXGrupoURL = new bool[] {false} ;
         P000L2_A448VELRANEXGrupoToken = new string[] {""} ;
         P000L2_n448VELRANEXGrupoToken = new bool[] {false} ;
         P000L2_A451VELRANEXGrupoExecute = new string[] {""} ;
         P000L2_n451VELRANEXGrupoExecute = new bool[] {false} ;
         P000L2_A1685VELRANEXGrupoDirectorio = new string[] {""} ;
         P000L2_n1685VELRANEXGrupoDirectorio = new bool[] {false} ;
         A445VELRANEXGrupoHost = "" ;
         A446VELRANEXGrupoBase = "" ;
         A449VELRANEXGrupoUser = "" ;
         A450VELRANEXGrupoPasswd = "" ;
         A453VELRANEXGrupoURL = "" ;
         A448VELRANEXGrupoToken = "" ;
         A451VELRANEXGrupoExecute = "" ;
         A1685VELRANEXGrupoDirectorio = "" ;
         OV26tbCountry = "" ;
         AV33VELRANEXGrupoID = "" ;
         AV35VELRANEXGrupoHost = "" ;
         AV38VELRANEXGrupoBase = "" ;
         AV57VELRANEXGrupoUser = "" ;
         AV58VELRANEXGrupoPasswd = "" ;
         AV32VELRANEXGrupoURL = "" ;
         AV86VELRANEXGrupoToken = "" ;
         AV88VELRANEXGrupoExecute = "" ;
         AV129VELRANEXGrupoDirectorio = "" ;
         AV13FechaInicial = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV12FechaFinal = DateTime.MinValue;
         AV43FF = "" ;
         AV44FI = "" ;
         AV67FFa = "" ;
         AV68FIa = "" ;
         A305VELRANEXBusinessCode = "" ;
         P000L3_A1tbCountry = new string[] {""} ;
         P000L3_A2VELRANEXGrupoID = new string[] {""} ;
         P000L3_A3VELRANEXCodigo = new int[1] ;
         P000L3_A305VELRANEXBusinessCode = new string[] {""} ;
         P000L3_n305VELRANEXBusinessCode = new bool[] {false} ;
         P000L3_A307VELRANEXUsername = new string[] {""} ;
         P000L3_n307VELRANEXUsername = new bool[] {false} ;
         P000L3_A306VELRANEXPassword = new string[] {""} ;
         P000L3_n306VELRANEXPassword = new bool[] {false} ;
         A307VELRANEXUsername = "" ;
         A306VELRANEXPassword = "" ;
         AV10BusinessCode = "" ;
         AV9apiUsername = "" ;
         AV8apipwd = "" ;
         AV30VarJson = "" ;
         P000L4_A1tbCountry = new string[] {""} ;
         P000L4_A2VELRANEXGrupoID = new string[] {""} ;
         P000L4_A3VELRANEXCodigo = new int[1] ;
         P000L4_A305VELRANEXBusinessCode = new string[] {""} ;
         P000L4_n305VELRANEXBusinessCode = new bool[] {false} ;
         P000L4_A307VELRANEXUsername = new string[] {""} ;
         P000L4_n307VELRANEXUsername = new bool[] {false} ;
         P000L4_A306VELRANEXPassword = new string[] {""} ;
         P000L4_n306VELRANEXPassword = new bool[] {false} ;
         P000L5_A1tbCountry = new string[] {""} ;
         P000L5_A2VELRANEXGrupoID = new string[] {""} ;
         P000L5_A3VELRANEXCodigo = new int[1] ;
         P000L5_A305VELRANEXBusinessCode = new string[] {""} ;
         P000L5_n305VELRANEXBusinessCode = new bool[] {false} ;
         P000L5_A455VELRANEXCarpeta = new string[] {""} ;
         P000L5_n455VELRANEXCarpeta = new bool[] {false} ;
         P000L5_A565VELRANEXIdSystem = new int[1] ;
         P000L5_n565VELRANEXIdSystem = new bool[] {false} ;
         A455VELRANEXCarpeta = "" ;
         AV105VELRANEXBusinessCode = "" ;
         AV62VELRANEXCarpeta = "" ;
         P000L6_A1tbCountry = new string[] {""} ;
         P000L6_A2VELRANEXGrupoID = new string[] {""} ;
         P000L6_A3VELRANEXCodigo = new int[1] ;
         P000L6_A305VELRANEXBusinessCode = new string[] {""} ;
         P000L6_n305VELRANEXBusinessCode = new bool[] {false} ;
         P000L6_A307VELRANEXUsername = new string[] {""} ;
         P000L6_n307VELRANEXUsername = new bool[] {false} ;
         P000L6_A306VELRANEXPassword = new string[] {""} ;
         P000L6_n306VELRANEXPassword = new bool[] {false} ;
         P000L7_A1tbCountry = new string[] {""} ;
         P000L7_A2VELRANEXGrupoID = new string[] {""} ;
         P000L7_A3VELRANEXCodigo = new int[1] ;
         P000L7_A305VELRANEXBusinessCode = new string[] {""} ;
         P000L7_n305VELRANEXBusinessCode = new bool[] {false} ;
         P000L7_A307VELRANEXUsername = new string[] {""} ;
         P000L7_n307VELRANEXUsername = new bool[] {false} ;
         P000L7_A306VELRANEXPassword = new string[] {""} ;
         P000L7_n306VELRANEXPassword = new bool[] {false} ;
         P000L8_A1tbCountry = new string[] {""} ;
         P000L8_A2VELRANEXGrupoID = new string[] {""} ;
         P000L8_A3VELRANEXCodigo = new int[1] ;
         P000L8_A305VELRANEXBusinessCode = new string[] {""} ;
         P000L8_n305VELRANEXBusinessCode = new bool[] {false} ;
         P000L8_A307VELRANEXUsername = new string[] {""} ;
         P000L8_n307VELRANEXUsername = new bool[] {false} ;
         P000L8_A306VELRANEXPassword = new string[] {""} ;
         P000L8_n306VELRANEXPassword = new bool[] {false} ;
         P000L9_A1tbCountry = new string[] {""} ;
         P000L9_A2VELRANEXGrupoID = new string[] {""} ;
         P000L9_A3VELRANEXCodigo = new int[1] ;
         P000L9_A305VELRANEXBusinessCode = new string[] {""} ;
         P000L9_n305VELRANEXBusinessCode = new bool[] {false} ;
         P000L9_A307VELRANEXUsername = new string[] {""} ;
         P000L9_n307VELRANEXUsername = new bool[] {false} ;
         P000L9_A306VELRANEXPassword = new string[] {""} ;
         P000L9_n306VELRANEXPassword = new bool[] {false} ;
         P000L10_A1tbCountry = new string[] {""} ;
         P000L10_A2VELRANEXGrupoID = new string[] {""} ;
         P000L10_A3VELRANEXCodigo = new int[1] ;
         P000L10_A305VELRANEXBusinessCode = new string[] {""} ;
         P000L10_n305VELRANEXBusinessCode = new bool[] {false} ;
         P000L10_A307VELRANEXUsername = new string[] {""} ;
         P000L10_n307VELRANEXUsername = new bool[] {false} ;
         P000L10_A306VELRANEXPassword = new string[] {""} ;
         P000L10_n306VELRANEXPassword = new bool[] {false} ;
         P000L11_A1tbCountry = new string[] {""} ;
         P000L11_A2VELRANEXGrupoID = new string[] {""} ;
         P000L11_A3VELRANEXCodigo = new int[1] ;
         P000L11_A305VELRANEXBusinessCode = new string[] {""} ;
         P000L11_n305VELRANEXBusinessCode = new bool[] {false} ;
         P000L11_A455VELRANEXCarpeta = new string[] {""} ;
         P000L11_n455VELRANEXCarpeta = new bool[] {false} ;
         P000L11_A565VELRANEXIdSystem = new int[1] ;
         P000L11_n565VELRANEXIdSystem = new bool[] {false} ;
         // The location, client, proxies and collections created here are reused for every group
         // and company in the run.
         AV34location = new GeneXus.Utils.GxLocation();
         AV24response = "" ;
         AV131SJM_Cerradas = new SdtSJM_Cerradas(context);
         AV41errormsg = "" ;
         AV42LocName = "" ;
         AV132sdtCerradasSJM = new GXBaseCollection<SdtSdtCerradasSJM_SdtCerradasSJMItem>( context, "SdtCerradasSJMItem", "IntegracionVELRANEX");
         AV45tns_Integration_Service_Sales = new GXBaseCollection<Sdttns_Integration_Service_Sales>( context, "tns_Integration_Service_Sales", "http://localhost/webservices/");
         AV39ws_integracion_pritazo = new Sdtws_integracion_pritazo(context);
         AV48tns_Integration_Service_Sales_Detail = new GXBaseCollection<Sdttns_Integration_Service_Sales_Detail>( context, "tns_Integration_Service_Sales_Detail", "http://localhost/webservices/");
         AV28url = "" ;
         // The single HTTP client for S131, S141, S151, S161, S181, S191 and S201. Headers added
         // by one routine are added to this same object.
         AV15HttpClient = new GxHttpClient( context);
         AV69SIGA_Vehicle_Quote = new SdtSIGA_Vehicle_Quote(context);
         AV70SIGA_Vehicle_Sales = new SdtSIGA_Vehicle_Sales(context);
         AV65SIGA_Service_Sales = new SdtSIGA_Service_Sales(context);
         AV66SIGA_Service_Sales_Detail = new SdtSIGA_Service_Sales_Detail(context);
         AV71SIGA_Spare_Parts_Sales = new SdtSIGA_Spare_Parts_Sales(context);
         AV75SIGA_Spare_Parts_Sales_Detail = new SdtSIGA_Spare_Parts_Sales_Detail(context);
         AV76SIGA_Stock_Spare_Parts = new SdtSIGA_Stock_Spare_Parts(context);
         AV77SIGA_Stock_Vehicle = new SdtSIGA_Stock_Vehicle(context);
         AV127SDT_OBVADOR_sERVICEsALES = new GXBaseCollection<SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem>( context, "Sdt_ObvaDor_ServiceSalesItem", "IntegracionVELRANEX");
         AV108Integration_Vehicle_Quote_AP = new GXBaseCollection<SdtIntegration_Vehicle_Quote_AP_Integration_Vehicle_Quote_APItem>( context, "Integration_Vehicle_Quote_APItem", "IntegracionVELRANEX");
         AV109Integration_Vehicle_Sales_AP = new GXBaseCollection<SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem>( context, "Integration_Vehicle_Sales_APItem", "IntegracionVELRANEX");
         AV110Integration_Service_Sales_AP = new GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem>( context, "Integration_Service_Sales_APItem", "IntegracionVELRANEX");
         AV111Integration_Service_Sales_Detail_AP = new GXBaseCollection<SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem>( context, "Integration_Service_Sales_Detail_APItem", "IntegracionVELRANEX");
         AV113Integration_Spare_Parts_Sales_AP = new GXBaseCollection<SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem>( context, "Integration_Spare_Parts_Sales_APItem", "IntegracionVELRANEX");
         AV114Integration_Spare_Parts_Sales_Detail_AP = new GXBaseCollection<SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem>( context, "Integration_Spare_Parts_Sales_Detail_APItem", "IntegracionVELRANEX");
         AV115Integration_Stock_Spare_Parts_AP = new GXBaseCollection<SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem>( context, "Integration_Stock_Spare_Parts_APItem", "IntegracionVELRANEX");
         AV116Integration_Stock_Vehicle_AP = new GXBaseCollection<SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem>( context, "Integration_Stock_Vehicle_APItem", "IntegracionVELRANEX");
         AV78Integration_Vehicle_QuoteSG = new GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem>( context, "Integration_Vehicle_QuoteSGItem", "IntegracionVELRANEX");
         AV94Integration_Vehicle_SalesSG = new GXBaseCollection<SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem>( context, "Integration_Vehicle_SalesSGItem", "IntegracionVELRANEX");
         AV93Integration_Service_SalesSG = new GXBaseCollection<SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem>( context, "Integration_Service_SalesSGItem", "IntegracionVELRANEX");
         AV90Integration_Service_Sales_DetailSG = new GXBaseCollection<SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem>( context, "Integration_Service_Sales_DetailSGItem", "IntegracionVELRANEX");
         AV91Integration_Spare_Parts_SalesSG = new GXBaseCollection<Sdtintegration_spare_parts_salesSG_integration_spare_parts_salesSGItem>( context, "integration_spare_parts_salesSGItem", "IntegracionVELRANEX");
         AV95Integration_Spare_Parts_Sales_DetailSG = new GXBaseCollection<SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem>( context, "Integration_Spare_Parts_Sales_DetailSGItem", "IntegracionVELRANEX");
         AV96Integration_Stock_Spare_PartsSG = new GXBaseCollection<SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem>( context, "Integration_Stock_Spare_PartsSGItem", "IntegracionVELRANEX");
         AV54Integration_Stock_VehicleSG = new GXBaseCollection<SdtIntegration_Stock_VehicleSG_SGItem>( context, "SGItem", "IntegracionVELRANEX");
         AV81fecha = DateTime.MinValue;
         AV61FEC = "" ;
         AV72file = "" ;
         // AV83archivo is rooted at the context's physical path. S171 and S211 point it at each
         // candidate file through Source before calling Exists and Rename.
         AV83archivo = new GxFile(context.GetPhysicalPath());
         Gx_msg = "" ;
         AV85cuerpo = "" ;
         AV100Vehicle_Quote_NetCar = new GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem>( context, "Vehicle_Quote_NetCarItem", "IntegracionVELRANEX");
         AV101Vehicle_Sales_NetCar = new GXBaseCollection<SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem>( context, "Vehicle_Sales_NetCarItem", "IntegracionVELRANEX");
         AV87ServiceSales_NetCar = new GXBaseCollection<SdtServiceSalesNetcar_ServiceSalesNetcarItem>( context, "ServiceSalesNetcarItem", "IntegracionVELRANEX");
         AV102Services_Sales_Details_NetCar = new GXBaseCollection<SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem>( context, "Services_Sales_Details_NetCarItem", "IntegracionVELRANEX");
         AV103Spare_Parts_Sales_NetCar = new GXBaseCollection<SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem>( context, "Spare_Parts_Sales_NetCarItem", "IntegracionVELRANEX");
         AV104Spare_Parts_Sales_Detail_NetCar = new GXBaseCollection<SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem>( context, "Spare_Parts_Sales_Detail_NetCarItem", "IntegracionVELRANEX");
         AV130SdtZalvenoCerradas = new SdtSdtZalvenoCerradas(context);
         AV121stock_repuestos_zalveno = new Sdtstock_repuestos_zalveno(context);
         AV124Ordenes_Reparacion_Nordafen = new GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem>( context, "Ordenes_Reparacion_NordafenItem", "IntegracionVELRANEX");
         // The providers for the SytaVia, Azure, Acta and GAM stores are created with empty cursor
         // lists. Every read and commit in this class goes through pr_default.
         pr_sytavia = new DataStoreProvider(context, new renvitro__sytavia(),
            new Object[][] {
            }
         );
         pr_azure = new DataStoreProvider(context, new renvitro__azure(),
            new Object[][] {
            }
         );
         pr_acta = new DataStoreProvider(context, new renvitro__acta(),
            new Object[][] {
            }
         );
         pr_gam = new DataStoreProvider(context, new renvitro__gam(),
            new Object[][] {
            }
         );
         // The inner arrays give the result buffers for cursors 0 to 9, in the same order as the
         // cursor numbers used in executePrivate. Cursor 0 reads the group rows; cursors 1 to 9
         // are the company reads of the branches.
         pr_default = new DataStoreProvider(context, new renvitro__default(),
            new Object[][] {
                new Object[] {
               P000L2_A2VELRANEXGrupoID, P000L2_A1tbCountry, P000L2_A454VELRANEXGrupoEstado, P000L2_n454VELRANEXGrupoEstado, P000L2_A445VELRANEXGrupoHost, P000L2_n445VELRANEXGrupoHost, P000L2_A447VELRANEXGrupoPort, P000L2_n447VELRANEXGrupoPort, P000L2_A452VELRANEXGrupoSecurity, P000L2_n452VELRANEXGrupoSecurity,
               P000L2_A446VELRANEXGrupoBase, P000L2_n446VELRANEXGrupoBase, P000L2_A449VELRANEXGrupoUser, P000L2_n449VELRANEXGrupoUser, P000L2_A450VELRANEXGrupoPasswd, P000L2_n450VELRANEXGrupoPasswd, P000L2_A453VELRANEXGrupoURL, P000L2_n453VELRANEXGrupoURL, P000L2_A448VELRANEXGrupoToken, P000L2_n448VELRANEXGrupoToken,
               P000L2_A451VELRANEXGrupoExecute, P000L2_n451VELRANEXGrupoExecute, P000L2_A1685VELRANEXGrupoDirectorio, P000L2_n1685VELRANEXGrupoDirectorio
               }
               , new Object[] {
               P000L3_A1tbCountry, P000L3_A2VELRANEXGrupoID, P000L3_A3VELRANEXCodigo, P000L3_A305VELRANEXBusinessCode, P000L3_n305VELRANEXBusinessCode, P000L3_A307VELRANEXUsername, P000L3_n307VELRANEXUsername, P000L3_A306VELRANEXPassword, P000L3_n306VELRANEXPassword
               }
               , new Object[] {
               P000L4_A1tbCountry, P000L4_A2VELRANEXGrupoID, P000L4_A3VELRANEXCodigo, P000L4_A305VELRANEXBusinessCode, P000L4_n305VELRANEXBusinessCode, P000L4_A307VELRANEXUsername, P000L4_n307VELRANEXUsername, P000L4_A306VELRANEXPassword, P000L4_n306VELRANEXPassword
               }
               , new Object[] {
               P000L5_A1tbCountry, P000L5_A2VELRANEXGrupoID, P000L5_A3VELRANEXCodigo, P000L5_A305VELRANEXBusinessCode, P000L5_n305VELRANEXBusinessCode, P000L5_A455VELRANEXCarpeta, P000L5_n455VELRANEXCarpeta, P000L5_A565VELRANEXIdSystem, P000L5_n565VELRANEXIdSystem
               }
               , new Object[] {
               P000L6_A1tbCountry, P000L6_A2VELRANEXGrupoID, P000L6_A3VELRANEXCodigo, P000L6_A305VELRANEXBusinessCode, P000L6_n305VELRANEXBusinessCode, P000L6_A307VELRANEXUsername, P000L6_n307VELRANEXUsername, P000L6_A306VELRANEXPassword, P000L6_n306VELRANEXPassword
               }
               , new Object[] {
               P000L7_A1tbCountry, P000L7_A2VELRANEXGrupoID, P000L7_A3VELRANEXCodigo, P000L7_A305VELRANEXBusinessCode, P000L7_n305VELRANEXBusinessCode, P000L7_A307VELRANEXUsername, P000L7_n307VELRANEXUsername, P000L7_A306VELRANEXPassword, P000L7_n306VELRANEXPassword
               }
               , new Object[] {
               P000L8_A1tbCountry, P000L8_A2VELRANEXGrupoID, P000L8_A3VELRANEXCodigo, P000L8_A305VELRANEXBusinessCode, P000L8_n305VELRANEXBusinessCode, P000L8_A307VELRANEXUsername, P000L8_n307VELRANEXUsername, P000L8_A306VELRANEXPassword, P000L8_n306VELRANEXPassword
               }
               , new Object[] {
               P000L9_A1tbCountry, P000L9_A2VELRANEXGrupoID, P000L9_A3VELRANEXCodigo, P000L9_A305VELRANEXBusinessCode, P000L9_n305VELRANEXBusinessCode, P000L9_A307VELRANEXUsername, P000L9_n307VELRANEXUsername, P000L9_A306VELRANEXPassword, P000L9_n306VELRANEXPassword
               }
               , new Object[] {
               P000L10_A1tbCountry, P000L10_A2VELRANEXGrupoID, P000L10_A3VELRANEXCodigo, P000L10_A305VELRANEXBusinessCode, P000L10_n305VELRANEXBusinessCode, P000L10_A307VELRANEXUsername, P000L10_n307VELRANEXUsername, P000L10_A306VELRANEXPassword, P000L10_n306VELRANEXPassword
               }
               , new Object[] {
               P000L11_A1tbCountry, P000L11_A2VELRANEXGrupoID, P000L11_A3VELRANEXCodigo, P000L11_A305VELRANEXBusinessCode, P000L11_n305VELRANEXBusinessCode, P000L11_A455VELRANEXCarpeta, P000L11_n455VELRANEXCarpeta, P000L11_A565VELRANEXIdSystem, P000L11_n565VELRANEXIdSystem
               }
            }
         );
         // Today's date feeds the relative window and the cap on the month-end date.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Starts the run with no recorded error. S111 reads context.Gx_err when it builds its
         // error message.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Date arguments. Year 0 makes the window relative, with the day as the number of days back
      /// from today; otherwise year, month and day give the start date.
      /// </summary>
      private short AV119ano ;
      private short AV118Mes ;
      private short AV117Dia ;
      private short A454VELRANEXGrupoEstado ;
      private short A452VELRANEXGrupoSecurity ;
      private short AV37VELRANEXGrupoSecurity ;
      /// <summary>
      /// AV126ok is 1 when the day's file exists in S171 or S211, and 0 otherwise.
      /// </summary>
      private short AV126ok ;
      /// <summary>
      /// GXt_int1 is the by-ref value passed to the loading and import procedures that take one; it
      /// is reset to 0 before each call.
      /// </summary>
      private short GXt_int1 ;
      /// <summary>
      /// AV133pVELRANEXCodigo is the company code argument bound to cursors 1 to 9.
      /// AV84VELRANEXCodigo holds the company code of the current row.
      /// </summary>
      private int AV133pVELRANEXCodigo ;
      private int A447VELRANEXGrupoPort ;
      private int AV36VELRANEXGrupoPort ;
      private int A3VELRANEXCodigo ;
      private int AV84VELRANEXCodigo ;
      private int A565VELRANEXIdSystem ;
      /// <summary>
      /// AV128VELRANEXIdSystem set to 1 puts the company code into the file names built by S171 and
      /// S211.
      /// </summary>
      private int AV128VELRANEXIdSystem ;
      /// <summary>
      /// AV40Error holds the SOAP error code read after the calls in S111 and S121; 0 means no
      /// error.
      /// </summary>
      private int AV40Error ;
      /// <summary>
      /// AV134Op: empty or blank does nothing, "G" also sets null group states to 0, and any other
      /// value just runs the loop.
      /// </summary>
      private string AV134Op ;
      private string AV125gVELRANEXGrupoID ;
      /// <summary>
      /// AV26tbCountry is "CL" at the start and then the current group row's country.
      /// </summary>
      private string AV26tbCountry ;
      private string AV123sql ;
      private string cmdBuffer ;
      private string scmdbuf ;
      private string A2VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A445VELRANEXGrupoHost ;
      private string A446VELRANEXGrupoBase ;
      private string A449VELRANEXGrupoUser ;
      private string A450VELRANEXGrupoPasswd ;
      private string A453VELRANEXGrupoURL ;
      private string A448VELRANEXGrupoToken ;
      private string A451VELRANEXGrupoExecute ;
      private string A1685VELRANEXGrupoDirectorio ;
      /// <summary>
      /// OV26tbCountry keeps the country from before the latest group row was copied in.
      /// </summary>
      private string OV26tbCountry ;
      private string AV33VELRANEXGrupoID ;
      private string AV35VELRANEXGrupoHost ;
      private string AV38VELRANEXGrupoBase ;
      private string AV57VELRANEXGrupoUser ;
      private string AV58VELRANEXGrupoPasswd ;
      private string AV32VELRANEXGrupoURL ;
      private string AV86VELRANEXGrupoToken ;
      private string AV88VELRANEXGrupoExecute ;
      private string AV129VELRANEXGrupoDirectorio ;
      /// <summary>
      /// AV43FF and AV44FI hold the end and start dates as DD-MM-YYYY; AV67FFa and AV68FIa hold
      /// them as YYYY-MM-DD.
      /// </summary>
      private string AV43FF ;
      private string AV44FI ;
      private string AV67FFa ;
      private string AV68FIa ;
      private string A305VELRANEXBusinessCode ;
      private string A307VELRANEXUsername ;
      private string A306VELRANEXPassword ;
      private string AV10BusinessCode ;
      private string AV9apiUsername ;
      private string AV8apipwd ;
      /// <summary>
      /// AV30VarJson names the data set that the next subroutine call fetches and loads; each
      /// subroutine branches on it.
      /// </summary>
      private string AV30VarJson ;
      private string A455VELRANEXCarpeta ;
      private string AV105VELRANEXBusinessCode ;
      private string AV62VELRANEXCarpeta ;
      private string AV41errormsg ;
      /// <summary>
      /// AV42LocName names the endpoint in the SOAP error messages. S121 sets it and S111 reads it.
      /// </summary>
      private string AV42LocName ;
      /// <summary>
      /// AV61FEC is the day being processed, as YYYYMMDD.
      /// </summary>
      private string AV61FEC ;
      /// <summary>
      /// Gx_msg is the importer's result: empty means success and selects the .OK rename.
      /// </summary>
      private string Gx_msg ;
      /// <summary>
      /// AV13FechaInicial and AV12FechaFinal bound the window, both days included. AV81fecha walks
      /// that window one day at a time in S171 and S211.
      /// </summary>
      private DateTime AV13FechaInicial ;
      private DateTime Gx_date ;
      private DateTime AV12FechaFinal ;
      private DateTime AV81fecha ;
      /// <summary>
      /// Each n field is the null flag for the A field with the same number, copied from the cursor
      /// buffers.
      /// </summary>
      private bool n454VELRANEXGrupoEstado ;
      private bool n445VELRANEXGrupoHost ;
      private bool n447VELRANEXGrupoPort ;
      private bool n452VELRANEXGrupoSecurity ;
      private bool n446VELRANEXGrupoBase ;
      private bool n449VELRANEXGrupoUser ;
      private bool n450VELRANEXGrupoPasswd ;
      private bool n453VELRANEXGrupoURL ;
      private bool n448VELRANEXGrupoToken ;
      private bool n451VELRANEXGrupoExecute ;
      private bool n1685VELRANEXGrupoDirectorio ;
      private bool n305VELRANEXBusinessCode ;
      private bool n307VELRANEXUsername ;
      private bool n306VELRANEXPassword ;
      /// <summary>
      /// returnInSub is cleared at the start of each subroutine and checked after each call. When
      /// it is set, the caller closes its open cursor and cleanup ends the run.
      /// </summary>
      private bool returnInSub ;
      private bool n455VELRANEXCarpeta ;
      private bool n565VELRANEXIdSystem ;
      /// <summary>
      /// AV24response holds the most recent response text. Each request overwrites it before
      /// parsing.
      /// </summary>
      private string AV24response ;
      private string AV85cuerpo ;
      private string AV28url ;
      private string AV72file ;
      private SdtSJM_Cerradas AV131SJM_Cerradas ;
      private GxFile AV83archivo ;
      /// <summary>
      /// Data stores bound in the constructors. dsDefault serves the raw update run for Op "G".
      /// </summary>
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// aP5_pVELRANEXCodigo is the field executeUdp passes as the company code.
      /// </summary>
      private string aP0_Op ;
      private short aP1_ano ;
      private short aP2_Mes ;
      private short aP3_Dia ;
      private string aP4_gVELRANEXGrupoID ;
      private int aP5_pVELRANEXCodigo ;
      private GxHttpClient AV15HttpClient ;
      /// <summary>
      /// AV34location holds the SOAP location settings that S111 and S121 adjust before their
      /// calls.
      /// </summary>
      private GxLocation AV34location ;
      private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_AP_Integration_Spare_Parts_Sales_APItem> AV113Integration_Spare_Parts_Sales_AP ;
      private GXBaseCollection<SdtIntegration_Stock_Spare_Parts_AP_Integration_Stock_Spare_Parts_APItem> AV115Integration_Stock_Spare_Parts_AP ;
      private GXBaseCollection<SdtIntegration_Stock_Spare_PartsSG_Integration_Stock_Spare_PartsSGItem> AV96Integration_Stock_Spare_PartsSG ;
      private GXBaseCollection<SdtIntegration_Stock_Vehicle_AP_Integration_Stock_Vehicle_APItem> AV116Integration_Stock_Vehicle_AP ;
      private GXBaseCollection<SdtSpare_Parts_Sales_Detail_NetCar_Spare_Parts_Sales_Detail_NetCarItem> AV104Spare_Parts_Sales_Detail_NetCar ;
      private GXBaseCollection<SdtSpare_Parts_Sales_NetCar_Spare_Parts_Sales_NetCarItem> AV103Spare_Parts_Sales_NetCar ;
      private GXBaseCollection<SdtIntegration_Service_Sales_AP_Integration_Service_Sales_APItem> AV110Integration_Service_Sales_AP ;
      private GXBaseCollection<SdtIntegration_Service_Sales_Detail_AP_Integration_Service_Sales_Detail_APItem> AV111Integration_Service_Sales_Detail_AP ;
      private GXBaseCollection<SdtIntegration_Service_Sales_DetailSG_Integration_Service_Sales_DetailSGItem> AV90Integration_Service_Sales_DetailSG ;
      private GXBaseCollection<SdtIntegration_Service_SalesSG_Integration_Service_SalesSGItem> AV93Integration_Service_SalesSG ;
      private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_Detail_AP_Integration_Spare_Parts_Sales_Detail_APItem> AV114Integration_Spare_Parts_Sales_Detail_AP ;
      private GXBaseCollection<SdtIntegration_Spare_Parts_Sales_DetailSG_Integration_Spare_Parts_Sales_DetailSGItem> AV95Integration_Spare_Parts_Sales_DetailSG ;
      private GXBaseCollection<Sdtintegration_spare_parts_salesSG_integration_spare_parts_salesSGItem> AV91Integration_Spare_Parts_SalesSG ;
      private GXBaseCollection<SdtIntegration_Stock_VehicleSG_SGItem> AV54Integration_Stock_VehicleSG ;
      private GXBaseCollection<SdtIntegration_Vehicle_Quote_AP_Integration_Vehicle_Quote_APItem> AV108Integration_Vehicle_Quote_AP ;
      private GXBaseCollection<SdtIntegration_Vehicle_QuoteSG_Integration_Vehicle_QuoteSGItem> AV78Integration_Vehicle_QuoteSG ;
      private GXBaseCollection<SdtIntegration_Vehicle_Sales_AP_Integration_Vehicle_Sales_APItem> AV109Integration_Vehicle_Sales_AP ;
      private GXBaseCollection<SdtIntegration_Vehicle_SalesSG_Integration_Vehicle_SalesSGItem> AV94Integration_Vehicle_SalesSG ;
      private GXBaseCollection<SdtServices_Sales_Details_NetCar_Services_Sales_Details_NetCarItem> AV102Services_Sales_Details_NetCar ;
      private GXBaseCollection<SdtServiceSalesNetcar_ServiceSalesNetcarItem> AV87ServiceSales_NetCar ;
      private GXBaseCollection<Sdttns_Integration_Service_Sales> AV45tns_Integration_Service_Sales ;
      private GXBaseCollection<Sdttns_Integration_Service_Sales_Detail> AV48tns_Integration_Service_Sales_Detail ;
      private GXBaseCollection<SdtVehicle_Quote_NetCar_Vehicle_Quote_NetCarItem> AV100Vehicle_Quote_NetCar ;
      private GXBaseCollection<SdtVehicle_Sales_NetCar_Vehicle_Sales_NetCarItem> AV101Vehicle_Sales_NetCar ;
      private GXBaseCollection<SdtOrdenes_Reparacion_Nordafen_Ordenes_Reparacion_NordafenItem> AV124Ordenes_Reparacion_Nordafen ;
      private GXBaseCollection<SdtSdt_ObvaDor_ServiceSales_Sdt_ObvaDor_ServiceSalesItem> AV127SDT_OBVADOR_sERVICEsALES ;
      private GXBaseCollection<SdtSdtCerradasSJM_SdtCerradasSJMItem> AV132sdtCerradasSJM ;
      private Sdtws_integracion_pritazo AV39ws_integracion_pritazo ;
      private SdtSIGA_Service_Sales AV65SIGA_Service_Sales ;
      private SdtSIGA_Service_Sales_Detail AV66SIGA_Service_Sales_Detail ;
      private SdtSIGA_Spare_Parts_Sales AV71SIGA_Spare_Parts_Sales ;
      private SdtSIGA_Spare_Parts_Sales_Detail AV75SIGA_Spare_Parts_Sales_Detail ;
      private SdtSIGA_Stock_Spare_Parts AV76SIGA_Stock_Spare_Parts ;
      private SdtSIGA_Stock_Vehicle AV77SIGA_Stock_Vehicle ;
      private SdtSIGA_Vehicle_Quote AV69SIGA_Vehicle_Quote ;
      private SdtSIGA_Vehicle_Sales AV70SIGA_Vehicle_Sales ;
      private Sdtstock_repuestos_zalveno AV121stock_repuestos_zalveno ;
      private SdtSdtZalvenoCerradas AV130SdtZalvenoCerradas ;
      private IDataStoreProvider pr_sytavia ;
      private IDataStoreProvider pr_azure ;
      private IDataStoreProvider pr_acta ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// RGZ is the command for the Op "G" update, dropped right after it runs.
      /// </summary>
      private GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers for cursor 0, which reads the group configuration rows.
      /// </summary>
      private string[] P000L2_A2VELRANEXGrupoID ;
      private string[] P000L2_A1tbCountry ;
      private short[] P000L2_A454VELRANEXGrupoEstado ;
      private bool[] P000L2_n454VELRANEXGrupoEstado ;
      private string[] P000L2_A445VELRANEXGrupoHost ;
      private bool[] P000L2_n445VELRANEXGrupoHost ;
      private int[] P000L2_A447VELRANEXGrupoPort ;
      private bool[] P000L2_n447VELRANEXGrupoPort ;
      private short[] P000L2_A452VELRANEXGrupoSecurity ;
      private bool[] P000L2_n452VELRANEXGrupoSecurity ;
      private string[] P000L2_A446VELRANEXGrupoBase ;
      private bool[] P000L2_n446VELRANEXGrupoBase ;
      private string[] P000L2_A449VELRANEXGrupoUser ;
      private bool[] P000L2_n449VELRANEXGrupoUser ;
      private string[] P000L2_A450VELRANEXGrupoPasswd ;
      private bool[] P000L2_n450VELRANEXGrupoPasswd ;
      private string[] P000L2_A453VELRANEXGrupoURL ;
      private bool[] P000L2_n453VELRANEXGrupoURL ;
      private string[] P000L2_A448VELRANEXGrupoToken ;
      private bool[] P000L2_n448VELRANEXGrupoToken ;
      private string[] P000L2_A451VELRANEXGrupoExecute ;
      private bool[] P000L2_n451VELRANEXGrupoExecute ;
      private string[] P000L2_A1685VELRANEXGrupoDirectorio ;
      private bool[] P000L2_n1685VELRANEXGrupoDirectorio ;
      /// <summary>
      /// Buffers for cursors 1 and 2, which read company code, business code and API credentials
      /// per group.
      /// </summary>
      private string[] P000L3_A1tbCountry ;
      private string[] P000L3_A2VELRANEXGrupoID ;
      private int[] P000L3_A3VELRANEXCodigo ;
      private string[] P000L3_A305VELRANEXBusinessCode ;
      private bool[] P000L3_n305VELRANEXBusinessCode ;
      private string[] P000L3_A307VELRANEXUsername ;
      private bool[] P000L3_n307VELRANEXUsername ;
      private string[] P000L3_A306VELRANEXPassword ;
      private bool[] P000L3_n306VELRANEXPassword ;
      private string[] P000L4_A1tbCountry ;
      private string[] P000L4_A2VELRANEXGrupoID ;
      private int[] P000L4_A3VELRANEXCodigo ;
      private string[] P000L4_A305VELRANEXBusinessCode ;
      private bool[] P000L4_n305VELRANEXBusinessCode ;
      private string[] P000L4_A307VELRANEXUsername ;
      private bool[] P000L4_n307VELRANEXUsername ;
      private string[] P000L4_A306VELRANEXPassword ;
      private bool[] P000L4_n306VELRANEXPassword ;
      /// <summary>
      /// Buffers for cursor 3, which reads the folder and system ID instead of credentials.
      /// </summary>
      private string[] P000L5_A1tbCountry ;
      private string[] P000L5_A2VELRANEXGrupoID ;
      private int[] P000L5_A3VELRANEXCodigo ;
      private string[] P000L5_A305VELRANEXBusinessCode ;
      private bool[] P000L5_n305VELRANEXBusinessCode ;
      private string[] P000L5_A455VELRANEXCarpeta ;
      private bool[] P000L5_n455VELRANEXCarpeta ;
      private int[] P000L5_A565VELRANEXIdSystem ;
      private bool[] P000L5_n565VELRANEXIdSystem ;
      /// <summary>
      /// Buffers for cursors 4 to 8, with the same columns as cursors 1 and 2.
      /// </summary>
      private string[] P000L6_A1tbCountry ;
      private string[] P000L6_A2VELRANEXGrupoID ;
      private int[] P000L6_A3VELRANEXCodigo ;
      private string[] P000L6_A305VELRANEXBusinessCode ;
      private bool[] P000L6_n305VELRANEXBusinessCode ;
      private string[] P000L6_A307VELRANEXUsername ;
      private bool[] P000L6_n307VELRANEXUsername ;
      private string[] P000L6_A306VELRANEXPassword ;
      private bool[] P000L6_n306VELRANEXPassword ;
      private string[] P000L7_A1tbCountry ;
      private string[] P000L7_A2VELRANEXGrupoID ;
      private int[] P000L7_A3VELRANEXCodigo ;
      private string[] P000L7_A305VELRANEXBusinessCode ;
      private bool[] P000L7_n305VELRANEXBusinessCode ;
      private string[] P000L7_A307VELRANEXUsername ;
      private bool[] P000L7_n307VELRANEXUsername ;
      private string[] P000L7_A306VELRANEXPassword ;
      private bool[] P000L7_n306VELRANEXPassword ;
      private string[] P000L8_A1tbCountry ;
      private string[] P000L8_A2VELRANEXGrupoID ;
      private int[] P000L8_A3VELRANEXCodigo ;
      private string[] P000L8_A305VELRANEXBusinessCode ;
      private bool[] P000L8_n305VELRANEXBusinessCode ;
      private string[] P000L8_A307VELRANEXUsername ;
      private bool[] P000L8_n307VELRANEXUsername ;
      private string[] P000L8_A306VELRANEXPassword ;
      private bool[] P000L8_n306VELRANEXPassword ;
      private string[] P000L9_A1tbCountry ;
      private string[] P000L9_A2VELRANEXGrupoID ;
      private int[] P000L9_A3VELRANEXCodigo ;
      private string[] P000L9_A305VELRANEXBusinessCode ;
      private bool[] P000L9_n305VELRANEXBusinessCode ;
      private string[] P000L9_A307VELRANEXUsername ;
      private bool[] P000L9_n307VELRANEXUsername ;
      private string[] P000L9_A306VELRANEXPassword ;
      private bool[] P000L9_n306VELRANEXPassword ;
      private string[] P000L10_A1tbCountry ;
      private string[] P000L10_A2VELRANEXGrupoID ;
      private int[] P000L10_A3VELRANEXCodigo ;
      private string[] P000L10_A305VELRANEXBusinessCode ;
      private bool[] P000L10_n305VELRANEXBusinessCode ;
      private string[] P000L10_A307VELRANEXUsername ;
      private bool[] P000L10_n307VELRANEXUsername ;
      private string[] P000L10_A306VELRANEXPassword ;
      private bool[] P000L10_n306VELRANEXPassword ;
      /// <summary>
      /// Buffers for cursor 9, with the same folder and system ID columns as cursor 3.
      /// </summary>
      private string[] P000L11_A1tbCountry ;
      private string[] P000L11_A2VELRANEXGrupoID ;
      private int[] P000L11_A3VELRANEXCodigo ;
      private string[] P000L11_A305VELRANEXBusinessCode ;
      private bool[] P000L11_n305VELRANEXBusinessCode ;
      private string[] P000L11_A455VELRANEXCarpeta ;
      private bool[] P000L11_n455VELRANEXCarpeta ;
      private int[] P000L11_A565VELRANEXIdSystem ;
      private bool[] P000L11_n565VELRANEXIdSystem ;
   }

}
