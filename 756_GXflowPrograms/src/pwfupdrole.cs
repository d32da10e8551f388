/*
 * Updates a workflow role. It first resolves the caller's session handle with pwfcsh and checks
 * the "WFUpdateRole" right with pwfchkusrrights, then reads the WFRoles row for the given code. A
 * changed description is written back, and the WFRoles table is marked updated in the smart cache.
 * A positive parent code moves the role under that parent in WFRH, while zero or a negative code
 * detaches it from every parent. Any step that sets WFError ends the run without CommitDataStores;
 * only a fully successful run commits pr_default. pwfupdrole__default defines and binds the four
 * cursors, and pwfupdrole__gam defines none.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using System.Threading;
using GeneXus.Data;

namespace GXflow.Programs
{
   public class pwfupdrole : GXProcedure
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static string _GXFlowDeclareRI = null ;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )  return GXflowDBSchema + "." ; else  return String.Empty ;
         }

      }

      /// <summary>
      /// This standalone constructor creates and loads its own context, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pwfupdrole( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context. IsMain is false, so connections stay open for the caller.
      /// </summary>
      public pwfupdrole( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// WFError starts at 0 and is copied to the out parameter after the run. A nonzero value
      /// tells which step stopped the update.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           int aP1_WFRolCod ,
                           string aP2_WFRolDsc ,
                           int aP3_WFParRolCod ,
                           out short aP4_WFError )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV13WFRolCod = aP1_WFRolCod;
         this.AV14WFRolDsc = aP2_WFRolDsc;
         this.AV18WFParRolCod = aP3_WFParRolCod;
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP4_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Same as execute, but returns the error code instead of using an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               int aP1_WFRolCod ,
                               string aP2_WFRolDsc ,
                               int aP3_WFParRolCod )
      {
         execute(aP0_WFUsrSH, aP1_WFRolCod, aP2_WFRolDsc, aP3_WFParRolCod, out aP4_WFError);
         return AV9WFError ;
      }

      /// <summary>
      /// Copies the inputs to a new instance with its own context and queues that instance on the
      /// thread pool. It returns before the queued run ends, and aP4_WFError takes this instance's
      /// field rather than the queued run's outcome.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFRolCod ,
                                 string aP2_WFRolDsc ,
                                 int aP3_WFParRolCod ,
                                 out short aP4_WFError )
      {
         pwfupdrole objpwfupdrole;
         objpwfupdrole = new pwfupdrole();
         objpwfupdrole.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfupdrole.AV13WFRolCod = aP1_WFRolCod;
         objpwfupdrole.AV14WFRolDsc = aP2_WFRolDsc;
         objpwfupdrole.AV18WFParRolCod = aP3_WFParRolCod;
         objpwfupdrole.AV9WFError = 0 ;
         objpwfupdrole.context.SetSubmitInitialConfig(context);
         objpwfupdrole.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpwfupdrole);
         aP4_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Background entry point: it logs the exception to the event log and rethrows it, so the
      /// failure still surfaces on the worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfupdrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Converts the session handle into a user code. A positive error ends the run before any
         // data is read.
         new pwfcsh(context ).execute(  AV11WFUsrSH, out  AV10WFUsrCod, out  AV9WFError) ;
         if ( AV9WFError > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Rights check for the "WFUpdateRole" action. A positive error stops the run before any
         // write.
         new pwfchkusrrights(context ).execute(  AV8UsrCod,  "WFUpdateRole", out  AV12rights, out  AV9WFError) ;
         if ( AV9WFError > 0 )
         {
            cleanup();
            if (true) return;
         }
         // AV21GXLvl11 records whether the role row was found, so the error branch after the loop
         // can run.
         AV21GXLvl11 = 0 ;
         /* Using cursor P00C32 */
         pr_default.execute(0, new Object[] {AV13WFRolCod});
         // P00C32 filters on the role code, and the break at the end of the body means at most one
         // row is processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P00C32_A86WFRolCod[0];
            A244WFRolDsc = P00C32_A244WFRolDsc[0];
            AV21GXLvl11 = 1 ;
            // The UPDATE and the cache invalidation run only when the stored description differs,
            // so an unchanged description writes nothing.
            if ( StringUtil.StrCmp(A244WFRolDsc, AV14WFRolDsc) != 0 )
            {
               /* Execute user subroutine: S111 */
               S111 ();
               // Subroutines report failure through returnInSub. Cursor 0 must be closed here
               // because the normal close after the loop is skipped.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
            }
            // A parent code of 5 moves the role under role 5 through S121; a parent code of 0 runs
            // S131 and leaves the role with no parent.
            if ( AV18WFParRolCod > 0 )
            {
               /* Execute user subroutine: S121 */
               S121 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               /* Execute user subroutine: S131 */
               S131 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  if (true) return;
               }
            }
            if (true) break;
         }
         pr_default.close(0);
         if ( AV21GXLvl11 == 0 )
         {
            // No role with the given code gives error 109, and nothing is committed.
            AV9WFError = 109 ;
            cleanup();
            if (true) return;
         }
         // Reached only after every step succeeded. It commits the description update and the
         // hierarchy changes made through pr_default's store.
         context.CommitDataStores("pwfupdrole",pr_default);
         cleanup();
      }

      /// <summary>
      /// Runs the UPDATE with the new description and the role code as its two parameters. It then
      /// marks WFRoles as changed in the smart cache, which matters because the WFRoles select is
      /// defined with HARDLY_EVER caching.
      /// </summary>
      protected void S111( )
      {
         /* 'UPD' Routine */
         returnInSub = false;
         /* Using cursor P00C33 */
         pr_default.execute(1, new Object[] {AV14WFRolDsc, AV13WFRolCod});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
      }

      /// <summary>
      /// Walks the WFRH rows where this role is the child. AV23GXLvl44 notes whether any existed,
      /// so a role without a parent still gets the link added after the loop.
      /// </summary>
      protected void S121( )
      {
         /* 'DOTHESON' Routine */
         returnInSub = false;
         AV23GXLvl44 = 0 ;
         /* Using cursor P00C34 */
         pr_default.execute(2, new Object[] {AV13WFRolCod});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A691WFChiRolCod = P00C34_A691WFChiRolCod[0];
            A692WFParRolCod = P00C34_A692WFParRolCod[0];
            AV23GXLvl44 = 1 ;
            // A row that already names the requested parent ends the scan, because the link is
            // already in place.
            if ( A692WFParRolCod == AV18WFParRolCod )
            {
               if (true) break;
            }
            // For a row with another parent, the old link is removed and then the new one is
            // added. For example, child 5 under 3 with a new parent 8 removes 3→5 and adds 8→5.
            // The error check stops at the first failure and closes cursor 2.
            new pwfdtrolremchild(context ).execute(  A692WFParRolCod,  AV13WFRolCod, out  AV9WFError) ;
            if ( AV9WFError > 0 )
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            new pwfdtroladdchild(context ).execute(  AV18WFParRolCod,  AV13WFRolCod, out  AV9WFError) ;
            if ( AV9WFError > 0 )
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         if ( AV23GXLvl44 == 0 )
         {
            // No existing parent row, so the child is only added under the requested parent.
            new pwfdtroladdchild(context ).execute(  AV18WFParRolCod,  AV13WFRolCod, out  AV9WFError) ;
            if ( AV9WFError > 0 )
            {
               returnInSub = true;
               if (true) return;
            }
         }
      }

      /// <summary>
      /// Removes every parent link in which this role is the child by calling pwfdtrolremchild for
      /// each WFRH row. The first error closes cursor 3 and sets returnInSub.
      /// </summary>
      protected void S131( )
      {
         /* 'REMOVEJUSTTHECHILD' Routine */
         returnInSub = false;
         /* Using cursor P00C35 */
         pr_default.execute(3, new Object[] {AV13WFRolCod});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A691WFChiRolCod = P00C35_A691WFChiRolCod[0];
            A692WFParRolCod = P00C35_A692WFParRolCod[0];
            new pwfdtrolremchild(context ).execute(  A692WFParRolCod,  AV13WFRolCod, out  AV9WFError) ;
            if ( AV9WFError > 0 )
            {
               pr_default.close(3);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      public override void cleanup( )
      {
         // Connections are closed only for a standalone instance; a nested one leaves them to its
         // caller.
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
      /// Fetch buffers must be allocated before the providers that write into them. The empty
      /// Object[] at position 1 belongs to the UPDATE cursor, which returns no columns.
      /// </summary>
      public override void initialize( )
      {
         AV10WFUsrCod = "";
         AV8UsrCod = "";
         AV12rights = "";
         scmdbuf = "";
         P00C32_A86WFRolCod = new int[1] ;
         P00C32_A244WFRolDsc = new string[] {""} ;
         A244WFRolDsc = "";
         P00C34_A691WFChiRolCod = new int[1] ;
         P00C34_A692WFParRolCod = new int[1] ;
         P00C35_A691WFChiRolCod = new int[1] ;
         P00C35_A692WFParRolCod = new int[1] ;
         // The GAM provider is built with no cursors.
         pr_gam = new DataStoreProvider(context, new pwfupdrole__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfupdrole__default(),
            new Object[][] {
                new Object[] {
               P00C32_A86WFRolCod, P00C32_A244WFRolDsc
               }
               , new Object[] {
               }
               , new Object[] {
               P00C34_A691WFChiRolCod, P00C34_A692WFParRolCod
               }
               , new Object[] {
               P00C35_A691WFChiRolCod, P00C35_A692WFParRolCod
               }
            }
         );
         this.context.Gx_err = 0 ;
      }

      private IDataStoreProvider pr_gam;
      private IDataStoreProvider pr_default;
      private short AV9WFError ;
      private short AV21GXLvl11 ;
      private short AV23GXLvl44 ;
      private int AV13WFRolCod ;
      private int AV18WFParRolCod ;
      private int A86WFRolCod ;
      private int A691WFChiRolCod ;
      private int A692WFParRolCod ;
      private string AV12rights ;
      private string scmdbuf ;
      private bool returnInSub ;
      private string AV11WFUsrSH ;
      private string AV14WFRolDsc ;
      private String AV10WFUsrCod ;
      private String AV8UsrCod ;
      private String A244WFRolDsc ;
      private int[] P00C32_A86WFRolCod ;
      private String[] P00C32_A244WFRolDsc ;
      private int[] P00C34_A691WFChiRolCod ;
      private int[] P00C34_A692WFParRolCod ;
      private int[] P00C35_A691WFChiRolCod ;
      private int[] P00C35_A692WFParRolCod ;
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
      private short aP4_WFError ;
   }

   /// <summary>
   /// Helper for the GAM store that defines no cursors, so it has nothing to fetch or bind.
   /// </summary>
   public class pwfupdrole__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public string getDataStoreName( )
      {
         return "GAM";
      }

      private static CursorDef[] def;

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore = null ;

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema = null ;

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static string _GXFlowDeclareRI = null ;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )  return GXflowDBSchema + "." ; else  return String.Empty ;
         }

      }
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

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

   }

   /// <summary>
   /// Supplies the cursors for pwfupdrole on the configured GXflow store, in the index order used
   /// by executePrivate, S111, S121 and S131.
   /// </summary>
   public class pwfupdrole__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDataStore = null ;

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXflowDBSchema = null ;

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null ) {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static string _GXFlowDeclareRI = null ;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )  return GXflowDBSchema + "." ; else  return String.Empty ;
         }

      }
      /// <summary>
      /// The order must match the cursor numbers used in the calls: 0 reads the role, 1 is the
      /// UPDATE, and 2 and 3 read WFRH.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// P00C34 and P00C35 hold the same SQL under separate indexes, so S121 and S131 each own a
      /// cursor. Built once into the static def.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
                new CursorDef("P00C32", "SELECT WFRolCod, WFRolDsc FROM "+"WFRoles WHERE WFRolCod = ? ORDER BY WFRolCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV13WFRolCod",GXType.Int32,6,0)},new short[] {1}, GxCacheFrequency.HARDLY_EVER ,true, true)
               ,new CursorDef("P00C33", "UPDATE "+"WFRoles SET WFRolDsc=?  WHERE WFRolCod = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("WFRolDsc",GXType.VarChar,100,0) ,new ParDef("AV13WFRolCod",GXType.Int32,6,0)})
               ,new CursorDef("P00C34", "SELECT WFChiRolCod, WFParRolCod FROM "+"WFRH WHERE WFChiRolCod = ? ORDER BY WFChiRolCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV13WFRolCod",GXType.Int32,6,0)},new short[] {100}, GxCacheFrequency.HARDLY_EVER ,true, false)
               ,new CursorDef("P00C35", "SELECT WFChiRolCod, WFParRolCod FROM "+"WFRH WHERE WFChiRolCod = ? ORDER BY WFChiRolCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV13WFRolCod",GXType.Int32,6,0)},new short[] {100}, GxCacheFrequency.HARDLY_EVER ,true, false)
            };
         }
      }

      /// <summary>
      /// There is no case 1 because the UPDATE cursor returns no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
         }
      }

      /// <summary>
      /// Parameters are bound by position. For cursor 1 the description comes first and the role
      /// code second, matching the Object[] built in S111 and the SET/WHERE order of the SQL.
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
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

   }

}
