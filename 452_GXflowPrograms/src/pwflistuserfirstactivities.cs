/*
 * Lists the activities a user may start, with the user identified by a session handle. pwfcsh
 * first turns the handle into a user code and an error code. Any non-zero error ends the call with
 * an empty list and that error. Otherwise pwfinternallistusercreatableactivities fills the list
 * and sets the error for the resolved user.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwflistuserfirstactivities : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry with its own context; IsMain true makes cleanup close the connections.
      /// </summary>
      public pwflistuserfirstactivities( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry that shares the caller's context and leaves its connections open.
      /// </summary>
      public pwflistuserfirstactivities( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Both outputs are reset first, so a failed session check returns an empty collection rather
      /// than leftover items.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           out GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ,
                           out short aP2_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV15activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "GXflow_Stable") ;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP1_activities=this.AV15activities;
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the error code and passes out the activity list; 0 means the list was produced.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               out GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities )
      {
         execute(aP0_WFUsrSH, out aP1_activities, out aP2_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 out GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ,
                                 out short aP2_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV15activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "GXflow_Stable") ;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP1_activities=this.AV15activities;
         aP2_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         new pwfcsh(context ).execute( AV10WFUsrSH, out  AV8WFUsrCod, out  AV9WFError) ;
         // An empty handle, for example, makes pwfcsh report 9999, and the call returns here
         // without listing anything.
         if ( AV9WFError > 0 )
         {
            cleanup();
            return;
         }
         // This call overwrites both the activity list and the error code.
         new GXflow.Programs.pwfinternallistusercreatableactivities(context ).execute( AV8WFUsrCod, out  AV15activities, out  AV9WFError) ;
         cleanup();
      }

      /// <summary>
      /// Closes the connections only when this instance created its own context.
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
         AV15activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "GXflow_Stable");
         AV8WFUsrCod = "";
      }

      /// <summary>
      /// Configuration values are cached per process on first read, with "Default" or an empty
      /// string used when a key is absent.
      /// </summary>
      static private string _GXflowDataStore = null;
      static private string _GXflowDBSchema = null;
      static private string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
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

      private short AV9WFError ;
      private string AV10WFUsrSH ;
      private string AV8WFUsrCod ;
      private GXBaseCollection<SdtWFSDTTasks_WFSDTTask> AV15activities ;
      private GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ;
      private short aP2_WFError ;
   }

}
