/*
 * Builds a collection of GXquery error items for an error code and two string parameters by
 * handing the work to makegxqueryerrorsgeneral. There are three entry points: execute returns the
 * result through an out parameter, executeUdp returns it as a value, and executeSubmit queues the
 * work on the thread pool. Each entry point stores the inputs in fields, creates an empty
 * collection, calls initialize and then executePrivate. executePrivate delegates to the general
 * procedure and finishes with cleanup, which closes connections only when the instance created its
 * own context.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GxClasses.Web;
namespace GeneXus.Programs
{
   public class makegxqueryerrors2 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and loads its own context and marks the instance as
      /// main, so cleanup will close that context's connections.
      /// </summary>
      public makegxqueryerrors2( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, and IsMain is false so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public makegxqueryerrors2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously. The result is whatever collection the general procedure assigns to its
      /// out parameter, copied back into the field by executePrivate.
      /// </summary>
      public void execute( short aP0_GXqueryErrorCode ,
                           string aP1_Param0 ,
                           string aP2_Param1 ,
                           out IGxCollection aP3_GXqueryErrors )
      {
         this.AV9GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV11Param0 = aP1_Param0;
         this.AV12Param1 = aP2_Param1;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV10GXqueryErrors;
      }

      public IGxCollection executeUdp( short aP0_GXqueryErrorCode ,
                                       string aP1_Param0 ,
                                       string aP2_Param1 )
      {
         this.AV9GXqueryErrorCode = aP0_GXqueryErrorCode;
         this.AV11Param0 = aP1_Param0;
         this.AV12Param1 = aP2_Param1;
         this.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV10GXqueryErrors;
         return AV10GXqueryErrors ;
      }

      /// <summary>
      /// Copies the inputs to a fresh standalone instance whose context takes its submit
      /// configuration from this one, then returns at once. The out value is this instance's
      /// collection field, not the worker's result.
      /// </summary>
      public void executeSubmit( short aP0_GXqueryErrorCode ,
                                 string aP1_Param0 ,
                                 string aP2_Param1 ,
                                 out IGxCollection aP3_GXqueryErrors )
      {
         makegxqueryerrors2 objmakegxqueryerrors2;
         objmakegxqueryerrors2 = new makegxqueryerrors2();
         objmakegxqueryerrors2.AV9GXqueryErrorCode = aP0_GXqueryErrorCode;
         objmakegxqueryerrors2.AV11Param0 = aP1_Param0;
         objmakegxqueryerrors2.AV12Param1 = aP2_Param1;
         objmakegxqueryerrors2.AV10GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objmakegxqueryerrors2.context.SetSubmitInitialConfig(context);
         objmakegxqueryerrors2.initialize();
         // The worker instance is passed as the callback state, so executePrivate runs on that
         // instance rather than on this one.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objmakegxqueryerrors2);
         aP3_GXqueryErrors=this.AV10GXqueryErrors;
      }

      /// <summary>
      /// Runs on a pool thread; any exception is written to the event log under a fixed source name
      /// and then rethrown there.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((makegxqueryerrors2)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // An out argument needs a variable, so this temporary receives the callee's collection,
         // which the next lines copy back into the result field.
         GXt_objcol_SdtGXqueryError1 = AV10GXqueryErrors;
         new makegxqueryerrorsgeneral(context ).execute( AV9GXqueryErrorCode, AV11Param0, AV12Param1, out  GXt_objcol_SdtGXqueryError1) ;
         AV10GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         cleanup();
      }

      public void cleanup( )
      {
         // Closes cursors first, then connections when standalone, and ends with exitApplication.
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

      public override void initialize( )
      {
         // Resets the context's error code to 0 before each run.
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         context.Gx_err = 0;
      }

      private short AV9GXqueryErrorCode ;
      private string AV11Param0 ;
      private string AV12Param1 ;
      private IGxCollection aP3_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV10GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
   }

}
