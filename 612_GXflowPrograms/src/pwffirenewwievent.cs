/*
 * Records a workflow event for a work item and notifies the listeners subscribed to it.
 * ExecutePrivate first asks pwfisenabledevent whether event 1301 is enabled. It then inserts a
 * WFEvents row through cursor 0, reads the work item's process and task through cursor 1, and runs
 * cursor 2 to find matching listeners, passing each listener's application and the new event id to
 * pwfcalllistener. pwffirenewwievent__default supplies the SQL for these three cursors, and its
 * getResults fills the one-element arrays allocated in initialize. initialize must run before
 * ExecutePrivate because it creates the session, those buffers and the data store provider.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   /// <summary>
   /// The P00EL2, P00EL3 and P00EL4 arrays are the result buffers of cursors 0, 1 and 2, registered
   /// with pr_default in initialize; after each fetch ExecutePrivate copies element 0 into the
   /// matching A-prefixed field.
   /// </summary>
   public class pwffirenewwievent : GXProcedure
   {
      /// <summary>
      /// Set to 1 for the inserted event, then overwritten by each listener row that cursor 2
      /// reads.
      /// </summary>
      private short A315WFEvnType ;
      private short A306WFEvnTarType ;
      private short A241WFTaskCod ;
      private short A312WFEvnLisScope ;
      private int GX_INS91 ;
      private int A243WFPrcId ;
      /// <summary>
      /// Input work item id; it becomes the event argument text and the key that cursor 1 looks up.
      /// </summary>
      private long AV14WFItemId ;
      private long A302WFEvnId ;
      /// <summary>
      /// Copy of the identity returned by the insert; each pwfcalllistener call receives it by ref.
      /// </summary>
      private long AV13WFEvnId ;
      private long A81WFItemId ;
      private string A305WFEvnSource ;
      private string A303WFEvnArg ;
      private string Gx_emsg ;
      /// <summary>
      /// Process id as text, e.g. process 7 gives "7"; it stays empty if cursor 1 finds no work
      /// item row.
      /// </summary>
      private string AV20WFEvnLisPrc ;
      /// <summary>
      /// Process and task joined by "@", e.g. process 7 and task 3 give "7@3"; compared with the
      /// argument of scope 3 listeners.
      /// </summary>
      private string AV19WFEvnLisAct ;
      private string A313WFEvnLisArg ;
      private string A314WFEvnLisApp ;
      private DateTime A307WFEvnTime ;
      private string AV15WFEvnUser ;
      private string A308WFEvnUser ;
      private IGxSession AV21Session ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private long[] P00EL2_A302WFEvnId ;
      private long[] P00EL3_A81WFItemId ;
      private int[] P00EL3_A243WFPrcId ;
      private short[] P00EL3_A241WFTaskCod ;
      private string[] P00EL4_A313WFEvnLisArg ;
      private short[] P00EL4_A312WFEvnLisScope ;
      private short[] P00EL4_A315WFEvnType ;
      private string[] P00EL4_A314WFEvnLisApp ;
      /// <summary>
      /// Read from configuration on first use and cached in a static field shared by all instances;
      /// "Default" is used when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; }
      }
      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; }
      }
      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; }
      }
      /// <summary>
      /// A schema "wf" gives "wf."; with no schema configured, table names in the SQL stay
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + '.'; else return string.Empty; }
      }

      /// <summary>
      /// Standalone entry: creates and owns its own context, so cleanup closes its connections.
      /// </summary>
      public pwffirenewwievent( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested call: shares the caller's context, and IsMain false leaves the connections open for
      /// the caller.
      /// </summary>
      public pwffirenewwievent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Stores the item id before initialize, which does not reset AV14WFItemId.
      /// </summary>
      public void execute( long aP0_WFItemId )
      {
         this.AV14WFItemId = aP0_WFItemId;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Only stores the item id and hands off to SubmitImpl; initialize is not called here.
      /// </summary>
      public void executeSubmit( long aP0_WFItemId )
      {
         this.AV14WFItemId = aP0_WFItemId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // When event 1301 is disabled, no row is inserted and no listener is called.
         if ( ! new pwfisenabledevent(context).executeUdp( 1301) )
         {
            cleanup();
            return  ;
         }
         // The session value under "GXFlowUsrCod" is the acting user; blank or whitespace-only
         // values fall back to "WFENGINE".
         AV15WFEvnUser = AV21Session.Get("GXFlowUsrCod");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15WFEvnUser)) )
         {
            AV15WFEvnUser = "WFENGINE";
         }
         A315WFEvnType = 1;
         A307WFEvnTime = DateTimeUtil.Now( context);
         A305WFEvnSource = "Workflow Process Manager";
         A306WFEvnTarType = 1;
         // Str formats the id to width 10 and Trim removes the padding, so item 42 is stored as
         // "42".
         A303WFEvnArg = StringUtil.Trim( StringUtil.Str( (decimal)(AV14WFItemId), 10, 0));
         A308WFEvnUser = AV15WFEvnUser;
         /* Using cursor P00EL2 */
         pr_default.execute(0, new Object[] {A307WFEvnTime, A315WFEvnType, A305WFEvnSource, A306WFEvnTarType, A303WFEvnArg, A308WFEvnUser});
         A302WFEvnId = P00EL2_A302WFEvnId[0];
         pr_default.close(0);
         // Marks WFEvents as changed in the provider's smart cache.
         pr_default.SmartCacheProvider.SetUpdated("WFEvents") ;
         // Status 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message; any other
         // status clears both.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         AV13WFEvnId = A302WFEvnId;
         /* Using cursor P00EL3 */
         pr_default.execute(1, new Object[] {AV14WFItemId});
         // Status 101 means no row, so the body runs at most once and the break keeps only the
         // first matching work item.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81WFItemId = P00EL3_A81WFItemId[0];
            A243WFPrcId = P00EL3_A243WFPrcId[0];
            A241WFTaskCod = P00EL3_A241WFTaskCod[0];
            AV20WFEvnLisPrc = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0));
            AV19WFEvnLisAct = StringUtil.Trim( StringUtil.Str( (decimal)(A243WFPrcId), 10, 0)) + "@" + StringUtil.Trim( StringUtil.Str( (decimal)(A241WFTaskCod), 10, 0));
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         /* Using cursor P00EL4 */
         pr_default.execute(2, new Object[] {AV20WFEvnLisPrc, AV19WFEvnLisAct});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A313WFEvnLisArg = P00EL4_A313WFEvnLisArg[0];
            A312WFEvnLisScope = P00EL4_A312WFEvnLisScope[0];
            A315WFEvnType = P00EL4_A315WFEvnType[0];
            A314WFEvnLisApp = P00EL4_A314WFEvnLisApp[0];
            // Called once per listener row, in the cursor's order of scope, argument and
            // application.
            new pwfcalllistener(context ).execute( ref  A314WFEvnLisApp, ref  AV13WFEvnId) ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         cleanup();
      }

      /// <summary>
      /// Closes the cursors in every case; connections are closed only when this instance created
      /// the context.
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
      /// Rebuilds the buffers and the provider on each execute; the nested arrays must list buffers
      /// in cursor order and column order, matching getResults.
      /// </summary>
      public override void initialize( )
      {
         AV15WFEvnUser = "";
         AV21Session = context.GetSession();
         A307WFEvnTime = (DateTime)(DateTime.MinValue);
         A305WFEvnSource = "";
         A303WFEvnArg = "";
         A308WFEvnUser = "";
         P00EL2_A302WFEvnId = new long[1] ;
         Gx_emsg = "";
         P00EL3_A81WFItemId = new long[1] ;
         P00EL3_A243WFPrcId = new int[1] ;
         P00EL3_A241WFTaskCod = new short[1] ;
         AV20WFEvnLisPrc = "";
         AV19WFEvnLisAct = "";
         P00EL4_A313WFEvnLisArg = new string[] {""} ;
         P00EL4_A312WFEvnLisScope = new short[1] ;
         P00EL4_A315WFEvnType = new short[1] ;
         P00EL4_A314WFEvnLisApp = new string[] {""} ;
         A313WFEvnLisArg = "";
         A314WFEvnLisApp = "";
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwffirenewwievent__default(),
            new Object[][] {
                new Object[] {
               P00EL2_A302WFEvnId
               }
               , new Object[] {
               P00EL3_A81WFItemId, P00EL3_A243WFPrcId, P00EL3_A241WFTaskCod
               }
               , new Object[] {
               P00EL4_A313WFEvnLisArg, P00EL4_A312WFEvnLisScope, P00EL4_A315WFEvnType, P00EL4_A314WFEvnLisApp
               }
            }
         );
      }

      /// <summary>
      /// Static caches shared by every instance in the process; once set, configuration changes are
      /// not picked up.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper that defines the three cursors used by pwffirenewwievent and copies their result
   /// columns into its buffers.
   /// </summary>
   public class pwffirenewwievent__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and built once, so the schema prefix seen at first use is baked into the SQL text
      /// for the rest of the process.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; }
      }
      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; }
      }
      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; }
      }
      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + '.'; else return string.Empty; }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array positions are the cursor numbers passed to pr_default.execute: 0 insert, 1 work
      /// item, 2 listeners.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) ,
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]) ,
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00EL2", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", false, GxErrorMask.GX_NOMASK, false, this, new Object[] {new ParDef("@WFEvnTime",GXType.DateTime,8,5) ,new ParDef("@WFEvnType",GXType.Int16,2,0) ,new ParDef("@WFEvnSource",GXType.NChar,40,0) ,new ParDef("@WFEvnTarType",GXType.Int16,2,0) ,new ParDef("@WFEvnArg",GXType.NChar,30,0) ,new ParDef("@WFEvnUser",GXType.NVarChar,100,40) }, 1 ,GeneXus.Data.GxCacheFrequency.OFF,true ,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00EL3", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV14WFItemId ORDER BY [WFItemId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this, new Object[] {new ParDef("@AV14WFItemId",GXType.Decimal,10,0) }, 1 ,GeneXus.Data.GxCacheFrequency.OFF,false ,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00EL4", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 1) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV20WFEvnLisPrc) or ( [WFEvnLisScope] = 3 and [WFEvnLisArg] = @AV19WFEvnLisAct)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this, new Object[] {new ParDef("@AV20WFEvnLisPrc",GXType.NChar,30,0) ,new ParDef("@AV19WFEvnLisAct",GXType.NChar,30,0) }, 100 ,GeneXus.Data.GxCacheFrequency.HARDLY_EVER,true ,false )
            };
         }
      }

      /// <summary>
      /// buf is the per-cursor Object array from initialize; columns are read by 1-based position
      /// into element 0 of each array.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  break;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  break;
               // Listener argument is read as 30 characters and the application as 254, matching
               // the column widths the cursor expects.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 254) ;
                  break;
         }
      }

      /// <summary>
      /// Parameter binding uses the ParDef lists in def with no per-cursor handling.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
