/*
 * Lists the workflow tasks a user can start, based on the roles that user holds. execute stores
 * the user code, runs initialize to reset working state, then ExecutePrivate. ExecutePrivate gets
 * the user's role codes from pwfinternalistuserroles and, if there are any, runs cursor 0 filtered
 * by those roles and the task-type and process flag fields. Each row is read into shared buffer
 * arrays and copied onto one reusable activity object. A clone of that object is added to the
 * output list when its process id or task code changes. cleanup closes cursors and, for a
 * standalone instance, the connections.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;

namespace GXflow.Programs {
   public class pwfinternallistusercreatableactivities : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and IsMain = true makes
      /// cleanup close this context's connections.
      /// </summary>
      public pwfinternallistusercreatableactivities( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain = false leaves its connections open
      /// for the caller.
      /// </summary>
      public pwfinternallistusercreatableactivities( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

      public void execute( string aP0_WFUsrCod ,
                           out GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ,
                           out short aP2_WFError )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV15activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "GXflow_Stable") ;
         this.AV9WFError = 0 ;
         // initialize runs after the inputs are stored because it does not touch AV8WFUsrCod or
         // AV9WFError. It does replace AV15activities with a new empty collection, so the
         // collection created just above is discarded.
         initialize();
         ExecutePrivate();
         aP1_activities=this.AV15activities;
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the error code instead of passing it out. The shared aP2_WFError field serves only
      /// as the out target.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               out GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities )
      {
         execute(aP0_WFUsrCod, out aP1_activities, out aP2_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ,
                                 out short aP2_WFError )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV15activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "GXflow_Stable") ;
         this.AV9WFError = 0 ;
         // Outputs are read from the fields right after SubmitImpl returns.
         SubmitImpl();
         aP1_activities=this.AV15activities;
         aP2_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV20Pgmname, "GXFLOW.API");
         // The role list is fetched through the temporary GXt_objcol_int1 and then assigned to
         // AV19roles.
         GXt_objcol_int1 = AV19roles;
         new pwfinternalistuserroles(context ).execute(  AV8WFUsrCod, out  GXt_objcol_int1) ;
         AV19roles = GXt_objcol_int1;
         // With no roles the cursor never runs, and the caller gets an empty list with error 0.
         if ( AV19roles.Count > 0 )
         {
            // Binds the current role list and filter fields as parameters of cursor 0 before it is
            // opened.
            pr_default.dynParam(0, new Object[]{ new Object[]{
                                                 A86WFRolCod ,
                                                 AV19roles ,
                                                 A326WFTaskType ,
                                                 A351WFPrcEnb ,
                                                 A556WFPrcMain } ,
                                                 new int[]{
                                                 3
                                                 }
            });
            /* Using cursor P00CH2 */
            pr_default.execute(0);
            // Fetches rows with readNext until getStatus(0) returns 101.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A351WFPrcEnb = P00CH2_A351WFPrcEnb[0];
               A556WFPrcMain = P00CH2_A556WFPrcMain[0];
               A86WFRolCod = P00CH2_A86WFRolCod[0];
               A326WFTaskType = P00CH2_A326WFTaskType[0];
               A241WFTaskCod = P00CH2_A241WFTaskCod[0];
               A243WFPrcId = P00CH2_A243WFPrcId[0];
               A239WFPrcName = P00CH2_A239WFPrcName[0];
               A271WFTaskName = P00CH2_A271WFTaskName[0];
               n271WFTaskName = P00CH2_n271WFTaskName[0];
               A316WFPrcPrjName = P00CH2_A316WFPrcPrjName[0];
               A351WFPrcEnb = P00CH2_A351WFPrcEnb[0];
               A556WFPrcMain = P00CH2_A556WFPrcMain[0];
               A239WFPrcName = P00CH2_A239WFPrcName[0];
               A316WFPrcPrjName = P00CH2_A316WFPrcPrjName[0];
               A326WFTaskType = P00CH2_A326WFTaskType[0];
               A271WFTaskName = P00CH2_A271WFTaskName[0];
               n271WFTaskName = P00CH2_n271WFTaskName[0];
               // AV16activity holds the last row added, so a row repeating that process id and
               // task code pair is skipped. Repeats are caught only when they arrive one after
               // another.
               if ( ( A243WFPrcId != AV16activity.gxTpr_Processdefinitionid ) || ( A241WFTaskCod != AV16activity.gxTpr_Id ) )
               {
                  AV16activity.gxTpr_Processdefinitionid = A243WFPrcId;
                  AV16activity.gxTpr_Processdefinitionname = A239WFPrcName;
                  // The description fields receive the same values as the names.
                  AV16activity.gxTpr_Processdefinitiondescription = A239WFPrcName;
                  AV16activity.gxTpr_Id = A241WFTaskCod;
                  AV16activity.gxTpr_Name = A271WFTaskName;
                  AV16activity.gxTpr_Description = A271WFTaskName;
                  AV16activity.gxTpr_Projectname = A316WFPrcPrjName;
                  // A clone is added so that AV16activity can stay as the comparison reference for
                  // the next row.
                  AV15activities.Add(AV16activity.Clone(), 0);
               }
               pr_default.readNext(0);
            }
            // The cursor is closed only on the path that opened it; cleanup also calls
            // CloseCursors.
            pr_default.close(0);
         }
         else
         {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "User has no assigned roles", "GXFLOW.WORKLIST_MANAGER");
         }
         // cleanup runs at the end of ExecutePrivate itself, on both the roles and no-roles paths.
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance owns its context, meaning it was built
         // by the parameterless constructor.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "GXflow_Stable");
         AV20Pgmname = "";
         AV19roles = new GxSimpleCollection<int>();
         GXt_objcol_int1 = new GxSimpleCollection<int>();
         A326WFTaskType = "";
         A351WFPrcEnb = "";
         A556WFPrcMain = "";
         // Each buffer has one element, which cursor 0 overwrites on each fetch and the loop reads
         // back from index [0].
         P00CH2_A351WFPrcEnb = new string[] {""} ;
         P00CH2_A556WFPrcMain = new string[] {""} ;
         P00CH2_A86WFRolCod = new int[1] ;
         P00CH2_A326WFTaskType = new string[] {""} ;
         P00CH2_A241WFTaskCod = new short[1] ;
         P00CH2_A243WFPrcId = new int[1] ;
         P00CH2_A239WFPrcName = new string[] {""} ;
         P00CH2_A271WFTaskName = new string[] {""} ;
         P00CH2_n271WFTaskName = new bool[] {false} ;
         P00CH2_A316WFPrcPrjName = new string[] {""} ;
         A239WFPrcName = "";
         A271WFTaskName = "";
         A316WFPrcPrjName = "";
         AV16activity = new SdtWFSDTTasks_WFSDTTask(context);
         // All ten buffers are registered together as the single output set of cursor 0, through
         // the pwfinternallistusercreatableactivities__default helper.
         pr_default = new DataStoreProvider(context, new pwfinternallistusercreatableactivities__default(),
            new Object[][] {
                new Object[] {
               P00CH2_A351WFPrcEnb, P00CH2_A556WFPrcMain, P00CH2_A86WFRolCod, P00CH2_A326WFTaskType, P00CH2_A241WFTaskCod, P00CH2_A243WFPrcId, P00CH2_A239WFPrcName, P00CH2_A271WFTaskName, P00CH2_n271WFTaskName, P00CH2_A316WFPrcPrjName
               }
            }
         );
         /* GeneXus formulas. */
         AV20Pgmname = "PWFInternalListUserCreatableActivities";
         AV20Pgmname = "PWFInternalListUserCreatableActivities";
      }

      private string GXflowDataStore
      {
         // Read once from configuration and then cached in a static field shared by all instances.
         // It falls back to "Default" when the key is absent.
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               // Falls back to an empty string when GXflowDBSchema is not configured, which makes
               // GXflowDBSchemaPrefix empty.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               // Cached the same way as the other settings, with an empty string when
               // GXflowDeclareRI is absent.
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // For example, a schema of "wf" yields "wf.", while an empty schema yields no prefix.
            if ( GXflowDBSchema != string.Empty )
               return (GXflowDBSchema+".") ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Static so that each configuration key is read at most once per process; null marks a key
      /// not yet read.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      /// <summary>
      /// Is only ever set to 0 in this procedure.
      /// </summary>
      private short AV9WFError ;
      private short A241WFTaskCod ;
      private int A86WFRolCod ;
      private int A243WFPrcId ;
      /// <summary>
      /// Set to the procedure name in initialize and used as the source of the debug log entry.
      /// </summary>
      private string AV20Pgmname ;
      private string A326WFTaskType ;
      private string A351WFPrcEnb ;
      private string A556WFPrcMain ;
      private bool n271WFTaskName ;
      private string AV8WFUsrCod ;
      private string A239WFPrcName ;
      private string A271WFTaskName ;
      private string A316WFPrcPrjName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtWFSDTTasks_WFSDTTask> AV15activities ;
      private GxSimpleCollection<int> AV19roles ;
      private GxSimpleCollection<int> GXt_objcol_int1 ;
      private IDataStoreProvider pr_default ;
      private string[] P00CH2_A351WFPrcEnb ;
      private string[] P00CH2_A556WFPrcMain ;
      private int[] P00CH2_A86WFRolCod ;
      private string[] P00CH2_A326WFTaskType ;
      private short[] P00CH2_A241WFTaskCod ;
      private int[] P00CH2_A243WFPrcId ;
      private string[] P00CH2_A239WFPrcName ;
      private string[] P00CH2_A271WFTaskName ;
      private bool[] P00CH2_n271WFTaskName ;
      private string[] P00CH2_A316WFPrcPrjName ;
      /// <summary>
      /// Reusable row holder that is mutated for each new row; it doubles as the last-added
      /// reference in the comparison that skips repeats.
      /// </summary>
      private SdtWFSDTTasks_WFSDTTask AV16activity ;
      private GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ;
      private short aP2_WFError ;
   }

}
