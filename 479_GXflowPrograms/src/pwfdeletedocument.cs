/*
 * Runs a two-step deletion inside GeneXus data-store transactions. pwfcsh first turns the
 * AV20WFUsrSH string into AV19WFUsrCod plus an error code. Only when that code is not positive is
 * pwfinternaldeletedocument called with AV19WFUsrCod, the item id, the content id and its version,
 * and its error code then decides commit or rollback. execute runs this at once, executeUdp
 * returns the error instead of using an out parameter, and executeSubmit hands the stored inputs
 * to SubmitImpl. The two helper classes supply empty cursor sets for the "GAM" store and for the
 * store named by configuration.
 */
using System;
using System.Web.UI;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
   /// <summary>
   /// Inputs and the resulting error live in AV fields, so the values stored by an entry point are
   /// what ExecutePrivate reads.
   /// </summary>
   public class pwfdeletedocument : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup will also close the connections.
      /// </summary>
      public pwfdeletedocument( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Constructor for calls from other programs: it reuses the caller's context, and IsMain is
      /// false so cleanup leaves the shared connections open for the caller.
      /// </summary>
      public pwfdeletedocument( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFItemId ,
                           long aP2_CAConId ,
                           int aP3_CAConVers ,
                           out short aP4_WFError )
      {
         this.AV20WFUsrSH = aP0_WFUsrSH;
         this.AV16WFItemId = aP1_WFItemId;
         this.AV34CAConId = aP2_CAConId;
         this.AV35CAConVers = aP3_CAConVers;
         // Resets the error before the run so a value from an earlier call on the same instance is
         // not returned.
         this.AV13WFError = 0 ;
         // initialize must come first because it creates pr_default, which the commit or rollback
         // in ExecutePrivate passes to the context.
         initialize();
         ExecutePrivate();
         aP4_WFError=this.AV13WFError;
      }

      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFItemId ,
                               long aP2_CAConId ,
                               int aP3_CAConVers )
      {
         // Passes the aP4_WFError field as the out target and then returns AV13WFError, which
         // holds the same value once execute finishes.
         execute(aP0_WFUsrSH, aP1_WFItemId, aP2_CAConId, aP3_CAConVers, out aP4_WFError);
         return AV13WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFItemId ,
                                 long aP2_CAConId ,
                                 int aP3_CAConVers ,
                                 out short aP4_WFError )
      {
         this.AV20WFUsrSH = aP0_WFUsrSH;
         this.AV16WFItemId = aP1_WFItemId;
         this.AV34CAConId = aP2_CAConId;
         this.AV35CAConVers = aP3_CAConVers;
         this.AV13WFError = 0 ;
         // SubmitImpl takes no arguments, so the fields set just above are the only way the inputs
         // reach the run.
         SubmitImpl();
         aP4_WFError=this.AV13WFError;
      }

      protected override void ExecutePrivate( )
      {
         new pwfcsh(context ).execute( AV20WFUsrSH, out  AV19WFUsrCod, out  AV13WFError) ;
         // A positive code from pwfcsh ends the run before any delete, without calling commit or
         // rollback.
         if ( AV13WFError > 0 )
         {
            cleanup();
            return  ;
         }
         // AV13WFError is overwritten here, so the final result is the delete step's code alone.
         new pwfinternaldeletedocument(context ).execute( AV19WFUsrCod, AV16WFItemId, AV34CAConId, AV35CAConVers, out  AV13WFError) ;
         // Zero means success and commits the data-store work under this procedure's name; any
         // other value, negative included, rolls it back.
         if ( AV13WFError == 0 )
         {
            context.CommitDataStores( "pwfdeletedocument",pr_default);
         }
         else
         {
            context.RollbackDataStores( "pwfdeletedocument",pr_default);
         }
         cleanup();
      }

      /// <summary>
      /// Cursors are always closed; connections are closed only by the standalone instance that
      /// opened them, and ExitApp is called last.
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

      public override void initialize( )
      {
         AV19WFUsrCod = "";
         // Both providers get empty parameter arrays, matching the zero cursors their helper
         // classes define.
         pr_gam = new DataStoreProvider(context, new pwfdeletedocument__gam(),
            new Object[][]{
            }
         );
         pr_default = new DataStoreProvider(context, new pwfdeletedocument__default(),
            new Object[][]{
            }
         );
      }

      private short AV13WFError ;
      private int AV35CAConVers ;
      private long AV16WFItemId ;
      private long AV34CAConId ;
      private string AV20WFUsrSH ;
      private string AV19WFUsrCod ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short aP4_WFError ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Cached once per class in a static field: the first read asks Config for "GXflowDataStore"
      /// and falls back to "Default" when the key is missing, and later reads skip the lookup.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same lazy static cache; a missing "GXflowDBSchema" key yields an empty string.
      /// </summary>
      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Adds a dot only when a schema is configured, e.g. "WF" gives "WF." and an empty schema
      /// gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+"." ;
            return string.Empty ;
         }
      }

   }

   /// <summary>
   /// Helper for the "GAM" store that defines no cursors: getCursors returns an empty array and
   /// getResults has nothing to read.
   /// </summary>
   public class pwfdeletedocument__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Static and built lazily on first use, so every instance shares the one zero-length
      /// definition array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+"." ;
            return string.Empty ;
         }
      }

   }

   /// <summary>
   /// Helper for the store named by GXflowDataStore, the same configuration key the procedure uses
   /// to pick dsDefault; it also defines no cursors.
   /// </summary>
   public class pwfdeletedocument__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+"." ;
            return string.Empty ;
         }
      }
   }

}
