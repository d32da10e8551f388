/*
 * Runs a staged batch job for one VELRANEX group in country "CL". Depending on its flags it
 * deletes earlier GARNEREN and source data, reloads data through tareajsonccs, runs
 * tareahomologacion, and writes CSV files through garnerencsv. Main and executeCmdLine turn up to
 * six positional arguments into the group and the flags P, R, H, A and N. execute then stores them
 * in fields and calls initialize before executePrivate. initialize must come first, because it
 * builds pr_default, whose cursor numbers and row buffers match the statements in
 * apreprocesajson__default. The stages run in a fixed order, each checks its own flag, and cleanup
 * commits and ends the run.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using System;
namespace GeneXus.Programs {
   /// <summary>
   /// All run state lives in instance fields, so one instance serves one run, and executeSubmit
   /// builds a fresh instance instead of reusing this one.
   /// </summary>
   public class apreprocesajson : GXProcedure
   {
      /// <summary>
      /// Command-line entry point, where Config.ParseArgs may rewrite args by ref before they are
      /// read. Any exception that escapes the run is written to the event log under "Design" and to
      /// the console, and the process then returns 1 instead of the runtime exit code.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs( ref args);
            return new apreprocesajson().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
            System.Console.WriteLine( e.ToString());
            return 1;
         }
      }

      /// <summary>
      /// Maps arguments by position: 0 is the group, then P, R, H, A and N. A missing argument
      /// becomes an empty string, or 0 for A, so a call that gives only a group leaves P blank and
      /// executePrivate stops at once.
      /// </summary>
      public int executeCmdLine( string[] args)
      {
         string aP0_VELRANEXGrupoID = (string) "";
         if ( 0 < args.Length )
         {
            aP0_VELRANEXGrupoID = ((string)(args[0]));
         }
         else
         {
            aP0_VELRANEXGrupoID = "";
         }
         string aP1_P = (string) "";
         if ( 1 < args.Length )
         {
            aP1_P = ((string)(args[1]));
         }
         else
         {
            aP1_P = "";
         }
         string aP2_R = (string) "";
         if ( 2 < args.Length )
         {
            aP2_R = ((string)(args[2]));
         }
         else
         {
            aP2_R = "";
         }
         string aP3_H = (string) "";
         if ( 3 < args.Length )
         {
            aP3_H = ((string)(args[3]));
         }
         else
         {
            aP3_H = "";
         }
         short aP4_A = 0;
         if ( 4 < args.Length )
         {
            // A is parsed with "." as the decimal separator and then cast to short, so "2024"
            // gives 2024 and "2024.7" keeps only 2024.
            aP4_A = (short) (NumberUtil.Val( (string)(args[4]), "."));
         }
         else
         {
            aP4_A = 0;
         }
         string aP5_N = (string) "";
         if ( 5 < args.Length )
         {
            aP5_N = ((string)(args[5]));
         }
         else
         {
            aP5_N = "";
         }
         this.execute(ref aP0_VELRANEXGrupoID, ref aP1_P, ref aP2_R, ref aP3_H, ref aP4_A, ref aP5_N);
         // The exit code comes from the GeneXus runtime; this method sets none itself.
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Declares GAM integrated security for this procedure, at the level returned below.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      /// <summary>
      /// Standalone constructor that creates its own context and loads the data stores; IsMain true
      /// makes cleanup close the connections at the end.
      /// </summary>
      public apreprocesajson( )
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
      /// Nested constructor that shares the caller's context and its data stores; IsMain false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public apreprocesajson( IGxContext context )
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
      /// Synchronous run: inputs go into fields, initialize builds the cursors, executePrivate runs
      /// the stages, and the fields are copied back to the ref arguments. The group goes by ref to
      /// tareajsonccs and tareahomologacion, and A goes by ref to garnerencsv, so the values handed
      /// back can differ from those passed in.
      /// </summary>
      public void execute( ref string aP0_VELRANEXGrupoID ,
                           ref string aP1_P ,
                           ref string aP2_R ,
                           ref string aP3_H ,
                           ref short aP4_A ,
                           ref string aP5_N )
      {
         this.AV8VELRANEXGrupoID = aP0_VELRANEXGrupoID;
         this.AV9P = aP1_P;
         this.AV10R = aP2_R;
         this.AV11H = aP3_H;
         this.AV12A = aP4_A;
         this.AV13N = aP5_N;
         initialize();
         executePrivate();
         aP0_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
         aP1_P=this.AV9P;
         aP2_R=this.AV10R;
         aP3_H=this.AV11H;
         aP4_A=this.AV12A;
         aP5_N=this.AV13N;
      }

      /// <summary>
      /// Five-input form that returns the final N value; the sixth argument it passes to execute is
      /// the class field aP5_N, not a caller value.
      /// </summary>
      public string executeUdp( ref string aP0_VELRANEXGrupoID ,
                                ref string aP1_P ,
                                ref string aP2_R ,
                                ref string aP3_H ,
                                ref short aP4_A )
      {
         this.execute(ref aP0_VELRANEXGrupoID, ref aP1_P, ref aP2_R, ref aP3_H, ref aP4_A, ref aP5_N);
         return AV13N ;
      }

      /// <summary>
      /// Queues the run on a new instance through Submit with executePrivateCatch. The copy takes
      /// the caller's submit settings through SetSubmitInitialConfig and is initialized before it
      /// is queued. The ref arguments are then filled from this instance's fields, not from the
      /// queued copy.
      /// </summary>
      public void executeSubmit( ref string aP0_VELRANEXGrupoID ,
                                 ref string aP1_P ,
                                 ref string aP2_R ,
                                 ref string aP3_H ,
                                 ref short aP4_A ,
                                 ref string aP5_N )
      {
         apreprocesajson objapreprocesajson;
         objapreprocesajson = new apreprocesajson();
         objapreprocesajson.AV8VELRANEXGrupoID = aP0_VELRANEXGrupoID;
         objapreprocesajson.AV9P = aP1_P;
         objapreprocesajson.AV10R = aP2_R;
         objapreprocesajson.AV11H = aP3_H;
         objapreprocesajson.AV12A = aP4_A;
         objapreprocesajson.AV13N = aP5_N;
         objapreprocesajson.context.SetSubmitInitialConfig(context);
         objapreprocesajson.initialize();
         Submit( executePrivateCatch,objapreprocesajson);
         aP0_VELRANEXGrupoID=this.AV8VELRANEXGrupoID;
         aP1_P=this.AV9P;
         aP2_R=this.AV10R;
         aP3_H=this.AV11H;
         aP4_A=this.AV12A;
         aP5_N=this.AV13N;
      }

      /// <summary>
      /// Body run by Submit. Exceptions are logged to the event log and the console and are not
      /// rethrown, so the caller of executeSubmit never receives them.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((apreprocesajson)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
            System.Console.WriteLine( e.ToString());
         }
      }

      /// <summary>
      /// Stage selector. An empty or blank P ends the run at once, before any deletion, import,
      /// matching or CSV step, even if R, H, A or N are set. "S" and "N" both clear the
      /// GARNEREN records of this country and group; only "S" also clears the source tables.
      /// </summary>
      void executePrivate( )
      {
         // The country is fixed, and every country-filtered statement in this run uses "CL".
         AV14tbCountry = "CL";
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9P)) )
         {
            cleanup();
            // cleanup has already committed and called ExitApp, and the return keeps the later
            // stages from running.
            if (true) return;
         }
         // Both "S" and "N" enter here. Any other non-blank P skips every deletion but still lets
         // the R, H, A and N stages run.
         if ( ( StringUtil.StrCmp(AV9P, "S") == 0 ) || ( StringUtil.StrCmp(AV9P, "N") == 0 ) )
         {
            context.StatusMessage( "Borra GarneRen");
            /* Using cursor P00C02 */
            pr_default.execute(0, new Object[] {AV14tbCountry, AV8VELRANEXGrupoID});
            // Status 101 marks the end of cursor 0's rows, and cursor 0 reads each GARNEREN row
            // with UPDLOCK.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the current row out of the buffers filled by getResults. The seven key
               // values then drive six child-table deletes and, last, the delete of the GARNEREN
               // row itself.
               A545INT_Rut = P00C02_A545INT_Rut[0];
               A416INT_Numero = P00C02_A416INT_Numero[0];
               A544INT_TipoDocto = P00C02_A544INT_TipoDocto[0];
               A968INT_Agente = P00C02_A968INT_Agente[0];
               A3VELRANEXCodigo = P00C02_A3VELRANEXCodigo[0];
               A2VELRANEXGrupoID = P00C02_A2VELRANEXGrupoID[0];
               A1tbCountry = P00C02_A1tbCountry[0];
               A546INT_ClienteNORA = P00C02_A546INT_ClienteNORA[0];
               n546INT_ClienteNORA = P00C02_n546INT_ClienteNORA[0];
               /* Using cursor P00C03 */
               pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
               pr_default.close(1);
               // Marks the table as changed in the smart cache so that cached reads of it are not
               // reused; every delete below is followed by the same call for its own table.
               dsDefault.SmartCacheProvider.SetUpdated("GARNERENMO");
               /* Using cursor P00C04 */
               pr_default.execute(2, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("GARNERENRepuesto");
               /* Using cursor P00C05 */
               pr_default.execute(3, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("GARNERENLubricante");
               /* Using cursor P00C06 */
               pr_default.execute(4, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("GARNERENAdicional");
               /* Using cursor P00C07 */
               pr_default.execute(5, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("GARNERENMeson");
               /* Using cursor P00C08 */
               pr_default.execute(6, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("GARNERENTodos");
               /* Using cursor P00C09 */
               pr_default.execute(7, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A3VELRANEXCodigo, A968INT_Agente, A544INT_TipoDocto, A416INT_Numero, A545INT_Rut});
               pr_default.close(7);
               // The GARNEREN row is deleted only after all six child tables have been cleared for
               // the same key.
               dsDefault.SmartCacheProvider.SetUpdated("GARNEREN");
               pr_default.readNext(0);
            }
            pr_default.close(0);
            // Only "S" goes on to clear the source tables, and the group decides which ones.
            if ( StringUtil.StrCmp(AV9P, "S") == 0 )
            {
               if ( StringUtil.StrCmp(AV8VELRANEXGrupoID, "CROSS") == 0 )
               {
                  // For CROSS the whole TORVALIX table is emptied, with no country or group
                  // filter.
                  context.StatusMessage( "Borra Cross");
                  /* Using cursor P00C010 */
                  pr_default.execute(8);
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("TORVALIX");
               }
               else if ( StringUtil.StrCmp(AV8VELRANEXGrupoID, "QUITER") == 0 )
               {
                  context.StatusMessage( "Borra Quiter");
                  /* Using cursor P00C011 */
                  pr_default.execute(9);
                  // Cursor 9 reads all RENRETIA_ORDENES_REPARACION rows of every country and group,
                  // with NOLOCK. Each order is removed with its Pos, Repuesto and Tecnico rows
                  // first and the order row last, keyed by the country and group read from the
                  // row, not by the parameters.
                  while ( (pr_default.getStatus(9) != 101) )
                  {
                     A360OR_NOrden = P00C011_A360OR_NOrden[0];
                     A517OR_CodigoDealer = P00C011_A517OR_CodigoDealer[0];
                     A2VELRANEXGrupoID = P00C011_A2VELRANEXGrupoID[0];
                     A1tbCountry = P00C011_A1tbCountry[0];
                     A361OR_CodigoTaller = P00C011_A361OR_CodigoTaller[0];
                     n361OR_CodigoTaller = P00C011_n361OR_CodigoTaller[0];
                     /* Using cursor P00C012 */
                     pr_default.execute(10, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
                     pr_default.close(10);
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONPos");
                     /* Using cursor P00C013 */
                     pr_default.execute(11, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
                     pr_default.close(11);
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONRepuesto");
                     /* Using cursor P00C014 */
                     pr_default.execute(12, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
                     pr_default.close(12);
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACIONTecnico");
                     /* Using cursor P00C015 */
                     pr_default.execute(13, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A517OR_CodigoDealer, A360OR_NOrden});
                     pr_default.close(13);
                     dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACION");
                     // Cursor 9 advances only after the order row itself has been deleted.
                     pr_default.readNext(9);
                  }
                  pr_default.close(9);
               }
               else
               {
                  // Any group other than CROSS or QUITER is cleared from JsonServiceSales and then
                  // from JsonServiceSalesDetail, both filtered by "CL" and the group.
                  context.StatusMessage( "Borra Json");
                  /* Using cursor P00C016 */
                  pr_default.execute(14, new Object[] {AV14tbCountry, AV8VELRANEXGrupoID});
                  pr_default.close(14);
                  dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSales");
                  /* Using cursor P00C017 */
                  pr_default.execute(15, new Object[] {AV14tbCountry, AV8VELRANEXGrupoID});
                  pr_default.close(15);
                  dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail");
               }
            }
         }
         // R "S" runs the reload. P "N" picks the reset-and-reload path, and any other non-blank
         // P, "S" included, takes the plain reload below.
         if ( StringUtil.StrCmp(AV10R, "S") == 0 )
         {
            if ( StringUtil.StrCmp(AV9P, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV8VELRANEXGrupoID, "CROSS") == 0 )
               {
                  // Cursor 16 sets CRO_Homologado to 'N' on every TORVALIX row, regardless of
                  // country or group.
                  context.StatusMessage( "homologa a cero Cross");
                  n979CRO_Homologado = false;
                  /* Using cursor P00C018 */
                  pr_default.execute(16);
                  pr_default.close(16);
                  dsDefault.SmartCacheProvider.SetUpdated("TORVALIX");
               }
               else if ( StringUtil.StrCmp(AV8VELRANEXGrupoID, "QUITER") == 0 )
               {
                  // Cursor 17 sets OR_Homologado to 'N' on every RENRETIA_ORDENES_REPARACION row,
                  // regardless of country or group.
                  context.StatusMessage( "Homologa a cero quiter");
                  n980OR_Homologado = false;
                  /* Using cursor P00C019 */
                  pr_default.execute(17);
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("RENRETIA_ORDENES_REPARACION");
               }
               else
               {
                  // Other groups reset the flags only on their own "CL" rows in JsonServiceSales
                  // and JsonServiceSalesDetail.
                  context.StatusMessage( "Homologa a cero json");
                  n982SSot_Homologado = false;
                  /* Using cursor P00C020 */
                  pr_default.execute(18, new Object[] {AV14tbCountry, AV8VELRANEXGrupoID});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSales");
                  n981SSDot_Homologado = false;
                  /* Using cursor P00C021 */
                  pr_default.execute(19, new Object[] {AV14tbCountry, AV8VELRANEXGrupoID});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("JsonServiceSalesDetail");
               }
               // A non-zero A sets the start year. Without it this path starts from 2022, while
               // the plain reload below starts from 2025.
               if ( AV12A != 0 )
               {
                  AV15ano = AV12A;
               }
               else
               {
                  AV15ano = 2022;
               }
               AV16Mes = 1;
               AV17Dia = 1;
               // Month count from January 1 of the start year to today: the day difference is
               // divided by 30 and rounded to 0 decimals, so 61 days gives 2.03 and then 2, and
               // 100 days gives 3.33 and then 3.
               AV18Meses = (short)(NumberUtil.Round( (decimal)(DateTimeUtil.DDiff(Gx_date,context.localUtil.YMDToD( AV15ano, (int)(AV16Mes), (int)(AV17Dia))))/ (decimal)(30), 0));
               context.StatusMessage( "Proceso WS Nuevos");
               // GXt_int1 is passed by ref, so it is reset to 0 before each call.
               GXt_int1 = 0;
               new tareajsonccs(context ).execute( ref  AV8VELRANEXGrupoID, ref  GXt_int1, ref  AV15ano, ref  AV16Mes, ref  AV17Dia, ref  AV18Meses) ;
            }
            else
            {
               if ( AV12A != 0 )
               {
                  AV15ano = AV12A;
               }
               else
               {
                  AV15ano = 2025;
               }
               AV16Mes = 1;
               AV17Dia = 1;
               // Same month count as above, taken from 2025 when A is 0.
               AV18Meses = (short)(NumberUtil.Round( (decimal)(DateTimeUtil.DDiff(Gx_date,context.localUtil.YMDToD( AV15ano, (int)(AV16Mes), (int)(AV17Dia))))/ (decimal)(30), 0));
               context.StatusMessage( "Proceso WS Todo");
               GXt_int1 = 0;
               new tareajsonccs(context ).execute( ref  AV8VELRANEXGrupoID, ref  GXt_int1, ref  AV15ano, ref  AV16Mes, ref  AV17Dia, ref  AV18Meses) ;
            }
         }
         // H runs homologation on its own flag, after any reload above, with the group passed by
         // ref.
         if ( StringUtil.StrCmp(AV11H, "S") == 0 )
         {
            context.StatusMessage( "Homologa");
            // AV19nro is reset to 0 because the callee receives it by ref.
            AV19nro = 0;
            new tareahomologacion(context ).execute( ref  AV19nro, ref  AV8VELRANEXGrupoID) ;
         }
         // Any non-zero A writes the annual file, even when R is not "S"; A goes by ref as the
         // third argument.
         if ( AV12A != 0 )
         {
            context.StatusMessage( "Archivo Anual");
            // These temporaries are passed by ref and reused by the next call, so each one is set
            // right before use.
            GXt_char2 = "A";
            GXt_int3 = 0;
            GXt_char4 = "";
            new garnerencsv(context ).execute( ref  GXt_char2, ref  GXt_int3, ref  AV12A, ref  GXt_char4) ;
         }
         if ( StringUtil.StrCmp(AV13N, "S") == 0 )
         {
            context.StatusMessage( "Archivo Lunes");
            // For N the roles of GXt_char4 and GXt_char2 swap: "N" goes first and an empty string
            // last, with 0 in both numeric slots.
            GXt_char4 = "N";
            GXt_int3 = 0;
            GXt_int5 = 0;
            GXt_char2 = "";
            new garnerencsv(context ).execute( ref  GXt_char4, ref  GXt_int3, ref  GXt_int5, ref  GXt_char2) ;
         }
         // The normal end of the run, reached the same way as the blank-P exit above.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under "preprocesajson" together with pr_default, so the deletes
      /// and updates made here become permanent at this point. Connections are closed only for a
      /// standalone instance, and ExitApp is called in every case.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores( "preprocesajson",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Left empty because every pr_default.execute in executePrivate is already matched by a
      /// close.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate, because it builds pr_default and the row buffers the
      /// provider fills. Each buffer is a one-element array, since getResults writes the current
      /// row into element 0.
      /// </summary>
      public override void initialize( )
      {
         AV14tbCountry = "CL";
         scmdbuf = "";
         P00C02_A545INT_Rut = new string[] {""} ;
         P00C02_A416INT_Numero = new string[] {""} ;
         P00C02_A544INT_TipoDocto = new string[] {""} ;
         P00C02_A968INT_Agente = new int[1] ;
         P00C02_A3VELRANEXCodigo = new int[1] ;
         P00C02_A2VELRANEXGrupoID = new string[] {""} ;
         P00C02_A1tbCountry = new string[] {""} ;
         P00C02_A546INT_ClienteNORA = new string[] {""} ;
         P00C02_n546INT_ClienteNORA = new bool[] {false} ;
         A545INT_Rut = "";
         A416INT_Numero = "";
         A544INT_TipoDocto = "";
         A2VELRANEXGrupoID = "";
         A1tbCountry = "";
         A546INT_ClienteNORA = "";
         P00C011_A360OR_NOrden = new int[1] ;
         P00C011_A517OR_CodigoDealer = new string[] {""} ;
         P00C011_A2VELRANEXGrupoID = new string[] {""} ;
         P00C011_A1tbCountry = new string[] {""} ;
         P00C011_A361OR_CodigoTaller = new int[1] ;
         P00C011_n361OR_CodigoTaller = new bool[] {false} ;
         A517OR_CodigoDealer = "";
         Gx_date = DateTime.MinValue;
         GXt_char4 = "";
         GXt_char2 = "";
         // The outer array has one entry per cursor, in cursor order. Only entries 0 and 9 hold
         // buffers, because those are the two SELECT cursors and the others are DELETE or UPDATE
         // statements. Buffer order must match the column order read in getResults.
         pr_default = new DataStoreProvider(context, new apreprocesajson__default(),
            new Object[][] {
                new Object[] {
               P00C02_A545INT_Rut, P00C02_A416INT_Numero, P00C02_A544INT_TipoDocto, P00C02_A968INT_Agente, P00C02_A3VELRANEXCodigo, P00C02_A2VELRANEXGrupoID, P00C02_A1tbCountry, P00C02_A546INT_ClienteNORA, P00C02_n546INT_ClienteNORA
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00C011_A360OR_NOrden, P00C011_A517OR_CodigoDealer, P00C011_A2VELRANEXGrupoID, P00C011_A1tbCountry, P00C011_A361OR_CodigoTaller, P00C011_n361OR_CodigoTaller
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Today's date from the context, used as the end point of the month count.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// A: start year for the reload and year of the annual CSV; 0 means not given.
      /// </summary>
      private short AV12A ;
      private short AV15ano ;
      private short AV16Mes ;
      private short AV17Dia ;
      /// <summary>
      /// Whole months from January 1 of AV15ano to today, handed to tareajsonccs.
      /// </summary>
      private short AV18Meses ;
      private short AV19nro ;
      private short GXt_int3 ;
      private short GXt_int5 ;
      private int A968INT_Agente ;
      private int A3VELRANEXCodigo ;
      private int A360OR_NOrden ;
      private int A361OR_CodigoTaller ;
      private int GXt_int1 ;
      private string AV8VELRANEXGrupoID ;
      private string AV9P ;
      private string AV10R ;
      private string AV11H ;
      private string AV13N ;
      private string AV14tbCountry ;
      private string scmdbuf ;
      private string A545INT_Rut ;
      private string A416INT_Numero ;
      private string A544INT_TipoDocto ;
      private string A2VELRANEXGrupoID ;
      private string A1tbCountry ;
      private string A546INT_ClienteNORA ;
      private string GXt_char4 ;
      private string GXt_char2 ;
      private DateTime Gx_date ;
      private bool n546INT_ClienteNORA ;
      private bool n361OR_CodigoTaller ;
      /// <summary>
      /// Null flags set to false before the homologation resets; no cursor takes them as
      /// parameters.
      /// </summary>
      private bool n979CRO_Homologado ;
      private bool n980OR_Homologado ;
      private bool n982SSot_Homologado ;
      private bool n981SSDot_Homologado ;
      private string A517OR_CodigoDealer ;
      private IGxDataStore dsSytaVia ;
      private IGxDataStore dsAzure ;
      private IGxDataStore dsActa ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_VELRANEXGrupoID ;
      private string aP1_P ;
      private string aP2_R ;
      private string aP3_H ;
      private short aP4_A ;
      private string aP5_N ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for cursor 0, in the column order of its SELECT; P00C02_n546INT_ClienteNORA is
      /// the null flag of INT_ClienteNORA.
      /// </summary>
      private string[] P00C02_A545INT_Rut ;
      private string[] P00C02_A416INT_Numero ;
      private string[] P00C02_A544INT_TipoDocto ;
      private int[] P00C02_A968INT_Agente ;
      private int[] P00C02_A3VELRANEXCodigo ;
      private string[] P00C02_A2VELRANEXGrupoID ;
      private string[] P00C02_A1tbCountry ;
      private string[] P00C02_A546INT_ClienteNORA ;
      private bool[] P00C02_n546INT_ClienteNORA ;
      /// <summary>
      /// Row buffers for cursor 9; P00C011_n361OR_CodigoTaller is the null flag of OR_CodigoTaller.
      /// </summary>
      private int[] P00C011_A360OR_NOrden ;
      private string[] P00C011_A517OR_CodigoDealer ;
      private string[] P00C011_A2VELRANEXGrupoID ;
      private string[] P00C011_A1tbCountry ;
      private int[] P00C011_A361OR_CodigoTaller ;
      private bool[] P00C011_n361OR_CodigoTaller ;
   }

}
