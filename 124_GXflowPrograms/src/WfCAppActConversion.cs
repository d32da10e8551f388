/*
 * Copies all rows of WFCAppAct into GXA0057 with one INSERT per row, reading them in order of
 * WFCAppId then WFActId and keeping all four columns. A null access level is carried across as a
 * null. initialize builds pr_default around a wfcappactconversion__default helper. executePrivate
 * walks cursor 0, the SELECT, and runs cursor 1, the INSERT, for each row it fetches. A status of
 * 1 from an insert is recorded in context.Gx_err and does not end the loop. cleanup commits once,
 * after the last row.
 */
using System ;
using System.Data ;
using GeneXus.Data ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Data.NTier ;

namespace GXflow.Programs
{
   public class wfcappactconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds and loads its own context, and IsMain = true makes cleanup close
      /// that context's connections at the end.
      /// </summary>
      public wfcappactconversion( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Runs inside the caller's context. IsMain = false leaves the caller's connections open,
      /// although cleanup still commits them.
      /// </summary>
      public wfcappactconversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( )
      {
         // initialize must run first, because it creates pr_default and the row buffers that
         // executePrivate reads; both are unset before then.
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         // Runs on a thread-pool thread with a fresh instance whose context is seeded from this
         // one, so this call returns before any row is copied.
         wfcappactconversion objwfcappactconversion;
         objwfcappactconversion = new wfcappactconversion();
         objwfcappactconversion.context.SetSubmitInitialConfig(context);
         objwfcappactconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objwfcappactconversion);
      }

      /// <summary>
      /// Thread-pool callback. stateInfo is the instance queued by executeSubmit, not this one.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wfcappactconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under "Design" and then thrown again, so
            // the work item still ends with it.
            GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFCAPPACTC2 */
         pr_default.execute(0);
         // The loop ends when cursor 0 reports status 101. readNext at the bottom is the only call
         // in the loop that moves cursor 0 on.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults wrote the current row into element 0 of these arrays, so they must be
            // read before readNext replaces them.
            A325WFCAppActAccLvl = WFCAPPACTC2_A325WFCAppActAccLvl[0];
            n325WFCAppActAccLvl = WFCAPPACTC2_n325WFCAppActAccLvl[0];
            A324WFCAppActOrder = WFCAPPACTC2_A324WFCAppActOrder[0];
            A284WFActId = WFCAPPACTC2_A284WFActId[0];
            A321WFCAppId = WFCAPPACTC2_A321WFCAppId[0];
            AV2WFCAppId = A321WFCAppId;
            AV3WFActId = A284WFActId;
            AV4WFCAppActOrder = A324WFCAppActOrder;
            // A null level is passed on as null: AV5 is set to 0 and nV5 ends true, and
            // setParameters then binds NULL instead of that 0. A row with level 3 gives AV5 = 3
            // and nV5 = false, and 3 is inserted.
            if ( WFCAPPACTC2_n325WFCAppActAccLvl[0] )
            {
               AV5WFCAppActAccLvl = 0;
               nV5WFCAppActAccLvl = false;
               nV5WFCAppActAccLvl = true;
            }
            else
            {
               AV5WFCAppActAccLvl = A325WFCAppActAccLvl;
               nV5WFCAppActAccLvl = false;
            }
            /* Using cursor WFCAPPACTC3 */
            pr_default.execute(1, new Object[] {AV2WFCAppId, AV3WFActId, AV4WFCAppActOrder, nV5WFCAppActAccLvl, AV5WFCAppActAccLvl});
            // The INSERT returns no rows, so its cursor is closed at once; its status is still
            // read below.
            pr_default.close(1);
            // Marks GXA0057 as changed in the data store's smart cache after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0057") ;
            // Status 1 sets Gx_err to 1 and loads the GXM_noupdate message. The next row that
            // succeeds resets both, so after the loop they reflect only the last row.
            if ( pr_default.getStatus(1) == 1 )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // cleanup runs once, after cursor 0 is closed, so all inserts of the run are committed
         // together.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits under the program name, then closes connections only for a standalone run,
         // before exitApplication.
         context.CommitDataStores( "WFCAppActConversion");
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

      public override void initialize( )
      {
         // Each cursor-0 column gets a one-element array. The same array objects are handed to
         // pr_default below, and that is how fetched values reach executePrivate.
         this.scmdbuf = "";
         this.WFCAPPACTC2_A325WFCAppActAccLvl = new short[1] ;
         this.WFCAPPACTC2_n325WFCAppActAccLvl = new bool[] {false} ;
         this.WFCAPPACTC2_A324WFCAppActOrder = new short[1] ;
         this.WFCAPPACTC2_A284WFActId = new String[] {""} ;
         this.WFCAPPACTC2_A321WFCAppId = new String[] {""} ;
         this.A284WFActId = "" ;
         this.A321WFCAppId = "" ;
         this.AV2WFCAppId = "" ;
         this.AV3WFActId = "" ;
         this.Gx_emsg = "" ;
         // The outer array is indexed by cursor number. Its inner order must match getResults:
         // buf[0] level, buf[1] level null flag, buf[2] order, buf[3] activity id, buf[4] app id.
         // Cursor 1 gets an empty buffer because the INSERT returns nothing.
         this.pr_default = new GeneXus.Data.NTier.DataStoreProvider(this.context, new GXflow.Programs.wfcappactconversion__default(),
            new Object[][] {
                new Object[] {
               WFCAPPACTC2_A325WFCAppActAccLvl, WFCAPPACTC2_n325WFCAppActAccLvl, WFCAPPACTC2_A324WFCAppActOrder, WFCAPPACTC2_A284WFActId, WFCAPPACTC2_A321WFCAppId
               }
               , new Object[] {
               }
            }
         );
         // Starts at 0, so a table with no rows leaves it at 0.
         context.Gx_err = (short)(0);
      }

      private short A325WFCAppActAccLvl ;
      private short A324WFCAppActOrder ;
      /// <summary>
      /// Must stay short along with AV5, because setParameters unboxes them with (short) casts.
      /// </summary>
      private short AV4WFCAppActOrder ;
      private short AV5WFCAppActAccLvl ;
      private int GIGXA0057 ;
      private String scmdbuf ;
      private String A284WFActId ;
      private String A321WFCAppId ;
      private String AV2WFCAppId ;
      private String AV3WFActId ;
      private String Gx_emsg ;
      private bool n325WFCAppActAccLvl ;
      private bool nV5WFCAppActAccLvl ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short[] WFCAPPACTC2_A325WFCAppActAccLvl ;
      private bool[] WFCAPPACTC2_n325WFCAppActAccLvl ;
      private short[] WFCAPPACTC2_A324WFCAppActOrder ;
      private String[] WFCAPPACTC2_A284WFActId ;
      private String[] WFCAPPACTC2_A321WFCAppId ;
      /// <summary>
      /// Static cache shared by all instances of this class; the configuration is read only on
      /// first use.
      /// </summary>
      private static string _GXflowDataStore = null;

      /// <summary>
      /// Data store used by both constructors. When the GXflowDataStore key is absent it falls back
      /// to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
               if ( _GXflowDataStore == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
                  {
                     _GXflowDataStore = "Default";

                  }
               }
               return _GXflowDataStore;
         }

      }

      private static string _GXflowDBSchema = null;

      /// <summary>
      /// Schema name from configuration, or empty when the key is absent; it feeds
      /// GXflowDBSchemaPrefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
               if ( _GXflowDBSchema == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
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
               if ( _GXFlowDeclareRI == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
                  {
                     _GXFlowDeclareRI = "";

                  }
               }
               return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Prefix for table names in the SQL. A schema S gives "S.", so the table reads S.WFCAppAct;
      /// an empty schema gives no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
               if ( GXflowDBSchema != String.Empty )
               {
                  return GXflowDBSchema +".";
               }
               else
               {
                  return String.Empty;
               }
         }

      }

   }

   /// <summary>
   /// Defines the two cursors, fills the row buffers for cursor 0 and binds the parameters for
   /// cursor 1.
   /// </summary>
   public class wfcappactconversion__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions, with the schema prefix built into their SQL, are created once
      /// and shared by all instances.
      /// </summary>
      static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array position is the cursor number the procedure uses: 0 is the SELECT read row by row, 1
      /// is the INSERT.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
       if ( def == null )
       {
          Object[] prmWFCAPPACTC2;
          prmWFCAPPACTC2 = new Object[] {
          } ;
          Object[] prmWFCAPPACTC3;
          // Metadata for the INSERT parameters, in the order of its placeholders.
          prmWFCAPPACTC3 = new Object[] {
          new Object[] {"AV2WFCAppId",IBM.Data.Informix.IfxType.Char,100,0} ,
          new Object[] {"AV3WFActId",IBM.Data.Informix.IfxType.Char,100,0} ,
          new Object[] {"AV4WFCAppActOrder",IBM.Data.Informix.IfxType.SmallInt,4,0} ,
          new Object[] {"AV5WFCAppActAccLvl",IBM.Data.Informix.IfxType.SmallInt,1,0}
          } ;
          // The SELECT has no WHERE clause, so every row is read; its ORDER BY sets the insert
          // order.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("WFCAPPACTC2", "SELECT WFCAppActAccLvl, WFCAppActOrder, WFActId, WFCAppId FROM " + GXflowDBSchemaPrefix + "WFCAppAct ORDER BY WFCAppId, WFActId ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFCAPPACTC2,100, (short)0,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("WFCAPPACTC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0057 (WFCAppId, WFActId, WFCAppActOrder, WFCAppActAccLvl) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmWFCAPPACTC3)
          };
       }
    }

    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
      switch ( cursor )
      {
             // Column k of the SELECT fills buf[k-1], except that wasNull(1) stores column 1's
             // null flag in buf[1] and later columns shift by one. Ids are read at widths 40 and
             // 30.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 40);
                ((String[]) buf[4])[0] = rslt.getString(4, 30);
                return;
     }
  }

  /// <summary>
  /// Binds cursor 1 from the array built in executePrivate: app id, activity id, order, null flag,
  /// level.
  /// </summary>
  public void setParameters( int cursor ,
                             GeneXus.Data.NTier.IFieldSetter stmt ,
                             Object[] parms )
  {
    switch ( cursor )
    {
          case 1 :
             stmt.SetParameter(1, (String)parms[0]);
             stmt.SetParameter(2, (String)parms[1]);
             stmt.SetParameter(3, (short)parms[2]);
             // parms[3] is nV5. When it is true, the fourth placeholder gets a SmallInt NULL and
             // parms[4] is ignored.
             if ( (bool)parms[3] )
             {
                stmt.setNull((int)4, SqlDbType.SmallInt);
             }
             else
             {
                stmt.SetParameter(4, (short)parms[4]);
             }
             return;
    }
 }

      /// <summary>
      /// Separate from the procedure class's field of the same name, so this class reads the key
      /// again on its own first use.
      /// </summary>
      private static string _GXflowDataStore = null;

      private string GXflowDataStore
      {
         get {
               if ( _GXflowDataStore == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) )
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
               if ( _GXflowDBSchema == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) )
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
               if ( _GXFlowDeclareRI == null )
               {
                  if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) )
                  {
                     _GXFlowDeclareRI = "";

                  }
               }
               return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Same rule as the procedure's prefix. Here it is applied only when the static definitions
      /// are first built.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
               if ( GXflowDBSchema != String.Empty )
               {
                  return GXflowDBSchema +".";
               }
               else
               {
                  return String.Empty;
               }
         }

      }

  }

}
