/*
 * Builds an SdtWFCacheActivityRoles collection of process, task and role triples read from the
 * WFActivityRoles table. ExecutePrivate picks one of three cursors: the full table when entered
 * through gxep_wfcache, the table joined to WFProcess when an internal call passes process id 0,
 * or only the rows for one process and task otherwise. Internal calls read setting 1201 through
 * pwfgetsettingboolean and do the read only when that setting is false or the caller asks to
 * ignore the cache; otherwise the collection comes back empty. The
 * pwfloadactivityrolescache__default class holds the cursor SQL and copies each fetched row into
 * one-element buffers that ExecutePrivate reads after every fetch.
 */
using System ;
using GeneXus.Application ;
using GeneXus.Cache ;
using GeneXus.Core.genexus.common ;
using GeneXus.Data ;
using GeneXus.Data.NTier ;
using GeneXus.Procedure ;
using GeneXus.Utils ;
using GeneXus.Data.NTier.ADO ;
namespace GXflow.Programs
{
	public class pwfloadactivityrolescache : GXProcedure
	{
		/// <summary>
		/// Data store handles resolved in both constructors; dsDefault is the store named by the
		/// GXflowDataStore setting.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null ) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore  )) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null ) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema  )) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null ) {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI  )) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

      static private string _GXflowDataStore = null;
      static private string _GXflowDBSchema = null;
      static private string _GXFlowDeclareRI = null;
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections it opened.
      /// </summary>
      public pwfloadactivityrolescache( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);

      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfloadactivityrolescache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      /// <summary>
      /// Internal call: stores the arguments and resets state via initialize, which swaps in a
      /// fresh collection. It then returns the collection ExecutePrivate filled.
      /// </summary>
      public void execute( int aP0_WFPrcId ,
                           short aP1_WFTaskCod ,
                           bool aP2_ignoreCache ,
                           out SdtWFCacheActivityRoles aP3_cacheActivityRoles )
      {
         this.AV8WFPrcId = aP0_WFPrcId;
         this.AV9WFTaskCod = aP1_WFTaskCod;
         this.AV25ignoreCache = aP2_ignoreCache;
         this.AV11cacheActivityRoles = new SdtWFCacheActivityRoles(context) ;
         initialize();
         ExecutePrivate();
         aP3_cacheActivityRoles=this.AV11cacheActivityRoles;
      }

      public SdtWFCacheActivityRoles executeUdp( int aP0_WFPrcId ,
                                                 short aP1_WFTaskCod ,
                                                 bool aP2_ignoreCache )
      {
         execute(aP0_WFPrcId, aP1_WFTaskCod, aP2_ignoreCache, out aP3_cacheActivityRoles);
         return AV11cacheActivityRoles ;
      }

      public void executeSubmit( int aP0_WFPrcId ,
                                 short aP1_WFTaskCod ,
                                 bool aP2_ignoreCache ,
                                 out SdtWFCacheActivityRoles aP3_cacheActivityRoles )
      {
         this.AV8WFPrcId = aP0_WFPrcId;
         this.AV9WFTaskCod = aP1_WFTaskCod;
         this.AV25ignoreCache = aP2_ignoreCache;
         this.AV11cacheActivityRoles = new SdtWFCacheActivityRoles(context) ;
         SubmitImpl();
         aP3_cacheActivityRoles=this.AV11cacheActivityRoles;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV27Pgmname, "GXFLOW.WORKLIST_MANAGER");
         // Entry from gxep_wfcache loads every row of WFActivityRoles with no filter, so the
         // process and task fields play no part.
         if ( AV12calledFromCache )
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "External call from cache library", "GXFLOW.WORKLIST_MANAGER");
            // The GXLvl flag turns to 1 on the first fetched row, so an empty result can be logged
            // after the loop.
            AV28GXLvl8 = 0;
            /* Using cursor P00RX2 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A86WFRolCod = P00RX2_A86WFRolCod[0];
               A241WFTaskCod = P00RX2_A241WFTaskCod[0];
               A243WFPrcId = P00RX2_A243WFPrcId[0];
               AV28GXLvl8 = 1;
               AV11cacheActivityRoles.add(A243WFPrcId, A241WFTaskCod, A86WFRolCod);
               // The ids are rendered as text without decimals, so process 42, task 3 and role 7
               // log as Add(WFPrcId=42, WFTaskCod=3, WFRolCod=7). The trailing empty strings fill
               // the remaining argument slots.
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(WFPrcId=%1, WFTaskCod=%2, WFRolCod=%3)", StringUtil.LTrimStr( (decimal)(A243WFPrcId), 6, 0), StringUtil.LTrimStr( (decimal)(A241WFTaskCod), 4, 0), StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
               pr_default.readNext(0);
            }
            pr_default.close(0);
            if ( AV28GXLvl8 == 0 )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
            }
         }
         else
         {
            GXt_boolean1 = AV10cacheable;
            // GXt_boolean1 carries the out value of setting 1201 back into AV10cacheable.
            new pwfgetsettingboolean(context ).execute( 1201, out  GXt_boolean1) ;
            AV10cacheable = GXt_boolean1;
            // Cases: with caching off, the rows are read. With caching on and ignoreCache set, the
            // rows are read and the result is marked not cacheable. With caching on and
            // ignoreCache clear, nothing is read.
            if ( ! AV10cacheable || AV25ignoreCache )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Internal call (WFPrcId=%1, WFTaskCod=%2, IgnoreCache=%3)", StringUtil.LTrimStr( (decimal)(AV8WFPrcId), 6, 0), StringUtil.LTrimStr( (decimal)(AV9WFTaskCod), 4, 0), StringUtil.BoolToStr( AV25ignoreCache), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
               // Only the bypass case sets Cacheable to false; when caching is off, the flag keeps
               // the value the fresh collection was created with.
               if ( AV10cacheable && AV25ignoreCache )
               {
                  AV11cacheActivityRoles.gxTpr_Cacheable = false;
               }
               // Process id 0 selects every activity role through P00RX3, which also fetches
               // WFPrcActInst and its null flag from the joined WFProcess row.
               if ( 0 == AV8WFPrcId )
               {
                  AV29GXLvl34 = 0;
                  /* Using cursor P00RX3 */
                  pr_default.execute(1);
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A439WFPrcActInst = P00RX3_A439WFPrcActInst[0];
                     n439WFPrcActInst = P00RX3_n439WFPrcActInst[0];
                     A86WFRolCod = P00RX3_A86WFRolCod[0];
                     A241WFTaskCod = P00RX3_A241WFTaskCod[0];
                     A243WFPrcId = P00RX3_A243WFPrcId[0];
                     AV29GXLvl34 = 1;
                     AV11cacheActivityRoles.add(A243WFPrcId, A241WFTaskCod, A86WFRolCod);
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(WFPrcId=%1, WFTaskCod=%2, WFRolCod=%3)", StringUtil.LTrimStr( (decimal)(A243WFPrcId), 6, 0), StringUtil.LTrimStr( (decimal)(A241WFTaskCod), 4, 0), StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  if ( AV29GXLvl34 == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
                  }
               }
               else
               {
                  AV30GXLvl46 = 0;
                  /* Using cursor P00RX4 */
                  pr_default.execute(2, new Object[] {AV8WFPrcId, AV9WFTaskCod});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A241WFTaskCod = P00RX4_A241WFTaskCod[0];
                     A243WFPrcId = P00RX4_A243WFPrcId[0];
                     A86WFRolCod = P00RX4_A86WFRolCod[0];
                     AV30GXLvl46 = 1;
                     AV11cacheActivityRoles.add(A243WFPrcId, A241WFTaskCod, A86WFRolCod);
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "Add(WFPrcId=%1, WFTaskCod=%2, WFRolCod=%3)", StringUtil.LTrimStr( (decimal)(A243WFPrcId), 6, 0), StringUtil.LTrimStr( (decimal)(A241WFTaskCod), 4, 0), StringUtil.LTrimStr( (decimal)(A86WFRolCod), 6, 0), "", "", "", "", "", ""), "GXFLOW.WORKLIST_MANAGER");
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  if ( AV30GXLvl46 == 0 )
                  {
                     new GeneXus.Core.genexus.common.SdtLog(context).debug( "No data to cache", "GXFLOW.WORKLIST_MANAGER");
                  }
               }
            }
            else
            {
               // With caching on and no bypass, nothing is read and the returned collection is
               // empty.
               new GeneXus.Core.genexus.common.SdtLog(context).debug( "Ignore internal call", "GXFLOW.WORKLIST_MANAGER");
            }
         }
         // cleanup closes cursors, closes connections only for a standalone instance, and then
         // exits.
         cleanup();
      }

      /// <summary>
      /// Parameterless entry point. It sets AV12calledFromCache so ExecutePrivate takes the
      /// full-table branch, and the filled collection stays in AV11cacheActivityRoles instead of
      /// being returned.
      /// </summary>
      public void gxep_wfcache( )
      {
         initialize();
         AV12calledFromCache = true;
         AV11cacheActivityRoles = new SdtWFCacheActivityRoles(context)
         ;
         ExecutePrivate();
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

      /// <summary>
      /// Allocates one-element buffers per cursor column and hands them to the DataStoreProvider
      /// grouped by cursor index. Each group must list its buffers in the same order that
      /// getResults writes buf[0], buf[1] and so on.
      /// </summary>
      public override void initialize( )
      {
         AV11cacheActivityRoles = new SdtWFCacheActivityRoles(context);
         AV27Pgmname = "";
         P00RX2_A86WFRolCod = new int[1] ;
         P00RX2_A241WFTaskCod = new short[1] ;
         P00RX2_A243WFPrcId = new int[1] ;
         P00RX3_A439WFPrcActInst = new short[1] ;
         P00RX3_n439WFPrcActInst = new bool[] {false} ;
         P00RX3_A86WFRolCod = new int[1] ;
         P00RX3_A241WFTaskCod = new short[1] ;
         P00RX3_A243WFPrcId = new int[1] ;
         P00RX4_A241WFTaskCod = new short[1] ;
         P00RX4_A243WFPrcId = new int[1] ;
         P00RX4_A86WFRolCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new pwfloadactivityrolescache__default(),
            new Object[][] {
                new Object[] {
               P00RX2_A86WFRolCod, P00RX2_A241WFTaskCod, P00RX2_A243WFPrcId
               }
               , new Object[] {
               P00RX3_A439WFPrcActInst, P00RX3_n439WFPrcActInst, P00RX3_A86WFRolCod, P00RX3_A241WFTaskCod, P00RX3_A243WFPrcId
               }
               , new Object[] {
               P00RX4_A241WFTaskCod, P00RX4_A243WFPrcId, P00RX4_A86WFRolCod
               }
            }
         );
         // The program name is the first message ExecutePrivate writes to the debug log.
         AV27Pgmname = "PWFLoadActivityRolesCache";
         /* GeneXus formulas. */
         AV27Pgmname = "PWFLoadActivityRolesCache";
      }

      private short AV9WFTaskCod ;
      private short AV28GXLvl8 ;
      private short A241WFTaskCod ;
      private short AV29GXLvl34 ;
      private short A439WFPrcActInst ;
      private short AV30GXLvl46 ;
      private int AV8WFPrcId ;
      private int A86WFRolCod ;
      private int A243WFPrcId ;
      private string AV27Pgmname ;
      private bool AV25ignoreCache ;
      private bool AV12calledFromCache ;
      private bool AV10cacheable ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// This flag is true when WFPrcActInst came back null, as happens when the left join finds no
      /// WFProcess row.
      /// </summary>
      private bool n439WFPrcActInst ;
      private IDataStoreProvider pr_default ;
      private int[] P00RX2_A86WFRolCod ;
      private short[] P00RX2_A241WFTaskCod ;
      private int[] P00RX2_A243WFPrcId ;
      private short[] P00RX3_A439WFPrcActInst ;
      private bool[] P00RX3_n439WFPrcActInst ;
      private int[] P00RX3_A86WFRolCod ;
      private short[] P00RX3_A241WFTaskCod ;
      private int[] P00RX3_A243WFPrcId ;
      private short[] P00RX4_A241WFTaskCod ;
      private int[] P00RX4_A243WFPrcId ;
      private int[] P00RX4_A86WFRolCod ;
      private SdtWFCacheActivityRoles aP3_cacheActivityRoles ;
      private SdtWFCacheActivityRoles AV11cacheActivityRoles ;
	}

   /// <summary>
   /// Cursor definitions and row mapping used by the DataStoreProvider in
   /// pwfloadactivityrolescache.
   /// </summary>
   public class pwfloadactivityrolescache__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Rebuilds the static def array on each call and then wraps each entry in a
         // ForEachCursor. The array position is the cursor index that execute and readNext use.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       Object[] prmP00RX2;
       prmP00RX2 = new Object[] {
       };
       Object[] prmP00RX3;
       prmP00RX3 = new Object[] {
       };
       Object[] prmP00RX4;
       // These parameters match :AV8WFPrcId and :AV9WFTaskCod, typed as a 6-digit Int32 and a
       // 4-digit Int16 like the fields they are filled from.
       prmP00RX4 = new Object[] {
       new ParDef("AV8WFPrcId",GXType.Int32,6,0) ,
       new ParDef("AV9WFTaskCod",GXType.Int16,4,0)
       };
       // All three queries sort by process, task and role, so triples are added to the collection
       // in that order. P00RX2 and P00RX3 take no parameters.
       def= new CursorDef[] {
           new CursorDef("P00RX2", "SELECT WFRolCod, WFTaskCod, WFPrcId FROM WFActivityRoles ORDER BY WFPrcId, WFTaskCod, WFRolCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RX2,0,0,true,false )
          ,new CursorDef("P00RX3", "SELECT T2.WFPrcActInst, T1.WFRolCod, T1.WFTaskCod, T1.WFPrcId FROM (WFActivityRoles T1 LEFT JOIN WFProcess T2 ON T2.WFPrcId = T1.WFPrcId) ORDER BY T1.WFPrcId, T1.WFTaskCod, T1.WFRolCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RX3,100,0,true,false )
          ,new CursorDef("P00RX4", "SELECT WFTaskCod, WFPrcId, WFRolCod FROM WFActivityRoles WHERE (WFPrcId = ( :AV8WFPrcId)) AND (WFTaskCod = ( :AV9WFTaskCod)) ORDER BY WFPrcId, WFTaskCod, WFRolCod ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RX4,100,0,true,false )
       };
    }

    /// <summary>
    /// Copies the current row into the buffers of the given cursor. Column numbers are 1-based and
    /// follow the SELECT list, so cursor 2 reads WFTaskCod from column 1 because its query selects
    /// it first.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // wasNull(1) is read right after getShort(1) to record whether WFPrcActInst was null.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((int[]) buf[4])[0] = rslt.getInt(4);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
       }
    }

 }

}
