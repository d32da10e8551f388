/*
 * Copies every WFLog row, in WFLogCod order, into table GXA0087, carrying across the code, type,
 * user and time columns. The procedure class holds the loop, and its __default helper holds the
 * SELECT and INSERT text and the mapping of columns and parameters. initialize wires four
 * one-element buffers to the read cursor through a DataStoreProvider. executePrivate fetches into
 * those buffers, re-binds their values as insert parameters row by row, and finishes with cleanup,
 * which commits. Data store and schema names come from configuration and are cached in static
 * fields, separately in each class.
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
   public class wflogconversion : GXProcedure
   {
      /// <summary>
      /// Read lazily once per process; without the GXflowDataStore key the procedure uses the data
      /// store named "Default".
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
      /// Defaults to the empty string when the key is absent, which means tables are not
      /// schema-qualified.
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
      /// Used when the procedure runs on its own: it builds a context, loads its data stores, and
      /// marks itself main so cleanup closes connections.
      /// </summary>
      public wflogconversion( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and connections; since IsMain is false, cleanup leaves those
      /// connections open.
      /// </summary>
      public wflogconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The order matters: initialize creates pr_default and the buffers that executePrivate
      /// depends on.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Starts a separate instance on the thread pool. That instance has its own context carrying
      /// this one's submit configuration, so it commits and closes independently of the caller.
      /// </summary>
      public void executeSubmit( )
      {
         wflogconversion objwflogconversion;
         objwflogconversion = new wflogconversion();
         objwflogconversion.context.SetSubmitInitialConfig(context);
         objwflogconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objwflogconversion);
      }

      /// <summary>
      /// Logs the exception to the event log under "Design" before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wflogconversion)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Rows are visited in ascending WFLogCod. Example: source codes 3, 7 and 9 are inserted in
      /// that order, each as one INSERT of four values.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFLOGCONVE2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffers are refilled on every readNext, so their current values are copied into
            // locals before cursor 1 runs.
            A418WFLogTime = WFLOGCONVE2_A418WFLogTime[0];
            A417WFLogUsr = WFLOGCONVE2_A417WFLogUsr[0];
            A416WFLogType = WFLOGCONVE2_A416WFLogType[0];
            A415WFLogCod = WFLOGCONVE2_A415WFLogCod[0];
            AV2WFLogCod = A415WFLogCod;
            AV3WFLogType = A416WFLogType;
            AV4WFLogUsr = A417WFLogUsr;
            AV5WFLogTime = A418WFLogTime;
            /* Using cursor WFLOGCONVE3 */
            pr_default.execute(1, new Object[] {AV2WFLogCod, AV3WFLogType, AV4WFLogUsr, AV5WFLogTime});
            pr_default.close(1);
            // Flags GXA0087 as modified in the smart cache so later cached queries on it are
            // refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0087") ;
            // A status of 1 only records GXM_noupdate in Gx_err and Gx_emsg and does not stop the
            // loop; the next row resets or overwrites both.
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
         // Closes the read cursor once status 101 ends the loop. With an empty WFLog table this
         // happens right after the first execute.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits under the name "WFLogConversion", then ends the program. Connections are closed
      /// only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("WFLogConversion");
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
      /// The buffer list handed to the provider must follow the getResults indices: time, user,
      /// type, code. The code buffer starts at 0 from new long[1].
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFLOGCONVE2_A418WFLogTime = new DateTime[] {DateTime.MinValue} ;
         WFLOGCONVE2_A417WFLogUsr = new string[] {""} ;
         WFLOGCONVE2_A416WFLogType = new string[] {""} ;
         WFLOGCONVE2_A415WFLogCod = new long[1] ;
         A418WFLogTime = DateTime.MinValue;
         A417WFLogUsr = "";
         A416WFLogType = "";
         AV3WFLogType = "";
         AV4WFLogUsr = "";
         AV5WFLogTime = DateTime.MinValue;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wflogconversion__default(),
            new Object[][] {
                new Object[] {
               WFLOGCONVE2_A418WFLogTime, WFLOGCONVE2_A417WFLogUsr, WFLOGCONVE2_A416WFLogType, WFLOGCONVE2_A415WFLogCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GIGXA0087 ;
      private long A415WFLogCod ;
      private long AV2WFLogCod ;
      private string scmdbuf ;
      private string A417WFLogUsr ;
      private string A416WFLogType ;
      private string AV3WFLogType ;
      private string AV4WFLogUsr ;
      private string Gx_emsg ;
      private DateTime A418WFLogTime ;
      private DateTime AV5WFLogTime ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] WFLOGCONVE2_A418WFLogTime ;
      private string[] WFLOGCONVE2_A417WFLogUsr ;
      private string[] WFLOGCONVE2_A416WFLogType ;
      private long[] WFLOGCONVE2_A415WFLogCod ;
   }

   /// <summary>
   /// Cursor 0 is a ForEachCursor over WFLog and cursor 1 an UpdateCursor inserting into GXA0087,
   /// at the indices executePrivate uses.
   /// </summary>
   public class wflogconversion__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Static, so the definitions are built once by the first getCursors caller, with the schema
    /// prefix that is current at that moment.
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
    /// An empty schema gives ""; schema "wf" gives "wf.", so the insert targets "wf.GXA0087".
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
          Object[] prmWFLOGCONVE2;
          prmWFLOGCONVE2 = new Object[] {
          };
          Object[] prmWFLOGCONVE3;
          // Entries are name, type, length and scale. Their order has to match the four
          // placeholders and the positions in setParameters, with the code bound as Int8.
          prmWFLOGCONVE3 = new Object[] {
          new Object[] {"AV2WFLogCod",IfxType.Int8,10,0} ,
          new Object[] {"AV3WFLogType",IfxType.Char,1,0} ,
          new Object[] {"AV4WFLogUsr",IfxType.Char,40,0} ,
          new Object[] {"AV5WFLogTime",IfxType.DateTime,8,5}
          };
          def= new CursorDef[] {
              new CursorDef("WFLOGCONVE2", "SELECT WFLogTime, WFLogUsr, WFLogType, WFLogCod FROM " + GXflowDBSchemaPrefix + "WFLog ORDER BY WFLogCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFLOGCONVE2,100,0,true,false )
             ,new CursorDef("WFLOGCONVE3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0087 (WFLogCod, WFLogType, WFLogUsr, WFLogTime) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFLOGCONVE3)
          };
       }
    }

    /// <summary>
    /// Columns are read by 1-based position in the SELECT list: time, user (length 30), type
    /// (length 1) and code as a long.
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
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
          }
    }

    /// <summary>
    /// Binds the four insert values by position; only the time uses SetParameterDatetime.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          switch ( cursor )
          {
                case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                return;
          }
    }

 }

}
