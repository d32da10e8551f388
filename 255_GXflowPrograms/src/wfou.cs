/*
 * Updates the description of one restriction value row, identified by restriction code and value,
 * after resolving the caller's user handle to a user code. pwfupdateorganizationalunit holds the
 * inputs and drives the work: execute or executeSubmit stores them, initialize builds the data
 * store providers, and executePrivate runs the single UPDATE defined in
 * pwfupdateorganizationalunit__default against the configured GXflow store. The result comes back
 * as a short error code, 0 when the update went through. The GAM helper defines no cursors and
 * only gives the provider a store name.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   /// <summary>
   /// Procedure object whose fields carry inputs and results between execute, initialize and
   /// executePrivate, so a call must fill them before running initialize and executePrivate.
   /// </summary>
   public class pwfupdateorganizationalunit : GXProcedure
   {
      /// <summary>
      /// Starts at 0, may be overwritten by pwfcsh, becomes 113 when the update reports status 101,
      /// and is copied to the out parameter at the end of execute.
      /// </summary>
      private short AV10WFError ;
      /// <summary>
      /// Set to 1 when the update cursor reports any status other than 101; left at 0 it makes
      /// executePrivate return error 113 without committing.
      /// </summary>
      private short AV20GXLvl11 ;
      /// <summary>
      /// Boolean placed just before the nullable description in the update's parameter array;
      /// passing false sends AV13WFRstDsc as the value to write.
      /// </summary>
      private bool n699WFRstValDsc ;
      private string AV16WFUsrSH ;
      private string AV12WFRstCod ;
      private string AV17WFRstValue ;
      private string AV13WFRstDsc ;
      private string AV15WFUsrCod ;
      private string A699WFRstValDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Receives the out result when executeUdp calls execute, so that method can return a plain
      /// short.
      /// </summary>
      private short aP4_WFError ;
      private static string _GXflowDataStore=null ;
      /// <summary>
      /// Reads the GXflowDataStore setting once into a static field shared by all instances,
      /// falling back to "Default" when the setting is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            bool getrc = true;
            if ( _GXflowDataStore == null) {
               getrc = Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if ( ! getrc )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema=null ;
      private string GXflowDBSchema
      {
         get {
            bool getrc = true;
            if ( _GXflowDBSchema == null) {
               getrc = Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if ( ! getrc )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      private string GXFlowDeclareRI
      {
         get {
            bool getrc = true;
            if ( _GXFlowDeclareRI == null) {
               getrc = Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if ( ! getrc )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Builds the table qualifier: with schema "wf" the table becomes "wf.WFRestr1", and with an
      /// empty schema the bare table name is used.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry point: owns a new context and loads its data stores, and IsMain = true
      /// makes cleanup close its connections.
      /// </summary>
      public pwfupdateorganizationalunit( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: runs inside the caller's context, and IsMain = false keeps cleanup from
      /// closing connections the caller still needs.
      /// </summary>
      public pwfupdateorganizationalunit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Runs synchronously: copies the arguments into fields and resets the error before
      /// initialize, since executePrivate reads them from the fields.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           string aP1_WFRstCod ,
                           string aP2_WFRstValue ,
                           string aP3_WFRstDsc ,
                           out short aP4_WFError )
      {
         this.AV16WFUsrSH = aP0_WFUsrSH;
         this.AV12WFRstCod = aP1_WFRstCod;
         this.AV17WFRstValue = aP2_WFRstValue;
         this.AV13WFRstDsc = aP3_WFRstDsc;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP4_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Same call as execute, but returns the error code instead of using an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               string aP1_WFRstCod ,
                               string aP2_WFRstValue ,
                               string aP3_WFRstDsc )
      {
         execute(aP0_WFUsrSH, aP1_WFRstCod, aP2_WFRstValue, aP3_WFRstDsc, out aP4_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Fills a fresh instance that gets its own context, seeded from this one's submit settings,
      /// then queues executePrivate on it through Submit.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 string aP1_WFRstCod ,
                                 string aP2_WFRstValue ,
                                 string aP3_WFRstDsc ,
                                 out short aP4_WFError )
      {
         pwfupdateorganizationalunit objpwfupdateorganizationalunit;
         objpwfupdateorganizationalunit = new pwfupdateorganizationalunit();
         objpwfupdateorganizationalunit.AV16WFUsrSH = aP0_WFUsrSH;
         objpwfupdateorganizationalunit.AV12WFRstCod = aP1_WFRstCod;
         objpwfupdateorganizationalunit.AV17WFRstValue = aP2_WFRstValue;
         objpwfupdateorganizationalunit.AV13WFRstDsc = aP3_WFRstDsc;
         objpwfupdateorganizationalunit.AV10WFError = 0 ;
         objpwfupdateorganizationalunit.context.SetSubmitInitialConfig(context);
         objpwfupdateorganizationalunit.initialize();
         Submit( executePrivateCatch,objpwfupdateorganizationalunit);
         aP4_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Wrapper handed to Submit: any exception from the queued run goes to the event log and is
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfupdateorganizationalunit)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Skips the update entirely when pwfcsh reports a positive error, but still runs cleanup, so
      /// that error reaches the caller unchanged.
      /// </summary>
      private void executePrivate( )
      {
         // Turns the user handle into a user code; only the error it returns controls whether the
         // update runs here.
         new pwfcsh(context ).execute(  AV16WFUsrSH, out  AV15WFUsrCod, out  AV10WFError) ;
         if ( AV10WFError <= 0 )
         {
            AV20GXLvl11 = 0;
            n699WFRstValDsc = false;
            /* Using cursor P00C22 */
            pr_default.execute(0, new Object[] {n699WFRstValDsc, AV13WFRstDsc, AV12WFRstCod, AV17WFRstValue});
            // The status is read before close; a status of 101 leaves the flag at 0, which
            // executePrivate treats as no matching row.
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV20GXLvl11 = 1;
            }
            pr_default.close(0);
            // Marks WFRestr1 as changed in the smart cache whether or not a row matched.
            dsDefault.SmartCacheProvider.SetUpdated("WFRestr1") ;
            // On no match the error becomes 113, and the method returns before clearing the cache
            // or committing.
            if ( AV20GXLvl11 == 0 )
            {
               AV10WFError = 113;
               cleanup();
               if (true) return;
            }
            // The database cache is cleared and the work committed only after a successful update.
            CacheAPI.Database.Clear();
            context.CommitDataStores("pwfupdateorganizationalunit", pr_default);
         }
         cleanup();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Releases connections only when this object owns its context; ExitApp runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Must run before executePrivate because it creates pr_default; the one empty buffer in the
      /// default provider pairs with its single update cursor, which returns no columns.
      /// </summary>
      public override void initialize( )
      {
         AV15WFUsrCod = "" ;
         A699WFRstValDsc = "" ;
         pr_gam = new DataStoreProvider(context, new pwfupdateorganizationalunit__gam(),
            new Object[][] {}
         );
         pr_default = new DataStoreProvider(context, new pwfupdateorganizationalunit__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Helper for the GAM store; it declares no cursors, so the provider built on it runs no
   /// statements.
   /// </summary>
   public class pwfupdateorganizationalunit__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static, so the empty definition array is built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore
      {
         get {
            bool getrc = true;
            if ( _GXflowDataStore == null) {
               getrc = Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if ( ! getrc )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            bool getrc = true;
            if ( _GXflowDBSchema == null) {
               getrc = Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if ( ! getrc )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            bool getrc = true;
            if ( _GXFlowDeclareRI == null) {
               getrc = Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if ( ! getrc )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Fixed store name, unlike the default helper, which takes its store from configuration.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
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

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Helper that holds the single UPDATE cursor used by executePrivate, addressed there as cursor
   /// 0.
   /// </summary>
   public class pwfupdateorganizationalunit__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Builds the definition once per process; the schema prefix is fixed into the SQL text at
      /// that first build, so later configuration changes do not reach it.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00C22;
            // Parameter order must match the placeholders and the value array passed in
            // executePrivate: description, then restriction code, then value.
            prmP00C22 = new Object[] {
            new ParDef("WFRstValDsc",GXType.NVarChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AV12WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true} ,
            new ParDef("AV17WFRstValue",GXType.NVarChar,50,0){ChkEmpty=true}
            };
            def= new CursorDef[] {
                new CursorDef("P00C22", "UPDATE " + GXflowDBSchemaPrefix + "WFRestr1 SET WFRstValDsc=:WFRstValDsc  WHERE WFRstCod = :AV12WFRstCod and WFRstValue = :AV17WFRstValue", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C22)
            };
         }
      }

      /// <summary>
      /// Sends the cursor to the store named by GXflowDataStore, the same one the procedure uses
      /// for dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def ;
      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private string GXflowDataStore
      {
         get {
            bool getrc = true;
            if ( _GXflowDataStore == null) {
               getrc = Config.GetValueOf("GXflowDataStore", out _GXflowDataStore);
               if ( ! getrc )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            bool getrc = true;
            if ( _GXflowDBSchema == null) {
               getrc = Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema);
               if ( ! getrc )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            bool getrc = true;
            if ( _GXFlowDeclareRI == null) {
               getrc = Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI);
               if ( ! getrc )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an UPDATE and produces no result rows to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor, stmt, parms);
      }

   }

}
