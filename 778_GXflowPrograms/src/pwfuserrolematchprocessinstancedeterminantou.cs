/*
 * Holds the calling plumbing of a procedure that takes a user code, a role code, a process
 * instance id and a WFRstCod and reports a boolean match, which defaults to false. Construction
 * binds two data stores, "GAM" and the configured data store, and initialize wires pr_default to
 * the pwfuserrolematchprocessinstancedeterminantou__default helper with result buffers for two
 * cursors. Each entry point resets match to false, runs initialize and then executePrivate, and
 * reads match back afterwards. executeSubmit instead queues the work on a separate copy on a
 * thread-pool thread and returns at once.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public partial class pwfuserrolematchprocessinstancedeterminantou : GXProcedure
   {
      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            return GXflowDBSchema+"." ;
            else
            return String.Empty;
         }
      }

      public pwfuserrolematchprocessinstancedeterminantou( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // Both stores are looked up at construction; the second uses the configured data store
         // name, which is "Default" when the key is absent.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfuserrolematchprocessinstancedeterminantou( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // The nested constructor resolves the same two stores from the caller's context without
         // reloading the data stores.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           long aP2_WFInsPrcId ,
                           string aP3_WFRstCod ,
                           out bool aP4_match )
      {
         this.AV23WFUsrCod = aP0_WFUsrCod;
         this.AV22WFRolCod = aP1_WFRolCod;
         this.AV20WFInsPrcId = aP2_WFInsPrcId;
         this.AV8WFRstCod = aP3_WFRstCod;
         // Match starts false, so any path that never sets it reports no match.
         this.AV12match = false ;
         initialize();
         executePrivate();
         aP4_match=this.AV12match;
      }

      public bool executeUdp( string aP0_WFUsrCod ,
                              int aP1_WFRolCod ,
                              long aP2_WFInsPrcId ,
                              string aP3_WFRstCod )
      {
         this.AV23WFUsrCod = aP0_WFUsrCod;
         this.AV22WFRolCod = aP1_WFRolCod;
         this.AV20WFInsPrcId = aP2_WFInsPrcId;
         this.AV8WFRstCod = aP3_WFRstCod;
         this.AV12match = false ;
         initialize();
         executePrivate();
         aP4_match=this.AV12match;
         return AV12match ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 long aP2_WFInsPrcId ,
                                 string aP3_WFRstCod ,
                                 out bool aP4_match )
      {
         pwfuserrolematchprocessinstancedeterminantou objpwfuserrolematchprocessinstancedeterminantou;
         // A fresh instance holds the inputs, so the pool-thread run does not share state with
         // this object.
         objpwfuserrolematchprocessinstancedeterminantou = new pwfuserrolematchprocessinstancedeterminantou();
         objpwfuserrolematchprocessinstancedeterminantou.AV23WFUsrCod = aP0_WFUsrCod;
         objpwfuserrolematchprocessinstancedeterminantou.AV22WFRolCod = aP1_WFRolCod;
         objpwfuserrolematchprocessinstancedeterminantou.AV20WFInsPrcId = aP2_WFInsPrcId;
         objpwfuserrolematchprocessinstancedeterminantou.AV8WFRstCod = aP3_WFRstCod;
         objpwfuserrolematchprocessinstancedeterminantou.AV12match = false ;
         objpwfuserrolematchprocessinstancedeterminantou.context.SetSubmitInitialConfig(context);
         objpwfuserrolematchprocessinstancedeterminantou.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfuserrolematchprocessinstancedeterminantou);
         aP4_match=this.AV12match;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfuserrolematchprocessinstancedeterminantou)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the pool-thread run are logged and then rethrown.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a stand-alone instance closes connections; a nested one leaves the shared
         // context's connections to its caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV27Pgmname = "";
         scmdbuf = "";
         // These are one-slot arrays that the data layer fills at slot 0 for the current row.
         P00OE2_AV24count = new long[1] ;
         P00OE3_A86WFRolCod = new int[1] ;
         P00OE3_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         // The outer array is indexed by cursor number: cursor 0 returns one long count, and
         // cursor 1 returns an int role code and a string user code, in that column order.
         pr_default = new DataStoreProvider(context, new pwfuserrolematchprocessinstancedeterminantou__default(),
            new Object[][] {
                new Object[] {
               P00OE2_AV24count
               },
               new Object[] {
               P00OE3_A86WFRolCod, P00OE3_A80WFUsrCod
               }
            }
         );
         // The program name is fixed to this string and is assigned the same value again just
         // below.
         AV27Pgmname = "PWFUserRoleMatchProcessInstanceDeterminantOU";
         /* GeneXus formulas. */
         AV27Pgmname = "PWFUserRoleMatchProcessInstanceDeterminantOU";
         Gx_err = 0;
      }

      private static String _GXflowDataStore;
      private static String _GXflowDBSchema;
      private static String _GXFlowDeclareRI;
      private short AV29GXLvl18 ;
      private int AV22WFRolCod ;
      private int A86WFRolCod ;
      private long AV20WFInsPrcId ;
      private long AV24count ;
      private long cV24count ;
      private string AV23WFUsrCod ;
      private string AV8WFRstCod ;
      private string AV27Pgmname ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      /// <summary>
      /// The match result is copied to the caller's out value after executePrivate returns.
      /// </summary>
      private bool AV12match ;
      private bool GXt_boolean1 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers shared with pr_default; each name ties the buffer to its cursor and column.
      /// </summary>
      private long[] P00OE2_AV24count ;
      private int[] P00OE3_A86WFRolCod ;
      private string[] P00OE3_A80WFUsrCod ;
      private bool aP4_match ;
   }

}
