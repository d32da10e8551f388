/*
 * Switches the "Default" data store to a database given on the command line or by a caller and,
 * once connected, records the catalog property CorporateLicensesOnly as True. Main and
 * executeCmdLine map up to seven positional arguments onto server, port, database,
 * trusted-connection flag, user, password and extra connection attributes. Any missing argument
 * becomes an empty string, zero or false, and then execute is called. execute stores the values in
 * fields, resets state with initialize and runs executePrivate on the calling thread, while
 * executeSubmit does the same on a fresh instance queued to the thread pool. executePrivate
 * disconnects, builds connection data through makeconnectiondata and reconnects, and only on
 * success calls setcatalogproperty with the same context.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class asetcorporatelicensesonly : GXProcedure
   {
      /// <summary>
      /// Console entry point: returns 0 whenever execute finishes without an exception, even if
      /// Disconnect or FullConnect returned a nonzero code and nothing was written, and returns 1
      /// after logging and printing any exception.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            ArrayList warmupArgsAL = new ArrayList();
            foreach (string pgmArg in args)
            {
               // The literal is a backslash plus "config:", eight characters, so Substring(8)
               // keeps just the path: "\config:app.config" sets ConfigFileName to "app.config".
               // Such arguments are dropped so they do not shift the positional values below.
               if (pgmArg.StartsWith("\\config:"))
               {
                  GeneXus.Configuration.Config.ConfigFileName = pgmArg.Substring(8);
               }
               else
               {
                  warmupArgsAL.Add(pgmArg);
               }
            }
            // args now holds only the positional values; with "\config:x" first and "srv" second,
            // args[0] becomes "srv".
            args = (string[])(warmupArgsAL.ToArray(typeof(string)));
            String aP0_ServerName = (String)(global::System.String)(new string(' ',0));
            int aP1_Port ;
            String aP2_DatabaseName = (String)(global::System.String)(new string(' ',0));
            bool aP3_UseTrustedConnection = (bool)(false);
            String aP4_UserId = (String)(global::System.String)(new string(' ',0));
            String aP5_UserPassword = (String)(global::System.String)(new string(' ',0));
            String aP6_AdditionalConnectionStringAttributes = (String)(global::System.String)(new string(' ',0));
            // Each positional argument is optional; with only two arguments, for example, the
            // database, user, password and extra attributes stay empty and the trusted flag is
            // false.
            if ( 0 < args.Length )
            {
               aP0_ServerName = args[0];
            }
            else
            {
               aP0_ServerName = "";
            }
            if ( 1 < args.Length )
            {
               // The port text is parsed as a number with "." as the decimal separator and cast to
               // int.
               aP1_Port = (int)(NumberUtil.Val( args[1], "."));
            }
            else
            {
               aP1_Port = 0;
            }
            if ( 2 < args.Length )
            {
               aP2_DatabaseName = args[2];
            }
            else
            {
               aP2_DatabaseName = "";
            }
            if ( 3 < args.Length )
            {
               aP3_UseTrustedConnection = (bool)(BooleanUtil.Val( args[3]));
            }
            else
            {
               aP3_UseTrustedConnection = false;
            }
            if ( 4 < args.Length )
            {
               aP4_UserId = args[4];
            }
            else
            {
               aP4_UserId = "";
            }
            if ( 5 < args.Length )
            {
               aP5_UserPassword = args[5];
            }
            else
            {
               aP5_UserPassword = "";
            }
            if ( 6 < args.Length )
            {
               aP6_AdditionalConnectionStringAttributes = args[6];
            }
            else
            {
               aP6_AdditionalConnectionStringAttributes = "";
            }
            // Runs on a new instance built with the parameterless constructor, so it owns its
            // context and cleanup closes that context's connections.
            new asetcorporatelicensesonly().execute( aP0_ServerName,  aP1_Port,  aP2_DatabaseName,  aP3_UseTrustedConnection,  aP4_UserId,  aP5_UserPassword,  aP6_AdditionalConnectionStringAttributes);
            return 0;
         }
         catch ( System.Exception e )
         {
            // The exception is saved to the event log under this source name and echoed to the
            // console before the nonzero exit code.
            GeneXus.Utils.GXUtil.SaveToEventLog("GXquery40U2HF", e);
            System.Console.WriteLine(e.ToString());
            return 1;
         }
      }
      /// <summary>
      /// Same positional mapping as Main but with no "\config:" filtering, so such an argument
      /// would be taken as a positional value; it runs on this instance and its current context.
      /// </summary>
      public void executeCmdLine( string[] args)
      {
         String aP0_ServerName = (String)(global::System.String)(new string(' ',0));
         int aP1_Port ;
         String aP2_DatabaseName = (String)(global::System.String)(new string(' ',0));
         bool aP3_UseTrustedConnection = (bool)(false);
         String aP4_UserId = (String)(global::System.String)(new string(' ',0));
         String aP5_UserPassword = (String)(global::System.String)(new string(' ',0));
         String aP6_AdditionalConnectionStringAttributes = (String)(global::System.String)(new string(' ',0));
         if ( 0 < args.Length )
         {
            aP0_ServerName = args[0];
         }
         else
         {
            aP0_ServerName = "";
         }
         if ( 1 < args.Length )
         {
            aP1_Port = (int)(NumberUtil.Val( args[1], "."));
         }
         else
         {
            aP1_Port = 0;
         }
         if ( 2 < args.Length )
         {
            aP2_DatabaseName = args[2];
         }
         else
         {
            aP2_DatabaseName = "";
         }
         if ( 3 < args.Length )
         {
            aP3_UseTrustedConnection = (bool)(BooleanUtil.Val( args[3]));
         }
         else
         {
            aP3_UseTrustedConnection = false;
         }
         if ( 4 < args.Length )
         {
            aP4_UserId = args[4];
         }
         else
         {
            aP4_UserId = "";
         }
         if ( 5 < args.Length )
         {
            aP5_UserPassword = args[5];
         }
         else
         {
            aP5_UserPassword = "";
         }
         if ( 6 < args.Length )
         {
            aP6_AdditionalConnectionStringAttributes = args[6];
         }
         else
         {
            aP6_AdditionalConnectionStringAttributes = "";
         }
         execute(aP0_ServerName,aP1_Port,aP2_DatabaseName,aP3_UseTrustedConnection,aP4_UserId,aP5_UserPassword,aP6_AdditionalConnectionStringAttributes);
      }

      /// <summary>
      /// Standalone constructor: creates its own context and loads its data stores, and IsMain =
      /// true makes cleanup close the context's connections.
      /// </summary>
      public asetcorporatelicensesonly( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Constructor for calls from another program: shares the caller's context, and IsMain =
      /// false leaves its connections open for the caller.
      /// </summary>
      public asetcorporatelicensesonly( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: the parameters are copied into fields before initialize, since
      /// executePrivate reads only the fields.
      /// </summary>
      public void execute( String aP0_ServerName ,
                           int aP1_Port ,
                           String aP2_DatabaseName ,
                           bool aP3_UseTrustedConnection ,
                           String aP4_UserId ,
                           String aP5_UserPassword ,
                           String aP6_AdditionalConnectionStringAttributes )
      {
         this.AV14ServerName = aP0_ServerName;
         this.AV13Port = aP1_Port;
         this.AV9DatabaseName = aP2_DatabaseName;
         this.AV17UseTrustedConnection = aP3_UseTrustedConnection;
         this.AV15UserId = aP4_UserId;
         this.AV16UserPassword = aP5_UserPassword;
         this.AV8AdditionalConnectionStringAttributes = aP6_AdditionalConnectionStringAttributes;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry: the work runs on a separate instance with its own context, set up from
      /// the caller's through SetSubmitInitialConfig, and this method returns as soon as the work
      /// item is queued.
      /// </summary>
      public void executeSubmit( String aP0_ServerName ,
                                 int aP1_Port ,
                                 String aP2_DatabaseName ,
                                 bool aP3_UseTrustedConnection ,
                                 String aP4_UserId ,
                                 String aP5_UserPassword ,
                                 String aP6_AdditionalConnectionStringAttributes )
      {
         asetcorporatelicensesonly objasetcorporatelicensesonly;
         objasetcorporatelicensesonly = new asetcorporatelicensesonly();
         objasetcorporatelicensesonly.AV14ServerName = aP0_ServerName;
         objasetcorporatelicensesonly.AV13Port = aP1_Port;
         objasetcorporatelicensesonly.AV9DatabaseName = aP2_DatabaseName;
         objasetcorporatelicensesonly.AV17UseTrustedConnection = aP3_UseTrustedConnection;
         objasetcorporatelicensesonly.AV15UserId = aP4_UserId;
         objasetcorporatelicensesonly.AV16UserPassword = aP5_UserPassword;
         objasetcorporatelicensesonly.AV8AdditionalConnectionStringAttributes = aP6_AdditionalConnectionStringAttributes;
         objasetcorporatelicensesonly.context.SetSubmitInitialConfig(context);
         objasetcorporatelicensesonly.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objasetcorporatelicensesonly);
      }

      /// <summary>
      /// Runs on a pool thread; exceptions are logged and printed rather than rethrown, so the
      /// caller of executeSubmit never sees them.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((asetcorporatelicensesonly)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GXquery40U2HF", e);
            System.Console.WriteLine(e.ToString());
         }
      }

      private void executePrivate( )
      {
         // Replaces the placeholder store from initialize with this context's "Default" store, the
         // same store that setcatalogproperty, built on this context, obtains as its own
         // "Default".
         AV10DBConnection = (GeneXus.Data.ADO.GxDataStore)(context.GetDataStore("Default"));
         AV10DBConnection.Connection.ShowPrompt = 2;
         // The current connection is closed before its user, password and data change; a nonzero
         // code skips everything else and goes straight to cleanup.
         AV11ErrCode = AV10DBConnection.Connection.Disconnect();
         if ( AV11ErrCode == 0 )
         {
            AV10DBConnection.Connection.UserId = AV15UserId;
            AV10DBConnection.Connection.UserPassword = AV16UserPassword;
            GXt_char1 = "";
            // makeconnectiondata turns the server, port, database, trusted flag and extra
            // attributes into a connection-data string returned through GXt_char1; the user and
            // password are set on the connection properties instead.
            new makeconnectiondata(context ).execute(  12,  AV17UseTrustedConnection,  AV9DatabaseName,  AV14ServerName,  AV13Port,  AV8AdditionalConnectionStringAttributes,  "",  "",  "", out  GXt_char1) ;
            AV10DBConnection.Connection.Data = GXt_char1;
            // FullConnect opens the connection with the new settings; only a zero result lets the
            // property be written, so a failed connect leaves the catalog unchanged.
            AV11ErrCode = AV10DBConnection.Connection.FullConnect();
            if ( AV11ErrCode == 0 )
            {
               // Passing this context keeps setcatalogproperty on the newly connected store and
               // stops it from closing the connections.
               new setcatalogproperty(context ).execute(  "CorporateLicensesOnly",  "True") ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then calls
      /// exitApplication.
      /// </summary>
      public void cleanup( )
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
      /// Resets per-run state; execute and executeSubmit call it after storing the parameters and
      /// before executePrivate. The new GxDataStore is a placeholder that executePrivate replaces.
      /// </summary>
      public override void initialize( )
      {
         AV10DBConnection = new GeneXus.Data.ADO.GxDataStore();
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Return code of Disconnect and then FullConnect; only 0 lets executePrivate go on.
      /// </summary>
      private short AV11ErrCode ;
      private int AV13Port ;
      private String AV14ServerName ;
      private String AV9DatabaseName ;
      private String AV15UserId ;
      private String AV16UserPassword ;
      private String AV8AdditionalConnectionStringAttributes ;
      private String GXt_char1 ;
      private bool AV17UseTrustedConnection ;
      private GeneXus.Data.ADO.GxDataStore AV10DBConnection ;
   }

}
