/*
 * Clears one stored value of a workflow attribute for a process instance, given a state string of
 * the form "instanceId@attributeId". ExecutePrivate splits the string, runs the DATAVALIDATION
 * subroutine S111, and only if S111 does not set returnInSub does it delete the matching
 * WFAttBValues row and commit. S111 checks that the instance exists and that the attribute is
 * defined on its process with dimension 1. When the attribute is not defined there but the
 * instance has a root instance, it re-runs this procedure against the root and stops. Error codes
 * are only logged, never returned. The pwfdtadclear__default helper supplies the three cursors,
 * whose indexes 0 (delete), 1 (instance) and 2 (attribute) must match the calls and the buffers
 * set up in initialize.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GXflow.Programs
{
  public class pwfdtadclear : GeneXus.Procedure.GXProcedure
  {
    /// <summary>
    /// Standalone constructor: it creates the context and binds the "GAM" store plus the store
    /// named by the GXflowDataStore setting. IsMain makes cleanup close connections.
    /// </summary>
    public pwfdtadclear( )
    {
      context = new GeneXus.Application.GxContext( ) ;
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore( "GAM");
      dsDefault = context.GetDataStore( GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    /// <summary>
    /// Nested constructor: it uses the caller's context, as the recursive call in S111 does, so
    /// cleanup will not close the shared connections.
    /// </summary>
    public pwfdtadclear( GeneXus.Application.IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore( "GAM");
      dsDefault = context.GetDataStore( GXflowDataStore);
    }

    /// <summary>
    /// Takes no output; success or failure is visible only through the debug log and the database
    /// state.
    /// </summary>
    public void execute( string aP0_appState )
    {
      this.AV9appState = aP0_appState;
      initialize();
      ExecutePrivate();
    }

    public void executeSubmit( string aP0_appState )
    {
      this.AV9appState = aP0_appState;
      SubmitImpl();
    }

    protected override void ExecutePrivate( )
    {
      new GeneXus.Core.genexus.common.SdtLog(context).debug( AV22Pgmname, "GXFLOW.DATA_MANAGER");
      // StringSearch is 1-based and returns 0 when there is no "@", in which case nothing is
      // deleted and only cleanup runs.
      AV10pos = (short)(GeneXus.Utils.StringUtil.StringSearch( AV9appState, "@", 1));
      if ( AV10pos > 0 )
      {
         // Worked example: for "123@myAtt" the "@" is at 4, so pos becomes 3 and characters 1..3
         // give "123", which is rounded to the long 123. pos then moves to 5, and up to 50
         // characters from there give "myAtt".
         AV10pos = (short)(AV10pos-1);
         AV13WFInsPrcId = (long)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV9appState, 1, AV10pos), "."), 18, MidpointRounding.ToEven));
         AV10pos = (short)(AV10pos+2);
         AV18WFAttId = StringUtil.Substring( AV9appState, AV10pos, 50);
         // The attribute id is trimmed and upper-cased before being used as a key, so "myAtt" is
         // matched as "MYATT".
         AV18WFAttId = StringUtil.Upper( StringUtil.Trim( AV18WFAttId));
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Process Instance: "+StringUtil.Trim( StringUtil.Str( AV13WFInsPrcId, 10, 0))+", Data: "+AV18WFAttId, "GXFLOW.DATA_MANAGER");
         /* Execute user subroutine: 'DATAVALIDATION' */
         S111 ();
         // S111 signals failure, or a delegated run on the root instance, through returnInSub; the
         // delete below must not run in either case.
         if (returnInSub)
         {
            cleanup();
            return;
         }
         /* Using cursor P00102 */
         pr_default.execute(0, new Object[] {AV13WFInsPrcId, AV18WFAttId});
         pr_default.close(0);
         // Marks WFAttBValues as changed so smart-cache readers do not serve the deleted value.
         pr_default.SmartCacheProvider.SetUpdated("WFAttBValues") ;
         // Commits the delete; without this the change is not made durable by this procedure.
         new pwfcommit(context ).execute(  0) ;
      }
      cleanup();
    }

    /// <summary>
    /// DATAVALIDATION. It resets returnInSub, then looks up the instance, then the attribute on
    /// that instance's process. Every early exit sets returnInSub to true so that ExecutePrivate
    /// skips the delete.
    /// </summary>
    protected void S111( )
    {
      /* 'DATAVALIDATION' Routine */
      returnInSub = false;
      // AV24GXLvl37 acts as a found flag for the instance lookup: 0 means no row was returned.
      AV24GXLvl37 = 0;
      /* Using cursor P00103 */
      pr_default.execute(1, new Object[] {AV13WFInsPrcId});
      while ( (pr_default.getStatus(1) != 101) )
      {
         A242WFInsPrcId = P00103_A242WFInsPrcId[0];
         A243WFPrcId = P00103_A243WFPrcId[0];
         A301WFInsPrcRootId = P00103_A301WFInsPrcRootId[0];
         AV24GXLvl37 = 1;
         AV19WFPrcId = A243WFPrcId;
         // Only a non-root instance records its root id. For a root instance, AV20WFInsPrcRootId
         // is left untouched, so the later root test relies on its existing value, 0 on a new
         // object.
         if ( A242WFInsPrcId != A301WFInsPrcRootId )
         {
            AV20WFInsPrcRootId = A301WFInsPrcRootId;
         }
         // Only the first row is needed, because the lookup is by key.
         if (true) break;
      }
      pr_default.close(1);
      if ( AV24GXLvl37 == 0 )
      {
         // Unknown instance: logs error 103 and stops without deleting.
         AV16WFError = 103;
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+StringUtil.Trim( StringUtil.Str( AV16WFError, 10, 0)), "GXFLOW.DATA_MANAGER");
         returnInSub = true;
         if (true) return;
      }
      AV25GXLvl52 = 0;
      /* Using cursor P00104 */
      pr_default.execute(2, new Object[] {AV19WFPrcId, AV18WFAttId});
      while ( (pr_default.getStatus(2) != 101) )
      {
         A287WFAttId = P00104_A287WFAttId[0];
         A243WFPrcId = P00104_A243WFPrcId[0];
         A290WFAttDim = P00104_A290WFAttDim[0];
         n290WFAttDim = P00104_n290WFAttDim[0];
         AV25GXLvl52 = 1;
         // Only a single-dimension attribute (WFAttDim 1) may be cleared. Any other value,
         // including a null dimension read as 0, logs error 309 and stops.
         if ( A290WFAttDim != 1 )
         {
            AV16WFError = 309;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+StringUtil.Trim( StringUtil.Str( AV16WFError, 10, 0)), "GXFLOW.DATA_MANAGER");
            // The cursor is closed before the early return because the close after the loop is
            // skipped on this path.
            pr_default.close(2);
            returnInSub = true;
            if (true) return;
         }
         if (true) break;
      }
      pr_default.close(2);
      if ( AV25GXLvl52 == 0 )
      {
         // Attribute not on this instance's process: a child instance hands the work to its root.
         // For example, instance 57 with root 12 runs "12@MYATT" on a new procedure sharing the
         // context, and then this level stops without deleting anything itself.
         if ( AV20WFInsPrcRootId > 0 )
         {
            AV21root_appState = StringUtil.Trim( StringUtil.Str( AV20WFInsPrcRootId, 10, 0))+"@"+AV18WFAttId;
            new GXflow.Programs.pwfdtadclear(context ).execute(  AV21root_appState) ;
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // No root to fall back to: logs error 300 and stops.
            AV16WFError = 300;
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Error: "+StringUtil.Trim( StringUtil.Str( AV16WFError, 10, 0)), "GXFLOW.DATA_MANAGER");
            returnInSub = true;
            if (true) return;
         }
      }
   }

   /// <summary>
   /// Closes cursors, closes connections only for a standalone run, then calls ExitApp.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// Allocates the one-element buffers that cursors 1 and 2 fill through getResults. Their order
   /// inside each inner array must match the column order in getResults, and the empty first array
   /// belongs to delete cursor 0, which returns no rows.
   /// </summary>
   public override void initialize( )
   {
      AV22Pgmname = "";
      AV18WFAttId = "";
      P00103_A242WFInsPrcId = new long[1] ;
      P00103_A243WFPrcId = new int[1] ;
      P00103_A301WFInsPrcRootId = new long[1] ;
      P00104_A287WFAttId = new string[] {""} ;
      P00104_A243WFPrcId = new int[1] ;
      P00104_A290WFAttDim = new short[1] ;
      P00104_n290WFAttDim = new bool[] {false} ;
      A287WFAttId = "";
      AV21root_appState = "";
      pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new GXflow.Programs.pwfdtadclear__default(),
         new Object[][] {
             new Object[] {
             }
             , new Object[] {
            P00103_A242WFInsPrcId, P00103_A243WFPrcId, P00103_A301WFInsPrcRootId
            }
            , new Object[] {
            P00104_A287WFAttId, P00104_A243WFPrcId, P00104_A290WFAttDim, P00104_n290WFAttDim
            }
         }
      );
      /* GeneXus formulas. */
      AV22Pgmname = "PWFDTADClear";
   }

   private string GXflowDataStore
   { get {
           if ( _GXflowDataStore == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDataStore",  out _GXflowDataStore) )
              {
                 _GXflowDataStore =  "Default";
              }
           }
           return _GXflowDataStore ;
   } 
   }

   private static string _GXflowDataStore=null ;
   private string GXflowDBSchema
   { get {
           if ( _GXflowDBSchema == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDBSchema",  out _GXflowDBSchema) )
              {
                 _GXflowDBSchema =  "";
              }
           }
           return _GXflowDBSchema ;
   } 
   }

   private static string _GXflowDBSchema=null ;
   private string GXFlowDeclareRI
   { get {
           if ( _GXFlowDeclareRI == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI) )
              {
                 _GXFlowDeclareRI =  "";
              }
           }
           return _GXFlowDeclareRI ;
   } 
   }

   private static string _GXFlowDeclareRI=null ;
   private string GXflowDBSchemaPrefix
   { get {
           if ( GXflowDBSchema != string.Empty)
                 return GXflowDBSchema + ".";
            else
                 return string.Empty;
   } 
   }

   private short AV10pos ;
   private short AV24GXLvl37 ;
   private short AV16WFError ;
   private short AV25GXLvl52 ;
   private short A290WFAttDim ;
   private int A243WFPrcId ;
   private int AV19WFPrcId ;
   private long AV13WFInsPrcId ;
   private long A242WFInsPrcId ;
   private long A301WFInsPrcRootId ;
   private long AV20WFInsPrcRootId ;
   private string AV9appState ;
   private string AV22Pgmname ;
   private string AV18WFAttId ;
   private string A287WFAttId ;
   private string AV21root_appState ;
   private bool returnInSub ;
   private bool n290WFAttDim ;
   private GeneXus.Data.IGxDataStore dsGAM ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   private long[] P00103_A242WFInsPrcId ;
   private int[] P00103_A243WFPrcId ;
   private long[] P00103_A301WFInsPrcRootId ;
   private string[] P00104_A287WFAttId ;
   private int[] P00104_A243WFPrcId ;
   private short[] P00104_A290WFAttDim ;
   private bool[] P00104_n290WFAttDim ;
}

/// <summary>
/// Data-store helper for pwfdtadclear: it supplies the SQL, the parameter types and the row mapping
/// for the three cursors, all on the store named by GXflowDataStore.
/// </summary>
public class pwfdtadclear__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   /// <summary>
   /// The array positions are the cursor numbers used by the procedure: 0 is an update-style cursor
   /// for the DELETE, 1 and 2 are read cursors.
   /// </summary>
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
      cursorDefinitions();
      GeneXus.Data.NTier.ADO.Cursor[] res ;
      res = new GeneXus.Data.NTier.ADO.Cursor[ 3 ];
      res[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
      ;
      res[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
      ;
      res[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
      ;
      return res;
   }

   /// <summary>
   /// Copies the current row into the caller's buffers by column position. For cursor 2, the null
   /// flag of column 3 is stored as well, so that a null WFAttDim can be told apart from 0.
   /// </summary>
   public void getResults( int cursor ,
                           GeneXus.Data.NTier.IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
            case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
      }
   }

   public void setParameters( int cursor ,
                              GeneXus.Data.NTier.IFieldSetter stmt ,
                              Object[] parms )
   {
      base.setParameters(cursor, stmt, parms);
   }

   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   /// <summary>
   /// Builds the cursor definitions once into a static array. The schema prefix is therefore read
   /// when the definitions are first built and then reused by later instances.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00102 ;
         // The instance id is bound as Decimal(10,0) and the attribute id as NChar(50), matching
         // the 10-digit and 50-character limits used when parsing the state string.
         prmP00102 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@AV13WFInsPrcId",GeneXus.Data.GXType.Decimal,10,0) ,
         new GeneXus.Data.NTier.ParDef("@AV18WFAttId",GeneXus.Data.GXType.NChar,50,0)
         };
         Object[] prmP00103 ;
         prmP00103 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@AV13WFInsPrcId",GeneXus.Data.GXType.Decimal,10,0)
         };
         Object[] prmP00104 ;
         prmP00104 = new Object[] {
         new GeneXus.Data.NTier.ParDef("@AV19WFPrcId",GeneXus.Data.GXType.Int32,6,0) ,
         new GeneXus.Data.NTier.ParDef("@AV18WFAttId",GeneXus.Data.GXType.NChar,50,0)
         };
         // The instance query has caching OFF while the attribute-definition query uses
         // HARDLY_EVER, so definitions may be served from cache. Both reads use NOLOCK.
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00102", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFAttBValues]  WHERE [WFInsPrcId] = @AV13WFInsPrcId and [WFAttBId] = @AV18WFAttId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00102)
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00103", "SELECT [WFInsPrcId], [WFPrcId], [WFInsPrcRootId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV13WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, false, this,prmP00103,1, GxCacheFrequency.OFF ,false,true )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00104", "SELECT [WFAttId], [WFPrcId], [WFAttDim] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV19WFPrcId and [WFAttId] = @AV18WFAttId ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, false, this,prmP00104,1, GxCacheFrequency.HARDLY_EVER ,false,true )
         };
      }
   }

   private string GXflowDataStore
   { get {
           if ( _GXflowDataStore == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDataStore",  out _GXflowDataStore) )
              {
                 _GXflowDataStore =  "Default";
              }
           }
           return _GXflowDataStore ;
   } 
   }

   private static string _GXflowDataStore=null ;
   private string GXflowDBSchema
   { get {
           if ( _GXflowDBSchema == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDBSchema",  out _GXflowDBSchema) )
              {
                 _GXflowDBSchema =  "";
              }
           }
           return _GXflowDBSchema ;
   } 
   }

   private static string _GXflowDBSchema=null ;
   private string GXFlowDeclareRI
   { get {
           if ( _GXFlowDeclareRI == null )
           {
              if ( ! GeneXus.Configuration.Config .GetValueOf("GXflowDeclareRI",  out _GXFlowDeclareRI) )
              {
                 _GXFlowDeclareRI =  "";
              }
           }
           return _GXFlowDeclareRI ;
   } 
   }

   private static string _GXFlowDeclareRI=null ;
   /// <summary>
   /// Schema name plus a dot, or empty; for example, schema "wf" turns "[WFAttBValues]" into
   /// "wf.[WFAttBValues]".
   /// </summary>
   private string GXflowDBSchemaPrefix
   { get {
           if ( GXflowDBSchema != string.Empty)
                 return GXflowDBSchema + ".";
            else
                 return string.Empty;
   } 
   }

}

}
