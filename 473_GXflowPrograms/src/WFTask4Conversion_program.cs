/*
 * Copies every row of table WFTask4 into table GXA0131, one INSERT per row, and commits once at
 * the end. The procedure class drives the run. initialize builds a DataStoreProvider around the
 * helper class wftask4conversion__default. executePrivate walks the SELECT cursor and fires the
 * INSERT cursor for each row, and cleanup commits and releases resources. The helper supplies the
 * SQL text, fills the row buffers from each fetched row and binds the INSERT parameters.
 * initialize must run before executePrivate, because it creates pr_default and the buffers the
 * helper writes into.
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
   public class wftask4conversion : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: it creates and loads its own context, so IsMain is true and cleanup
      /// also closes the connections.
      /// </summary>
      public wftask4conversion( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Nested entry: it reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public wftask4conversion( IGxContext context )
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
      /// Runs the work on a thread pool thread, using a fresh instance built with the parameterless
      /// constructor that carries this context's submit settings. The call returns before that copy
      /// has run.
      /// </summary>
      public void executeSubmit( )
      {
         wftask4conversion objwftask4conversion;
         objwftask4conversion = new wftask4conversion();
         objwftask4conversion.context.SetSubmitInitialConfig(context);
         objwftask4conversion.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objwftask4conversion);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((wftask4conversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is written to the event log under "Design" and then rethrown, so it is
            // not swallowed here.
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor P00026 */
         pr_default.execute(0);
         // Rows arrive in WFPrcId, WFTaskCod, WFTaskClbRolCod order, and the loop stops once
         // cursor 0 reports status 101. An empty WFTask4 table skips the body entirely, so cleanup
         // still commits and Gx_err stays at the 0 set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A651WFTaskClbRolCod = P00026_A651WFTaskClbRolCod[0] ;
            A29WFTaskCod = P00026_A29WFTaskCod[0] ;
            A17WFPrcId = P00026_A17WFPrcId[0] ;
            // The short column values are widened into the int fields AV2WFPrcId and
            // AV4WFTaskClbRolCod. setParameters unboxes them with (int) casts, so these fields
            // must stay int or the unboxing throws.
            AV2WFPrcId = A17WFPrcId;
            AV3WFTaskCod = A29WFTaskCod;
            AV4WFTaskClbRolCod = A651WFTaskClbRolCod;
            /* Using cursor P00027 */
            pr_default.execute(1, new Object[] {AV2WFPrcId, AV3WFTaskCod, AV4WFTaskClbRolCod});
            // Only cursor 0 stays open across iterations. The INSERT cursor is closed straight
            // after each run.
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("GXA0131");
            // A status of 1 from the INSERT is reported as GXM_noupdate. Gx_err and Gx_emsg are
            // overwritten on every row, so after the loop they describe only the last insert. For
            // example, a failed first row followed by a successful second row leaves Gx_err at 0.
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
         // cleanup is called from inside executePrivate, so both execute and the submitted copy
         // commit and exit without a separate call.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits before any connection is closed. In a nested call this commits on the caller's
         // shared context.
         context.CommitDataStores( "WFTask4Conversion");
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
         // One-element arrays serve as the row buffer. getResults writes index 0, and
         // executePrivate reads index 0 after each fetch.
         P00026_A651WFTaskClbRolCod = new short[1] ;
         P00026_A29WFTaskCod = new short[1] ;
         P00026_A17WFPrcId = new short[1] ;
         Gx_emsg = "";
         // The first inner array lists the buffers for cursor 0 in the order getResults fills
         // buf[0..2]. The second is empty because the INSERT returns no rows. Reordering either
         // side breaks the mapping and the array casts.
         pr_default = new DataStoreProvider(context, new wftask4conversion__default(),
            new Object[][] {
                new Object[] {
               P00026_A651WFTaskClbRolCod, P00026_A29WFTaskCod, P00026_A17WFPrcId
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
      /// Reads the data store name from configuration once and caches it in a static field shared
      /// by every instance, falling back to "Default".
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
      /// Builds the table qualifier: a schema wf gives "wf.", so the table becomes wf.WFTask4,
      /// while an empty schema leaves the table name bare.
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
      private String Gx_emsg ;
      private short A651WFTaskClbRolCod ;
      private short A29WFTaskCod ;
      private short A17WFPrcId ;
      private short AV3WFTaskCod ;
      private int GIGXA0131 ;
      private int AV2WFPrcId ;
      private int AV4WFTaskClbRolCod ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00026_A651WFTaskClbRolCod ;
      private short[] P00026_A29WFTaskCod ;
      private short[] P00026_A17WFPrcId ;
   }

   /// <summary>
   /// Cursor 0 is the SELECT over WFTask4 and cursor 1 is the INSERT into GXA0131. The indexes used
   /// by execute, getResults and setParameters follow the order returned by getCursors.
   /// </summary>
   public class wftask4conversion__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Static, so the SQL text is built once and reused by all later instances, including the
    /// schema prefix as it was read at that moment.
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
          Object[] prmP00026;
          prmP00026 = new Object[] {
          } ;
          Object[] prmP00027;
          prmP00027 = new Object[] {
          new Object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
          new Object[] {"AV3WFTaskCod",IfxType.SmallInt,4,0} ,
          new Object[] {"AV4WFTaskClbRolCod",IfxType.Integer,6,0}
          } ;
          // The INSERT column list fixes which ? each of setParameters' positions 1 to 3 fills.
          def = new CursorDef[] {
              new CursorDef("WFTASK4CON2", "SELECT WFTaskClbRolCod, WFTaskCod, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFTask4 ORDER BY WFPrcId, WFTaskCod, WFTaskClbRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00026,100, 2,true,false )
             ,new CursorDef("WFTASK4CON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0131 (WFPrcId, WFTaskCod, WFTaskClbRolCod) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK, prmP00027)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // SELECT columns 1 to 3 land in buf[0..2] as WFTaskClbRolCod, WFTaskCod and WFPrcId.
             // Any other cursor number writes nothing.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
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
                // parms is the array passed to execute(1, ...), in the same order as the INSERT
                // columns.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
