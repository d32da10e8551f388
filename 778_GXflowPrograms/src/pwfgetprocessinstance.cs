/*
 * Fetches one GXflow process instance by its numeric id and returns it through out parameters,
 * along with a short error code. Each entry point copies its arguments into instance fields and
 * calls initialize, which resets the temporary holder and the context error. It then runs
 * executePrivate, which hands the lookup to pwfinternalgetprocessinstance on the same context and
 * ends by calling cleanup. execute and executeUdp run on the caller's thread, while executeSubmit
 * runs a separate instance on the thread pool. The configuration-backed properties are cached in
 * static fields that every instance shares.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetprocessinstance : GXProcedure
   {

      /// <summary>
      /// Used when another program calls this one. The caller's context is reused and IsMain stays
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfgetprocessinstance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Used when this procedure is the entry point. It builds its own context, loads the data
      /// stores and sets IsMain, so cleanup closes the connections this instance opened.
      /// </summary>
      public pwfgetprocessinstance( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Static cache filled the first time GXflowDataStore is read. When the GXflowDataStore
      /// configuration key is missing it falls back to Default, and that value then stays for the
      /// life of the process.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            if ( (object)_GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives the schema name plus a dot, so dbo becomes dbo. and can be put in front of a table
      /// name. It gives an empty string when no schema is configured.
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

      public void release( )
      {
      }

      /// <summary>
      /// The error output starts at 0. After the run it is copied back together with the instance
      /// that the internal lookup assigned.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFInsPrcId ,
                           out SdtWFSDTProcessInstances_WFSDTProcessInstance aP2_processInstance ,
                           out short aP3_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV11WFInsPrcId = aP1_WFInsPrcId;
         this.AV12processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context) ;
         this.AV8WFError = 0 ;
         initialize();
         executePrivate();
         aP2_processInstance=this.AV12processInstance;
         aP3_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Same flow as execute, except that the error code is the return value rather than an out
      /// parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFInsPrcId ,
                               out SdtWFSDTProcessInstances_WFSDTProcessInstance aP2_processInstance )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV11WFInsPrcId = aP1_WFInsPrcId;
         this.AV12processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context) ;
         this.AV8WFError = 0 ;
         initialize();
         executePrivate();
         aP2_processInstance=this.AV12processInstance;
         aP3_WFError=this.AV8WFError;
         return AV8WFError ;
      }

      /// <summary>
      /// Builds a new instance with its own context, copies this context's submit settings into it,
      /// initializes it and queues it on the thread pool. The method returns without waiting for
      /// the queued work, and the out values are taken from this instance.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFInsPrcId ,
                                 out SdtWFSDTProcessInstances_WFSDTProcessInstance aP2_processInstance ,
                                 out short aP3_WFError )
      {
         pwfgetprocessinstance objpwfgetprocessinstance;
         objpwfgetprocessinstance = new pwfgetprocessinstance();
         objpwfgetprocessinstance.AV10WFUsrSH = aP0_WFUsrSH;
         objpwfgetprocessinstance.AV11WFInsPrcId = aP1_WFInsPrcId;
         objpwfgetprocessinstance.AV12processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context) ;
         objpwfgetprocessinstance.AV8WFError = 0 ;
         objpwfgetprocessinstance.context.SetSubmitInitialConfig(context);
         objpwfgetprocessinstance.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfgetprocessinstance);
         aP2_processInstance=this.AV12processInstance;
         aP3_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Thread-pool callback that runs the queued instance. If the run fails, it writes the
      /// exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetprocessinstance)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The holder is seeded with the current instance and passed by out, so whatever the
         // internal procedure assigns replaces AV12processInstance.
         GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1 = AV12processInstance;
         new GXflow.Programs.pwfinternalgetprocessinstance(context ).execute(  AV11WFInsPrcId, out  GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1) ;
         AV12processInstance = GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1;
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a main instance, because a nested instance shares its caller's
      /// context.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Runs before executePrivate in every entry point. It also clears the context error flag, so
      /// a previous error does not carry over.
      /// </summary>
      public override void initialize( )
      {
         GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1 = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
         context.Gx_err = (short)(0);
      }

      private short AV8WFError ;
      private long AV11WFInsPrcId ;
      private string AV10WFUsrSH ;
      private SdtWFSDTProcessInstances_WFSDTProcessInstance aP2_processInstance ;
      private short aP3_WFError ;
      private SdtWFSDTProcessInstances_WFSDTProcessInstance AV12processInstance ;
      private SdtWFSDTProcessInstances_WFSDTProcessInstance GXt_SdtWFSDTProcessInstances_WFSDTProcessInstance1 ;
   }

}
