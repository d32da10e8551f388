/*
 * Fetches the continuous-integration pipelines of a knowledge base and version, and returns them
 * in one collection object together with a result status. Callers can run it in-process through
 * execute or executeUdp, hand it to a background worker through executeSubmit, or reach it over
 * HTTP through webExecute. Each of these paths that runs the work reaches executePrivate, which
 * calls getciprojectsinternal and stores its two outputs on the collection. The inputs and outputs
 * are kept in instance fields, so initialize must run on an instance before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GXSoapHelpers;
using System.Security;
using System.ServiceModel;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
   using System.ServiceModel.Activation;
   public class cipipelines : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores. IsMain true makes
      /// cleanup close this context's connections.
      /// </summary>
      public cipipelines( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB");
      }
	  
      /// <summary>
      /// Nested use inside a caller's context. IsMain false leaves closing connections to the
      /// caller.
      /// </summary>
      public cipipelines( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }
      
      /// <summary>
      /// Stores the inputs in fields and creates a fresh output collection, which initialize and
      /// executePrivate then fill. The out value is the same object that executePrivate populated.
      /// </summary>
      public void execute( string aP0_KnowledgeBase ,
                           string aP1_Version ,
                           out SdtContinuousIntegrationPipelineCollection aP2_Gxm1continuousintegrationpipelinecollection )
      {
         this.AV5KnowledgeBase = aP0_KnowledgeBase;
         this.AV6Version = aP1_Version;
         this.Gxm1continuousintegrationpipelinecollection = new SdtContinuousIntegrationPipelineCollection(context) ;
         initialize();
         executePrivate();
         aP2_Gxm1continuousintegrationpipelinecollection=this.Gxm1continuousintegrationpipelinecollection;
      }
      
      public SdtContinuousIntegrationPipelineCollection executeUdp( string aP0_KnowledgeBase ,
                                                                    string aP1_Version )
      {
         // The out target is the aP2 field, and the method returns the result field that execute
         // also hands back, so both refer to one object.
         execute(aP0_KnowledgeBase, aP1_Version, out aP2_Gxm1continuousintegrationpipelinecollection);
         return Gxm1continuousintegrationpipelinecollection ;
      }

      public void executeSubmit( string aP0_KnowledgeBase ,
                                 string aP1_Version ,
                                 out SdtContinuousIntegrationPipelineCollection aP2_Gxm1continuousintegrationpipelinecollection )
      {
         // The work runs on a separate instance that keeps its own fields. The caller's context is
         // passed to SetSubmitInitialConfig on the new instance's context before Submit schedules
         // executePrivateCatch with that instance as state.
         cipipelines objcipipelines;
         objcipipelines = new cipipelines();
         objcipipelines.AV5KnowledgeBase = aP0_KnowledgeBase;
         objcipipelines.AV6Version = aP1_Version;
         objcipipelines.Gxm1continuousintegrationpipelinecollection = new SdtContinuousIntegrationPipelineCollection(context) ;
         objcipipelines.context.SetSubmitInitialConfig(context);
         objcipipelines.initialize();
         Submit( executePrivateCatch,objcipipelines);
         aP2_Gxm1continuousintegrationpipelinecollection=this.Gxm1continuousintegrationpipelinecollection;
      }

      /// <summary>
      /// Background entry point: the state object is the submitted instance. An exception is
      /// written to the event log and then rethrown, not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cipipelines)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // getciprojectsinternal returns the pipeline list through an out argument, so the
         // collection created here is replaced by the one it supplies.
         GXt_objcol_SdtRestPipelineSDT1 = new GXBaseCollection<SdtRestPipelineSDT>( );
         new getciprojectsinternal(context ).execute(  AV5KnowledgeBase,  AV6Version, out  AV7ResultSDT, out  GXt_objcol_SdtRestPipelineSDT1) ;
         Gxm1continuousintegrationpipelinecollection.gxTpr_Pipelines = GXt_objcol_SdtRestPipelineSDT1;
         Gxm1continuousintegrationpipelinecollection.gxTpr_Result = AV7ResultSDT;
         // Carries out a redirect requested during the work, then clears wjLoc.
         if (context.WillRedirect( ))
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Base cleanup runs after cursors are closed. Connections are closed only for a standalone
      /// instance, and ExitApp runs in every case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         // Seeds the temporary pipeline collection with its item type name and namespace, and
         // creates a blank result, so both fields are non-null before executePrivate runs.
         GXt_objcol_SdtRestPipelineSDT1 = new GXBaseCollection<SdtRestPipelineSDT>( context, "RestPipelineSDT", "Jalnora.NormeTra");
         AV7ResultSDT = new SdtResultSDT(context);
      }

      public override void webExecute( )
      {
         context.SetDefaultTheme("IDE_WEB");
         initialize();
         // Parameters are read only when none were supplied earlier. The first parameter is
         // KnowledgeBase; when it equals "viewer", neither Version nor the hidden value is read.
         if ( ( nGotPars == 0 ) )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "KnowledgeBase");
            if ( ! entryPointCalled )
            {
               AV5KnowledgeBase = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV6Version = GetPar( "Version");
                  // Reads the next request parameter as a hidden serialized value into the output
                  // collection.
                  ajax_req_read_hidden_sdt(GetNextPar( ), Gxm1continuousintegrationpipelinecollection);
               }
            }
         }
         // The work runs only when no web error was recorded while the parameters were read.
         if ( ( GxWebError == 0 ) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Requests go through integrated security at the high level. Execute permission is checked
      /// under the getciprojects_Services_Execute prefix, the same prefix the REST service sets.
      /// </summary>
      protected override bool IntegratedSecurityEnabled { get { return true ;  } }

      protected override GAMSecurityLevel IntegratedSecurityLevel { get { return GAMSecurityLevel.SecurityHigh ;  } }

      protected override string ExecutePermissionPrefix { get { return "getciprojects_Services_Execute" ;  } }

      public override bool UseBigStack( )
      {
         return true ;
      }

      private short nGotPars ;
      private short GxWebError ;
      private string gxfirstwebparm ;
      private string AV5KnowledgeBase ;
      private string AV6Version ;
      private bool entryPointCalled ;
      private GXBaseCollection<SdtRestPipelineSDT> GXt_objcol_SdtRestPipelineSDT1 ;
      private SdtResultSDT AV7ResultSDT ;
      private SdtContinuousIntegrationPipelineCollection aP2_Gxm1continuousintegrationpipelinecollection ;
      private SdtContinuousIntegrationPipelineCollection Gxm1continuousintegrationpipelinecollection ;
   }

}
