/*
               File: WFTaskAppConversion_Impl
        Description: WFTaskApp Conversion to Key
       Program type: Callable routine
          Main DBMS: 
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GXflow.Programs {
   /// <summary>
   /// Copies each row of WFTaskApp into GXA0138 with the same six column values. Rows are read
   /// through cursor 0 and inserted through cursor 1, both defined in wftaskappconversion__default.
   /// An instance is meant to run once, because executePrivate ends by calling cleanup.
   /// </summary>
   public class wftaskappconversion : GXProcedure {
          private static string _GXflowDataStore = null ;
          /// <summary>
          /// Name of the data store this class opens. It is read once from the "GXflowDataStore"
          /// configuration key and falls back to "Default" when the key is absent.
          /// </summary>
          private static string GXflowDataStore {
               get
               {
                    if ( _GXflowDataStore == null )
                    {
                         if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                         {
                              _GXflowDataStore = "Default" ;
                         }
                    }
                    return _GXflowDataStore ;
               }
          }
        private static string _GXflowDBSchema = null ;
    /// <summary>
    /// Schema name from the "GXflowDBSchema" key. It stays an empty string when the key is absent,
    /// which makes GXflowDBSchemaPrefix empty.
    /// </summary>
    private static string GXflowDBSchema {
       get {
         if ( _GXflowDBSchema == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema ;
       }
    }
         private static string _GXFlowDeclareRI = null ;
    /// <summary>
    /// Read from "GXflowDeclareRI" in the same cached way, with an empty string when absent.
    /// </summary>
    private static string GXFlowDeclareRI {
       get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI ;
       }
    }
    /// <summary>
    /// A schema "wf" gives "wf.", so a table name becomes "wf.WFTaskApp". An empty schema gives no
    /// prefix and leaves the bare table name.
    /// </summary>
    private static string GXflowDBSchemaPrefix {
       get {
         if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "." ;
         else return string.Empty;
       }
    }

        /// <summary>
        /// Standalone entry: builds its own context and loads its data stores. IsMain is true, so
        /// cleanup also closes the connections.
        /// </summary>
        public wftaskappconversion( )
        {
           context = new GeneXus.Application.GxContext() ;
           GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
           dsDefault = context.GetDataStore(GXflowDataStore);
            IsMain = true;
        }

        /// <summary>
        /// Entry used when called from another program: it shares that program's context. IsMain is
        /// false, so cleanup commits but leaves the caller's connections open.
        /// </summary>
        public wftaskappconversion( IGxContext context )
        {
           this.context = context ;
            IsMain = false;
           dsDefault = context.GetDataStore(GXflowDataStore);
        }

        public void release( )
        {
        }

        /// <summary>
        /// initialize must come before executePrivate, because it creates pr_default and the row
        /// buffers that the loop reads.
        /// </summary>
        public void execute( )
        {
           initialize();
           executePrivate();
        }

        /// <summary>
        /// Runs a fresh instance on a thread-pool thread and returns without waiting. The new
        /// instance owns its own context, which receives this context's submit settings, and it is
        /// initialized here before being queued.
        /// </summary>
        public void executeSubmit( )
        {
           wftaskappconversion objwftaskappconversion;
           objwftaskappconversion = new wftaskappconversion();
           objwftaskappconversion.context.SetSubmitInitialConfig(context);
           objwftaskappconversion.initialize();
           System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objwftaskappconversion);
        }

        /// <summary>
        /// Thread-pool callback. Any exception from the run is written to the event log under
        /// "Design" and then thrown again.
        /// </summary>
        void executePrivateCatch( object stateInfo )
        {

           try
           {
              ((wftaskappconversion)stateInfo).executePrivate();
           }
           catch ( Exception e )
           {
              GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
              throw e ;
           }
        }

        /// <summary>
        /// Each fetch of cursor 0 fills index 0 of the WFTASKAPPC2 arrays. The values then go to
        /// the A fields and the AV fields, and are passed to the insert in the INSERT's column
        /// order: process id, task code, platform, type, app UID, version.
        /// </summary>
        void executePrivate( )
        {
           /* Using cursor WFTASKAPPC2 */
           pr_default.execute(0);
           // The loop stops when cursor 0 reports status 101. With an empty WFTaskApp table, no
           // insert runs and control goes straight to closing the cursor and committing.
           while ( (pr_default.getStatus(0) != 101) )
           {
              A684WFAppVersion = WFTASKAPPC2_A684WFAppVersion[0];
              A15WFAppUID = WFTASKAPPC2_A15WFAppUID[0];
              A682WFTaskAppType = WFTASKAPPC2_A682WFTaskAppType[0];
              A683WFTaskAppPlatform = WFTASKAPPC2_A683WFTaskAppPlatform[0];
              A29WFTaskCod = WFTASKAPPC2_A29WFTaskCod[0];
              A17WFPrcId = WFTASKAPPC2_A17WFPrcId[0];
              AV2WFPrcId = A17WFPrcId;
              AV3WFTaskCod = A29WFTaskCod;
              AV4WFTaskAppPlatform = A683WFTaskAppPlatform;
              AV5WFTaskAppType = A682WFTaskAppType;
              AV6WFAppUID = A15WFAppUID;
              // The short app version is stored in the int AV7WFAppVersion. setParameters unboxes
              // that slot as int, so the boxed value must be an int.
              AV7WFAppVersion = A684WFAppVersion;
              /* Using cursor WFTASKAPPC3 */
              pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFTaskCod, AV4WFTaskAppPlatform, AV5WFTaskAppType, AV6WFAppUID, AV7WFAppVersion});
              // Closing the insert cursor after each execution lets the next row execute it again.
              pr_default.close(1);
              // Tells the data store's smart cache that GXA0138 changed.
              dsDefault.SmartCacheProvider.SetUpdated("GXA0138") ;
              // A status of 1 from the insert sets Gx_err to 1 with the "GXM_noupdate" message.
              // The loop goes on with the next row either way, so Gx_err describes only the last
              // insert.
              if ( (pr_default.getStatus(1) == 1) )
              {
                 context.Gx_err = 1;
                 Gx_emsg = GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate");
              }
              else
              {
                 context.Gx_err = 0;
                 Gx_emsg = "";
              }
              pr_default.readNext(0);
           }
           // Closes the reading cursor before cleanup commits.
           pr_default.close(0);
           cleanup();
        }

        /// <summary>
        /// All inserts of the run are committed together here, once, after the loop.
        /// </summary>
        public override void cleanup( )
        {
         context.CommitDataStores("WFTaskAppConversion");
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only a standalone run owns its connections, so only a standalone run closes them.
            context.CloseConnections();
         }
         exitApplication();
        }

        protected void CloseOpenCursors( )
        {
        }

        /// <summary>
        /// The buffers are one-element arrays handed to DataStoreProvider. getResults writes each
        /// fetched row into index 0 of these same arrays. The second, empty array is for the insert
        /// cursor, which returns no rows.
        /// </summary>
        public override void initialize( )
        {
           scmdbuf = "";
           WFTASKAPPC2_A684WFAppVersion = new short[1] ;
           WFTASKAPPC2_A15WFAppUID = new string[] {""} ;
           WFTASKAPPC2_A682WFTaskAppType = new string[] {""} ;
           WFTASKAPPC2_A683WFTaskAppPlatform = new string[] {""} ;
           WFTASKAPPC2_A29WFTaskCod = new short[1] ;
           WFTASKAPPC2_A17WFPrcId = new int[1] ;
           A15WFAppUID = "";
           A682WFTaskAppType = "";
           A683WFTaskAppPlatform = "";
           AV4WFTaskAppPlatform = "";
           AV5WFTaskAppType = "";
           AV6WFAppUID = "";
           Gx_emsg = "";
           pr_default = new DataStoreProvider(context, new wftaskappconversion__default(),
              new Object[][] {
                  new Object[] {
                  WFTASKAPPC2_A684WFAppVersion, WFTASKAPPC2_A15WFAppUID, WFTASKAPPC2_A682WFTaskAppType, WFTASKAPPC2_A683WFTaskAppPlatform, WFTASKAPPC2_A29WFTaskCod, WFTASKAPPC2_A17WFPrcId
                  }
                  , new Object[] {
                  }
               }
            );
            // Starts the run with no error recorded.
            context.Gx_err = 0;
      }

      private short A684WFAppVersion ;
      private short A29WFTaskCod ;
      private short AV3WFTaskCod ;
      private int A17WFPrcId ;
      private int GIGXA0138 ;
      private int AV2WFPrcId ;
      private int AV7WFAppVersion ;
      private string scmdbuf ;
      private string A15WFAppUID ;
      private string A682WFTaskAppType ;
      private string A683WFTaskAppPlatform ;
      private string AV4WFTaskAppPlatform ;
      private string AV5WFTaskAppType ;
      private string AV6WFAppUID ;
      private string Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffer order matches the buf indexes in getResults: version, UID, type, platform, task
      /// code, process id.
      /// </summary>
      private short[] WFTASKAPPC2_A684WFAppVersion ;
      private string[] WFTASKAPPC2_A15WFAppUID ;
      private string[] WFTASKAPPC2_A682WFTaskAppType ;
      private string[] WFTASKAPPC2_A683WFTaskAppPlatform ;
      private short[] WFTASKAPPC2_A29WFTaskCod ;
      private int[] WFTASKAPPC2_A17WFPrcId ;
   }

   /// <summary>
   /// Holds the SQL for both cursors and maps result columns and parameters by cursor number.
   /// Number 0 is the reading cursor and number 1 is the insert.
   /// </summary>
   public class wftaskappconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
     private static string _GXflowDataStore = null ;
     private static string GXflowDataStore {
       get {
         if ( _GXflowDataStore == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default" ;
            }
         }
         return _GXflowDataStore ;
       }
     }
     private static string _GXflowDBSchema = null ;
     private static string GXflowDBSchema {
       get {
         if ( _GXflowDBSchema == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "" ;
            }
         }
         return _GXflowDBSchema ;
       }
     }
    private static string _GXFlowDeclareRI = null ;
     private static string GXFlowDeclareRI {
       get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "" ;
            }
         }
         return _GXFlowDeclareRI ;
       }
     }
     private static string GXflowDBSchemaPrefix {
       get {
         if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "." ;
         else return string.Empty;
       }
     }

    /// <summary>
    /// Uses the same configuration key and default as the procedure, so the cursors run on the
    /// store the procedure opens.
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    /// <summary>
    /// The position in this array gives the cursor number used by execute(0) and execute(1).
    /// </summary>
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new UpdateCursor(def[1])
      };
    }

    /// <summary>
    /// Static, so the definitions are built once on the first getCursors call. The schema prefix in
    /// effect at that moment is fixed into the SQL text.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmWFTASKAPPC2;
          prmWFTASKAPPC2 = new Object[] {
          };
          Object[] prmWFTASKAPPC3;
           // One entry for each "?" of the INSERT, in the same order: name, type and sizes. Both
           // character columns are set to length 1 and the UID to 40.
           prmWFTASKAPPC3 = new Object[] {
          new Object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFTaskCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV4WFTaskAppPlatform",IfxType.Char,1,0} ,
          new Object[] {"AV5WFTaskAppType",IfxType.Char,1,0} ,
          new Object[] {"AV6WFAppUID",IfxType.Char,40,0} ,
          new Object[] {"AV7WFAppVersion",IfxType.Integer,6,0}
          };
          // The SELECT has no filter, so the whole table is copied, ordered by process id, task
          // code, platform and type.
          def= new CursorDef[] {
              new CursorDef("WFTASKAPPC2", "SELECT WFAppVersion, WFAppUID, WFTaskAppType, WFTaskAppPlatform, WFTaskCod, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFTaskApp ORDER BY WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFTASKAPPC2 , 100,0,true,false )
             ,new CursorDef("WFTASKAPPC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0138 (WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType, WFAppUID, WFAppVersion) VALUES (?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFTASKAPPC3)
          };
       }
    }

    /// <summary>
    /// Copies select columns 1 to 6 into buf[0] to buf[5]. Strings are read with lengths 40 and 1,
    /// matching the Char sizes declared for the insert.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only cursor 0 returns rows, so other numbers are ignored.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
       }
    }

    /// <summary>
    /// Casts follow the object array built in executePrivate. A slot whose boxed type differs from
    /// the cast, such as a short where int is expected, would throw an InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Only cursor 1 takes parameters. The select has none.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                return;
       }
    }

 }

}
