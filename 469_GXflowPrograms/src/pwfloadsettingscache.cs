/*
 * Five GXflow procedures read workflow preferences and licensing state from the GXflow data store,
 * and two of them have a helper class that defines their SQL cursors. One copies every WFPref row
 * into a caller-supplied cache, keyed by the row's id. Its expiry comes from preference 1 and
 * defaults to 30. Another decides whether an administrator exists by checking for the
 * WFADMINISTRATOR user, a licensed product 122, or a nominated user who holds role 9999, while the
 * remaining three return numbered settings read through pwfgetsetting and pwfgetsettingnumeric.
 * Every procedure runs in the same order: a constructor binds or creates a context, execute stores
 * inputs or clears outputs, then calls initialize and ExecutePrivate, and ExecutePrivate ends in
 * cleanup, which closes connections only when the procedure created its own context.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   /// <summary>
   /// Fills a CacheAPI with WFPref values so later lookups can be served from the cache; the same
   /// cache reference is passed by ref and handed back after loading.
   /// </summary>
   public class pwfloadsettingscache : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections this run opened.
      /// </summary>
      public pwfloadsettingscache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for calls from another procedure: it reuses the caller's context and
      /// connections, so IsMain is false and cleanup leaves them open for the caller.
      /// </summary>
      public pwfloadsettingscache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Key and cache are copied into fields before initialize because ExecutePrivate reads only
      /// the fields; the cache reference is written back to the ref parameter afterwards.
      /// </summary>
      public void execute( string aP0_key ,
                           ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         this.AV15key = aP0_key;
         this.AV8cache = aP1_cache;
         initialize();
         ExecutePrivate();
         aP1_cache=this.AV8cache;
      }

      /// <summary>
      /// Function-style form of execute that returns the cache field after loading.
      /// </summary>
      public GeneXus.Utils.CacheAPI executeUdp( string aP0_key )
      {
         execute(aP0_key, ref aP1_cache);
         return AV8cache ;
      }

      /// <summary>
      /// Same parameter handling as execute, but the body runs through the base class's SubmitImpl
      /// instead of direct calls to initialize and ExecutePrivate.
      /// </summary>
      public void executeSubmit( string aP0_key ,
                                 ref GeneXus.Utils.CacheAPI aP1_cache )
      {
         this.AV15key = aP0_key;
         this.AV8cache = aP1_cache;
         SubmitImpl();
         aP1_cache=this.AV8cache;
      }

      /// <summary>
      /// The expiry is resolved first and settings are loaded afterwards; the order matters because
      /// every Set call in the load loop uses the resolved timeout.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Key of the timeout entry: Str(1, 10, 0) pads the number 1 to width 10 and Trim strips
         // the padding, giving "1", the same key the load loop writes for preference id 1.
         AV17cacheTimeoutStr = AV8cache.Get( StringUtil.Trim( StringUtil.Str( 1, 10, 0)) );
         // An empty or blank entry leaves AV16cacheTimeout unchanged, so on a fresh instance it
         // stays 0 and the database lookup below runs.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17cacheTimeoutStr)) )
         {
            // Val parses with "." as the decimal separator, and the cast to long drops any
            // fraction, so "45.9" becomes 45.
            AV16cacheTimeout = (long)(NumberUtil.Val( AV17cacheTimeoutStr, ".")) ;
         }
         // Zero means no usable timeout came from the cache, so preference 1 is read from the
         // WFPref table instead.
         if ( AV16cacheTimeout == 0 )
         {
            // Found flag for the lookup: it stays 0 unless cursor 0 returns a row.
            AV18GXLvl12 = 0;
            /* Using cursor P00PA2 */
            pr_default.execute(0);
            // Status 101 marks the end of the result set; cursor 0 is filtered to WFPrefId = 1,
            // and the loop breaks after its first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A85WFPrefId = P00PA2_A85WFPrefId[0];
               A83WFPrefValue = P00PA2_A83WFPrefValue[0];
               AV18GXLvl12 = 1;
               // The row's value becomes the timeout, so a stored "120" yields 120.
               AV16cacheTimeout = (long)(NumberUtil.Val( A83WFPrefValue, ".")) ;
               /* Exiting cursor Loop */
               if (true) break;
            }
            pr_default.close(0);
            // No row exists for preference 1, so 30 becomes the expiry passed to Set.
            if ( AV18GXLvl12 == 0 )
            {
               AV16cacheTimeout = 30;
            }
         }
         // The whole table is reloaded only when the caller's key is missing; if the key is
         // present nothing is read, and one missing key refreshes every preference.
         if ( ! AV8cache.Contains(AV15key) )
         {
            /* Using cursor P00PA3 */
            pr_default.execute(1);
            // Walks every WFPref row in id order, calling readNext after each row until status
            // 101.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A83WFPrefValue = P00PA3_A83WFPrefValue[0];
               A85WFPrefId = P00PA3_A85WFPrefId[0];
               // Each preference is stored under its id as a trimmed decimal string with its
               // trimmed value, so id 1099 becomes key "1099"; the long timeout is narrowed to int
               // for Set.
               AV8cache.Set( StringUtil.Trim( StringUtil.Str( (decimal)(A85WFPrefId), 10, 0)) , StringUtil.Trim( A83WFPrefValue), (int)(AV16cacheTimeout));
               pr_default.readNext(1);
            }
            pr_default.close(1);
         }
         // Closes cursors, closes connections if standalone, then exits.
         cleanup();
      }

      /// <summary>
      /// Shared teardown: cursors are always closed, but connections only when this procedure
      /// created the context, so a caller's context stays usable.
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
      /// Allocates the one-element buffers each cursor fills per row and registers them with the
      /// provider; each inner array must list buffers in the column order getResults writes for
      /// that cursor.
      /// </summary>
      public override void initialize( )
      {
         AV17cacheTimeoutStr = "";
         P00PA2_A85WFPrefId = new short[1] ;
         P00PA2_A83WFPrefValue = new string[] {""} ;
         A83WFPrefValue = "";
         P00PA3_A83WFPrefValue = new string[] {""} ;
         P00PA3_A85WFPrefId = new short[1] ;
         // Cursor 0 buffers are id then value and cursor 1 buffers are value then id, matching the
         // SELECT column order in the helper.
         pr_default = new DataStoreProvider(context, new pwfloadsettingscache__default(),
            new Object[][] {
                new Object[] {
               P00PA2_A85WFPrefId, P00PA2_A83WFPrefValue
               }
               , new Object[] {
               P00PA3_A83WFPrefValue, P00PA3_A85WFPrefId
               }
            }
         );
      }

      /// <summary>
      /// Data store name from the GXflowDataStore configuration key, read once into a static field;
      /// "Default" is used when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name from configuration, empty when not configured, and cached in a static field
      /// after the first read.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Value of the GXflowDeclareRI setting, empty when unset, read lazily like the other
      /// configuration properties.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema qualifier for table names: schema "wf" gives "wf.", so a query targets wf.[WFPref];
      /// an empty schema adds nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; return string.Empty ;
         }
      }
      /// <summary>
      /// Set to 1 when cursor 0 returned a row; 0 selects the default timeout.
      /// </summary>
      private short AV18GXLvl12 ;
      private short A85WFPrefId ;
      /// <summary>
      /// Expiry used by every Set call, resolved from cache entry "1", from the WFPref table, or
      /// from the default.
      /// </summary>
      private long AV16cacheTimeout ;
      private string AV15key ;
      private string AV17cacheTimeoutStr ;
      private string A83WFPrefValue ;
      /// <summary>
      /// These static fields are shared by every instance of this class, so each configuration key
      /// is looked up at most once per class.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// The caller's cache, filled in place and returned through the ref parameter.
      /// </summary>
      private GeneXus.Utils.CacheAPI AV8cache ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Utils.CacheAPI aP1_cache ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers written by getResults; index 0 holds the current row's value for each column.
      /// </summary>
      private short[] P00PA2_A85WFPrefId ;
      private string[] P00PA2_A83WFPrefValue ;
      private string[] P00PA3_A83WFPrefValue ;
      private short[] P00PA3_A85WFPrefId ;
   }

   /// <summary>
   /// Cursor helper for the settings loader: it supplies the SQL for the preference 1 lookup and
   /// the full table scan, and copies each fetched row into the procedure's buffers.
   /// </summary>
   public class pwfloadsettingscache__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions on first use and wraps both in ForEachCursor objects, whose
      /// positions 0 and 1 are the cursor numbers passed to pr_default.execute.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
   }

      /// <summary>
      /// Routes both cursors to the data store named by GXflowDataStore, the same name the
      /// procedure resolves for dsDefault.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// def is static and built only while null, so the schema prefix is fixed into the SQL text
      /// at first use and later configuration changes are not picked up.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             // Neither query takes parameters, so both parameter arrays are empty.
             Object[] prmP00PA2;
             prmP00PA2 = new Object[] {
             } ;
             Object[] prmP00PA3;
             prmP00PA3 = new Object[] {
             } ;
             // Cursor 0 reads only WFPrefId 1 and cursor 1 reads every row ordered by id; both use
             // the SQL Server NOLOCK hint, so reads do not wait on locks and may see uncommitted
             // rows.
             def= new CursorDef[] {
                 new CursorDef("P00PA2", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA2,1,GxCacheFrequency.OFF,false,true )
                ,new CursorDef("P00PA3", "SELECT [WFPrefValue], [WFPrefId] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PA3,100,GxCacheFrequency.OFF,false,false )
             };
          }
       }

      /// <summary>
      /// Copies the current row into the buffers registered for the cursor, with column 1 going to
      /// buf[0] and column 2 to buf[1] in each SELECT's order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 returns id first, then value.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
               // Cursor 1 returns value first, then id.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
       }
    }

      /// <summary>
      /// Same lazy configuration read as in the procedure class, but with this class's own static
      /// fields, so each class caches its own copy.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Empty when GXflowDBSchema is not configured.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Empty when GXflowDeclareRI is not configured.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Prefix spliced in front of every table name in the cursor SQL.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; return string.Empty ;
         }
      }
      /// <summary>
      /// Cursor definitions shared by all helper instances once they are built.
      /// </summary>
      private static CursorDef[] def ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
   }

   /// <summary>
   /// Reports whether an administrator is available. The result is true for the WFADMINISTRATOR
   /// user, for a licensed product 122, or for a nominated user who holds role 9999, and false
   /// otherwise.
   /// </summary>
   public class pwfexistsadminauthorized : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context and data stores; IsMain makes cleanup close
      /// its connections.
      /// </summary>
      public pwfexistsadminauthorized( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Embedded constructor that shares the caller's context, leaving connection lifetime to the
      /// caller.
      /// </summary>
      public pwfexistsadminauthorized( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Clears the result before running, so a path that finds nothing returns false.
      /// </summary>
      public void execute( out bool aP0_result )
      {
         this.AV12result = false ;
         initialize();
         ExecutePrivate();
         aP0_result=this.AV12result;
      }

      /// <summary>
      /// Returns the result directly instead of through an out parameter.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_result);
         return AV12result ;
      }

      /// <summary>
      /// Like execute, but the body runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( out bool aP0_result )
      {
         this.AV12result = false ;
         SubmitImpl();
         aP0_result=this.AV12result;
      }

      /// <summary>
      /// Checks run in order and the first success returns at once, so the license call and the
      /// role query run only when earlier checks fail.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV12result = false;
         /* Using cursor P00Q22 */
         pr_default.execute(0);
         // Cursor 0 is TOP 1 on the WFADMINISTRATOR code, so at most one row arrives, and any row
         // makes the result true.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A80WFUsrCod = P00Q22_A80WFUsrCod[0];
            AV12result = true;
            // The early exit closes the cursor and calls cleanup itself, because the return skips
            // the shared close and cleanup further down.
            pr_default.close(0);
            cleanup();
            return  ;
         }
         pr_default.close(0);
         // Asks the license procedure about product 122; a true answer is enough on its own.
         if ( new pwfislicenseproductauthorized(context).executeUdp( 122,  out  AV15protectionError) )
         {
            AV12result = true;
         }
         else
         {
            // Reads the nominated user codes for arguments 121 and 29; failure is reported through
            // gxTpr_Error on the same object.
            AV9nominatedUsers = AV13WFProtection.getnominatedusers(121, 29) ;
            // The role query runs only when there is no error and at least one user, so the IN
            // list built by the helper is never empty.
            if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV13WFProtection.gxTpr_Error)) ) && ( AV9nominatedUsers.Count > 0 ) )
            {
               // Supplies the constraint values that the helper's conditional_P00Q23 uses to
               // compose cursor 1's SQL; only the user collection ends up in the query text.
               pr_default.dynParam(1, new Object[]{ new Object[]{
                                                    A80WFUsrCod ,
                                                    AV9nominatedUsers ,
                                                    A86WFRolCod } ,
                                                    new int[]{
                                                    3
                                                    }
               });
               /* Using cursor P00Q23 */
               pr_default.execute(1);
               // Any row means some nominated user holds role 9999.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A80WFUsrCod = P00Q23_A80WFUsrCod[0];
                  A86WFRolCod = P00Q23_A86WFRolCod[0];
                  AV12result = true;
                  pr_default.close(1);
                  cleanup();
                  return  ;
               }
               // Reached when no nominated user has the role; the result stays false.
               pr_default.close(1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors and, only for a standalone run, the context's connections before exiting.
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
      /// Creates empty buffers, the user collection and the protection object, then registers each
      /// cursor's buffers in the column order of its SELECT.
      /// </summary>
      public override void initialize( )
      {
         P00Q22_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         AV15protectionError = "";
         AV9nominatedUsers = new GxSimpleCollection<string>();
         AV13WFProtection = new SdtWFProtection(context);
         P00Q23_A80WFUsrCod = new string[] {""} ;
         P00Q23_A86WFRolCod = new int[1] ;
         pr_default = new DataStoreProvider(context, new pwfexistsadminauthorized__default(),
            new Object[][] {
                new Object[] {
               P00Q22_A80WFUsrCod
               }
               , new Object[] {
               P00Q23_A80WFUsrCod, P00Q23_A86WFRolCod
               }
            }
         );
      }

      /// <summary>
      /// Configured data store name, "Default" when unset, cached statically for this class.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Configured schema name, empty when unset.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// Configured GXflowDeclareRI value, empty when unset.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Adds a trailing dot to a configured schema, giving "wf." for "wf".
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; return string.Empty ;
         }
      }
      /// <summary>
      /// Role code read from cursor 1 and passed into dynParam; the SQL itself uses the literal
      /// 9999.
      /// </summary>
      private int A86WFRolCod ;
      private string AV15protectionError ;
      private bool AV12result ;
      private string A80WFUsrCod ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00Q22_A80WFUsrCod ;
      /// <summary>
      /// User codes returned by getnominatedusers, used as the IN list of the role query.
      /// </summary>
      private GxSimpleCollection<string> AV9nominatedUsers ;
      /// <summary>
      /// Protection object whose getnominatedusers call supplies the user list and whose
      /// gxTpr_Error reports failure.
      /// </summary>
      private SdtWFProtection AV13WFProtection ;
      private string[] P00Q23_A80WFUsrCod ;
      private int[] P00Q23_A86WFRolCod ;
      private bool aP0_result ;
   }

   /// <summary>
   /// Cursor helper for the administrator check: a fixed query for the WFADMINISTRATOR user and a
   /// query built at run time for role holders.
   /// </summary>
   public class pwfexistsadminauthorized__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
   }

      /// <summary>
      /// Cursor 1 is dynamic: its SQL comes from conditional_P00Q23, built from the constraint
      /// values passed through dynParam; other cursors defer to the base class.
      /// </summary>
      public override object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     // Unpacks the constraints in the order dynParam supplied them: user code,
                     // user collection, role code.
                     return conditional_P00Q23(context, (string)dynConstraints[0] , (GxSimpleCollection<string>)dynConstraints[1] , (int)dynConstraints[2] ) ;
       }
       return base.getDynamicStatement(cursor, context, dynConstraints);
   }

      /// <summary>
      /// Both cursors run against the configured GXflow data store.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Definitions are built once; the second one's SQL text is the literal "scmdbuf", and its
      /// real statement comes from getDynamicStatement.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP00Q22;
             prmP00Q22 = new Object[] {
             } ;
             Object[] prmP00Q23;
             prmP00Q23 = new Object[] {
             } ;
             // Both cursors use the TIME_TO_TIME cache frequency, unlike the settings loader's
             // cursors, which use OFF.
             def= new CursorDef[] {
                 new CursorDef("P00Q22", "SELECT TOP 1 [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = 'WFADMINISTRATOR' ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q22,1,GxCacheFrequency.TIME_TO_TIME,false,true )
                ,new CursorDef("P00Q23", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Q23,1,GxCacheFrequency.TIME_TO_TIME,false,true )
             };
          }
       }

      /// <summary>
      /// Copies the current row into the procedure's buffers in SELECT column order.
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
               // The role query returns the user code as column 1 and the role code as column 2.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
       }
    }

 /// <summary>
 /// Builds the role query text: TOP 1 from WFRoles1, limited to role 9999 and to user codes in the
 /// nominated list, ordered by role and user. For users A and B the user condition lists both codes
 /// inside IN ( ).
 /// </summary>
 protected Object[] conditional_P00Q23(IGxContext context, string A80WFUsrCod ,
                                       GxSimpleCollection<string> AV9nominatedUsers ,
                                       int A86WFRolCod )
 {
    // SQL Server dialect helper used to render the collection into the IN list.
    GxDbmsUtils gxdbmsVar2 = new GxDbmsUtils(new GxSqlServer()) ;
    StringBuilder sWhereString = new StringBuilder();
    string scmdbuf = "SELECT TOP 1 [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK)";
    // AddWhere collects both conditions into sWhereString, which is appended right after the FROM
    // clause.
    AddWhere(sWhereString, "([WFRolCod] = 9999)");
    AddWhere(sWhereString, "(" + gxdbmsVar2.ValueList((IList)(AV9nominatedUsers), "[WFUsrCod] IN (", ")") + ")");
    scmdbuf = scmdbuf + sWhereString;
    scmdbuf = scmdbuf + " ORDER BY [WFRolCod], [WFUsrCod]";
    // Element 0 carries the SQL text; element 1 stays null.
    Object[] GXv_Object3 = new Object[2] ;
    GXv_Object3[0] = scmdbuf ;
    return GXv_Object3 ;
 }

      /// <summary>
      /// Data store name cached statically, "Default" when unset.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name cached statically, empty when unset.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// GXflowDeclareRI value cached statically, empty when unset.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema prefix placed before [WFUsers] and [WFRoles1].
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; return string.Empty ;
         }
      }
      /// <summary>
      /// Built once and shared, so the schema prefix in cursor 0 is fixed at first use.
      /// </summary>
      private static CursorDef[] def ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
   }

   /// <summary>
   /// Returns the product id stored as numeric setting 1099.
   /// </summary>
   public class pwfgetlicenseauthorizedproduct : GXProcedure
   {
      /// <summary>
      /// Standalone constructor; unlike the other procedures it looks up no data stores of its own.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Embedded constructor that reuses the caller's context.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Zeroes the output before running so it is defined even if the setting call leaves it
      /// unset.
      /// </summary>
      public void execute( out int aP0_productId )
      {
         this.AV9productId = 0 ;
         initialize();
         ExecutePrivate();
         aP0_productId=this.AV9productId;
      }

      /// <summary>
      /// Returns the product id directly.
      /// </summary>
      public int executeUdp( )
      {
         execute(out aP0_productId);
         return AV9productId ;
      }

      /// <summary>
      /// Like execute, but the body runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( out int aP0_productId )
      {
         this.AV9productId = 0 ;
         SubmitImpl();
         aP0_productId=this.AV9productId;
      }

      /// <summary>
      /// pwfgetsettingnumeric returns a long through GXt_int1, which is then narrowed to int with
      /// an explicit cast.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The out call overwrites GXt_int1, so the value seeded here never reaches the setting
         // procedure.
         GXt_int1 = AV9productId;
         new pwfgetsettingnumeric(context ).execute(  1099, out  GXt_int1) ;
         AV9productId = (int)(GXt_int1);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and connections only when standalone.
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
      /// Nothing to allocate: this procedure opens no cursors.
      /// </summary>
      public override void initialize( )
      {
      }

      /// <summary>
      /// Data store name read lazily from configuration, "Default" when unset.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name read lazily, empty when unset.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// GXflowDeclareRI value read lazily, empty when unset.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Dot-terminated schema prefix, or empty.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; return string.Empty ;
         }
      }
      /// <summary>
      /// Long temporary matching the out type of pwfgetsettingnumeric.
      /// </summary>
      private long GXt_int1 ;
      private int AV9productId ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private int aP0_productId ;
   }

   /// <summary>
   /// Reports whether setting 1128 equals "1".
   /// </summary>
   public class pwfisprotectionnative : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context and data stores.
      /// </summary>
      public pwfisprotectionnative( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Embedded constructor on the caller's context.
      /// </summary>
      public pwfisprotectionnative( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Starts the flag at false before the setting is read.
      /// </summary>
      public void execute( out bool aP0_native )
      {
         this.AV10native = false ;
         initialize();
         ExecutePrivate();
         aP0_native=this.AV10native;
      }

      /// <summary>
      /// Returns the flag directly.
      /// </summary>
      public bool executeUdp( )
      {
         execute(out aP0_native);
         return AV10native ;
      }

      /// <summary>
      /// Like execute, but the body runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( out bool aP0_native )
      {
         this.AV10native = false ;
         SubmitImpl();
         aP0_native=this.AV10native;
      }

      /// <summary>
      /// Setting 1128 is read twice into separate temporaries, and only the second read decides the
      /// flag.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         GXt_char1 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
         GXt_char2 = "";
         new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
         // StrCmp returns 0 on a match with "1", making the flag true; "0" or an empty value gives
         // false.
         AV10native = (bool)((StringUtil.StrCmp( GXt_char2, "1")==0));
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and connections only when standalone.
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
      /// Starts both temporaries empty before the setting calls overwrite them.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         GXt_char2 = "";
      }

      /// <summary>
      /// Data store name read lazily, "Default" when unset.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name read lazily, empty when unset.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// GXflowDeclareRI value read lazily, empty when unset.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Dot-terminated schema prefix, or empty.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; return string.Empty ;
         }
      }
      private bool AV10native ;
      private string GXt_char2 ;
      private string GXt_char1 ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private bool aP0_native ;
   }

   /// <summary>
   /// Returns two numeric settings: 1130 as fetch and 1140 as maxFetch.
   /// </summary>
   public class pwfgetfetchsettings : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context and data stores.
      /// </summary>
      public pwfgetfetchsettings( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Embedded constructor on the caller's context.
      /// </summary>
      public pwfgetfetchsettings( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs are zeroed before the settings are read.
      /// </summary>
      public void execute( out long aP0_fetch ,
                           out long aP1_maxFetch )
      {
         this.AV16fetch = 0 ;
         this.AV17maxFetch = 0 ;
         initialize();
         ExecutePrivate();
         aP0_fetch=this.AV16fetch;
         aP1_maxFetch=this.AV17maxFetch;
      }

      /// <summary>
      /// Function form: maxFetch is the return value, and fetch comes back through the out
      /// parameter.
      /// </summary>
      public long executeUdp( out long aP0_fetch )
      {
         execute(out aP0_fetch, out aP1_maxFetch);
         return AV17maxFetch ;
      }

      /// <summary>
      /// Like execute, but the body runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( out long aP0_fetch ,
                                 out long aP1_maxFetch )
      {
         this.AV16fetch = 0 ;
         this.AV17maxFetch = 0 ;
         SubmitImpl();
         aP0_fetch=this.AV16fetch;
         aP1_maxFetch=this.AV17maxFetch;
      }

      /// <summary>
      /// GXt_int1 is reused for both calls; each result is copied out before the second call
      /// overwrites it.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         GXt_int1 = AV16fetch;
         new pwfgetsettingnumeric(context ).execute(  1130, out  GXt_int1) ;
         AV16fetch = GXt_int1;
         GXt_int1 = AV17maxFetch;
         new pwfgetsettingnumeric(context ).execute(  1140, out  GXt_int1) ;
         AV17maxFetch = GXt_int1;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and connections only when standalone.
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
      /// No buffers or cursors to set up.
      /// </summary>
      public override void initialize( )
      {
      }

      /// <summary>
      /// Data store name read lazily, "Default" when unset.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Schema name read lazily, empty when unset.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      /// <summary>
      /// GXflowDeclareRI value read lazily, empty when unset.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Dot-terminated schema prefix, or empty.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; return string.Empty ;
         }
      }
      private long AV16fetch ;
      private long AV17maxFetch ;
      /// <summary>
      /// Shared long temporary for both setting reads.
      /// </summary>
      private long GXt_int1 ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private long aP0_fetch ;
      private long aP1_maxFetch ;
   }

}
