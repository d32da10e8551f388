/*
 * Checks whether a CACon row exists for the id, language and version carried by an
 * SdtCAConIdKeySDT, returning 1 when one does and 0 when none does. execute copies the key, zeroes
 * the flag, calls initialize to build the cursor provider with its one-element fetch buffers, and
 * runs executePrivate. executeUdp wraps execute to return the flag directly. executePrivate opens
 * cursor 0, whose helper in pcaconchkcon__default binds the three key values to the SELECT and
 * copies each fetched row into those buffers. At most one row is read before the cursor is closed.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pcaconchkcon : GXProcedure
   {
      string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";} return _GXflowDataStore; } }
      string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";} return _GXflowDBSchema; } }
      string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";} return _GXFlowDeclareRI; } }
      string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } }
      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
      /// <summary>
      /// Builds its own context and data stores; IsMain true makes cleanup close the connections
      /// when the check ends.
      /// </summary>
      public pcaconchkcon( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so connections opened for the query stay with the caller.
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
      /// Function-style form: stores the out parameter in a field and returns the same flag.
      /// </summary>
      public short executeUdp( SdtCAConIdKeySDT aP0_CAConIdKey )
      {
         execute(aP0_CAConIdKey, out aP1_CAFlg);
         return AV8CAFlg ;
      }

      /// <summary>
      /// Queues the check on a thread-pool thread and returns at once, without waiting for the
      /// query.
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
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcaconchkcon);
         aP1_CAFlg=this.AV8CAFlg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcaconchkcon)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The three key parts are copied into scalar fields because the cursor's parameter array
         // is built from them in id, language, version order, which setParameters relies on.
         AV10CAConId = AV9CAConIdKey.gxTpr_Caconid;
         AV11CAConLng = AV9CAConIdKey.gxTpr_Caconlng;
         AV12CAConVers = AV9CAConIdKey.gxTpr_Caconvers;
         // GXLvl5 records whether the loop body ran at least once; it is reset to 0 on every run.
         AV15GXLvl5 = 0;
         /* Using cursor P00H12 */
         pr_default.execute(0, new Object[] {AV10CAConId, AV11CAConLng, AV12CAConVers});
         // If the status is 101 right after execute, the body never runs. Otherwise the first
         // row's columns are copied, and break stops the loop, so only one row is ever read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A330CAConVers = P00H12_A330CAConVers[0];
            A338CAConLng = P00H12_A338CAConLng[0];
            A328CAConId = P00H12_A328CAConId[0];
            AV15GXLvl5 = 1;
            AV8CAFlg = 1;
            break;
         }
         pr_default.close(0);
         // Example: key (5, "eng", 2) with no matching row leaves GXLvl5 at 0, so the flag is set
         // to 0. With a match, both GXLvl5 and the flag are 1.
         if ( AV15GXLvl5 == 0 )
         {
            AV8CAFlg = 0;
         }
         cleanup();
      }

      public override void cleanup( )
      {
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
         // The one-element arrays are the fetch buffers for cursor 0. Their order (version,
         // language, id) must match the buf indexes that getResults writes and the column order of
         // the SELECT.
         AV11CAConLng = "";
         scmdbuf = "";
         P00H12_A330CAConVers = new int[1] ;
         P00H12_A338CAConLng = new string[] {""} ;
         P00H12_A328CAConId = new long[1] ;
         A338CAConLng = "";
         pr_default = new DataStoreProvider(context, new pcaconchkcon__default(),
            new Object[][] {
                new Object[] {
               P00H12_A330CAConVers, P00H12_A338CAConLng, P00H12_A328CAConId
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV8CAFlg ;
      private short AV15GXLvl5 ;
      private int AV12CAConVers ;
      private int A330CAConVers ;
      private long AV10CAConId ;
      private long A328CAConId ;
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

   public class pcaconchkcon__default : DataStoreHelperBase, IDataStoreHelper
   {
      string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";} return _GXflowDataStore; } }
      string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";} return _GXflowDBSchema; } }
      string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";} return _GXFlowDeclareRI; } }
      string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty; } }
      static string _GXflowDataStore=null;
      static string _GXflowDBSchema=null;
      static string _GXFlowDeclareRI=null;
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00H12 = new Object[] {
          new ParDef("AV10CAConId",GXType.Int64,10,0) ,
          new ParDef("AV11CAConLng",GXType.Char,3,0) ,
          new ParDef("AV12CAConVers",GXType.Int32,6,0)
          } ;
          // Selects the three key columns with an equality filter on each. Query caching is turned
          // off (GxCacheFrequency.OFF), so each call reads the table rather than a cached result.
          def= new CursorDef[] {
              new CursorDef("P00H12", "SELECT CAConVers, CAConLng, CAConId FROM CACon WHERE CAConId = ? and CAConLng = ? and CAConVers = ? ORDER BY CAConId, CAConLng, CAConVers  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00H12,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Copies the current row into the buffers registered in initialize: column 1 as an int,
       // column 2 as a 3-character string matching the Char(3) parameter, and column 3 as a long.
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Binds the three placeholders in SQL order: id as long, language as string, version as
       // int. The casts throw if executePrivate's array is built in any other order.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
