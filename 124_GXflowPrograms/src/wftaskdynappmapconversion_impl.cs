/*
               File: WFTaskDynAppMapConversion_Impl
        Description: WFTaskDynAppMap Conversion to ID's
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
   /// Copies each row of WFTaskDynAppMap into GXA0141 with the same seven values. Rows are read
   /// through cursor 0 and inserted through cursor 1 of wftaskdynappmapconversion__default. An
   /// instance is meant to run once, because executePrivate ends with cleanup.
   /// </summary>
   public class wftaskdynappmapconversion : GXProcedure {
          private static string _GXflowDataStore = null ;
          /// <summary>
          /// Data store name, read once from "GXflowDataStore" and set to "Default" when the key is
          /// missing.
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
    /// Schema from "GXflowDBSchema". An empty string when missing leaves table names unprefixed.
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
    /// Read from "GXflowDeclareRI" like the other settings, with an empty string when absent.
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
    /// For example, schema "wf" turns WFTaskDynAppMap into "wf.WFTaskDynAppMap".
    /// </summary>
    private static string GXflowDBSchemaPrefix {
       get {
         if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "." ;
         else return string.Empty;
       }
    }

        /// <summary>
        /// Standalone entry with its own context and loaded data stores. IsMain true makes cleanup
        /// close the connections.
        /// </summary>
        public wftaskdynappmapconversion( )
        {
           context = new GeneXus.Application.GxContext() ;
           GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
           dsDefault = context.GetDataStore(GXflowDataStore);
            IsMain = true;
        }

        /// <summary>
        /// Entry for a caller that passes its context. IsMain false keeps the caller's connections
        /// open after cleanup.
        /// </summary>
        public wftaskdynappmapconversion( IGxContext context )
        {
           this.context = context ;
            IsMain = false;
           dsDefault = context.GetDataStore(GXflowDataStore);
        }

        public void release( )
        {
        }

        /// <summary>
        /// initialize must run first, because it creates pr_default and the buffers that
        /// executePrivate reads.
        /// </summary>
        public void execute( )
        {
           initialize();
           executePrivate();
        }

        /// <summary>
        /// Queues a separate, already initialized instance on the thread pool and returns at once.
        /// That instance gets its own context seeded with this context's submit settings.
        /// </summary>
        public void executeSubmit( )
        {
           wftaskdynappmapconversion objwftaskdynappmapconversion;
           objwftaskdynappmapconversion = new wftaskdynappmapconversion();
           objwftaskdynappmapconversion.context.SetSubmitInitialConfig(context);
           objwftaskdynappmapconversion.initialize();
           System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objwftaskdynappmapconversion);
        }

        /// <summary>
        /// Background wrapper: logs any exception under "Design" in the event log, then throws it
        /// again.
        /// </summary>
        void executePrivateCatch( object stateInfo )
        {

           try
           {
              ((wftaskdynappmapconversion)stateInfo).executePrivate();
           }
           catch ( Exception e )
           {
              GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
              throw e ;
           }
        }

        /// <summary>
        /// Each fetch of cursor 0 fills index 0 of the WFTASKDYNA2 arrays. The select reads the
        /// columns in the reverse of the insert's order, so the values are moved into A fields and
        /// then into AV fields, whose order matches the INSERT: process id, task code, app UID, app
        /// version, field UID, field version, attribute id.
        /// </summary>
        void executePrivate( )
        {
           /* Using cursor WFTASKDYNA2 */
           pr_default.execute(0);
           // Status 101 from cursor 0 ends the loop. An empty source table inserts nothing and
           // still commits.
           while ( (pr_default.getStatus(0) != 101) )
           {
              A19WFAttId = WFTASKDYNA2_A19WFAttId[0];
              A345WFDynAppFldVersion = WFTASKDYNA2_A345WFDynAppFldVersion[0];
              A344WFDynAppFldUID = WFTASKDYNA2_A344WFDynAppFldUID[0];
              A342WFDynAppVersion = WFTASKDYNA2_A342WFDynAppVersion[0];
              A56WFDynAppUID = WFTASKDYNA2_A56WFDynAppUID[0];
              A29WFTaskCod = WFTASKDYNA2_A29WFTaskCod[0];
              A17WFPrcId = WFTASKDYNA2_A17WFPrcId[0];
              AV2WFPrcId = A17WFPrcId;
              AV3WFTaskCod = A29WFTaskCod;
              AV4WFDynAppUID = A56WFDynAppUID;
              // Both version values are short in the source but are held in int AV fields.
              // setParameters unboxes slots 3 and 5 as int, so they have to be boxed from these
              // int fields.
              AV5WFDynAppVersion = A342WFDynAppVersion;
              AV6WFDynAppFldUID = A344WFDynAppFldUID;
              AV7WFDynAppFldVersion = A345WFDynAppFldVersion;
              AV8WFAttId = A19WFAttId;
              /* Using cursor WFTASKDYNA3 */
              pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFTaskCod, AV4WFDynAppUID, AV5WFDynAppVersion, AV6WFDynAppFldUID, AV7WFDynAppFldVersion, AV8WFAttId});
              // The insert cursor is closed after every row so the next row can execute it again.
              pr_default.close(1);
              // Tells the data store's smart cache that GXA0141 changed.
              dsDefault.SmartCacheProvider.SetUpdated("GXA0141") ;
              // Insert status 1 records Gx_err 1 and the "GXM_noupdate" message, but the copy
              // keeps going. Gx_err therefore reflects only the last row inserted.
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
           // Closes the reading cursor before the single commit in cleanup.
           pr_default.close(0);
           cleanup();
        }

        /// <summary>
        /// All inserts of the run are committed together under this program's name.
        /// </summary>
        public override void cleanup( )
        {
         context.CommitDataStores("WFTaskDynAppMapConversion");
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
        /// Each buffer is a one-element array shared with DataStoreProvider, and getResults writes
        /// each row into index 0. The second, empty array is for the insert cursor, which returns
        /// no rows.
        /// </summary>
        public override void initialize( )
        {
           scmdbuf = "";
           WFTASKDYNA2_A19WFAttId = new string[] {""} ;
           WFTASKDYNA2_A345WFDynAppFldVersion = new short[1] ;
           WFTASKDYNA2_A344WFDynAppFldUID = new string[] {""} ;
           WFTASKDYNA2_A342WFDynAppVersion = new short[1] ;
           WFTASKDYNA2_A56WFDynAppUID = new string[] {""} ;
           WFTASKDYNA2_A29WFTaskCod = new short[1] ;
           WFTASKDYNA2_A17WFPrcId = new int[1] ;
           A19WFAttId = "";
           A344WFDynAppFldUID = "";
           A56WFDynAppUID = "";
           AV4WFDynAppUID = "";
           AV6WFDynAppFldUID = "";
           AV8WFAttId = "";
           Gx_emsg = "";
           pr_default = new DataStoreProvider(context, new wftaskdynappmapconversion__default(),
              new Object[][] {
                  new Object[] {
                  WFTASKDYNA2_A19WFAttId, WFTASKDYNA2_A345WFDynAppFldVersion, WFTASKDYNA2_A344WFDynAppFldUID, WFTASKDYNA2_A342WFDynAppVersion, WFTASKDYNA2_A56WFDynAppUID, WFTASKDYNA2_A29WFTaskCod, WFTASKDYNA2_A17WFPrcId
                  }
                  , new Object[] {
                  }
               }
            );
            // Starts with no error recorded.
            context.Gx_err = 0;
      }

      private short A345WFDynAppFldVersion ;
      private short A342WFDynAppVersion ;
      private short A29WFTaskCod ;
      private short AV3WFTaskCod ;
      private int A17WFPrcId ;
      private int GIGXA0141 ;
      private int AV2WFPrcId ;
      private int AV5WFDynAppVersion ;
      private int AV7WFDynAppFldVersion ;
      private string scmdbuf ;
      private string A19WFAttId ;
      private string A344WFDynAppFldUID ;
      private string A56WFDynAppUID ;
      private string AV4WFDynAppUID ;
      private string AV6WFDynAppFldUID ;
      private string AV8WFAttId ;
      private string Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Order matches getResults: attribute id, field version, field UID, app version, app UID,
      /// task code, process id.
      /// </summary>
      private string[] WFTASKDYNA2_A19WFAttId ;
      private short[] WFTASKDYNA2_A345WFDynAppFldVersion ;
      private string[] WFTASKDYNA2_A344WFDynAppFldUID ;
      private short[] WFTASKDYNA2_A342WFDynAppVersion ;
      private string[] WFTASKDYNA2_A56WFDynAppUID ;
      private short[] WFTASKDYNA2_A29WFTaskCod ;
      private int[] WFTASKDYNA2_A17WFPrcId ;
   }

   /// <summary>
   /// Defines the SQL for cursor 0, a read of the whole source table, and cursor 1, an insert, and
   /// maps their values by cursor number.
   /// </summary>
   public class wftaskdynappmapconversion__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Shares the procedure's configuration key, so the cursors use the store the procedure opened.
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore;
    }

    /// <summary>
    /// The array position gives the cursor numbers 0 and 1 that executePrivate uses.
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
    /// Built once per process on the first getCursors call. The schema prefix at that moment is
    /// fixed into the SQL.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmWFTASKDYNA2;
          prmWFTASKDYNA2 = new Object[] {
          };
          Object[] prmWFTASKDYNA3;
           // One entry for each "?" of the INSERT, in order. Both UIDs are set to 40 characters
           // and the attribute id to 50. The versions are declared Integer even though they are
           // read as short.
           prmWFTASKDYNA3 = new Object[] {
          new Object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFTaskCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV4WFDynAppUID",IfxType.Char,40,0} ,
          new Object[] {"AV5WFDynAppVersion",IfxType.Integer,6,0} ,
          new Object[] {"AV6WFDynAppFldUID",IfxType.Char,40,0} ,
          new Object[] {"AV7WFDynAppFldVersion",IfxType.Integer,6,0} ,
          new Object[] {"AV8WFAttId",IfxType.Char,50,0}
          };
          // Rows come in process id, task code, app UID, app version, field UID, field version
          // order. With no WHERE clause, every source row is inserted.
          def= new CursorDef[] {
              new CursorDef("WFTASKDYNA2", "SELECT WFAttId, WFDynAppFldVersion, WFDynAppFldUID, WFDynAppVersion, WFDynAppUID, WFTaskCod, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFTaskDynAppMap ORDER BY WFPrcId, WFTaskCod, WFDynAppUID, WFDynAppVersion, WFDynAppFldUID, WFDynAppFldVersion ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFTASKDYNA2 , 100,0,true,false )
             ,new CursorDef("WFTASKDYNA3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0141 (WFPrcId, WFTaskCod, WFDynAppUID, WFDynAppVersion, WFDynAppFldUID, WFDynAppFldVersion, WFAttId) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFTASKDYNA3)
          };
       }
    }

    /// <summary>
    /// Select columns 1 to 7 go to buf[0] to buf[6]. Strings are read at 50, 40 and 40 characters
    /// to match the declared insert sizes.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only the reading cursor has result columns.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 50);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 40);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                return;
       }
    }

    /// <summary>
    /// Each cast must match the boxed type in the array from executePrivate. Slots 3 and 5 are int
    /// because the AV version fields are int, and a boxed short there would throw an
    /// InvalidCastException.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Only the insert takes parameters. The select has none.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameter(7, (string)parms[6]);
                return;
       }
    }

 }

}
