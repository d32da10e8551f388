/*
 * Copies every row of table WFTaskApp into table GXA0132, carrying process id, task code,
 * platform, application type and application UID, and commits once at the end. The procedure class
 * owns the run. initialize creates the row buffers and a DataStoreProvider around
 * wftaskappconversion__default. executePrivate reads each row through cursor 0 and writes it
 * through cursor 1, then calls cleanup to commit and exit. The helper class holds the SQL, copies
 * fetched columns into the buffers and binds the five INSERT parameters, so buffer order, column
 * order and parameter order must stay aligned across all three.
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
using IBM.Data.Informix;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public class wftaskappconversion : GXProcedure
   {
      /// <summary>
      /// Top-level construction: a new context with its data stores loaded, marked IsMain so
      /// cleanup closes the connections.
      /// </summary>
      public wftaskappconversion( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Called from another procedure: the caller's context is kept, and IsMain false stops
      /// cleanup from closing its connections.
      /// </summary>
      public wftaskappconversion( IGxContext context )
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
      /// Queues a separate instance, configured from this context's submit settings, onto the
      /// thread pool and returns without waiting for it.
      /// </summary>
      public void executeSubmit( )
      {
         wftaskappconversion objwftaskappconversion;
         objwftaskappconversion = new wftaskappconversion();
         objwftaskappconversion.context.SetSubmitInitialConfig(context);
         objwftaskappconversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objwftaskappconversion);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wftaskappconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logged under "Design" and then rethrown, so the exception still leaves this
            // callback.
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00024 */
         pr_default.execute(0);
         // Rows come in WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType order, and iteration
         // stops once cursor 0 reports status 101. With no rows the body never runs, yet cleanup
         // still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A15WFAppUID = P00024_A15WFAppUID[0] ;
            A662WFTaskAppType = P00024_A662WFTaskAppType[0] ;
            A663WFTaskAppPlatform = P00024_A663WFTaskAppPlatform[0] ;
            A29WFTaskCod = P00024_A29WFTaskCod[0] ;
            A17WFPrcId = P00024_A17WFPrcId[0] ;
            // The short WFPrcId becomes the int AV2WFPrcId. setParameters unboxes position 1 with
            // (int) and position 2 with (short), so AV2WFPrcId must stay int and AV3WFTaskCod must
            // stay short.
            AV2WFPrcId = A17WFPrcId;
            AV3WFTaskCod = A29WFTaskCod;
            AV4WFTaskAppPlatform = A663WFTaskAppPlatform;
            AV5WFTaskAppType = A662WFTaskAppType;
            AV6WFAppUID = A15WFAppUID;
            /* Using cursor P00025 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFTaskCod, AV4WFTaskAppPlatform, AV5WFTaskAppType, AV6WFAppUID});
            // Each INSERT is closed immediately after it runs, while cursor 0 remains open for the
            // next fetch.
            pr_default.close(1);
            // Marks the cached data for GXA0132 as changed after every insert.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0132");
            // Status 1 sets Gx_err to 1 with the GXM_noupdate message. Any other status clears
            // both. Because this repeats per row, only the outcome of the final insert survives
            // the loop.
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
         // Ending executePrivate with cleanup means a single execute call both copies and commits.
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit happens before connections close. When nested, it commits on the caller's
         // context.
         context.CommitDataStores( "WFTaskAppConversion");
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
         // The string buffers start as one-element arrays holding "" and the short buffers as one
         // zero element. getResults overwrites index 0 on each fetch.
         P00024_A15WFAppUID = new String[] {""} ;
         P00024_A662WFTaskAppType = new String[] {""} ;
         P00024_A663WFTaskAppPlatform = new String[] {""} ;
         P00024_A29WFTaskCod = new short[1] ;
         P00024_A17WFPrcId = new short[1] ;
         // The string fields start empty rather than null before the first row is read.
         A15WFAppUID = "";
         A662WFTaskAppType = "";
         A663WFTaskAppPlatform = "";
         AV4WFTaskAppPlatform = "";
         AV5WFTaskAppType = "";
         AV6WFAppUID = "";
         Gx_emsg = "";
         // The cursor 0 buffer list must match the order getResults writes buf[0..4]: WFAppUID,
         // WFTaskAppType, WFTaskAppPlatform, WFTaskCod, WFPrcId. Cursor 1 gets an empty list since
         // the INSERT yields no rows.
         pr_default = new DataStoreProvider(context, new wftaskappconversion__default(),
            new Object[][] {
                new Object[] {
               P00024_A15WFAppUID, P00024_A662WFTaskAppType, P00024_A663WFTaskAppPlatform, P00024_A29WFTaskCod, P00024_A17WFPrcId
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
      /// Cached in a static field after the first configuration lookup, defaulting to "Default"
      /// when the key is missing.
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
      /// Prepends the schema and a dot when one is configured, for example schema wf gives
      /// wf.WFTaskApp. Otherwise the bare table name is used.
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
      /// Read lazily from configuration, becoming an empty string when the key is absent.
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
      private String A15WFAppUID ;
      private String A662WFTaskAppType ;
      private String A663WFTaskAppPlatform ;
      private String AV4WFTaskAppPlatform ;
      private String AV5WFTaskAppType ;
      private String AV6WFAppUID ;
      private String Gx_emsg ;
      private short A29WFTaskCod ;
      private short A17WFPrcId ;
      private short AV3WFTaskCod ;
      private int GIGXA0132 ;
      private int AV2WFPrcId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00024_A15WFAppUID ;
      private String[] P00024_A662WFTaskAppType ;
      private String[] P00024_A663WFTaskAppPlatform ;
      private short[] P00024_A29WFTaskCod ;
      private short[] P00024_A17WFPrcId ;
   }

   /// <summary>
   /// Supplies the two cursors for wftaskappconversion: index 0 selects from WFTaskApp and index 1
   /// inserts into GXA0132.
   /// </summary>
   public class wftaskappconversion__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Shared by all instances and filled on first use. The schema prefix is baked into the SQL
    /// strings at that point and not re-read later.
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
          Object[] prmP00024;
          prmP00024 = new Object[] {
          } ;
          Object[] prmP00025;
          // The Char lengths match the string lengths read back in getResults: 40 for WFAppUID and
          // 1 for both type and platform. The parameter entries follow the order of the INSERT's ?
          // markers.
          prmP00025 = new Object[] {
          new Object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFTaskCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV4WFTaskAppPlatform",IfxType.Char,1,0} ,
          new Object[] {"AV5WFTaskAppType",IfxType.Char,1,0} ,
          new Object[] {"AV6WFAppUID",IfxType.Char,40,0}
          } ;
          // WFAppUID is not in the ORDER BY, so rows sharing the first four keys come back in
          // whatever order the database returns them.
          def = new CursorDef[] {
              new CursorDef("WFTASKAPPC2", "SELECT WFAppUID, WFTaskAppType, WFTaskAppPlatform, WFTaskCod, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFTaskApp ORDER BY WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00024,100, 0,true,false )
             ,new CursorDef("WFTASKAPPC3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0132 (WFPrcId, WFTaskCod, WFTaskAppPlatform, WFTaskAppType, WFAppUID) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP00025)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads WFAppUID as 40 characters and WFTaskAppType and WFTaskAppPlatform as 1
             // character each, then the two short keys, into buf[0..4].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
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
                // Positions follow the INSERT column list. parms[2] to parms[4] are
                // AV4WFTaskAppPlatform, AV5WFTaskAppType and AV6WFAppUID, in the order
                // executePrivate packs them.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (String)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                return;
       }
    }

 }

}
