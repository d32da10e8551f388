/*
 * Reports whether a CACon row exists for a key made of id, language and version: the out flag is 1
 * when such a row exists and 0 otherwise. The key arrives as a SdtCAConIdKeySDT. executePrivate
 * unpacks its three parts, runs the SELECT cursor defined in pcaconchkcon__default, and stops
 * after the first fetched row. The helper binds the three parts to the query's placeholders in
 * order and copies each fetched row into one-element arrays that initialize allocates and
 * registers with pr_default. executeUdp wraps execute for callers that want the flag as a return
 * value, and executeSubmit queues the same work on the thread pool.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pcaconchkcon : GXProcedure
   {
      /// <summary>
      /// Lazily read once per process into a static field; a missing setting becomes "Default".
      /// </summary>
      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if ( (Object)(_GXflowDataStore) == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// A missing GXflowDBSchema setting becomes an empty string, which the null check then treats
      /// as already loaded.
      /// </summary>
      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if ( (Object)(_GXflowDBSchema) == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (Object)(_GXFlowDeclareRI) == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// For example, schema "WF" gives "WF.", and an empty schema gives "".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Owns a new context with freshly loaded data stores; IsMain = true lets cleanup close its
      /// connections.
      /// </summary>
      public pcaconchkcon( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context; IsMain = false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public pcaconchkcon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// The flag is reset to 0 before the run, so a value left over from an earlier call on the
      /// same instance never leaks into the result.
      /// </summary>
      public void execute( SdtCAConIdKeySDT aP0_CAConIdKey ,
                           out short aP1_CAFlg )
      {
         this.AV9CAConIdKey = aP0_CAConIdKey;
         this.AV8CAFlg = 0 ;
         initialize();
         executePrivate();
         aP1_CAFlg=this.AV8CAFlg;
      }

      /// <summary>
      /// Returns the flag directly; the out argument that execute requires is written to the
      /// aP1_CAFlg field.
      /// </summary>
      public short executeUdp( SdtCAConIdKeySDT aP0_CAConIdKey )
      {
         execute(aP0_CAConIdKey, out aP1_CAFlg);
         return AV8CAFlg ;
      }

      /// <summary>
      /// Queues the lookup on a new instance with its own context and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( SdtCAConIdKeySDT aP0_CAConIdKey ,
                                 out short aP1_CAFlg )
      {
         pcaconchkcon objpcaconchkcon;
         objpcaconchkcon = new pcaconchkcon();
         objpcaconchkcon.AV9CAConIdKey = aP0_CAConIdKey;
         objpcaconchkcon.AV8CAFlg = 0 ;
         objpcaconchkcon.context.SetSubmitInitialConfig(context);
         objpcaconchkcon.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcaconchkcon);
         aP1_CAFlg=this.AV8CAFlg;
      }

      /// <summary>
      /// Worker-thread entry: an exception is logged to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcaconchkcon)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The key is split into separate variables because executePrivate passes these three
         // values as parameters 1 to 3, in the order setParameters binds them.
         AV10CAConId = AV9CAConIdKey.gxTpr_Caconid;
         AV11CAConLng = AV9CAConIdKey.gxTpr_Caconlng;
         AV12CAConVers = AV9CAConIdKey.gxTpr_Caconvers;
         // AV15GXLvl5 records whether the loop saw any row; it starts at 0 here and becomes 1
         // inside the loop.
         AV15GXLvl5 = 0;
         /* Using cursor P00H12 */
         pr_default.execute(0, new Object[] {AV10CAConId, AV11CAConLng, AV12CAConVers});
         // The loop continues while the cursor status is not 101, which the code treats as no more
         // rows; because of the break, the body runs at most once.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched columns out of the one-element buffers that getResults fills.
            A330CAConVers = P00H12_A330CAConVers[0] ;
            A338CAConLng = P00H12_A338CAConLng[0] ;
            A328CAConId = P00H12_A328CAConId[0] ;
            AV15GXLvl5 = 1;
            // For example, key id 7, language "spa" and version 3 with a matching CACon row sets
            // the flag to 1.
            AV8CAFlg = 1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(0);
         // With no matching row the loop body never ran, so the flag is set to 0 explicitly.
         if ( AV15GXLvl5 == 0 )
         {
            AV8CAFlg = 0;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance created the context.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The buffer arrays are handed to the provider in the same order getResults writes buf[0],
      /// buf[1] and buf[2]: int version, string language, long id. Changing one order without the
      /// other breaks the casts in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV11CAConLng = "";
         scmdbuf = "";
         P00H12_A330CAConVers = new int[1] ;
         // The language buffer starts as "" rather than null, and so does A338CAConLng.
         P00H12_A338CAConLng = new String[] {""} ;
         P00H12_A328CAConId = new long[1] ;
         A338CAConLng = "";
         pr_default = new DataStoreProvider(context, new pcaconchkcon__default(),
            new Object[][] {
                new Object[] {
               P00H12_A330CAConVers, P00H12_A338CAConLng, P00H12_A328CAConId
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV12CAConVers ;
      private int A330CAConVers ;
      private long AV10CAConId ;
      private long A328CAConId ;
      private short AV8CAFlg ;
      private short AV15GXLvl5 ;
      private string AV11CAConLng ;
      private string scmdbuf ;
      private string A338CAConLng ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00H12_A330CAConVers ;
      private string[] P00H12_A338CAConLng ;
      private long[] P00H12_A328CAConId ;
      private short aP1_CAFlg ;
      private SdtCAConIdKeySDT AV9CAConIdKey ;
   }

   /// <summary>
   /// Supplies the SELECT cursor, its parameter binding and its row reading for pcaconchkcon.
   /// </summary>
   public class pcaconchkcon__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      private static string _GXflowDataStore=null;
      private string GXflowDataStore
      {
         get {
            if ( (Object)(_GXflowDataStore) == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore="Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null;
      private string GXflowDBSchema
      {
         get {
            if ( (Object)(_GXflowDBSchema) == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null;
      private string GXFlowDeclareRI
      {
         get {
            if ( (Object)(_GXFlowDeclareRI) == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // def[0] is wrapped in a ForEachCursor because the statement returns rows, unlike an
         // UpdateCursor.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Built once into the static def and shared by all instances.
         if ( def == null )
         {
            // Each key column is compared with equality, so at most the rows of one exact key
            // match. The parameters are declared Int64 length 10, NVarChar length 3 and Int32
            // length 6, and caching is turned off for this cursor.
            def = new CursorDef[] {
                new CursorDef("P00H12", "SELECT CAConVers, CAConLng, CAConId FROM CACon WHERE CAConId = ? and CAConLng = ? and CAConVers = ? ORDER BY CAConId, CAConLng, CAConVers  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV10CAConId",GXType.Int64,10,0} , new Object[] {"AV11CAConLng",GXType.NVarChar,3,0} , new Object[] {"AV12CAConVers",GXType.Int32,6,0}} , 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // getString(2, 3) reads column 2 with length 3, the same length declared for the
               // language parameter.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms arrives in the order executePrivate builds it (id, language, version),
                  // and each cast has to match the type declared in the CursorDef.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  break;
         }
      }

   }

}
