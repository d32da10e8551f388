/*
 * Changes the state of one work item on behalf of the user it is assigned to, and returns a short
 * error code. The string state is first turned into an internal code by
 * pwfstringstatetointernalstate with mode "W". The item's row is then read without locking: an
 * assignment type of "U" supplies the user code, and any other type ends the run with error 115
 * before any state change. pwfstatemachine then applies action "H" for that user and state, its
 * error code goes to pwfcommit, and entry and exit are written to the debug log under
 * "GXFLOW.API". The helper class holds the single read cursor.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GXflow.Programs {
   public class pwfdtwichgstate : GXProcedure
   {
      private static string _GXflowDataStore;
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema;
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      String GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String.Empty;
         }
      }

      /// <summary>
      /// Stand-alone entry that owns its context and connections, so cleanup closes them when the
      /// run ends.
      /// </summary>
      public pwfdtwichgstate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Embedded entry that shares the caller's context and leaves its connections open.
      /// </summary>
      public pwfdtwichgstate( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( long aP0_WFItemId ,
                           string aP1_WFStrState ,
                           out short aP2_WFError )
      {
         this.AV11WFItemId = aP0_WFItemId;
         this.AV12WFStrState = aP1_WFStrState;
         // The error is reset to zero before each run, so a stale value from an earlier call on
         // the same instance is never returned.
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the same code that execute writes to its out parameter, for callers that want it
      /// as a value.
      /// </summary>
      public short executeUdp( long aP0_WFItemId ,
                               string aP1_WFStrState )
      {
         execute(aP0_WFItemId, aP1_WFStrState, out aP2_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( long aP0_WFItemId ,
                                 string aP1_WFStrState ,
                                 out short aP2_WFError )
      {
         this.AV11WFItemId = aP0_WFItemId;
         this.AV12WFStrState = aP1_WFStrState;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         // Uses the program name set in initialize; item 42 with state " abc " gives
         // "PWFDTWIChgState(WFItemId: 42, State: abc)".
         AV14PgmLog = AV15Pgmname+"(WFItemId: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV11WFItemId), 10, 0))+", State: "+StringUtil.Trim( AV12WFStrState)+")";
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV14PgmLog,  "GXFLOW.API");
         GXt_char1 = AV13State;
         // The internal code arrives through the out parameter; the value copied in beforehand is
         // overwritten.
         new pwfstringstatetointernalstate(context ).execute(  AV12WFStrState,  "W", out  GXt_char1) ;
         AV13State = GXt_char1;
         /* Using cursor P001K2 */
         pr_default.execute(0, new Object[] {AV11WFItemId});
         // If the item does not exist the loop never runs, AV8WFUsrCod stays empty, and the state
         // machine is still called with an empty user.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A81WFItemId = P001K2_A81WFItemId[0];
            A344WFItemRscAsgType = P001K2_A344WFItemRscAsgType[0];
            n344WFItemRscAsgType = P001K2_n344WFItemRscAsgType[0];
            A249WFItemUsrCod = P001K2_A249WFItemUsrCod[0];
            n249WFItemUsrCod = P001K2_n249WFItemUsrCod[0];
            // Only items assigned straight to a user can change state here; a null or other
            // assignment type takes the error branch.
            if ( StringUtil.StrCmp(A344WFItemRscAsgType, "U") == 0 )
            {
               AV8WFUsrCod = A249WFItemUsrCod;
            }
            else
            {
               AV9WFError = 115;
               // The cursor is closed before the early return, and cleanup then releases the rest
               // without calling pwfcommit.
               pr_default.close(0);
               cleanup();
               return  ;
            }
            // The key lookup yields at most one row, so the loop stops after the first.
            if (true) break;
         }
         pr_default.close(0);
         GXt_int2 = AV9WFError;
         GXt_char1 = "";
         GXt_char3 = "";
         // These ref and out holders are reset so the state machine starts from empty or zero
         // values; only its error code is used afterwards.
         GXt_int4 = 0;
         GXt_int5 = 0;
         // AV11WFItemId is passed by ref, so the state machine can change the item id that this
         // procedure holds.
         new pwfstatemachine(context ).execute(  ref AV11WFItemId,  "H",  AV8WFUsrCod,  AV13State, out  GXt_char1, out  GXt_char3,  ref GXt_int4,  0,  ref GXt_int5, out  GXt_int2) ;
         AV9WFError = GXt_int2;
         GXt_int2 = AV9WFError;
         // Passes the state machine's error code to the commit step, then copies the holder back
         // into the result.
         new pwfcommit(context ).execute(  GXt_int2) ;
         AV9WFError = GXt_int2;
         // An error of 0 logs as "End PWFDTWIChgState(WFItemId: 42, State: abc) Error: 0".
         new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "End %1 Error: %2", AV14PgmLog, StringUtil.LTrimStr( (decimal)(AV9WFError), 4, 0), "", "", "", "", "", "", ""),  "GXFLOW.API");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV14PgmLog = "";
         AV15Pgmname = "";
         AV13State = "";
         // Single-element buffers for cursor P001K2; the bool arrays hold the null indicators for
         // the assignment type and the user code.
         P001K2_A81WFItemId = new long[1] ;
         P001K2_A344WFItemRscAsgType = new string[] {""} ;
         P001K2_n344WFItemRscAsgType = new bool[] {false} ;
         P001K2_A249WFItemUsrCod = new string[] {""} ;
         P001K2_n249WFItemUsrCod = new bool[] {false} ;
         A344WFItemRscAsgType = "";
         A249WFItemUsrCod = "";
         AV8WFUsrCod = "";
         GXt_char1 = "";
         GXt_char3 = "";
         pr_default = new DataStoreProvider(context, new pwfdtwichgstate__default(),
            new Object[][] {
                new Object[] {
               P001K2_A81WFItemId, P001K2_A344WFItemRscAsgType, P001K2_n344WFItemRscAsgType, P001K2_A249WFItemUsrCod, P001K2_n249WFItemUsrCod
               }
            }
         );
         /* GeneXus formulas. */
         AV15Pgmname = "PWFDTWIChgState";
         // Set after the buffers so that ExecutePrivate can put the name in its log lines.
         AV15Pgmname = "PWFDTWIChgState";
      }

      private string AV14PgmLog ;
      private string AV15Pgmname ;
      private string AV13State ;
      private string A344WFItemRscAsgType ;
      private string GXt_char1 ;
      private string GXt_char3 ;
      private short AV9WFError ;
      private short GXt_int2 ;
      private int GXt_int4 ;
      private long AV11WFItemId ;
      private long A81WFItemId ;
      private long GXt_int5 ;
      private bool n344WFItemRscAsgType ;
      private bool n249WFItemUsrCod ;
      private string A249WFItemUsrCod ;
      private string AV8WFUsrCod ;
      private String AV12WFStrState ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P001K2_A81WFItemId ;
      private string[] P001K2_A344WFItemRscAsgType ;
      private bool[] P001K2_n344WFItemRscAsgType ;
      private string[] P001K2_A249WFItemUsrCod ;
      private bool[] P001K2_n249WFItemUsrCod ;
      /// <summary>
      /// Target of the out argument in executeUdp; that method returns AV9WFError, which holds the
      /// same value.
      /// </summary>
      private short aP2_WFError ;
   }

   public class pwfdtwichgstate__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled once by cursorDefinitions.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      private static string _GXflowDataStore;
      string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema;
      string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      String GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + "."; else return String.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// A single cursor at index 0, which matches the index that ExecutePrivate passes to
      /// pr_default.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP001K2;
          prmP001K2 = new Object[] {
          new ParDef("@AV11WFItemId",GXType.Int64,10,0)
          };
          // NOLOCK lets the read go ahead without waiting on locks held by other transactions, and
          // caching is off so each run reads the row again.
          def= new CursorDef[] {
              new CursorDef("P001K2", "SELECT [WFItemId], [WFItemRscAsgType], [WFItemUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV11WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001K2,1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
    {
       // Columns 2 and 3 are followed by wasNull checks, which fill the null flags that
       // ExecutePrivate copies into the n-prefixed fields.
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
