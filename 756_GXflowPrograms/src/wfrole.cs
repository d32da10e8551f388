/*
 * Adds a parent–child link between two workflow roles, and separately gathers the restriction
 * codes and values of a process instance into a collection. Each procedure class pairs with a
 * helper class that holds its SQL cursors, binds their parameters and copies fetched columns into
 * shared one-element arrays, which the procedure reads after every fetch. A procedure needs
 * initialize before executePrivate, because initialize creates the cursor provider. It can run
 * inline through execute or executeUdp, or on a thread-pool worker through executeSubmit. The data
 * store name and schema come from configuration, read once per class and cached in static fields.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web.UI;
using System.Data.Common;
namespace GXflow.Programs {
   /// <summary>
   /// Checks that both role codes exist in WFRoles, then inserts into WFRH1 and WFRH and commits
   /// through pwfcommit. A missing role skips the inserts and the commit.
   /// </summary>
   public class pwfdtroladdchild : GXProcedure
   {
      /// <summary>
      /// Result code returned to the caller: 0 when the inserts and commit ran, 109 when either the
      /// parent or the child role was not found.
      /// </summary>
      private short AV10WFError ;
      /// <summary>
      /// Set to 1 once the parent-role cursor returns a row. It stays 0 when no row exists, which
      /// executePrivate reads as "parent missing".
      /// </summary>
      private short AV14GXLvl3 ;
      /// <summary>
      /// Same existence flag as AV14GXLvl3, but for the child-role lookup.
      /// </summary>
      private short AV15GXLvl11 ;
      private int AV11WFRolCod ;
      private int AV9child ;
      private int A86WFRolCod ;
      private int GX_INS140 ;
      private int A692WFParRolCod ;
      private int GX_INS141 ;
      private int A691WFChiRolCod ;
      private string scmdbuf ;
      /// <summary>
      /// Read lazily from configuration key GXflowDataStore and cached in a static field, so every
      /// instance of this class shares the first value read. Falls back to "Default" when the key
      /// is absent.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Cached like GXflowDataStore. An absent key yields an empty string, which
      /// GXflowDBSchemaPrefix treats as "no schema".
      /// </summary>
      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Gives the schema name with a trailing dot, so schema "wf" gives "wf.", and an empty schema
      /// gives an empty prefix.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Static caches behind the configuration properties. They are per class, so the helper class
      /// below keeps its own separate copies.
      /// </summary>
      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private string Gx_emsg ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot fetch buffers. initialize registers them with the cursor provider, and
      /// getResults writes the current row's WFRolCod into element 0.
      /// </summary>
      private int[] P004Z2_A86WFRolCod ;
      private int[] P004Z3_A86WFRolCod ;
      private short aP2_WFError ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;

      /// <summary>
      /// Standalone entry: creates and owns a new context, loads data stores and sets IsMain, so
      /// cleanup closes the connections afterwards.
      /// </summary>
      public pwfdtroladdchild( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public pwfdtroladdchild( IGxContext context )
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
      /// Synchronous call: stores the two role codes, resets the result, builds the cursors and
      /// runs the work before copying the result to the out parameter.
      /// </summary>
      public void execute( int aP0_WFRolCod ,
                           int aP1_child ,
                           out short aP2_WFError )
      {
         this.AV11WFRolCod = aP0_WFRolCod;
         this.AV9child = aP1_child;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Routes execute's out value into the aP2_WFError field and returns the same code as a plain
      /// result.
      /// </summary>
      public short executeUdp( int aP0_WFRolCod ,
                               int aP1_child )
      {
         execute(aP0_WFRolCod, aP1_child, out aP2_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Builds a separate instance with its own context that inherits this context's submit
      /// configuration, then queues its work on the thread pool.
      /// </summary>
      public void executeSubmit( int aP0_WFRolCod ,
                                 int aP1_child ,
                                 out short aP2_WFError )
      {
         pwfdtroladdchild objpwfdtroladdchild;
         objpwfdtroladdchild = new pwfdtroladdchild();
         objpwfdtroladdchild.AV11WFRolCod = aP0_WFRolCod;
         objpwfdtroladdchild.AV9child = aP1_child;
         objpwfdtroladdchild.AV10WFError = 0 ;
         objpwfdtroladdchild.context.SetSubmitInitialConfig(context);
         objpwfdtroladdchild.initialize();
         // PropagateCulture wraps the callback before it is queued. The new instance is passed as
         // state, and executePrivateCatch runs against it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfdtroladdchild);
         // Copies this instance's AV10WFError, not the queued instance's. The method does not wait
         // for the queued work.
         aP2_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Runs on the worker thread: logs any exception under the "SaltoStable" source before
      /// rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfdtroladdchild)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Uses cursor 0 to check the parent role, cursor 1 to check the child role, then cursors 2
      /// and 3 to insert. Every path ends in cleanup.
      /// </summary>
      private void executePrivate( )
      {
         AV10WFError = 0 ;
         AV14GXLvl3 = 0 ;
         /* Using cursor P004Z2 */
         pr_default.execute(0, new Object[] {AV11WFRolCod});
         // Used only as an existence test: it takes the first row whose status is not 101, sets
         // the flag and breaks, so at most one row is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P004Z2_A86WFRolCod[0] ;
            AV14GXLvl3 = 1 ;
            break;
         }
         pr_default.close(0);
         // A missing parent sets 109 and ends the run without querying the child.
         if ( AV14GXLvl3 == 0 )
         {
            AV10WFError = 109 ;
            cleanup();
         }
         else
         {
            AV15GXLvl11 = 0 ;
            /* Using cursor P004Z3 */
            pr_default.execute(1, new Object[] {AV9child});
            // Reuses A86WFRolCod as its target, overwriting the parent value read earlier. Only
            // the flag matters here.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A86WFRolCod = P004Z3_A86WFRolCod[0] ;
               AV15GXLvl11 = 1 ;
               break;
            }
            pr_default.close(1);
            // A missing child also sets 109, so the caller cannot tell from the code which role
            // was missing.
            if ( AV15GXLvl11 == 0 )
            {
               AV10WFError = 109 ;
               cleanup();
            }
            else
            {
               /*
                  INSERT RECORD ON TABLE WFRH1

               */
               A692WFParRolCod = AV11WFRolCod;
               // Writes the parent code alone into WFRH1 before the WFRH link row. The cursor is
               // closed before its status is read below.
               pr_default.execute(2, new Object[] {A692WFParRolCod});
               pr_default.close(2);
               // Marks WFRH1 as changed in the data store's smart cache, so cached reads of that
               // table are not served stale.
               dsDefault.SmartCacheProvider.SetUpdated("WFRH1") ;
               // Status 1 from the insert sets Gx_err and the GXM_noupdate message. The method
               // does not branch on them, so the second insert and the commit still run.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
               /* End Insert */
               /*
                  INSERT RECORD ON TABLE WFRH

               */
               A692WFParRolCod = AV11WFRolCod;
               A691WFChiRolCod = AV9child;
               // Inserts the parent–child pair from AV11WFRolCod and AV9child. WFRH is then marked
               // updated in the cache, as WFRH1 was.
               pr_default.execute(3, new Object[] {A692WFParRolCod, A691WFChiRolCod});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("WFRH") ;
               if ( (pr_default.getStatus(3) == 1) )
               {
                  context.Gx_err = 1 ;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0 ;
                  Gx_emsg = "" ;
               }
               /* End Insert */
               new pwfcommit(context ).execute(  AV10WFError) ;
               // Follows the pwfcommit call, so both inserts are committed before cursors and, for
               // a standalone run, connections are closed.
               cleanup();
            }
         }
      }

      /// <summary>
      /// CloseOpenCursors has an empty body here. Connections close only when this instance owns
      /// its context (IsMain), and exitApplication runs in every case.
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
      /// Must run before executePrivate. It allocates the fetch buffers, builds pr_default and
      /// clears Gx_err.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P004Z2_A86WFRolCod = new int[1] ;
         P004Z3_A86WFRolCod = new int[1] ;
         Gx_emsg = "" ;
         // The outer array follows cursor order 0 to 3. Each inner array lists the buffers that
         // getResults fills for that cursor. The two insert cursors return nothing and get empty
         // lists.
         pr_default = new DataStoreProvider(context, new pwfdtroladdchild__default(),
            new Object[][] {
                new Object[] {
               P004Z2_A86WFRolCod
               }
               , new Object[] {
               P004Z3_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

   }

   /// <summary>
   /// Supplies the four cursor definitions and the parameter and result mapping for
   /// pwfdtroladdchild, in the same order as the execute indices used there.
   /// </summary>
   public class pwfdtroladdchild__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Cursors run against the data store named by configuration, "Default" when unset.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Index positions match pr_default.execute calls: 0 and 1 are the two WFRoles lookups, and 2
      /// and 3 are the WFRH1 and WFRH inserts.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    private static string _GXflowDataStore=null;
    private static string _GXflowDBSchema=null;
    private static string _GXFlowDeclareRI=null;
    /// <summary>
    /// def is static and built only while null, so the definitions are created once and shared by
    /// all instances.
    /// </summary>
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP004Z2;
         prmP004Z2 = new Object[] {
         new Object[] {"AV11WFRolCod",GXType.Int32,6,0}
         };
         Object[] prmP004Z3;
         prmP004Z3 = new Object[] {
         new Object[] {"AV9child",GXType.Int32,6,0}
         };
         Object[] prmP004Z4;
         prmP004Z4 = new Object[] {
         new Object[] {"WFParRolCod",GXType.Int32,6,0}
         };
         Object[] prmP004Z5;
         prmP004Z5 = new Object[] {
         new Object[] {"WFParRolCod",GXType.Int32,6,0} ,
         new Object[] {"WFChiRolCod",GXType.Int32,6,0}
         };
         // Both selects take one 6-digit Int32 key and use HARDLY_EVER cache frequency. The
         // inserts take the parent code, or the parent and child codes, in that order.
         def = new CursorDef[] {
             new CursorDef("P004Z2", "SELECT WFRolCod FROM WFRoles WHERE WFRolCod = ? ORDER BY WFRolCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Z2,1, GxCacheFrequency.HARDLY_EVER ,false, true )
            ,new CursorDef("P004Z3", "SELECT WFRolCod FROM WFRoles WHERE WFRolCod = ? ORDER BY WFRolCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004Z3,1, GxCacheFrequency.HARDLY_EVER ,false, true )
            ,new CursorDef("P004Z4", "INSERT INTO WFRH1(WFParRolCod) VALUES(?)", GxErrorMask.GX_NOMASK,prmP004Z4)
            ,new CursorDef("P004Z5", "INSERT INTO WFRH(WFParRolCod,WFChiRolCod) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP004Z5)
         };
      }
   }

   /// <summary>
   /// Both select cursors return one int column, copied into element 0 of the buffer registered for
   /// that cursor. The insert cursors have no case here.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               break;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1) ;
               break;
      }
   }

   /// <summary>
   /// Binds parms positionally: one int for cursors 0 to 2, and parent then child for cursor 3,
   /// matching the INSERT column order.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (int)parms[0]);
               break;
            case 1 :
               stmt.SetParameter(1, (int)parms[0]);
               break;
            case 2 :
               stmt.SetParameter(1, (int)parms[0]);
               break;
            case 3 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               break;
      }
   }

   }

   /// <summary>
   /// Returns, for one process instance, every restriction code except the one passed in, each with
   /// its list of trimmed values.
   /// </summary>
   public class pwfgetprocessinstanceousnodet : GXProcedure
   {
      private long AV10WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string scmdbuf ;
      /// <summary>
      /// Records whether the inner loop already advanced the cursor. The outer loop reads the next
      /// row itself only when this is false, so no row is skipped or read twice.
      /// </summary>
      private bool BRKOB2 ;
      private String AV12WFRstCod ;
      private String A442WFRstCod ;
      private String A443WFRstValue ;
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      private static string _GXflowDataStore=null;
      private static string _GXflowDBSchema=null;
      private static string _GXFlowDeclareRI=null;
      private IDataStoreProvider pr_default ;
      private String[] P00OB2_A442WFRstCod ;
      private long[] P00OB2_A242WFInsPrcId ;
      private String[] P00OB2_A443WFRstValue ;
      /// <summary>
      /// Target of executeUdp's out argument. Callers see the result through AV9OUs.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRestriction> aP2_OUs ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Result collection, created fresh in execute and executeSubmit before initialize, so each
      /// call starts empty.
      /// </summary>
      private GXBaseCollection<SdtWFSDTRestriction> AV9OUs ;
      private SdtWFSDTRestriction AV8OU ;

      public pwfgetprocessinstanceousnodet( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfgetprocessinstanceousnodet( IGxContext context )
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
      /// Stores the instance id and the code to exclude, creates an empty result collection, then
      /// builds the cursor and runs the query before handing back the collection.
      /// </summary>
      public void execute( long aP0_WFInsPrcId ,
                           String aP1_WFRstCod ,
                           out GXBaseCollection<SdtWFSDTRestriction> aP2_OUs )
      {
         this.AV10WFInsPrcId = aP0_WFInsPrcId;
         this.AV12WFRstCod = aP1_WFRstCod;
         this.AV9OUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "kbaux") ;
         initialize();
         executePrivate();
         aP2_OUs=this.AV9OUs;
      }

      public GXBaseCollection<SdtWFSDTRestriction> executeUdp( long aP0_WFInsPrcId ,
                                                               String aP1_WFRstCod )
      {
         execute(aP0_WFInsPrcId, aP1_WFRstCod, out aP2_OUs);
         return AV9OUs ;
      }

      /// <summary>
      /// Like the synchronous path but on a thread-pool worker. The out value is this instance's
      /// AV9OUs, not the collection the queued instance fills.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId ,
                                 String aP1_WFRstCod ,
                                 out GXBaseCollection<SdtWFSDTRestriction> aP2_OUs )
      {
         pwfgetprocessinstanceousnodet objpwfgetprocessinstanceousnodet;
         objpwfgetprocessinstanceousnodet = new pwfgetprocessinstanceousnodet();
         objpwfgetprocessinstanceousnodet.AV10WFInsPrcId = aP0_WFInsPrcId;
         objpwfgetprocessinstanceousnodet.AV12WFRstCod = aP1_WFRstCod;
         objpwfgetprocessinstanceousnodet.AV9OUs = new GXBaseCollection<SdtWFSDTRestriction>( context, "WFSDTRestriction", "kbaux") ;
         objpwfgetprocessinstanceousnodet.context.SetSubmitInitialConfig(context);
         objpwfgetprocessinstanceousnodet.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfgetprocessinstanceousnodet);
         aP2_OUs=this.AV9OUs;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetprocessinstanceousnodet)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e;
         }
      }

      /// <summary>
      /// Groups rows by code: rows come ordered by instance id, code and value, and consecutive
      /// rows with the same id and code become one SdtWFSDTRestriction.
      /// </summary>
      private void executePrivate( )
      {
         /* Using cursor P00OB2 */
         pr_default.execute(0, new Object[] {AV10WFInsPrcId, AV12WFRstCod});
         // Outer loop, one pass per distinct code. It ends when the cursor status is 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            BRKOB2 = false ;
            A442WFRstCod = P00OB2_A442WFRstCod[0] ;
            A242WFInsPrcId = P00OB2_A242WFInsPrcId[0] ;
            A443WFRstValue = P00OB2_A443WFRstValue[0] ;
            // A new object per group, so entries already added to AV9OUs are not changed by later
            // groups.
            AV8OU = new SdtWFSDTRestriction(context);
            AV8OU.gxTpr_Code = StringUtil.Trim( A442WFRstCod);
            // Collects values while the id and code stay equal to the group's first row. Rows
            // (5,"A","x"), (5,"A","y"), (5,"B","z") with excluded code "C" give A with [x,y] and B
            // with [z]. Excluding "A" gives only B.
            while ( (pr_default.getStatus(0) != 101) && ( P00OB2_A242WFInsPrcId[0] == A242WFInsPrcId ) && ( StringUtil.StrCmp(P00OB2_A442WFRstCod[0], A442WFRstCod) == 0 ) )
            {
               BRKOB2 = false ;
               A443WFRstValue = P00OB2_A443WFRstValue[0] ;
               // Values are trimmed before they are added, and they keep the query's ascending
               // WFRstValue order.
               AV8OU.gxTpr_Values.Add(StringUtil.Trim( A443WFRstValue), 0);
               BRKOB2 = true ;
               pr_default.readNext(0);
            }
            // Added once the inner loop moves to a different code or runs out of rows, so each
            // group appears once.
            AV9OUs.Add(AV8OU, 0);
            if ( ! BRKOB2 )
            {
               BRKOB2 = true ;
               pr_default.readNext(0);
            }
         }
         pr_default.close(0);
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

      /// <summary>
      /// Must precede executePrivate. It seeds the three fetch buffers and builds pr_default with a
      /// single cursor.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         // The buffer order here (code, instance id, value) matches the column order getResults
         // fills for cursor 0.
         P00OB2_A442WFRstCod = new String[] {""} ;
         P00OB2_A242WFInsPrcId = new long[1] ;
         P00OB2_A443WFRstValue = new String[] {""} ;
         A442WFRstCod = "" ;
         A443WFRstValue = "" ;
         AV8OU = new SdtWFSDTRestriction(context);
         pr_default = new DataStoreProvider(context, new pwfgetprocessinstanceousnodet__default(),
            new Object[][] {
                new Object[] {
               P00OB2_A442WFRstCod, P00OB2_A242WFInsPrcId, P00OB2_A443WFRstValue
               }
            }
         );
         context.Gx_err = 0 ;
      }

   }

   /// <summary>
   /// Holds the single grouped-restriction query for pwfgetprocessinstanceousnodet and its
   /// parameter and result mapping.
   /// </summary>
   public class pwfgetprocessinstanceousnodet__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Only one cursor exists, so pr_default index 0 is this ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static string _GXflowDataStore=null;
    private static string _GXflowDBSchema=null;
    private static string _GXFlowDeclareRI=null;
    /// <summary>
    /// Built once into the static def. It binds a 10-digit Int64 instance id and a VarChar(50) code
    /// to exclude.
    /// </summary>
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00OB2;
         prmP00OB2 = new Object[] {
         new Object[] {"AV10WFInsPrcId",GXType.Int64,10,0} ,
         new Object[] {"AV12WFRstCod",GXType.VarChar,50,0}
         };
         // The ORDER BY on instance id then code is what lets executePrivate group by comparing
         // each row with the previous one. Fetch size 100 and cache OFF are passed as given.
         def = new CursorDef[] {
             new CursorDef("P00OB2", "SELECT WFRstCod, WFInsPrcId, WFRstValue FROM WFPrcIns WHERE (WFInsPrcId = ?) AND (WFRstCod <> ?) ORDER BY WFInsPrcId, WFRstCod, WFRstValue  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OB2,100, GxCacheFrequency.OFF ,true,false )
         };
      }
   }

   /// <summary>
   /// Copies columns 1 to 3 (code, id, value) into element 0 of the three buffers registered in
   /// initialize.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
               ((long[]) buf[1])[0] = rslt.getLong(2) ;
               ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
               break;
      }
   }

   /// <summary>
   /// Binds the instance id as long to the first placeholder and the excluded code as string to the
   /// second, matching the WHERE clause order.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (String)parms[1]);
               break;
      }
   }

   }

}
