/*
 * Looks up the connection name whose repository matches the GUID of the given cache repository.
 * The connection list is read as JSON from a cache entry whose name comes from
 * gamgetcachename("ConectionGAM") and whose key is "File". On a cache miss, S111 loads the list
 * through gamgetfileconnectiongam and writes it back to that same entry. The list is then scanned
 * for the first connection whose Repository equals the GUID, and an error with code 30 is added
 * when nothing matches. Trace messages are emitted around each stage when tracing is enabled on
 * the repository.
 */
namespace Jalnora.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using System.Xml.Serialization;
   using System.Threading;
   using GeneXus.Web.Security;
   using GeneXus.Data.NTier;
   using Jalnora.Security;
   using GeneXus.Programs.genexussecuritycommon;
   public class gamgetconnectionnamebyrepositoryguid : GXProcedure {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup will close that context's connections.
      /// </summary>
      public gamgetconnectionnamebyrepositoryguid( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamgetconnectionnamebyrepositoryguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Outputs are reset and a fresh error collection is created on every call, so nothing
      /// carries over between calls. initialize must run before executePrivate because it creates
      /// the cache object and collections that executePrivate reads.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out string aP1_GAMConnectionName ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV16GAMConnectionName = "" ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_GAMConnectionName=this.AV16GAMConnectionName;
         aP2_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Same as execute, with the error collection handed back as the return value.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       out string aP1_GAMConnectionName )
      {
         execute(aP0_CacheRepository, out aP1_GAMConnectionName, out aP2_Errors);
         return AV14Errors ;
      }

      /// <summary>
      /// Builds a separate instance with the caller's submit configuration and queues its
      /// executePrivate on the thread pool. The method returns without waiting for that work to
      /// finish.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out string aP1_GAMConnectionName ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamgetconnectionnamebyrepositoryguid objgamgetconnectionnamebyrepositoryguid;
         objgamgetconnectionnamebyrepositoryguid = new gamgetconnectionnamebyrepositoryguid();
         objgamgetconnectionnamebyrepositoryguid.AV10CacheRepository = aP0_CacheRepository;
         objgamgetconnectionnamebyrepositoryguid.AV16GAMConnectionName = "" ;
         objgamgetconnectionnamebyrepositoryguid.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamgetconnectionnamebyrepositoryguid.context.SetSubmitInitialConfig(context);
         objgamgetconnectionnamebyrepositoryguid.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetconnectionnamebyrepositoryguid);
         aP1_GAMConnectionName=this.AV16GAMConnectionName;
         aP2_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Runs on a pool thread: any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamgetconnectionnamebyrepositoryguid)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Tracing is on only for a positive Enabletracing value; zero or negative values produce
         // no status messages.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGetConnectionNameByRepositoryGUID ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV10CacheRepository.ToJSonString(false));
         }
         AV16GAMConnectionName = "";
         // GXt_char1 acts as the out slot for the call, and its result is copied into AV9CacheName
         // afterward.
         GXt_char1 = AV9CacheName;
         new gamgetcachename(context ).execute( "ConectionGAM", out  GXt_char1) ;
         AV9CacheName = GXt_char1;
         AV8CacheKey = "File";
         AV17String = AV15GAMCache.getcache(AV9CacheName, AV8CacheKey);
         // A cached value that is empty after right-trimming counts as a miss, and the list is
         // loaded by S111.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17String)) )
         {
            AV12Connections.FromJSonString(AV17String, null);
         }
         else
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               cleanup();
               if (true) return;
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-Connection.gam:"+AV17String);
         }
         // The index is 1-based. For example, with three connections where only the second
         // matches, item 2's name is taken and the loop stops.
         AV20GXV1 = 1;
         while ( AV20GXV1 <= AV12Connections.Count )
         {
            AV11Connection = ((SdtConnection)AV12Connections.Item(AV20GXV1));
            // The first match wins, so later connections that share the same repository value are
            // ignored.
            if ( StringUtil.StrCmp(AV11Connection.gxTpr_Repository, AV10CacheRepository.gxTpr_Guid) == 0 )
            {
               AV16GAMConnectionName = AV11Connection.gxTpr_Name;
               if (true) break;
            }
            AV20GXV1 = (int)(AV20GXV1+1);
         }
         // A blank name after trimming means no match. The error message is looked up from code
         // 30, and the output name stays empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16GAMConnectionName)) )
         {
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 30;
            AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
            AV14Errors.Add(AV13Error, 0);
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Connections.......:"+AV12Connections.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&GAMConnectionName:"+AV16GAMConnectionName);
            context.StatusMessage( "GAMTrace-==++-GAMGetConnectionNameByRepositoryGUID ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Relies on AV9CacheName and AV8CacheKey already being set by executePrivate. It stores the
      /// freshly loaded list under that same name and key, so the next call finds it in the cache.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADCONNECTIONS' Routine */
         returnInSub = false;
         AV12Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
         GXt_objcol_SdtConnection2 = AV12Connections;
         new gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection2) ;
         AV12Connections = GXt_objcol_SdtConnection2;
         AV17String = AV12Connections.ToJSonString(false);
         AV15GAMCache.addcache(AV9CacheName, AV8CacheKey, AV17String);
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain). exitApplication
      /// runs in every case.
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
      /// Resets every work variable and clears the context error code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV9CacheName = "";
         GXt_char1 = "";
         AV8CacheKey = "";
         AV17String = "";
         AV15GAMCache = new SdtGAMCache(context);
         AV12Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
         AV11Connection = new SdtConnection(context);
         AV13Error = new SdtErrorSDT(context);
         GXt_objcol_SdtConnection2 = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop index for the connection scan.
      /// </summary>
      private int AV20GXV1 ;
      private string AV16GAMConnectionName ;
      private string AV9CacheName ;
      private string GXt_char1 ;
      private string AV8CacheKey ;
      private string AV17String ;
      private bool returnInSub ;
      private string aP1_GAMConnectionName ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private SdtGAMCache AV15GAMCache ;
      private SdtCacheRepository AV10CacheRepository ;
      private GXBaseCollection<SdtConnection> AV12Connections ;
      private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection2 ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private SdtConnection AV11Connection ;
      private SdtErrorSDT AV13Error ;
   }

}
