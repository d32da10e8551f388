/*
 * Brings a GXquery context object into line with the repository that SdtGAMRepository.get()
 * returns. When the context's current repository id differs, the context takes that repository's
 * id and trimmed name, and its current meta id and name are cleared. When the ids match, nothing
 * changes. The context comes in and goes back out through a ref parameter. executeSubmit does the
 * same work on a separate instance from the thread pool.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using System.Xml.Serialization;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using Jalnora.GXquery.SD;
   /// <summary>
   /// Summary description for setcurrentrepositoryingxquerycontext.
   /// </summary>
   public class setcurrentrepositoryingxquerycontext : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns its context, so cleanup closes its connections.
      /// </summary>
      public setcurrentrepositoryingxquerycontext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: it shares the caller's context, so cleanup leaves the connections
      /// open.
      /// </summary>
      public setcurrentrepositoryingxquerycontext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The caller's context object is stored, updated by executePrivate and assigned back to the
      /// ref parameter.
      /// </summary>
      public void execute( ref SdtGXqueryContext aP0_GXqueryContext )
      {
         this.AV10GXqueryContext = aP0_GXqueryContext;
         initialize();
         executePrivate();
         aP0_GXqueryContext=this.AV10GXqueryContext;
      }

      public SdtGXqueryContext executeUdp( )
      {
         this.AV10GXqueryContext = aP0_GXqueryContext;
         initialize();
         executePrivate();
         aP0_GXqueryContext=this.AV10GXqueryContext;
         return AV10GXqueryContext ;
      }

      public void executeSubmit( ref SdtGXqueryContext aP0_GXqueryContext )
      {
         setcurrentrepositoryingxquerycontext objsetcurrentrepositoryingxquerycontext;
         objsetcurrentrepositoryingxquerycontext = new setcurrentrepositoryingxquerycontext();
         objsetcurrentrepositoryingxquerycontext.AV10GXqueryContext = aP0_GXqueryContext;
         objsetcurrentrepositoryingxquerycontext.context.SetSubmitInitialConfig(context);
         objsetcurrentrepositoryingxquerycontext.initialize();
         // The work runs on the queued instance; this call returns without waiting.
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objsetcurrentrepositoryingxquerycontext);
         aP0_GXqueryContext=this.AV10GXqueryContext;
      }

      /// <summary>
      /// Exceptions from the background run are logged to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((setcurrentrepositoryingxquerycontext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursors not available for this procedure */
         AV14GAMRepository = new SdtGAMRepository(context).get();
         // Checking the id first keeps the current meta selection when the repository is
         // unchanged. Only a change of repository resets the context.
         if ( AV10GXqueryContext.gxTpr_Currentrepositoryid != AV14GAMRepository.gxTpr_Id )
         {
            // Narrowed to short to fit the context's repository id field.
            AV10GXqueryContext.gxTpr_Currentrepositoryid = (short)(AV14GAMRepository.gxTpr_Id);
            AV10GXqueryContext.gxTpr_Currentrepositoryname = StringUtil.Trim( AV14GAMRepository.gxTpr_Name);
            // The meta id and name are emptied so that no meta selection carries over from the
            // previous repository.
            AV10GXqueryContext.gxTpr_Currentmetaid = "";
            AV10GXqueryContext.gxTpr_Currentmetaname = "";
         }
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

      public override void initialize( )
      {
         // Placeholder instance; executePrivate replaces it with the result of get().
         AV14GAMRepository = new SdtGAMRepository(context);
         context.Gx_err = 0;
      }

      private SdtGXqueryContext aP0_GXqueryContext ;
      private SdtGAMRepository AV14GAMRepository ;
      private SdtGXqueryContext AV10GXqueryContext ;
   }

}
