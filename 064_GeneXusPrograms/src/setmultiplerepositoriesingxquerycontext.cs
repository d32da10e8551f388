/*
 * Updates the multiple-repositories flag in the stored GXquery context. executePrivate reads the
 * current context and overwrites only its Multiplerepositories property with the value from
 * getmultiplerepositoriespropvalue. It then writes the context back through setgxquerycontext.
 * Reading before writing keeps the context's other properties as they were.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class setmultiplerepositoriesingxquerycontext : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: it owns its context, so cleanup closes the connections.
      /// </summary>
      public setmultiplerepositoriesingxquerycontext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( (GxContext)context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Nested-call constructor: it shares the caller's context, and cleanup leaves the
      /// connections open.
      /// </summary>
      public setmultiplerepositoriesingxquerycontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the update on a thread-pool thread using a new top-level instance and returns at
      /// once.
      /// </summary>
      public void executeSubmit( )
      {
         setmultiplerepositoriesingxquerycontext objsetmultiplerepositoriesingxquerycontext;
         objsetmultiplerepositoriesingxquerycontext = new setmultiplerepositoriesingxquerycontext();
         objsetmultiplerepositoriesingxquerycontext.context.SetSubmitInitialConfig(context);
         objsetmultiplerepositoriesingxquerycontext.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objsetmultiplerepositoriesingxquerycontext);
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((setmultiplerepositoriesingxquerycontext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e) ;
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The temporary carries the out value, so AV8GXqueryContext holds whatever
         // getgxquerycontext returned.
         GXt_SdtGXqueryContext1 = AV8GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV8GXqueryContext = GXt_SdtGXqueryContext1;
         // false is only the starting value; the call below sets the real flag.
         GXt_boolean2 = false;
         new getmultiplerepositoriespropvalue(context ).execute( out  GXt_boolean2) ;
         AV8GXqueryContext.gxTpr_Multiplerepositories = GXt_boolean2;
         // Persists the whole context, including the property changed just above.
         new setgxquerycontext(context ).execute(  AV8GXqueryContext) ;
         cleanup();
      }

      public void cleanup( )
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
      /// Creates empty context objects and clears the error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV8GXqueryContext = new SdtGXqueryContext(context) ;
         GXt_SdtGXqueryContext1 = new SdtGXqueryContext(context) ;
         context.Gx_err = 0;
      }

      private bool GXt_boolean2 ;
      private SdtGXqueryContext AV8GXqueryContext ;
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
   }
}
