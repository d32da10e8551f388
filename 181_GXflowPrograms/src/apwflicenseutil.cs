/*
 * Command-line tool that reads, prints, clears or replaces the single license row (id 1) in table
 * WFLic. Main passes the option and license text to execute, which builds the cursor buffers and
 * then acts on the second character of the option in executePrivate. Option c prints the stored
 * license and then overwrites it with an empty string through pwfsavelic. Option e only prints it,
 * option i stores the second argument through pwfsavelic, and anything else prints the syntax. The
 * read cursors come from apwflicenseutil__default, and every path ends in cleanup, which exits the
 * application.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class apwflicenseutil : GXProcedure
   {
      /// <summary>
      /// Returns the runtime exit code on success. Any exception that escapes construction or
      /// execution is logged to the event log, printed to the console and turned into exit code 1.
      /// </summary>
      public static int Main(string[] args)
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new apwflicenseutil().executeCmdLine(args);
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog( "SaltoStable", ex);
            System.Console.WriteLine(ex.ToString());
            return 1;
         }
      }

      public int executeCmdLine( string[] args )
      {
         String aP0_parmOption = new String(' ', 0);
         String aP1_parmLicData = new String(' ', 0);
         // Missing arguments become empty strings. An empty option contains no "-", so
         // executePrivate shows the syntax for it.
         if ( 0 < args.Length )
         {
            aP0_parmOption = args[0];
         }
         else
         {
            aP0_parmOption = "";
         }
         if ( 1 < args.Length )
         {
            aP1_parmLicData = args[1];
         }
         else
         {
            aP1_parmLicData = "";
         }
         execute(aP0_parmOption, aP1_parmLicData);
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Standalone constructor that creates its own context, so IsMain is true and cleanup will
      /// close its connections.
      /// </summary>
      public apwflicenseutil( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and IsMain
      /// false leaves closing the connections to the caller.
      /// </summary>
      public apwflicenseutil( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates the cursor provider and the
      /// result buffers that the dispatch reads.
      /// </summary>
      public void execute( string aP0_parmOption ,
                           string aP1_parmLicData )
      {
         this.AV20parmOption = aP0_parmOption;
         this.AV21parmLicData = aP1_parmLicData;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a thread-pool thread with a fresh instance whose context copies the submit
      /// configuration from this one. The call returns before the work is done, and
      /// executePrivateCatch only logs and prints any error.
      /// </summary>
      public void executeSubmit( string aP0_parmOption ,
                                 string aP1_parmLicData )
      {
         apwflicenseutil objapwflicenseutil;
         objapwflicenseutil = new apwflicenseutil();
         objapwflicenseutil.AV20parmOption = aP0_parmOption;
         objapwflicenseutil.AV21parmLicData = aP1_parmLicData;
         objapwflicenseutil.context.SetSubmitInitialConfig(context);
         objapwflicenseutil.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapwflicenseutil);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwflicenseutil)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      private void executePrivate( )
      {
         // "-h" anywhere, or no "-" at all, prints the syntax, for example for "help". S111 always
         // sets returnInSub, so this branch always ends here.
         if ( StringUtil.Contains( AV20parmOption, (String)"-h") || ! StringUtil.Contains( AV20parmOption, (String)"-") )
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Takes one character starting at position 2, so "-c" yields "c". Only that character
         // counts, so "-cx" acts like "-c".
         AV19option = StringUtil.Substring( AV20parmOption, 2, 1);
         if ( StringUtil.StrCmp(AV19option, "c") == 0 )
         {
            /* Optimized group. */
            /* Using cursor P00QS2 */
            pr_default.execute(0);
            // Status 101 ends the loop when no row was found. Otherwise the first row is taken and
            // the loop breaks at once, so at most one row is read. With no row, AV15licData keeps
            // the empty string set by initialize and an empty line is printed.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1026WFLicId = P00QS2_A1026WFLicId[0];
               A1027WFLicData = P00QS2_A1027WFLicData[0];
               AV15licData = StringUtil.Trim( A1027WFLicData);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            /* End optimized group. */
            context.StatusMessage( AV15licData );
            // The license is printed before it is cleared. pwfsavelic runs on this same context,
            // and CommitDataStores then commits its change through that context.
            new pwfsavelic(context ).execute(  "") ;
            context.CommitDataStores( "pwflicenseutil", pr_default);
         }
         else
         {
            // Export reads the same row through a second, identical cursor and only prints it;
            // nothing is written or committed.
            if ( StringUtil.StrCmp(AV19option, "e") == 0 )
            {
               /* Optimized group. */
               /* Using cursor P00QS3 */
               pr_default.execute(1);
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1026WFLicId = P00QS3_A1026WFLicId[0];
                  A1027WFLicData = P00QS3_A1027WFLicData[0];
                  AV15licData = StringUtil.Trim( A1027WFLicData);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
               /* End optimized group. */
               context.StatusMessage( AV15licData );
            }
            else
            {
               // Import stores the second argument as given. A missing or empty argument stores an
               // empty license, the same result as -c but without printing.
               if ( StringUtil.StrCmp(AV19option, "i") == 0 )
               {
                  new pwfsavelic(context ).execute(  AV21parmLicData) ;
                  context.CommitDataStores( "pwflicenseutil", pr_default);
               }
               else
               {
                  // Unknown option letters, such as "-x", fall through to the syntax text.
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Prints the usage text through StatusMessage and sets returnInSub, which executePrivate
      /// checks so that it cleans up and stops.
      /// </summary>
      protected void S111( )
      {
         /* 'SINTAX' Routine */
         returnInSub = false;
         context.StatusMessage( "Sintax:" );
         context.StatusMessage( "\tapwflicenseutil [option] ([License])" );
         context.StatusMessage( "Options:" );
         context.StatusMessage( "\t-c: Clean the license and return the license info" );
         context.StatusMessage( "\t-e: Export the license" );
         context.StatusMessage( "\t-i: Import the license. Requires a second parameter with the license info" );
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Every path of executePrivate ends here. Connections close only when this instance owns its
      /// context, and exitApplication is always called.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets state and builds the cursor providers. The arrays given for each cursor are the
      /// buffers that getResults fills: the P00QS2 pair serves cursor 0 and the P00QS3 pair serves
      /// cursor 1.
      /// </summary>
      public override void initialize( )
      {
         AV19option = "";
         scmdbuf = "";
         P00QS2_A1026WFLicId = new short[1] ;
         P00QS2_A1027WFLicData = new String[] {""} ;
         A1027WFLicData = "";
         AV15licData = "";
         P00QS3_A1026WFLicId = new short[1] ;
         P00QS3_A1027WFLicData = new String[] {""} ;
         // The GAM provider gets no cursors, which matches apwflicenseutil__gam.
         pr_gam = new DataStoreProvider(context, new apwflicenseutil__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new apwflicenseutil__default(),
            new Object[][] {
                new Object[] {
               P00QS2_A1026WFLicId, P00QS2_A1027WFLicData
               }
               , new Object[] {
               P00QS3_A1026WFLicId, P00QS3_A1027WFLicData
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1026WFLicId ;
      private string AV20parmOption;
      private string AV19option;
      private string scmdbuf ;
      /// <summary>
      /// Set by S111 to tell executePrivate to clean up and return.
      /// </summary>
      private bool returnInSub ;
      private string AV21parmLicData;
      private string A1027WFLicData ;
      private string AV15licData ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private short[] P00QS2_A1026WFLicId ;
      private string[] P00QS2_A1027WFLicData ;
      private short[] P00QS3_A1026WFLicId ;
      private string[] P00QS3_A1027WFLicData ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Read from configuration once per process and kept in a static field. Without a
      /// GXflowDataStore setting, the data store named "Default" is used.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore",  out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema",  out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }

      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives the schema followed by a dot when GXflowDBSchema is set, so WF yields "WF.".
      /// Otherwise it gives an empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty ;
         }
      }
     
   }

}
