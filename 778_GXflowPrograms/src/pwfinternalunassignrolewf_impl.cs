/*
 * Builds the SQL and parameter bindings for two workflow data-store helpers and the procedure
 * class that uses the second one. The first helper checks that a user code exists in WFUsers and a
 * role code exists in WFRoles, looks for the row that pairs them in WFRoles1, and deletes that
 * pairing. The procedure class copies seven inputs into fields, builds one-element result buffers
 * in initialize, and then runs either at once or on a thread-pool worker. Its helper reads and
 * inserts WFWorklist rows and finds WFUsers rows whose WFUsrOut is 0, either by user code or
 * through role membership in WFRoles1. In each helper, a cursor's index in the static def array is
 * also the cursor number that getResults and setParameters switch on.
 */
using GeneXus.Data;
namespace GXflow.Programs
{
   using System;
   using System.Data;
   using System.Net.Security;
   using GeneXus.Configuration;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using GeneXus.Http.Server;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Reorg;
   using GeneXus.Security;
   using GeneXus.Services;
   using GeneXus.Resources;
   using GeneXus.Mail;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GXflow;

   /// <summary>
   /// Tells a DataStoreProvider which SQL to run for each cursor number, how to bind its parameters
   /// and how to copy returned columns into the caller's buffers.
   /// </summary>
   public class pwfinternalunassignrolewf__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and then shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Reads the data-store name from configuration on first use and caches it; if the key is
      /// absent, "Default" is used.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
                if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                   _GXflowDataStore ="Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Caches the configured schema name; if it is absent, the empty string is cached so
      /// configuration is not read again.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
                if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                   _GXflowDBSchema ="";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
                if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                   _GXFlowDeclareRI ="";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Prefixes table names in the SQL: a schema of "wf" gives "wf.[WFUsers]", while an empty
      /// schema leaves "[WFUsers]" unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
          get
          {
             if (GXflowDBSchema != string.Empty)
                return GXflowDBSchema + ".";
             else
                return string.Empty;
          }
      }
      /// <summary>
      /// The provider uses this name to choose the connection, so these statements run against the
      /// configured workflow store.
      /// </summary>
      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// cursorDefinitions must run first because def stays null until it is built; cursors 0 to 2
      /// are queries and cursor 3 is the delete.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new UpdateCursor(def[3])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BR2;
            // Each entry gives a parameter's name and SQL type, and setParameters must supply the
            // values in this same order.
            prmP00BR2 = new Object[] {
            new Object[] {"@AV11WFUsrCod",SqlDbType.Char,40,0}
            };
            Object[] prmP00BR3;
            prmP00BR3 = new Object[] {
            new Object[] {"@AV10WFRolCod",SqlDbType.Int,6,0}
            };
            Object[] prmP00BR4;
            prmP00BR4 = new Object[] {
            new Object[] {"@AV10WFRolCod",SqlDbType.Int,6,0} ,
            new Object[] {"@AV11WFUsrCod",SqlDbType.Char,40,0}
            };
            Object[] prmP00BR5;
            prmP00BR5 = new Object[] {
            new Object[] {"@AV10WFRolCod",SqlDbType.Int,6,0} ,
            new Object[] {"@AV11WFUsrCod",SqlDbType.Char,40,0}
            };
            // The three SELECTs use WITH (NOLOCK), so they read without taking shared locks and
            // may see uncommitted rows; only the DELETE changes data.
            def = new CursorDef[] {
                new CursorDef("P00BR2", "SELECT [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV11WFUsrCod ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR2, 1,1,false,true )
             ,new CursorDef("P00BR3", "SELECT [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = @AV10WFRolCod ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR3, 1,2,false,true )
             ,new CursorDef("P00BR4", "SELECT [WFUsrCod], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles1] WITH (NOLOCK) WHERE [WFRolCod] = @AV10WFRolCod and [WFUsrCod] = @AV11WFUsrCod ORDER BY [WFRolCod], [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BR4, 1,1,false,true )
             ,new CursorDef("P00BR5", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRoles1]  WHERE [WFRolCod] = @AV10WFRolCod and [WFUsrCod] = @AV11WFUsrCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BR5)
            };
         }
      }

      /// <summary>
      /// Copies the current row into the one-element arrays the caller registered, with column
      /// numbers starting at 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no case for cursor 3 because a DELETE returns no rows; for cursor 2, WFUsrCod
         // goes to buf[0] and WFRolCod to buf[1].
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Cursors 2 and 3 bind the role code first and the user code second, matching the order
         // of @AV10WFRolCod and @AV11WFUsrCod in their WHERE clauses.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   public partial class pwfcreateworklistitem : GXProcedure
   {
      /// <summary>
      /// Used when the procedure is the entry point: it creates its own context and loads the data
      /// stores, and IsMain set to true makes cleanup close the connections.
      /// </summary>
      public pwfcreateworklistitem( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when called from other code: it shares the caller's context, and IsMain set to false
      /// leaves the connections open for the caller.
      /// </summary>
      public pwfcreateworklistitem( IGxContext context )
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
      /// Runs synchronously: the inputs are stored in fields first, because initialize and
      /// executePrivate read them from there and take no arguments.
      /// </summary>
      public void execute( long aP0_WFItemId ,
                           string aP1_WFUsrCod ,
                           int aP2_WFRolCod ,
                           short aP3_WFUsrOut ,
                           short aP4_WFUsrSubAct ,
                           string aP5_WFUsrUSub ,
                           int aP6_WFUsrRSub )
      {
         this.AV9WFItemId = aP0_WFItemId;
         this.AV10WFUsrCod = aP1_WFUsrCod;
         this.AV13WFRolCod = aP2_WFRolCod;
         this.AV14WFUsrOut = aP3_WFUsrOut;
         this.AV11WFUsrSubAct = aP4_WFUsrSubAct;
         this.AV12WFUsrUSub = aP5_WFUsrUSub;
         this.AV15WFUsrRSub = aP6_WFUsrRSub;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once: the work runs on a new instance with its own fields, so later calls on
      /// this object cannot change the queued job's inputs.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId ,
                                 string aP1_WFUsrCod ,
                                 int aP2_WFRolCod ,
                                 short aP3_WFUsrOut ,
                                 short aP4_WFUsrSubAct ,
                                 string aP5_WFUsrUSub ,
                                 int aP6_WFUsrRSub )
      {
         pwfcreateworklistitem objpwfcreateworklistitem;
         objpwfcreateworklistitem = new pwfcreateworklistitem();
         objpwfcreateworklistitem.AV9WFItemId = aP0_WFItemId;
         objpwfcreateworklistitem.AV10WFUsrCod = aP1_WFUsrCod;
         objpwfcreateworklistitem.AV13WFRolCod = aP2_WFRolCod;
         objpwfcreateworklistitem.AV14WFUsrOut = aP3_WFUsrOut;
         objpwfcreateworklistitem.AV11WFUsrSubAct = aP4_WFUsrSubAct;
         objpwfcreateworklistitem.AV12WFUsrUSub = aP5_WFUsrUSub;
         objpwfcreateworklistitem.AV15WFUsrRSub = aP6_WFUsrRSub;
         // Seeds the new instance's context from the caller's context before initialize creates
         // the data-store provider on it.
         objpwfcreateworklistitem.context.SetSubmitInitialConfig(context);
         objpwfcreateworklistitem.initialize();
         // PropagateCulture wraps the callback so that the worker thread runs with the caller's
         // culture settings.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfcreateworklistitem);
      }

      /// <summary>
      /// Entry point on the worker thread: any exception is written to the event log and then
      /// thrown again.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((pwfcreateworklistitem)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk" , e);
            throw e;
         }
      }

      /// <summary>
      /// The shared context's connections are closed only when this instance created that context,
      /// so an embedding caller keeps its connections.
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
      /// Must run before executePrivate, because it creates the result arrays and the provider that
      /// fills them.
      /// </summary>
      public override void initialize( )
      {
         AV19Pgmname = "";
         scmdbuf = "";
         P00BI2_A385WFWrkLstUsrCod = new string[] {""} ;
         P00BI2_A384WFWrkLstItemId = new long[1] ;
         A385WFWrkLstUsrCod = "";
         Gx_emsg = "";
         P00BI4_A501WFUsrOut = new short[1] ;
         P00BI4_A80WFUsrCod = new string[] {""} ;
         P00BI4_A393WFUsrSubAct = new short[1] ;
         P00BI4_A369WFUsrUSub = new string[] {""} ;
         P00BI4_A471WFUsrRSub = new int[1] ;
         A80WFUsrCod = "";
         A369WFUsrUSub = "";
         P00BI5_A501WFUsrOut = new short[1] ;
         P00BI5_A80WFUsrCod = new string[] {""} ;
         P00BI5_A86WFRolCod = new int[1] ;
         P00BI5_A393WFUsrSubAct = new short[1] ;
         P00BI5_A369WFUsrUSub = new string[] {""} ;
         P00BI5_A471WFUsrRSub = new int[1] ;
         // The outer array is indexed by cursor number, and each inner list must match the buf
         // positions in the helper's getResults; cursor 1 is the insert, which returns nothing, so
         // its list is empty.
         pr_default = new DataStoreProvider(context, new pwfcreateworklistitem__default(),
            new Object[][] {
                new Object[] {
               P00BI2_A385WFWrkLstUsrCod, P00BI2_A384WFWrkLstItemId
               }
               , new Object[] {
               }
               , new Object[] {
               P00BI4_A501WFUsrOut, P00BI4_A80WFUsrCod, P00BI4_A393WFUsrSubAct, P00BI4_A369WFUsrUSub, P00BI4_A471WFUsrRSub
               }
               , new Object[] {
               P00BI5_A501WFUsrOut, P00BI5_A80WFUsrCod, P00BI5_A86WFRolCod, P00BI5_A393WFUsrSubAct, P00BI5_A369WFUsrUSub,
               P00BI5_A471WFUsrRSub
               }
            }
         );
         /* GeneXus formulas. */
         AV19Pgmname = "PWFCreateWorklistItem";
         // Clears the context's error code so that a value left over from earlier work is not seen
         // as a failure of this run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// The AV fields hold the inputs copied in execute or executeSubmit; the A fields hold the
      /// current row's column values.
      /// </summary>
      private short AV14WFUsrOut ;
      private short AV11WFUsrSubAct ;
      private short AV20GXLvl3 ;
      private short A501WFUsrOut ;
      private short A393WFUsrSubAct ;
      private int AV13WFRolCod ;
      private int AV15WFUsrRSub ;
      private int GX_INS168 ;
      private int A386WFWrkLstRolCod ;
      private int A471WFUsrRSub ;
      private int A86WFRolCod ;
      private long AV9WFItemId ;
      private long A384WFWrkLstItemId ;
      private string AV10WFUsrCod ;
      private string AV12WFUsrUSub ;
      private string AV19Pgmname ;
      private string scmdbuf ;
      private string A385WFWrkLstUsrCod ;
      private string Gx_emsg ;
      private string A80WFUsrCod ;
      private string A369WFUsrUSub ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider overwrites on every fetch, so a value must be copied
      /// out before the next row is read.
      /// </summary>
      private string[] P00BI2_A385WFWrkLstUsrCod ;
      private long[] P00BI2_A384WFWrkLstItemId ;
      private short[] P00BI4_A501WFUsrOut ;
      private string[] P00BI4_A80WFUsrCod ;
      private short[] P00BI4_A393WFUsrSubAct ;
      private string[] P00BI4_A369WFUsrUSub ;
      private int[] P00BI4_A471WFUsrRSub ;
      private short[] P00BI5_A501WFUsrOut ;
      private string[] P00BI5_A80WFUsrCod ;
      private int[] P00BI5_A86WFRolCod ;
      private short[] P00BI5_A393WFUsrSubAct ;
      private string[] P00BI5_A369WFUsrUSub ;
      private int[] P00BI5_A471WFUsrRSub ;
      /// <summary>
      /// Both stores are looked up from the context in each constructor: "GAM" by its fixed name
      /// and the default store by the configured name.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsGAM;
      private GeneXus.Data.IGxDataStore dsDefault;
      /// <summary>
      /// This class keeps its own static copy of the settings cache, separate from the one in each
      /// helper, though all of them read the same configuration keys.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
                if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                   _GXflowDataStore ="Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
                if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                   _GXflowDBSchema ="";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
                if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                   _GXFlowDeclareRI ="";
            }
            return _GXFlowDeclareRI;
         }
      }
      /// <summary>
      /// Works the same way as in the helpers: with an empty schema no prefix is added, and
      /// otherwise the schema name is followed by a dot.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
          get
          {
             if (GXflowDBSchema != string.Empty)
                return GXflowDBSchema + ".";
             else
                return string.Empty;
          }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Cursor definitions for the worklist procedure, in the same index order as the buffer lists
   /// passed in initialize.
   /// </summary>
   public class pwfcreateworklistitem__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
                if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                   _GXflowDataStore ="Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
                if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                   _GXflowDBSchema ="";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
                if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                   _GXFlowDeclareRI ="";
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
          get
          {
             if (GXflowDBSchema != string.Empty)
                return GXflowDBSchema + ".";
             else
                return string.Empty;
          }
      }
      public override string getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The insert sits at index 1 as an UpdateCursor, so the indexes of the queries around it are
      /// 0, 2 and 3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new UpdateCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The item id is declared as Decimal in SQL, but setParameters passes it as a long.
            Object[] prmP00BI2;
            prmP00BI2 = new Object[] {
            new Object[] {"@AV9WFItemId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV10WFUsrCod",SqlDbType.Char,40,0}
            };
            Object[] prmP00BI3;
            prmP00BI3 = new Object[] {
            new Object[] {"@WFWrkLstItemId",SqlDbType.Decimal,10,0} ,
            new Object[] {"@WFWrkLstUsrCod",SqlDbType.Char,40,0} ,
            new Object[] {"@WFWrkLstRolCod",SqlDbType.Int,6,0}
            };
            Object[] prmP00BI4;
            prmP00BI4 = new Object[] {
            new Object[] {"@AV12WFUsrUSub",SqlDbType.Char,40,0}
            };
            Object[] prmP00BI5;
            prmP00BI5 = new Object[] {
            new Object[] {"@AV15WFUsrRSub",SqlDbType.Int,6,0} ,
            new Object[] {"@AV10WFUsrCod",SqlDbType.Char,40,0}
            };
            // P00BI2 checks whether the item and user pairing already exists in WFWorklist, and
            // P00BI3 inserts that pairing together with a role code. P00BI4 reads one user by
            // code, while P00BI5 lists the members of a role other than the given user; both keep
            // only rows with WFUsrOut equal to 0.
            def = new CursorDef[] {
                new CursorDef("P00BI2", "SELECT [WFWrkLstUsrCod], [WFWrkLstItemId] FROM " + GXflowDBSchemaPrefix + "[WFWorklist] WITH (NOLOCK) WHERE [WFWrkLstItemId] = @AV9WFItemId and [WFWrkLstUsrCod] = @AV10WFUsrCod ORDER BY [WFWrkLstItemId], [WFWrkLstUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BI2, 1,0,false,true )
             ,new CursorDef("P00BI3", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFWorklist]([WFWrkLstItemId], [WFWrkLstUsrCod], [WFWrkLstRolCod]) VALUES(@WFWrkLstItemId, @WFWrkLstUsrCod, @WFWrkLstRolCod)", GxErrorMask.GX_NOMASK,prmP00BI3)
             ,new CursorDef("P00BI4", "SELECT [WFUsrOut], [WFUsrCod], [WFUsrSubAct], [WFUsrUSub], [WFUsrRSub] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE ([WFUsrCod] = @AV12WFUsrUSub) AND ([WFUsrOut] = 0) ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BI4, 1,1,true,true )
             ,new CursorDef("P00BI5", "SELECT T2.[WFUsrOut], T1.[WFUsrCod], T1.[WFRolCod], T2.[WFUsrSubAct], T2.[WFUsrUSub], T2.[WFUsrRSub] FROM (" + GXflowDBSchemaPrefix + "[WFRoles1] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrCod]) WHERE (T1.[WFRolCod] = @AV15WFUsrRSub) AND (T1.[WFUsrCod] <> @AV10WFUsrCod) AND (T2.[WFUsrOut] = 0) ORDER BY T1.[WFRolCod], T1.[WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BI5, 100,1,true,false )
             };
         }
      }

      /// <summary>
      /// There is no case 1 because the INSERT returns no rows; for cursor 3, the joined columns
      /// fill buf[0] to buf[5] in SELECT order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Cursor 1 needs three values in INSERT column order, which for example is item id 42,
         // then the user code, then the role code.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

      /// <summary>
      /// These caches start as null so that the first read of each property loads it from
      /// configuration.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
