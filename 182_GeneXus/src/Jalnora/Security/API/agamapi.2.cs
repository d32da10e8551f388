/*
 * Reserves the next serial number for an application menu. When the identificator key is
 * "AppMenuOption", it reads the AppMenu row for the given repository, application and menu under a
 * row lock, adds one to its AppMnuSerOpt counter, writes the new value back and returns it. The
 * public entry points copy their arguments into AV fields and call initialize to build the result
 * buffers and data store providers; executePrivate then does the work, commits and calls cleanup.
 * The SQL text and parameter binding live in the __default helper, whose getResults fills the
 * one-element arrays that executePrivate reads after each fetch.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamreturnappmenuoptionidentificators : GXProcedure
   {
	/// <summary>
	/// Set to 1 once the cursor yields a row; if it is still 0 after the loop, no AppMenu row
	/// matched, and the fallback id of 1 is used.
	/// </summary>
	private short AV16GXLvl7;
	private int AV10RepId;
	private int A1RepId;
	private long AV11AppId;
	private long AV13AppMnuId;
	private long AV8Id;
	private long A604AppMnuId;
	private long A131AppId;
	/// <summary>
	/// Holds the counter read from the row, and then the incremented value that the UPDATE writes
	/// back.
	/// </summary>
	private long A607AppMnuSerOpt;
	private String AV9GAMIdentificatorKey;
	private String scmdbuf;
	private DateTime AV12Now;
	private IGxDataStore dsGAM;
	private IGxDataStore dsDefault;
	private DateTime aP4_Now;
	private IDataStoreProvider pr_gam;
	/// <summary>
	/// One-element buffers registered with pr_default in initialize; getResults writes each fetched
	/// column into element 0, so they must exist before the cursor runs.
	/// </summary>
	private long[] P00FP2_A604AppMnuId;
	private long[] P00FP2_A131AppId;
	private int[] P00FP2_A1RepId;
	private long[] P00FP2_A607AppMnuSerOpt;
	private IDataStoreProvider pr_default;
	private long aP5_Id;
	/// <summary>
	/// Standalone constructor: it builds its own context and loads the data stores, and IsMain =
	/// true makes cleanup close the connections at the end.
	/// </summary>
	public gamreturnappmenuoptionidentificators( )
	{
		DisconnectAtCleanup = true;
		context = new GxContext(  );
		DataStoreUtil.LoadDataStores( context);
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Modern");
	}

	/// <summary>
	/// Nested-call constructor: it works on the context returned by UtlClone, and IsMain = false
	/// means cleanup does not close connections.
	/// </summary>
	public gamreturnappmenuoptionidentificators( IGxContext context )
	{
		DisconnectAtCleanup = true;
		context = context.UtlClone();
		this.context = context;
		IsMain = false;
		dsGAM = context.GetDataStore("GAM");
		dsDefault = context.GetDataStore("Default");
	}

   public void release( )
   {
   }

   /// <summary>
   /// aP4_Now is passed by ref because executePrivate replaces a DateTime.MinValue with the current
   /// time. aP5_Id receives the reserved number, or 0 when the key is not "AppMenuOption".
   /// </summary>
   public void execute( int aP0_RepId ,
                        long aP1_AppId ,
                        long aP2_AppMnuId ,
                        String aP3_GAMIdentificatorKey ,
                        ref DateTime aP4_Now ,
                        out long aP5_Id )
   {
      this.AV10RepId = aP0_RepId;
      this.AV11AppId = aP1_AppId;
      this.AV13AppMnuId = aP2_AppMnuId;
      this.AV9GAMIdentificatorKey = aP3_GAMIdentificatorKey;
      this.AV12Now = aP4_Now;
      this.AV8Id = 0 ;
      // initialize must run before executePrivate, because it creates the result buffers and the
      // pr_default provider that the cursors use.
      initialize();
      executePrivate();
      aP4_Now=this.AV12Now;
      aP5_Id=this.AV8Id;
   }

   /// <summary>
   /// Same flow as execute, but the reserved id is returned as the method's value instead of
   /// through an out parameter.
   /// </summary>
   public long executeUdp( int aP0_RepId ,
                           long aP1_AppId ,
                           long aP2_AppMnuId ,
                           String aP3_GAMIdentificatorKey ,
                           ref DateTime aP4_Now )
   {
      this.AV10RepId = aP0_RepId;
      this.AV11AppId = aP1_AppId;
      this.AV13AppMnuId = aP2_AppMnuId;
      this.AV9GAMIdentificatorKey = aP3_GAMIdentificatorKey;
      this.AV12Now = aP4_Now;
      this.AV8Id = 0 ;
      initialize();
      executePrivate();
      aP4_Now=this.AV12Now;
      aP5_Id=this.AV8Id;
      return AV8Id ;
   }

   /// <summary>
   /// Runs the work on a thread-pool thread using a fresh instance whose context is configured from
   /// this one by SetSubmitInitialConfig; that instance is initialized here before it is queued.
   /// </summary>
   public void executeSubmit( int aP0_RepId ,
                              long aP1_AppId ,
                              long aP2_AppMnuId ,
                              String aP3_GAMIdentificatorKey ,
                              ref DateTime aP4_Now ,
                              out long aP5_Id )
   {
      gamreturnappmenuoptionidentificators objgamreturnappmenuoptionidentificators;
      objgamreturnappmenuoptionidentificators = new gamreturnappmenuoptionidentificators();
      objgamreturnappmenuoptionidentificators.AV10RepId = aP0_RepId;
      objgamreturnappmenuoptionidentificators.AV11AppId = aP1_AppId;
      objgamreturnappmenuoptionidentificators.AV13AppMnuId = aP2_AppMnuId;
      objgamreturnappmenuoptionidentificators.AV9GAMIdentificatorKey = aP3_GAMIdentificatorKey;
      objgamreturnappmenuoptionidentificators.AV12Now = aP4_Now;
      objgamreturnappmenuoptionidentificators.AV8Id = 0 ;
      objgamreturnappmenuoptionidentificators.context.SetSubmitInitialConfig(context);
      objgamreturnappmenuoptionidentificators.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamreturnappmenuoptionidentificators);
      aP4_Now=this.AV12Now;
      aP5_Id=this.AV8Id;
   }

   /// <summary>
   /// Thread-pool callback: any exception from the queued run is written to the event log and then
   /// rethrown.
   /// </summary>
   void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gamreturnappmenuoptionidentificators)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw e ;
      }
   }

   void executePrivate( )
   {
      // A Now value of MinValue counts as not supplied and is replaced by the context's current
      // time; any other value passes through unchanged.
      if ( DateTime.MinValue == AV12Now )
      {
         AV12Now = DateTimeUtil.Now( context);
      }
      AV8Id = 0 ;
      // Only the "AppMenuOption" key is handled. Any other key skips the database work and leaves
      // the id at 0, although the commit below still runs.
      if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppMenuOption") == 0 )
      {
         AV16GXLvl7 = 0;
         /* Using cursor P00FP2 */
         pr_default.execute(0, new Object[] {AV10RepId, AV11AppId, AV13AppMnuId, AV10RepId, AV11AppId, AV13AppMnuId});
         // The loop ends when the cursor status is 101, which is the status this code treats as no
         // further rows. The break at the end of the body means at most one row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A604AppMnuId = P00FP2_A604AppMnuId[0];
            A131AppId = P00FP2_A131AppId[0];
            A1RepId = P00FP2_A1RepId[0];
            A607AppMnuSerOpt = P00FP2_A607AppMnuSerOpt[0];
            AV16GXLvl7 = 1;
            // Example: a stored counter of 41 gives an id of 42, and 42 is written back, so the
            // next call returns 43.
            AV8Id = A607AppMnuSerOpt+1;
            // The new value is copied into the row field so that cursor 1, the UPDATE, writes it.
            // That statement binds the counter first and then RepId, AppId and AppMnuId.
            A607AppMnuSerOpt = AV8Id;
            /*
               UPDATE RECORD ON TABLE AppMenu
            */
            /* Using cursor P00FP3 */
            pr_default.execute(1, new Object[] {A607AppMnuSerOpt, A1RepId, A131AppId, A604AppMnuId});
            pr_default.close(1);
            // Marks the AppMenu table as updated in the smart cache of the Default data store.
            dsDefault.SmartCacheProvider.SetUpdated("AppMenu");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // When no row matched, 1 is returned and nothing is inserted, so no counter is stored for
         // that menu.
         if ( AV16GXLvl7 == 0 )
         {
            AV8Id = 1;
         }
      }
      // The commit ends the transaction that holds the FOR UPDATE lock taken by cursor 0; it runs
      // on both branches.
      context.CommitDataStores("gamreturnappmenuoptionidentificators",pr_default);
      cleanup();
   }

   /// <summary>
   /// Shared teardown called at the end of executePrivate: connections are closed only for a
   /// standalone instance, and exitApplication runs in every case.
   /// </summary>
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

   /// <summary>
   /// Creates fresh result buffers and both providers on every run. The pr_default arrays are
   /// ordered by cursor index: 0 holds the SELECT buffers and 1 is empty for the UPDATE.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      P00FP2_A604AppMnuId = new long[1] ;
      P00FP2_A131AppId = new long[1] ;
      P00FP2_A1RepId = new int[1] ;
      P00FP2_A607AppMnuSerOpt = new long[1] ;
      // The GAM helper defines no cursors, so this provider is created but never executed here.
      pr_gam = new DataStoreProvider(context, new gamreturnappmenuoptionidentificators__gam(),
         new Object[][] {
         }
      );
      pr_default = new DataStoreProvider(context, new gamreturnappmenuoptionidentificators__default(),
         new Object[][] {
             new Object[] {
            P00FP2_A604AppMnuId, P00FP2_A131AppId, P00FP2_A1RepId, P00FP2_A607AppMnuSerOpt
            }
            , new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

}

/// <summary>
/// Cursor helper with no statements: getResults and setParameters do nothing, and getDataStoreName
/// returns "GAM".
/// </summary>
public class gamreturnappmenuoptionidentificators__gam : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
      };
   }

   /// <summary>
   /// Static, so the definitions are built once on first use and shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         def = new CursorDef[] {
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
   }

   public String getDataStoreName( )
   {
      return "GAM";
   }

}

/// <summary>
/// Holds the two statements that executePrivate runs: index 0 is a ForEachCursor over the locking
/// SELECT and index 1 is an UpdateCursor. These positions must match the numbers passed to
/// pr_default.execute.
/// </summary>
public class gamreturnappmenuoptionidentificators__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
      };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00FP2 ;
         // The entries follow the same order as the six SELECT placeholders, with RepId typed as
         // Int32 and the ids as Int64.
         prmP00FP2 = new Object[] {
         new Object[] {"AV10RepId",GXType.Int32,9,0} ,
         new Object[] {"AV11AppId",GXType.Int64,12,0} ,
         new Object[] {"AV13AppMnuId",GXType.Int64,12,0} ,
         new Object[] {"AV10RepId",GXType.Int32,9,0} ,
         new Object[] {"AV11AppId",GXType.Int64,12,0} ,
         new Object[] {"AV13AppMnuId",GXType.Int64,12,0}
         } ;
         Object[] prmP00FP3 ;
         prmP00FP3 = new Object[] {
         new Object[] {"AppMnuSerOpt",GXType.Int64,12,0} ,
         new Object[] {"RepId",GXType.Int32,9,0} ,
         new Object[] {"AppId",GXType.Int64,12,0} ,
         new Object[] {"AppMnuId",GXType.Int64,12,0}
         } ;
         // FOR UPDATE OF AppMnuSerOpt locks the selected row until the commit, so two concurrent
         // callers cannot read the same counter value.
         def = new CursorDef[] {
             new CursorDef("P00FP2", "SELECT AppMnuId, AppId, RepId, AppMnuSerOpt FROM gam.AppMenu WHERE (RepId = ? AND AppId = ? AND AppMnuId = ?) AND (RepId = ? and AppId = ? and AppMnuId = ?)  FOR UPDATE OF AppMnuSerOpt", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00FP2,1, 0 ,true,false )
            ,new CursorDef("P00FP3", "UPDATE gam.AppMenu SET AppMnuSerOpt=?  WHERE RepId = ? AND AppId = ? AND AppMnuId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FP3)
         };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Copies columns 1 to 4 of the current row into the buffers in SELECT order: AppMnuId,
      // AppId, RepId, AppMnuSerOpt.
      switch ( cursor )
      {
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // Each parms entry is unboxed to its column type, int for RepId and long for the rest; a
      // boxed value of any other type throws InvalidCastException.
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               stmt.SetParameter(3, (long)parms[2]);
               stmt.SetParameter(4, (int)parms[3]);
               stmt.SetParameter(5, (long)parms[4]);
               stmt.SetParameter(6, (long)parms[5]);
               return;
            case 1 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               stmt.SetParameter(3, (long)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               return;
      }
   }

   public String getDataStoreName( )
   {
      return "GAM";
   }

}

}
