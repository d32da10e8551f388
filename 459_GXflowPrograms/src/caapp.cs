/*
 * Checks whether a CAApp row with a given id exists and reports the answer as a short flag: 1 when
 * the row is found, 0 otherwise. The procedure class binds the id into cursor 0. The helper class
 * defines that cursor as a one-parameter SELECT on CAAppId, and its setParameters and getResults
 * move the id in and the fetched column out through the buffer array registered in initialize.
 * execute must run initialize before executePrivate, because initialize builds the cursor provider
 * that the query uses. Both classes read the data store name and schema from configuration through
 * identical static caches.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;

namespace GXflow.Programs
{
   public class pcaappchkapp : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in a static, so every instance of
      /// this class shares the value. A null cache means the setting has not been read yet, and a
      /// missing setting falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null;
      /// <summary>
      /// Cached the same way as the data store name. An absent GXflowDBSchema setting becomes the
      /// empty string, which stays cached, so the setting is not looked up again.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Turns a schema such as "WF" into "WF."; an empty schema yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix => ( GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty;
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain true makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public pcaappchkapp( )  {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain false
      /// leaves that context's connections open at cleanup.
      /// </summary>
      public pcaappchkapp( IGxContext context )  {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: the flag is reset to 0, and initialize must precede executePrivate,
      /// which sets AV9CAFlg from the query.
      /// </summary>
      public void execute( long aP0_CAAppId ,
                           out short aP1_CAFlg )
      {
         this.AV8CAAppId = aP0_CAAppId;
         this.AV9CAFlg = 0 ;
         initialize();
         executePrivate();
         aP1_CAFlg=this.AV9CAFlg;
      }

      /// <summary>
      /// Function-style form: the out value lands in the aP1_CAFlg field and the flag is also
      /// returned.
      /// </summary>
      public short executeUdp( long aP0_CAAppId )
      {
         execute(aP0_CAAppId, out aP1_CAFlg);
         return AV9CAFlg ;
      }

      /// <summary>
      /// Runs the check on a thread-pool thread using a fresh instance whose context is seeded from
      /// this one. aP1_CAFlg is read from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( long aP0_CAAppId ,
                                 out short aP1_CAFlg )
      {
         pcaappchkapp objpcaappchkapp;
         objpcaappchkapp = new pcaappchkapp();
         objpcaappchkapp.AV8CAAppId = aP0_CAAppId;
         objpcaappchkapp.AV9CAFlg = 0 ;
         objpcaappchkapp.context.SetSubmitInitialConfig(context);
         objpcaappchkapp.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(executePrivateCatch), objpcaappchkapp);
         aP1_CAFlg=this.AV9CAFlg;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception from the queued run to the event log, then lets
      /// it propagate.
      /// </summary>
      private void executePrivateCatch(Object stateInfo)
      {
         try
         {
            ((pcaappchkapp)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // AV12GXLvl2 records whether the cursor produced a row. It starts at 0, so an empty
         // result leaves the flag at 0.
         AV12GXLvl2 = 0 ;
         /* Using cursor P00GW2 */
         pr_default.execute(0, new Object[] {AV8CAAppId});
         // The loop body ends with an unconditional break, so at most the first matching row is
         // read. For example, id 5 present gives AV9CAFlg 1; id 5 absent skips the body and gives
         // 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2CAAppId = P00GW2_A2CAAppId[0] ;
            AV12GXLvl2 = 1 ;
            AV9CAFlg = 1 ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup whether or not a row was read.
         pr_default.close(0);
         if ( AV12GXLvl2 == 0 )
         {
            AV9CAFlg = 0 ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication.
      /// </summary>
      public override void cleanup()
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Creates the one-element array that cursor 0 writes its column into and registers it with
      /// the provider. executePrivate reads the fetched id from P00GW2_A2CAAppId[0].
      /// </summary>
      public override void initialize()
      {
         scmdbuf = "";
         P00GW2_A2CAAppId = new long[1] ;
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pcaappchkapp__default(),
            new Object[][] {
                new Object[] {
               P00GW2_A2CAAppId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9CAFlg ;
      private short AV12GXLvl2 ;
      private long AV8CAAppId ;
      private long A2CAAppId ;
      private string scmdbuf ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private long[] P00GW2_A2CAAppId ;
      private short aP1_CAFlg ;
   }

   /// <summary>
   /// Cursor helper for the procedure: supplies the SQL, the parameter binding and the result
   /// mapping that pr_default uses.
   /// </summary>
   public class pcaappchkapp__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXflowDBSchemaPrefix => ( GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty;
      /// <summary>
      /// Names the data store the cursor runs against, which is the same configured name the
      /// procedure uses for dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// cursorDefinitions must run first so that def is filled. Index 0 here matches the index
      /// used in pr_default.execute(0, ...).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all helper instances and built on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00GW2;
            // Declares the single parameter as a 64-bit integer of 10 digits, bound by position to
            // the ? in the SQL.
            prmP00GW2 = new Object[] {
            new Object[] {"AV8CAAppId",GXType.Int64,10,0}
            };
            // Read-only query on the CAAppId key, ordered by CAAppId.
            def= new CursorDef[] {
                new CursorDef("P00GW2", "SELECT CAAppId FROM CAApp WHERE CAAppId = ? ORDER BY CAAppId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GW2,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
                  };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the first result column into slot 0 of the long array registered in
               // initialize; other cursor numbers are ignored.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the app id from parms[0] to parameter 1. parms[0] must hold a long, or
                  // the cast throws.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
      }
   }

   }

}
