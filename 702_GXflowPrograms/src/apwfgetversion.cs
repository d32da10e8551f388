/*
 * Reports the workflow version stored in the database as text markers for a calling process. Main
 * parses the arguments and runs execute. execute first builds a one-cursor data provider in
 * initialize, then runs executePrivate. executePrivate checks that the configured GXflow data
 * store can connect, telling a missing database apart from other connection errors. It then calls
 * S111, which reads one preference row through the query in apwfgetversion__default and emits
 * ">>VERSION:" with that value, or 0 when no row is found.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class apwfgetversion : GXProcedure
   {
      /// <summary>
      /// Config.ParseArgs handles the arguments before the rest reach executeCmdLine. Any exception
      /// is logged to the event log and the console, and the process then returns 1 instead of the
      /// runtime exit code.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            GeneXus.Configuration.Config.ParseArgs(ref args);
            return new apwfgetversion().executeCmdLine( args );
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            Console.WriteLine( e.ToString() );
         }
         return 1;
      }

      /// <summary>
      /// The args are not used here. The result is whatever GX.GXRuntime.ExitCode holds after
      /// execute.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         execute();
         return GX.GXRuntime.ExitCode;
      }

      /// <summary>
      /// Builds its own context and loads the data stores. IsMain is set to true, so cleanup closes
      /// the connections this instance opened.
      /// </summary>
      public apwfgetversion( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public apwfgetversion( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first because it creates pr_default, which S111 reads through.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a thread-pool thread, using a fresh instance that copies this context's submit
      /// configuration. initialize runs on the calling thread before the work is queued.
      /// </summary>
      public void executeSubmit( )
      {
         apwfgetversion objapwfgetversion;
         objapwfgetversion = new apwfgetversion();
         objapwfgetversion.context.SetSubmitInitialConfig(context);
         objapwfgetversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapwfgetversion);
      }

      /// <summary>
      /// Catches everything on the worker thread, because the pool has no caller to report the
      /// error to.
      /// </summary>
      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((apwfgetversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            Console.WriteLine( e.ToString() );
         }
      }

      void executePrivate( )
      {
         try
         {
            GeneXus.Data.ADO.GxDataStore dsdefault = (GeneXus.Data.ADO.GxDataStore)context.GetDataStore(GXflowDataStore) ;
            // A result of 0 means the connection succeeded. Any other value sends the code into
            // the retry branch below.
            int databaseExists = dsdefault.Connection.FullConnect();
            string databaseStr = dsdefault.Connection.Database;

            if ( databaseExists != 0)
            {
               // Blanking the database name tests the server on its own. If that connection
               // succeeds, only the named database is missing. If it fails, the second attempt's
               // error description goes to stderr. Either way the method returns here.
               dsdefault.Connection.Database = "";
               databaseExists = dsdefault.Connection.FullConnect();
               if ( databaseExists == 0)
               {
                  Console.Out.WriteLine(">>DATABASE_DOES_NOT_EXIST");
                  return  ;
               }
               else
               {
                  Console.Error.WriteLine(dsdefault.ErrDescription);
                  return  ;
               }
            }
         }
         catch ( Exception ex )
         {
            // Exceptions during the connection check are written to stderr as type name, message
            // and stack trace.
            Console.Error.WriteLine("Unexpected exception: " + ex.GetType().Name);
            Console.Error.WriteLine(ex.Message);
            Console.Error.WriteLine(ex.StackTrace);
            return  ;
         }
         try
         {
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return  ;
            }
         }
         catch
         {
            // Any exception thrown while S111 queries the preference table is reported with this
            // marker.
            context.StatusMessage(">>WF_TABLES_DO_NOT_EXIST");
         }
         context.StatusMessage(context.GetMessage( ">>SUCCESS", ""));
         cleanup();
      }

      /// <summary>
      /// Behaves as a For First loop over cursor 0: status 101 means no more rows, and the loop
      /// stops after the first row. AV12GXLvl80 records whether a row arrived. For example, a
      /// stored value of " 3.1 " is trimmed and yields "&gt;&gt;VERSION:3.1", while no row yields
      /// "&gt;&gt;VERSION:0".
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV12GXLvl80 = 0;
         /* Using cursor P009N2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch makes the provider fill the single-element P009N2 arrays through
            // getResults, and the values are copied out of them here.
            A85WFPrefId = P009N2_A85WFPrefId[0];
            A83WFPrefValue = P009N2_A83WFPrefValue[0];
            AV12GXLvl80 = 1;
            context.StatusMessage( StringUtil.Format( ">>VERSION:%1", StringUtil.Trim( A83WFPrefValue), "", "", "", "", "", "", "", ""));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether the loop ended by break or by running out of rows.
         pr_default.close(0);
         if ( AV12GXLvl80 == 0 )
         {
            context.StatusMessage( context.GetMessage( ">>VERSION:0", ""));
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created the context.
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
      /// The buffers have length 1 because getResults writes only index 0. The inner Object array
      /// belongs to cursor 0 and lists its columns in the order getResults fills them.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P009N2_A85WFPrefId = new short[1] ;
         P009N2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         pr_default = new DataStoreProvider(context, new apwfgetversion__default(),
            new Object[][] {
                new Object[] {
               P009N2_A85WFPrefId, P009N2_A83WFPrefValue
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// A static cache shared by every apwfgetversion instance. The configuration key is read
      /// once, and "Default" is used when the key is absent.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Falls back to an empty schema when the key is absent. The value is also cached statically
      /// after the first read.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Adds a dot only when a schema is configured, so "wf" becomes "wf.", and no schema gives an
      /// empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
                return GXflowDBSchema + ".";
            else
                return string.Empty;
         }
      }

      private short AV12GXLvl80 ;
      private short A85WFPrefId ;
      private string scmdbuf ;
      private string A83WFPrefValue ;
      private bool returnInSub ;
      private IDataStoreProvider pr_default ;
      private short[] P009N2_A85WFPrefId ;
      private string[] P009N2_A83WFPrefValue ;
   }

   /// <summary>
   /// Supplies the query and column mapping for pr_default. getDataStoreName reads the same
   /// configuration key as the procedure, so the query runs on the data store whose connection was
   /// checked.
   /// </summary>
   public class apwfgetversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;
      /// <summary>
      /// The definitions are built once and kept in a static field. The query takes no parameters,
      /// so prmP009N2 is empty and setParameters has nothing to bind. It reads the preference row
      /// with the fixed id 1230 as read-only (FOR FETCH ONLY).
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP009N2;
             prmP009N2 = new Object[] {
             };
             def = new CursorDef[] {
                 new CursorDef("P009N2", "SELECT WFPrefId, WFPrefValue FROM WFPref WHERE WFPrefId = 1230 ORDER BY WFPrefId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009N2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Returns one ForEachCursor, and its position in the array becomes cursor index 0.
      /// </summary>
      public ICursor [] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors;
      }

      /// <summary>
      /// Column 1 is read as a short and column 2 as a string of length 100. Both go into the
      /// one-element arrays that initialize passed in.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 100);
                     return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      /// <summary>
      /// This is a separate static cache from the one in apwfgetversion, filled from the same key
      /// with the same "Default" fallback.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if (_GXFlowDeclareRI == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
                return GXflowDBSchema + ".";
            else
                return string.Empty;
         }
      }


      public apwfgetversion__default()
        : base()
      {
      }
   }

}
