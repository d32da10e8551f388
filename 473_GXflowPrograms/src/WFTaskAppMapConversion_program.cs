/*
 * Copies every row of table WFTaskAppMap into table GXA0133, carrying process id, task code,
 * application UID, parameter index and WFAttId, and commits when done. initialize must run first:
 * it allocates the one-element row buffers and the DataStoreProvider bound to
 * wftaskappmapconversion__default. executePrivate then loops over the SELECT cursor, issuing one
 * INSERT per fetched row, and finishes by calling cleanup. The helper class owns the SQL strings,
 * the column-to-buffer copy in getResults and the parameter binding in setParameters. These must
 * agree on order and type with the arrays built in executePrivate and initialize.
 */
using System;
using System.Threading;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public class wftaskappmapconversion : GXProcedure
   {
      /// <summary>
      /// Used when this procedure is the entry point. It owns a new context, so IsMain is true and
      /// cleanup closes connections.
      /// </summary>
      public wftaskappmapconversion( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Used from another procedure. It shares that context, and IsMain false keeps cleanup from
      /// closing its connections.
      /// </summary>
      public wftaskappmapconversion( IGxContext context )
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
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Builds a separate instance, gives it this context's submit configuration, initializes it
      /// and queues its executePrivate on the thread pool. The caller does not wait.
      /// </summary>
      public void executeSubmit( )
      {
         wftaskappmapconversion objwftaskappmapconversion;
         objwftaskappmapconversion = new wftaskappmapconversion();
         objwftaskappmapconversion.context.SetSubmitInitialConfig(context);
         objwftaskappmapconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objwftaskappmapconversion);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wftaskappmapconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under "Design", then rethrows it out of the thread pool callback.
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00022 */
         pr_default.execute(0);
         // Rows are ordered by WFPrcId, WFTaskCod, WFAppUID, WFAppParmIndex, and the loop runs
         // until cursor 0's status is 101. An empty WFTaskAppMap means no inserts, but the commit
         // in cleanup still runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A50WFAttId = P00022_A50WFAttId[0] ;
            A62WFAppParmIndex = P00022_A62WFAppParmIndex[0] ;
            A15WFAppUID = P00022_A15WFAppUID[0] ;
            A29WFTaskCod = P00022_A29WFTaskCod[0] ;
            A17WFPrcId = P00022_A17WFPrcId[0] ;
            // AV2WFPrcId is int, while AV3WFTaskCod and AV5WFAppParmIndex are short. setParameters
            // unboxes them with (int), (short) and (short) casts, so changing any of these field
            // types makes that cast throw.
            AV2WFPrcId = A17WFPrcId;
            AV3WFTaskCod = A29WFTaskCod;
            AV4WFAppUID = A15WFAppUID;
            AV5WFAppParmIndex = A62WFAppParmIndex;
            AV6WFAttId = A50WFAttId;
            /* Using cursor P00023 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFTaskCod, AV4WFAppUID, AV5WFAppParmIndex, AV6WFAttId});
            // The INSERT cursor is closed right after use, so only cursor 0 stays open between
            // iterations.
            pr_default.close(1);
            // Flags the cached data for GXA0133 as changed after each insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0133");
            // Status 1 maps to Gx_err 1 and GXM_noupdate. Anything else resets both. Since every
            // row overwrites them, a failure on any row except the last leaves no trace once the
            // loop ends.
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
         // cleanup runs here, so both execute and the thread pool path commit and exit without
         // another call.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits first, then closes connections only when this instance created its own context.
         context.CommitDataStores( "WFTaskAppMapConversion");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer is a single-slot array. getResults fills slot 0 and executePrivate copies
         // it out right after the fetch.
         P00022_A50WFAttId = new String[] {""} ;
         P00022_A62WFAppParmIndex = new short[1] ;
         P00022_A15WFAppUID = new String[] {""} ;
         P00022_A29WFTaskCod = new short[1] ;
         P00022_A17WFPrcId = new short[1] ;
         A50WFAttId = "";
         A15WFAppUID = "";
         AV4WFAppUID = "";
         Gx_emsg = "";
         // Cursor 0's buffer list is ordered WFAttId, WFAppParmIndex, WFAppUID, WFTaskCod,
         // WFPrcId, matching buf[0..4] in getResults and the array casts there. Cursor 1 has no
         // buffers because the INSERT returns no rows.
         pr_default = new DataStoreProvider(context, new wftaskappmapconversion__default(),
            new Object[][] {
                new Object[] {
               P00022_A50WFAttId, P00022_A62WFAppParmIndex, P00022_A15WFAppUID, P00022_A29WFTaskCod, P00022_A17WFPrcId
               }
               , new Object[] {
               }
            }
         );
         /* Execute Start event if defined. */
         context.Gx_err = 0;
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Looked up in configuration only while the static cache is null, and falls back to
      /// "Default".
      /// </summary>
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// With a configured schema such as wf this yields "wf.", giving wf.WFTaskAppMap in the
      /// SELECT. Without one the prefix is empty.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Cached from configuration like the other settings, and empty when the key is not set.
      /// </summary>
      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private static String _GXflowDataStore = null;
      private static String _GXflowDBSchema = null;
      private static String _GXFlowDeclareRI = null;
      private String scmdbuf ;
      private String A50WFAttId ;
      private String A15WFAppUID ;
      private String AV4WFAppUID ;
      private String Gx_emsg ;
      private short A62WFAppParmIndex ;
      private short A29WFTaskCod ;
      private short A17WFPrcId ;
      private short AV3WFTaskCod ;
      private int GIGXA0133 ;
      private int AV2WFPrcId ;
      private short AV5WFAppParmIndex ;
      private String AV6WFAttId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00022_A50WFAttId ;
      private short[] P00022_A62WFAppParmIndex ;
      private String[] P00022_A15WFAppUID ;
      private short[] P00022_A29WFTaskCod ;
      private short[] P00022_A17WFPrcId ;
   }

   /// <summary>
   /// Defines the SQL for wftaskappmapconversion: cursor 0 reads WFTaskAppMap and cursor 1 writes
   /// GXA0133.
   /// </summary>
   public class wftaskappmapconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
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
    /// Static and built once. Every later instance reuses the same SQL, including the schema prefix
    /// captured on the first build.
    /// </summary>
    private static CursorDef[] def;
    private String GXflowDataStore
    {
       get {
          if ( _GXflowDataStore == null )
          {
              if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
          }
          return _GXflowDataStore;
       }
    }

    private String GXflowDBSchema
    {
       get {
          if ( _GXflowDBSchema == null )
          {
              if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
          }
          return _GXflowDBSchema;
       }
    }
    private static String _GXflowDataStore = null;
    private static String _GXflowDBSchema = null;
    private String GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != String.Empty )
              return GXflowDBSchema + ".";
          else
              return String.Empty;
       }
    }

    private String GXFlowDeclareRI
    {
       get {
          if ( _GXFlowDeclareRI == null )
          {
              if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI;
       }
    }
    private static String _GXFlowDeclareRI = null;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00022;
          prmP00022 = new Object[] {
          } ;
          Object[] prmP00023;
          // The declared sizes match getResults: WFAppUID is 40 characters and WFAttId is 50. The
          // entry order follows the ? markers of the INSERT.
          prmP00023 = new Object[] {
          new Object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFTaskCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV4WFAppUID",IfxType.Char,40,0} ,
          new Object[] {"AV5WFAppParmIndex",IfxType.SmallInt,4,0} ,
          new Object[] {"AV6WFAttId",IfxType.Char,50,0}
          } ;
          // WFAttId is absent from the ORDER BY, so rows tied on the four sort keys have no
          // guaranteed relative order.
          def = new CursorDef[] {
              new CursorDef("WFTASKAPPM2", "SELECT WFAttId, WFAppParmIndex, WFAppUID, WFTaskCod, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFTaskAppMap ORDER BY WFPrcId, WFTaskCod, WFAppUID, WFAppParmIndex ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00022,100, 0,true,false )
             ,new CursorDef("WFTASKAPPM3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0133 (WFPrcId, WFTaskCod, WFAppUID, WFAppParmIndex, WFAttId) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP00023)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads WFAttId as 50 characters, the parameter index as short, WFAppUID as 40
             // characters and the two short keys, in SELECT column order, into buf[0..4].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 40);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                // parms is the array from execute(1, ...). Its five entries line up with the
                // INSERT's WFPrcId, WFTaskCod, WFAppUID, WFAppParmIndex, WFAttId columns.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                return;
       }
    }

 }

}
