/*
 * Copies every row of the WFFailleAuthy table into table GXA0082, carrying the user and time
 * columns across unchanged. The procedure class drives the work and its __default helper supplies
 * the SQL and the column and parameter mapping. initialize builds a provider that binds
 * one-element buffers to the helper's two cursors. executePrivate walks the SELECT cursor, passes
 * each row's values as parameters to the INSERT cursor, and then calls cleanup, which commits and
 * ends the program. The copy runs inline through execute, or on a thread-pool thread through
 * executeSubmit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
namespace GXflow.Programs
{
   public class wffailautconversion : GXProcedure
   {
      /// <summary>
      /// The value is read once per process: null means the configuration key has not been read
      /// yet, and a missing key falls back to the data store named "Default".
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if (_GXflowDataStore == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// A missing key yields the empty string, which GXflowDBSchemaPrefix treats as "no schema".
      /// </summary>
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if (_GXflowDBSchema == null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            return String.Empty;
         }
      }


      /// <summary>
      /// Standalone entry point: it creates and loads its own context, and IsMain = true makes
      /// cleanup close the connections that context opened.
      /// </summary>
      public wffailautconversion( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
      }

      /// <summary>
      /// Runs inside a caller's context without reloading data stores; IsMain = false leaves
      /// connection closing to the caller.
      /// </summary>
      public wffailautconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come first, because it creates pr_default and the row buffers that
      /// executePrivate reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The background run uses a fresh instance with its own context, seeded from this context's
      /// submit settings, so the caller returns at once and the queued run commits and closes its
      /// own connections.
      /// </summary>
      public void executeSubmit( )
      {
         wffailautconversion objwffailautconversion;
         objwffailautconversion = new wffailautconversion();
         objwffailautconversion.context.SetSubmitInitialConfig(context);
         objwffailautconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objwffailautconversion);
      }

      /// <summary>
      /// A failure in the background run is written to the event log under "Design" and then
      /// rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wffailautconversion)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Each pass copies the current row from the cursor-0 buffers into locals before the insert,
      /// because the next readNext overwrites those same buffers through getResults.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFFAILAUTC2 */
         pr_default.execute(0);
         // The loop ends once cursor 0 reports status 101. An empty source table skips the loop
         // and goes straight to cleanup.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A387WFFailAutTime = WFFAILAUTC2_A387WFFailAutTime[0];
            A386WFFailAutUser = WFFAILAUTC2_A386WFFailAutUser[0];
            AV2WFFailAutUser = A386WFFailAutUser;
            AV3WFFailAutTime = A387WFFailAutTime;
            /* Using cursor WFFAILAUTC3 */
            pr_default.execute(1, new Object[] {AV2WFFailAutUser, AV3WFFailAutTime});
            // Cursor 1 is closed after each insert, and its status is still read below.
            pr_default.close(1);
            // Marks GXA0082 as changed in the data store's smart cache, so cached reads of that
            // table are not reused after the insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0082") ;
            // Status 1 sets Gx_err and the GXM_noupdate message, but the loop keeps going, and
            // each later row overwrites both values, so after the loop they describe only the last
            // insert.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No commit happens inside the loop; the inserts are committed by cleanup.
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("WFFailAutConversion");
         CloseOpenCursors();
         // Only an instance that built its own context closes connections.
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
      /// The first inner array must list the buffers in the order getResults indexes buf (time at
      /// 0, user at 1). Cursor 1 gets an empty list because the insert returns no rows.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFFAILAUTC2_A387WFFailAutTime = new DateTime[] {DateTime.MinValue} ;
         WFFAILAUTC2_A386WFFailAutUser = new string[] {""} ;
         A387WFFailAutTime = DateTime.MinValue;
         A386WFFailAutUser = "";
         AV2WFFailAutUser = "";
         AV3WFFailAutTime = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wffailautconversion__default(),
            new Object[][] {
                new Object[] {
               WFFAILAUTC2_A387WFFailAutTime, WFFAILAUTC2_A386WFFailAutUser
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GIGXA0082 ;
      private string scmdbuf ;
      private string A386WFFailAutUser ;
      private string AV2WFFailAutUser ;
      private string Gx_emsg ;
      private DateTime A387WFFailAutTime ;
      private DateTime AV3WFFailAutTime ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] WFFAILAUTC2_A387WFFailAutTime ;
      private string[] WFFAILAUTC2_A386WFFailAutUser ;
   }

   /// <summary>
   /// Index 0 is the SELECT, wrapped as a ForEachCursor, and index 1 is the INSERT, wrapped as an
   /// UpdateCursor. These indices match the ones executePrivate passes to pr_default.
   /// </summary>
   public class wffailautconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances: it is built on the first getCursors call and then reused, so the
    /// schema prefix inside the SQL is fixed at that moment.
    /// </summary>
    private static CursorDef[] def;
    private static string _GXflowDataStore = null;
    private string GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore;
       }

    }

    private static string _GXflowDBSchema = null;
    private string GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema;
       }

    }

    private static string _GXFlowDeclareRI = null;
    private string GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null ) {
             if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI;
       }

    }

    /// <summary>
    /// For schema "wf" this returns "wf.", which gives table names such as "wf.WFFailleAuthy"; an
    /// empty schema leaves the names unqualified.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
          get {
             if (GXflowDBSchema != String.Empty)
                 return GXflowDBSchema + ".";
             return String.Empty;
          }
    }
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmWFFAILAUTC2;
          prmWFFAILAUTC2 = new Object[] {
          };
          Object[] prmWFFAILAUTC3;
          // Each entry gives a name, provider type, length and scale. The entry order must match
          // the "?" placeholders and the positions used in setParameters.
          prmWFFAILAUTC3 = new Object[] {
          new Object[] {"AV2WFFailAutUser",IfxType.Char,40,0} ,
          new Object[] {"AV3WFFailAutTime",IfxType.DateTime,8,5}
          };
          def= new CursorDef[] {
              new CursorDef("WFFAILAUTC2", "SELECT WFFailAutTime, WFFailAutUser FROM " + GXflowDBSchemaPrefix + "WFFailleAuthy ORDER BY WFFailAutUser ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFFAILAUTC2,100,0,true,false )
             ,new CursorDef("WFFAILAUTC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0082 (WFFailAutUser, WFFailAutTime) VALUES (?, ? )", GxErrorMask.GX_NOMASK,prmWFFAILAUTC3)
          };
       }
    }

    /// <summary>
    /// Column numbers are 1-based and follow the SELECT list: 1 is WFFailAutTime and 2 is
    /// WFFailAutUser, read with length 30.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                return;
          }
    }

    /// <summary>
    /// Only cursor 1 takes parameters. parms arrives in the order executePrivate builds it: the
    /// user goes to placeholder 1 and the time, bound as a date-time, to placeholder 2.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          switch ( cursor )
          {
                case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                return;
          }
    }

 }

}
