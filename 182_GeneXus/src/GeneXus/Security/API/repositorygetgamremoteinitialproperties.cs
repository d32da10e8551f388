/*
 * Returns the initial properties stored with a remote-login state. It loads the repository through
 * gamgetrepositoryconnection and stops with an empty result if that reports errors. Otherwise it
 * puts the given state into a LoginTmpRemotePar object and calls gamstategamremoteapi with "get"
 * to fill it. If the filled object has a non-zero application id, its Initialproperties are copied
 * into the output. When repository tracing is enabled, the inputs, the fetched parameters and the
 * result are written as status messages.
 */
namespace GeneXus.Security.API {
   using System;
   using System.Data;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Xml.Serialization;
   using Jalnora.Security.API;
   using GeneXus.Data.NTier;
   public class repositorygetgamremoteinitialproperties : GXProcedure
   {
      public repositorygetgamremoteinitialproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public repositorygetgamremoteinitialproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_State ,
                           out GXBaseCollection<SdtPropertySDT> aP1_PropertyCollection )
      {
         this.AV16State = aP0_State;
         // initialize, called next, replaces this collection. The caller receives the one that
         // initialize creates.
         this.AV14PropertyCollection = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_PropertyCollection=this.AV14PropertyCollection;
      }

      public GXBaseCollection<SdtPropertySDT> executeUdp( string aP0_State )
      {
         execute(aP0_State, out aP1_PropertyCollection);
         return AV14PropertyCollection ;
      }

      public void executeSubmit( string aP0_State ,
                                 out GXBaseCollection<SdtPropertySDT> aP1_PropertyCollection )
      {
         this.AV16State = aP0_State;
         this.AV14PropertyCollection = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
         SubmitImpl();
         aP1_PropertyCollection=this.AV14PropertyCollection;
      }

      protected override void ExecutePrivate( )
      {
         // The repository is passed by ref and filled by this call. Before the call it is only the
         // blank object made in initialize.
         new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         // On error this returns early, and the caller gets the empty property collection.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++RepositoryGetGAMRemoteInitialProperties ====== START ---");
            context.StatusMessage( "GAMTrace-&CacheRepository:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
         }
         AV17LoginTmpRemotePar.gxTpr_State = AV16State;
         // This call overwrites AV11Errors. The outcome is judged by Applicationid instead, and an
         // id of 0 leaves the output empty.
         new GeneXus.Security.API.gamstategamremoteapi(context ).execute( AV9CacheRepository,  "get", ref  AV17LoginTmpRemotePar, out  AV11Errors) ;
         if ( ! ( 0 == AV17LoginTmpRemotePar.gxTpr_Applicationid ) )
         {
            AV18GXV1 = 1;
            // Item uses 1-based indexes, so the counter runs from 1 to Count inclusive.
            while ( AV18GXV1 <= AV17LoginTmpRemotePar.gxTpr_Initialproperties.Count )
            {
               AV15PropertySDt = ((SdtPropertySDT)AV17LoginTmpRemotePar.gxTpr_Initialproperties.Item(AV18GXV1));
               AV14PropertyCollection.Add(AV15PropertySDt, 0);
               AV18GXV1 = (int)(AV18GXV1+1);
            }
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // The trace writes the full JSON of the fetched remote parameters, not just the
            // properties.
            context.StatusMessage( "GAMTrace-&LoginTmpRemotePar:"+AV17LoginTmpRemotePar.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-&PropertyCollection:"+AV14PropertyCollection.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-RepositoryGetGAMRemoteInitialProperties ====== END !!!");
         }
         cleanup();
      }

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
         // Each run gets fresh objects, so no state carries over from an earlier call on the same
         // instance.
         AV14PropertyCollection = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV17LoginTmpRemotePar = new SdtLoginTmpRemoteParSDT(context);
         AV15PropertySDt = new SdtPropertySDT(context);
      }

      private int AV18GXV1 ;
      private string AV16State ;
      private GXBaseCollection<SdtPropertySDT> aP1_PropertyCollection ;
      private GXBaseCollection<SdtPropertySDT> AV14PropertyCollection ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtLoginTmpRemoteParSDT AV17LoginTmpRemotePar ;
      private SdtPropertySDT AV15PropertySDt ;
   }

}
