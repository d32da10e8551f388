/*
 * Removes the "GAMSession" entry from the current web session. The repository argument is used
 * only to decide whether to write a start trace message. initialize must run first, because it
 * takes the session from the context. executeSubmit does the same work on a thread-pool thread,
 * using a new standalone instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using System.Threading;

namespace Jalnora.Security.API {
   public class gamdeletesession : GXProcedure {
	   public gamdeletesession( )
	   {
		   context = new GxContext();
		   DataStoreUtil.LoadDataStores( context);
		   IsMain = true;
		   context.SetDefaultTheme("Modern");
	   }

	   /// <summary>
	   /// Shares the caller's context, so the entry is removed from the caller's session.
	   /// </summary>
	   public gamdeletesession( IGxContext context )
	   {
		   this.context = context;
		   IsMain = false;
	   }

	   public void release( )
	   {
	   }

	   public void execute( SdtCacheRepository aP0_CacheRepository )
	   {
		   this.AV8CacheRepository = aP0_CacheRepository;
		   initialize();
		   executePrivate();
	   }

	   public void executeSubmit( SdtCacheRepository aP0_CacheRepository )
	   {
		    gamdeletesession objgamdeletesession;
		    objgamdeletesession = new gamdeletesession();
		    objgamdeletesession.AV8CacheRepository = aP0_CacheRepository;
		    objgamdeletesession.context.SetSubmitInitialConfig(context);
		    objgamdeletesession.initialize();
		    ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamdeletesession);
	   }

	   void executePrivateCatch( Object stateInfo )
	   {
		   try
		   {
			   ((gamdeletesession)stateInfo).executePrivate();
		   }
		   catch ( Exception e )
		   {
			   GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
			   throw e;
		   }
	   }

	   void executePrivate( )
	   {
		   if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
		   {
			   context.StatusMessage( "GAMTrace-==+++GAMDeleteSession ====== START ---");
		   }
		   AV9WebSession.Remove("GAMSession");
		   cleanup();
		   /* End function executePrivate */
	   }

	   public override void cleanup( )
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
		   // The session comes from this instance's context; in executeSubmit that is the new
		   // context set up through SetSubmitInitialConfig.
		   AV9WebSession = context.GetSession();
		   
		   context.Gx_err = 0;
	   }

	   private IGxSession AV9WebSession ;
	   private SdtCacheRepository AV8CacheRepository ;
   }

}
