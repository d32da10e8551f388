/*
 * A one-shot procedure that deletes the WFPref row with WFPrefId 1381 and sets WFPrefValue and
 * WFPrefDefValue to '1' on the row with WFPrefId 1380. After each statement it flags the WFPref
 * smart cache as updated, then rebuilds work lists through pwfrebuildworklists on the same context
 * and commits. It runs in one of three ways: from the command line through Main with its own
 * context, embedded on a caller's context, or through executeSubmit on a thread-pool thread.
 * initialize must run before executePrivate because it creates pr_default, whose cursor slots 0
 * and 1 are the two statements defined in apwfxr3__default.
 */
namespace GXflow.Programs {
   using System;
   using System.Threading;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   public class apwfxr3 : GXProcedure
   {
      /// <summary>
      /// Returns the runtime exit code on success, while any exception is written to the event log
      /// and the console and turns into exit code 1.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            // ParseArgs receives the array by ref, so executeCmdLine gets whatever array it leaves
            // in args.
            GeneXus.Configuration.Config.ParseArgs( ref args);
            return new apwfxr3().executeCmdLine( args);
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            Console.WriteLine( e.ToString());
            return 1;
         }
      }
      public int executeCmdLine( string[] args )
      {
         execute();
         return GX.GXRuntime.ExitCode ;
      }

      /// <summary>
      /// Standalone constructor: builds and loads its own context, and IsMain is true so cleanup
      /// closes the connections.
      /// </summary>
      public apwfxr3( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         context.SetDefaultTheme("gxflow_default");
         IsMain = true;
      }

      /// <summary>
      /// Embedded constructor: shares the caller's context, and IsMain is false so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public apwfxr3( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }


      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance in the background: it copies the submit configuration from this
      /// context and initializes on the calling thread, then queues executePrivate on the thread
      /// pool.
      /// </summary>
      public void executeSubmit( )
      {
         apwfxr3 objapwfxr3;
         objapwfxr3 = new apwfxr3();
         objapwfxr3.context.SetSubmitInitialConfig(context);
         objapwfxr3.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapwfxr3);
      }

      /// <summary>
      /// Exceptions on the pool thread are logged and printed here but not rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apwfxr3)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            Console.WriteLine(e.ToString());
         }
      }

      /// <summary>
      /// Cursor 0 is the DELETE and cursor 1 is the UPDATE. Each is closed and followed by
      /// SetUpdated so that cached WFPref reads are not served after the change. The rebuild runs
      /// after both statements and receives this context, before the commit.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00CN2 */
         pr_default.execute(0);
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
         /* Using cursor P00CN3 */
         pr_default.execute(1);
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
         new GXflow.Programs.pwfrebuildworklists(context ).execute();
         context.CommitDataStores( "pwfxr3",pr_default);
         this.cleanup();
      }

      /// <summary>
      /// Commits and closes cursors. It closes connections only when this instance created its own
      /// context, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pwfxr3",pr_default);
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
      /// pr_default gets two empty buffer slots, one for each cursor returned by
      /// apwfxr3__default.getCursors, and their positions are the indexes that executePrivate uses.
      /// pr_gam gets none because the GAM helper defines no cursors.
      /// </summary>
      public override void initialize( )
      {
         pr_gam = new DataStoreProvider(context, new apwfxr3__gam(),
             new Object[][] {
             }
         );
         pr_default = new DataStoreProvider(context, new apwfxr3__default(),
             new Object[][] {
                 new Object[] {
                 },
                 new Object[] {
                 }
             }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// The first read of the GXflowDataStore configuration key is cached in this static field,
      /// and every instance of this class shares it. It falls back to "Default" when the key is
      /// absent.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Falls back to an empty string when GXflowDBSchema is not configured. An empty schema then
      /// yields an empty prefix.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// A schema "wf" gives the prefix "wf.", and an empty schema gives an empty string.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty;
         }
      }

      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default;
      private IDataStoreProvider pr_gam;
   }

   /// <summary>
   /// Helper for the GAM data store with no cursor definitions, so getCursors returns an empty
   /// array.
   /// </summary>
   public class apwfxr3__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Defines the two update statements run against the configured GXflow data store. Their order
   /// in def fixes the cursor indexes 0 and 1.
   /// </summary>
   public class apwfxr3__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The name comes from the same configuration key that the procedure uses to pick dsDefault.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// def is built lazily on the first getCursors call and is then shared across instances. Both
      /// parameter arrays are empty because the statements carry literal ids.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CN2;
            prmP00CN2 = new Object[] {
            } ;
            Object[] prmP00CN3;
            prmP00CN3 = new Object[] {
            } ;
            def = new CursorDef[] {
                new CursorDef("P00CN2", "DELETE FROM WFPref  WHERE WFPrefId = 1381", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CN2)
               ,new CursorDef("P00CN3", "UPDATE WFPref SET WFPrefValue='1', WFPrefDefValue='1'  WHERE WFPrefId = 1380", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CN3)
            };
         }
      }

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return String.Empty;
         }
      }

      /// <summary>
      /// Empty because neither cursor returns rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Empty because neither cursor takes parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
