/*
 * Stores a session object in the web session as JSON when the caller asks for it, and writes trace
 * lines when the repository has tracing turned on. Callers use execute, executeUdp or
 * executeSubmit. execute copies its arguments into fields and runs initialize, which gets the
 * context's session. ExecutePrivate then does the work and ends with cleanup. The only state is
 * these per-call fields, so each call overwrites the values from the call before.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using System;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.Security.API;
   public class gamsavewebsessionsession : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It creates and owns a new context and loads its data stores, and
      /// IsMain makes cleanup close that context's connections.
      /// </summary>
      public gamsavewebsessionsession( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor for calls made from another procedure. The caller keeps the context, so
      /// cleanup leaves its connections open.
      /// </summary>
      public gamsavewebsessionsession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_isSaveWebSession ,
                           SdtSessionSDT aP2_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10isSaveWebSession = aP1_isSaveWebSession;
         this.AV13Session = aP2_Session;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize has to run before ExecutePrivate because it fetches the web session that
         // ExecutePrivate writes to.
         initialize();
         ExecutePrivate();
         aP3_Errors=this.AV9Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       bool aP1_isSaveWebSession ,
                                                       SdtSessionSDT aP2_Session )
      {
         // The aP3_Errors field is the out target, and AV9Errors is returned; execute assigns the
         // same collection to both.
         execute(aP0_CacheRepository, aP1_isSaveWebSession, aP2_Session, out aP3_Errors);
         return AV9Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_isSaveWebSession ,
                                 SdtSessionSDT aP2_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV10isSaveWebSession = aP1_isSaveWebSession;
         this.AV13Session = aP2_Session;
         this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // Passes control to the base class's SubmitImpl instead of calling initialize and
         // ExecutePrivate here.
         SubmitImpl();
         aP3_Errors=this.AV9Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Any tracing level above zero turns the trace on, and zero or a negative value turns it
         // off.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==+++"+"GAMSaveWebSessionSession "+"====== START ---" );
            context.StatusMessage( "GAMTrace-"+"Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)) );
            context.StatusMessage( "GAMTrace-"+"Parm2:"+StringUtil.BoolToStr( AV10isSaveWebSession) );
            context.StatusMessage( "GAMTrace-"+"Parm3:"+AV13Session.ToJSonString(false, true) );
         }
         if ( AV10isSaveWebSession )
         {
            // Serialized with ToJSonString(false, true) under the fixed key "GAMSession". A later
            // save replaces the stored value.
            AV11WebSession.Set("GAMSession", AV13Session.ToJSonString(false, true));
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               // Reads the value back from the session, so the trace shows what was actually
               // stored and not just what was passed in.
               AV12String = AV11WebSession.Get("GAMSession");
               context.StatusMessage( "GAMTrace-"+"&WebSession:"+AV12String );
            }
         }
         else
         {
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"&WebSession: Do not use websession" );
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         // Connections are closed only when this instance created its own context in the
         // parameterless constructor.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11WebSession = context.GetSession();
         AV12String = "";
      }

      private string AV12String ;
      private bool AV10isSaveWebSession ;
      private IGxSession AV11WebSession ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtSessionSDT AV13Session ;
      private GXBaseCollection<SdtErrorSDT> AV9Errors ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
