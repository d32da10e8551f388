/*
 * Two GeneXus procedures that work on the workflow data store. Each is paired with a __default
 * helper that holds its SQL cursors and copies result columns into one-element buffer arrays
 * shared with the procedure. pwfinternalcreateorganizationalunit checks that a restriction code
 * exists in WFRestrictions, that the value has at most 50 characters and that the code/value pair
 * is not yet in WFRestr1, then inserts the value with its description and reports a short error
 * code. pwffirenewpievent, when pwfisenabledevent accepts 1301, inserts a WFEvents row for a
 * process instance and passes the new event id to pwfcalllistener for each matching WFEvnListeners
 * row. In both, execute stores the inputs, initialize builds the DataStoreProvider over the
 * helper, ExecutePrivate runs cursors by index, and cleanup releases resources.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GXflow.Programs {
/// <summary>
/// Inputs are held in AV fields, table columns in A fields, and cursor results in the P00QF arrays
/// that the provider fills. IsMain tells cleanup whether this instance owns the connections.
/// </summary>
public class pwfinternalcreateorganizationalunit : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it creates its own GxContext and loads the data stores, so IsMain is
   /// true and cleanup closes the connections at the end.
   /// </summary>
   public pwfinternalcreateorganizationalunit( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      // The default store is looked up by the configured GXflowDataStore name, which falls back to
      // "Default" when the key is missing.
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
   }
   /// <summary>
   /// Constructor for a call from another procedure: it reuses the caller's context and leaves
   /// IsMain false, so cleanup does not close the caller's connections.
   /// </summary>
   public pwfinternalcreateorganizationalunit( IGxContext context )
   {
      this.context = context ;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// initialize must run before ExecutePrivate because it creates pr_default and the result
   /// buffers. The error output is 0 when the insert path runs, 107 when the code is unknown, 529
   /// when the value is too long and 132 when the pair already exists.
   /// </summary>
   public void execute( string aP0_WFRstCod ,
                        string aP1_WFRstValue ,
                        string aP2_WFRstDsc ,
                        out short aP3_WFError )
   {
      this.AV12WFRstCod = aP0_WFRstCod;
      this.AV11WFRstValue = aP1_WFRstValue;
      this.AV15WFRstDsc = aP2_WFRstDsc;
      this.AV13WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP3_WFError=this.AV13WFError;
   }

   /// <summary>
   /// Wraps execute and returns the error code. The out value lands in the aP3_WFError field, and
   /// AV13WFError holds the same number.
   /// </summary>
   public short executeUdp( string aP0_WFRstCod ,
                            string aP1_WFRstValue ,
                            string aP2_WFRstDsc )
   {
      execute(aP0_WFRstCod, aP1_WFRstValue, aP2_WFRstDsc, out aP3_WFError);
      return AV13WFError ;
   }

   /// <summary>
   /// Same inputs as execute, but the run goes through SubmitImpl of the GXProcedure base. The out
   /// value is whatever AV13WFError holds when SubmitImpl returns.
   /// </summary>
   public void executeSubmit( string aP0_WFRstCod ,
                              string aP1_WFRstValue ,
                              string aP2_WFRstDsc ,
                              out short aP3_WFError )
   {
      this.AV12WFRstCod = aP0_WFRstCod;
      this.AV11WFRstValue = aP1_WFRstValue;
      this.AV15WFRstDsc = aP2_WFRstDsc;
      this.AV13WFError = 0 ;
      SubmitImpl();
      aP3_WFError=this.AV13WFError;
   }

   /// <summary>
   /// Checks run in order and each failure sets a code and stops. Example: code "DEPT", value
   /// "Sales". With no DEPT row in WFRestrictions the result is 107. With a 51-character value it
   /// is 529. With DEPT/Sales already in WFRestr1 it is 132. Otherwise the row is inserted and the
   /// code stays 0.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      // Found-flag for the code lookup: it stays 0 unless cursor 0 yields a row.
      AV18GXLvl2 = 0 ;
      /* Using cursor P00QF2 */
      pr_default.execute(0, new Object[] {AV12WFRstCod});
      // The loop takes at most the first row and breaks, because only existence matters. Status
      // 101 ends it when there are no rows.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A442WFRstCod = P00QF2_A442WFRstCod[0];
         AV18GXLvl2 = 1 ;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
      // Each early exit calls cleanup and returns, so the final cleanup at the end of the method
      // is not reached a second time.
      if ( AV18GXLvl2 == 0 )
      {
         AV13WFError = 107 ;
         cleanup();
         if (true) return;
      }
      else
      {
         // The length is checked before the duplicate lookup. 50 is the NVarChar width declared
         // for the value parameter in cursors 1 and 2.
         if ( StringUtil.Len( AV11WFRstValue) > 50 )
         {
            AV13WFError = 529 ;
            cleanup();
            if (true) return;
         }
         else
         {
            // Found-flag for the (code, value) pair in WFRestr1.
            AV19GXLvl15 = 0 ;
            /* Using cursor P00QF3 */
            pr_default.execute(1, new Object[] {AV12WFRstCod, AV11WFRstValue});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A443WFRstValue = P00QF3_A443WFRstValue[0];
               A442WFRstCod = P00QF3_A442WFRstCod[0];
               AV19GXLvl15 = 1 ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // The insert happens only when the pair was not found.
            if ( AV19GXLvl15 == 0 )
            {
               /*
                  INSERT RECORD ON TABLE WFRestr1

               */
               A442WFRstCod = AV12WFRstCod;
               A443WFRstValue = AV11WFRstValue;
               A699WFRstValDsc = AV15WFRstDsc;
               // With the null flag false, the description is sent as a value rather than NULL,
               // even when it is empty.
               n699WFRstValDsc = false ;
               /* Using cursor P00QF4 */
               pr_default.execute(2, new Object[] {A442WFRstCod, A443WFRstValue, n699WFRstValDsc, A699WFRstValDsc});
               pr_default.close(2);
               // Marks WFRestr1 as changed for the provider's smart cache. Cursor 1 reads that
               // table with TIME_TO_TIME caching.
               pr_default.SmartCacheProvider.SetUpdated("WFRestr1") ;
               // Insert status 1 sets Gx_err and the GXM_noupdate message. AV13WFError is not
               // changed here, so the caller still receives 0.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
               // After the insert, the whole database cache is cleared as well.
               CacheAPI.Database.Clear();
            }
            else
            {
               // The pair already exists, so nothing is inserted.
               AV13WFError = 132 ;
               cleanup();
               if (true) return;
            }
         }
      }
      cleanup();
   }

   /// <summary>
   /// Closes cursors first. Connections are closed only when this instance created its own context.
   /// ExitApp runs last.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      ExitApp();
   }

   /// <summary>
   /// The buffers must exist before the DataStoreProvider is built, because the provider receives
   /// these same arrays. The outer array's order matches cursor indices 0, 1 and 2. The insert
   /// cursor has an empty buffer list because it returns no columns.
   /// </summary>
   public override void initialize( )
   {
      P00QF2_A442WFRstCod = new string[] {""} ;
      A442WFRstCod = "";
      P00QF3_A443WFRstValue = new string[] {""} ;
      P00QF3_A442WFRstCod = new string[] {""} ;
      A443WFRstValue = "";
      A699WFRstValDsc = "";
      Gx_emsg = "";
      pr_default = new DataStoreProvider(context, new pwfinternalcreateorganizationalunit__default(),
         new Object[][] {
             new Object[] {
            P00QF2_A442WFRstCod
            }
            , new Object[] {
            P00QF3_A443WFRstValue, P00QF3_A442WFRstCod
            }
            , new Object[] {
            }
         }
      );
   }

   /// <summary>
   /// Static caches for configuration values, shared by all instances and read lazily on first
   /// access.
   /// </summary>
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
   private short AV13WFError ;
   private short AV18GXLvl2 ;
   private short AV19GXLvl15 ;
   private int GX_INS142 ;
   private string Gx_emsg ;
   private bool n699WFRstValDsc ;
   private string AV12WFRstCod ;
   private string AV11WFRstValue ;
   private string AV15WFRstDsc ;
   private string A442WFRstCod ;
   private string A443WFRstValue ;
   private string A699WFRstValDsc ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private string[] P00QF2_A442WFRstCod ;
   private string[] P00QF3_A443WFRstValue ;
   private string[] P00QF3_A442WFRstCod ;
   private short aP3_WFError ;
   /// <summary>
   /// Reads the configuration once. When the key is missing, "Default" is used and kept for later
   /// calls.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore ;
      }
   }

   /// <summary>
   /// Schema name from configuration. It stays empty when the key is missing.
   /// </summary>
   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema ;
      }
   }

   /// <summary>
   /// Reads GXflowDeclareRI once, with empty text when the key is missing.
   /// </summary>
   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI ;
      }
   }

   /// <summary>
   /// Qualifies table names. Schema "wf" gives "wf.", so the table becomes wf.[WFRestrictions]. An
   /// empty schema leaves tables unqualified.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if (GXflowDBSchema != String.Empty)
            return GXflowDBSchema + ".";
         return String.Empty;
      }
   }

}

/// <summary>
/// SQL definitions for the procedure above. Cursor indices here must line up with the buffer arrays
/// passed in initialize and with the indices used in ExecutePrivate.
/// </summary>
public class pwfinternalcreateorganizationalunit__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Built once on the first getCursors call and shared by every instance. The schema prefix is
   /// fixed into the SQL text at that moment.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;

   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore ;
      }
   }

   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema ;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI ;
      }
   }

   private string GXflowDBSchemaPrefix
   {
      get {
         if (GXflowDBSchema != String.Empty)
            return GXflowDBSchema + ".";
         return String.Empty;
      }
   }

   /// <summary>
   /// The provider uses this name to pick the data store. It is the same configured name as the
   /// procedure's dsDefault.
   /// </summary>
   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   /// <summary>
   /// Two read cursors for the lookups and one UpdateCursor for the insert, in index order 0, 1, 2.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new UpdateCursor(def[2])
      };
   }

   /// <summary>
   /// Each parameter list follows the order of the values that ExecutePrivate passes to
   /// pr_default.execute for the same cursor. Only the description parameter is nullable.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00QF2;
         prmP00QF2 = new Object[] {
            new ParDef("@AV12WFRstCod",GXType.NVarChar,50,0)
         };
         Object[] prmP00QF3;
         prmP00QF3 = new Object[] {
            new ParDef("@AV12WFRstCod",GXType.NVarChar,50,0) ,
            new ParDef("@AV11WFRstValue",GXType.NVarChar,50,0)
         };
         Object[] prmP00QF4;
         prmP00QF4 = new Object[] {
            new ParDef("@WFRstCod",GXType.NVarChar,50,0) ,
            new ParDef("@WFRstValue",GXType.NVarChar,50,0) ,
            new ParDef("@WFRstValDsc",GXType.NVarChar,254,0){Nullable=true}
         };
         // The reads use WITH (NOLOCK), so they do not wait on locks held by other transactions.
         // P00QF2 has no TOP clause; the caller stops after the first row instead.
         def= new CursorDef[] {
             new CursorDef("P00QF2", "SELECT [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (NOLOCK) WHERE [WFRstCod] = @AV12WFRstCod ORDER BY [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QF2,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
            ,new CursorDef("P00QF3", "SELECT TOP 1 [WFRstValue], [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFRestr1] WITH (NOLOCK) WHERE [WFRstCod] = @AV12WFRstCod and [WFRstValue] = @AV11WFRstValue ORDER BY [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QF3,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
            ,new CursorDef("P00QF4", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRestr1]([WFRstCod], [WFRstValue], [WFRstValDsc]) VALUES(@WFRstCod, @WFRstValue, @WFRstValDsc)", GxErrorMask.GX_NOMASK,prmP00QF4)
         };
      }
   }

   /// <summary>
   /// Copies columns by 1-based position into slot 0 of each buffer array, in the order given in
   /// initialize. Cursor 2 has no case because the insert returns nothing.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               break;
            case 1 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               break;
      }
   }

   /// <summary>
   /// Parameter binding is left entirely to the base class.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      base.setParameters(cursor, stmt, parms);
   }

}

/// <summary>
/// Same layout as the procedure above, with P00DS arrays as cursor buffers and no output parameter.
/// </summary>
public class pwffirenewpievent : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it owns its context, so IsMain is true and cleanup closes the
   /// connections.
   /// </summary>
   public pwffirenewpievent( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
   }
   /// <summary>
   /// Called with a caller's context, so IsMain stays false and the caller's connections stay open.
   /// </summary>
   public pwffirenewpievent( IGxContext context )
   {
      this.context = context ;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// initialize must run before ExecutePrivate to create pr_default and its buffers.
   /// </summary>
   public void execute( long aP0_WFInsPrcId ,
                        string aP1_WFEvnUser )
   {
      this.AV9WFInsPrcId = aP0_WFInsPrcId;
      this.AV15WFEvnUser = aP1_WFEvnUser;
      initialize();
      ExecutePrivate();
   }

   /// <summary>
   /// Stores both inputs and hands the run to SubmitImpl of the GXProcedure base.
   /// </summary>
   public void executeSubmit( long aP0_WFInsPrcId ,
                              string aP1_WFEvnUser )
   {
      this.AV9WFInsPrcId = aP0_WFInsPrcId;
      this.AV15WFEvnUser = aP1_WFEvnUser;
      SubmitImpl();
   }

   /// <summary>
   /// Example: instance 12345 becomes the event argument "12345". If its WFInstPrc row has process
   /// 7, the listeners selected are all scope-1 rows plus scope-2 rows whose argument is "7". Each
   /// of them is called with the new event id.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      // When pwfisenabledevent rejects 1301, nothing is inserted and no listener is called.
      if ( ! new pwfisenabledevent(context).executeUdp( 1301) )
      {
         cleanup();
         return  ;
      }
      // Event type 1 matches the WFEvnType = 1 filter in the listener query.
      A315WFEvnType = 1 ;
      A307WFEvnTime = DateTimeUtil.Now( context) ;
      A305WFEvnSource = "Workflow Process Manager" ;
      A306WFEvnTarType = 3 ;
      // Str writes the id into a width of 10 with no decimals, and Trim drops the padding. For
      // example, 12345 becomes "12345".
      A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFInsPrcId), 10, 0)) ;
      A308WFEvnUser = AV15WFEvnUser ;
      /* Using cursor P00DS2 */
      pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
      // The generated id comes from SCOPE_IDENTITY in the same statement. It is read from the
      // buffer before the cursor is closed.
      A302WFEvnId = P00DS2_A302WFEvnId[0] ;
      pr_default.close(0);
      pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
      // An insert status of 1 only sets Gx_err and the message. Execution continues to the
      // listener calls either way.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1 ;
         Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
      }
      else
      {
         context.Gx_err = 0 ;
         Gx_emsg = "" ;
      }
      // The id is copied to AV14WFEvnId because it is passed by ref to each listener call.
      AV14WFEvnId = A302WFEvnId ;
      /* Using cursor P00DS3 */
      pr_default.execute(1, new Object[] {AV9WFInsPrcId});
      while ( (pr_default.getStatus(1) != 101) )
      {
         A242WFInsPrcId = P00DS3_A242WFInsPrcId[0] ;
         A243WFPrcId = P00DS3_A243WFPrcId[0] ;
         AV20WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) ;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(1);
      /* Using cursor P00DS4 */
      pr_default.execute(2, new Object[] {AV20WFEvnLisPrc});
      // Unlike the earlier lookups, this loop visits every matching listener, advancing with
      // readNext until status 101.
      while ( (pr_default.getStatus(2) != 101) )
      {
         A313WFEvnLisArg = P00DS4_A313WFEvnLisArg[0] ;
         A312WFEvnLisScope = P00DS4_A312WFEvnLisScope[0] ;
         A315WFEvnType = P00DS4_A315WFEvnType[0] ;
         A314WFEvnLisApp = P00DS4_A314WFEvnLisApp[0] ;
         // Both arguments go by ref. A314WFEvnLisApp is overwritten from the next row, but
         // AV14WFEvnId carries any change into the following calls.
         new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV14WFEvnId) ;
         pr_default.readNext(2);
      }
      pr_default.close(2);
      cleanup();
   }

   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      ExitApp();
   }

   /// <summary>
   /// Resets values and creates one-element buffers before the provider is built. The arrays are
   /// grouped per cursor in the same order as the helper's cursors.
   /// </summary>
   public override void initialize( )
   {
      A307WFEvnTime = (DateTime)(DateTime.MinValue) ;
      A305WFEvnSource = "" ;
      A303WFEvnArg = "" ;
      A308WFEvnUser = "" ;
      P00DS2_A302WFEvnId = new long[1] ;
      Gx_emsg = "" ;
      P00DS3_A242WFInsPrcId = new long[1] ;
      P00DS3_A243WFPrcId = new int[1] ;
      AV20WFEvnLisPrc = "" ;
      P00DS4_A313WFEvnLisArg = new string[] {""} ;
      P00DS4_A312WFEvnLisScope = new short[1] ;
      P00DS4_A315WFEvnType = new short[1] ;
      P00DS4_A314WFEvnLisApp = new string[] {""} ;
      A313WFEvnLisArg = "" ;
      A314WFEvnLisApp = "" ;
      pr_default = new DataStoreProvider(context, new pwffirenewpievent__default(),
         new Object[][] {
             new Object[] {
            P00DS2_A302WFEvnId
            }
            , new Object[] {
            P00DS3_A242WFInsPrcId, P00DS3_A243WFPrcId
            }
            , new Object[] {
            P00DS4_A313WFEvnLisArg, P00DS4_A312WFEvnLisScope, P00DS4_A315WFEvnType, P00DS4_A314WFEvnLisApp
            }
         }
      );
   }

   /// <summary>
   /// Static configuration caches, shared across instances and filled lazily.
   /// </summary>
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;
   private short A315WFEvnType ;
   private short A306WFEvnTarType ;
   private short A312WFEvnLisScope ;
   private int GX_INS91 ;
   private int A243WFPrcId ;
   private long AV9WFInsPrcId ;
   private long A302WFEvnId ;
   private long AV14WFEvnId ;
   private long A242WFInsPrcId ;
   private string A305WFEvnSource ;
   private string A303WFEvnArg ;
   private string Gx_emsg ;
   private string AV20WFEvnLisPrc ;
   private string A313WFEvnLisArg ;
   private string A314WFEvnLisApp ;
   private DateTime A307WFEvnTime ;
   private string AV15WFEvnUser ;
   private string A308WFEvnUser ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
   private long[] P00DS2_A302WFEvnId ;
   private long[] P00DS3_A242WFInsPrcId ;
   private int[] P00DS3_A243WFPrcId ;
   private string[] P00DS4_A313WFEvnLisArg ;
   private short[] P00DS4_A312WFEvnLisScope ;
   private short[] P00DS4_A315WFEvnType ;
   private string[] P00DS4_A314WFEvnLisApp ;
   /// <summary>
   /// Configured data store name, with "Default" when the key is missing.
   /// </summary>
   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore ;
      }
   }

   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema ;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI ;
      }
   }

   /// <summary>
   /// Adds "schema." before table names only when a schema is configured.
   /// </summary>
   private string GXflowDBSchemaPrefix
   {
      get {
         if (GXflowDBSchema != String.Empty)
            return GXflowDBSchema + ".";
         return String.Empty;
      }
   }

}

/// <summary>
/// SQL definitions for pwffirenewpievent. The cursor order must match the buffer groups and indices
/// used by that procedure.
/// </summary>
public class pwffirenewpievent__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Built once and shared across instances, with the schema prefix fixed in when the cursors are
   /// first requested.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   private static string _GXflowDataStore = null ;
   private static string _GXflowDBSchema = null ;
   private static string _GXFlowDeclareRI = null ;

   private string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         }
         return _GXflowDataStore ;
      }
   }

   private string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         }
         return _GXflowDBSchema ;
      }
   }

   private string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI ;
      }
   }

   private string GXflowDBSchemaPrefix
   {
      get {
         if (GXflowDBSchema != String.Empty)
            return GXflowDBSchema + ".";
         return String.Empty;
      }
   }

   public override string getDataStoreName( )
   {
      return GXflowDataStore;
   }

   /// <summary>
   /// All three are ForEachCursors, including the insert, because it also returns the identity
   /// value through SELECT SCOPE_IDENTITY.
   /// </summary>
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      };
   }

   /// <summary>
   /// The parameter order follows the values passed to pr_default.execute. The instance id is bound
   /// as Decimal(10,0), and the process argument as NChar(30), the same width as WFEvnArg.
   /// </summary>
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00DS2;
         prmP00DS2 = new Object[] {
            new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,
            new ParDef("@WFEvnType",GXType.Int16,2,0) ,
            new ParDef("@WFEvnSource",GXType.NChar,40,0) ,
            new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,
            new ParDef("@WFEvnArg",GXType.NChar,30,0) ,
            new ParDef("@WFEvnUser",GXType.NVarChar,100,40)
         };
         Object[] prmP00DS3;
         prmP00DS3 = new Object[] {
            new ParDef("@AV9WFInsPrcId",GXType.Decimal,10,0)
         };
         Object[] prmP00DS4;
         prmP00DS4 = new Object[] {
            new ParDef("@AV20WFEvnLisPrc",GXType.NChar,30,0)
         };
         // The insert and the instance lookup have caching OFF. The listener query uses
         // HARDLY_EVER caching, so listener changes may be picked up later.
         def= new CursorDef[] {
             new CursorDef("P00DS2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()",false, GxErrorMask.GX_NOMASK, false, this,prmP00DS2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00DS3", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV9WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DS3,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00DS4", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 1) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV20WFEvnLisPrc)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DS4,100, GxCacheFrequency.HARDLY_EVER ,true,false )
         };
      }
   }

   /// <summary>
   /// Slot 0 of each buffer receives the columns in order. For cursor 2, the listener argument is
   /// read with length 30 and the application with length 254.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               break;
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               break;
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               break;
      }
   }

   /// <summary>
   /// Binding is left to the base class, which applies the ParDef lists above.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      base.setParameters(cursor, stmt, parms);
   }

}
}
