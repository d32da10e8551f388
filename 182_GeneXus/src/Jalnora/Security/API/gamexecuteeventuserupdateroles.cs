/*
 * Invalidates one user's cached permissions and then announces that the user's roles changed.
 * executePrivate asks gamgetcachename for the "PermissionByUser" cache name and removes the
 * entries in that cache that match a key built from the user GUID. It then passes an event named
 * "user-updateroles" to executeeventsubscriptions, with the GUID as JSON input. Because the cache
 * removal happens before the event call, anything the subscribers do runs after the stale entries
 * are gone.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class gamexecuteeventuserupdateroles : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain true lets cleanup close its connections.
      /// </summary>
      public gamexecuteeventuserupdateroles( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public gamexecuteeventuserupdateroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserGUID )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11UserGUID = aP1_UserGUID;
         initialize();
         executePrivate();
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserGUID )
      {
         gamexecuteeventuserupdateroles objgamexecuteeventuserupdateroles;
         objgamexecuteeventuserupdateroles = new gamexecuteeventuserupdateroles();
         objgamexecuteeventuserupdateroles.AV8CacheRepository = aP0_CacheRepository;
         objgamexecuteeventuserupdateroles.AV11UserGUID = aP1_UserGUID;
         objgamexecuteeventuserupdateroles.context.SetSubmitInitialConfig(context);
         objgamexecuteeventuserupdateroles.initialize();
         // Queues a separately initialized copy on the thread pool with the current culture and
         // returns immediately.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamexecuteeventuserupdateroles);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamexecuteeventuserupdateroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The pattern key is the GUID, trimmed of spaces, after "-Usr:"; for example " abc "
         // gives "-Usr:abc".
         AV14CacheKey = "-Usr:" + StringUtil.Trim( AV11UserGUID);
         // GXt_char1 is a scratch variable that receives the out value before it is stored in
         // AV15CacheName.
         GXt_char1 = AV15CacheName;
         new gamgetcachename(context ).execute( "PermissionByUser", out GXt_char1) ;
         AV15CacheName = GXt_char1;
         AV16GAMCache.removecachepattern(AV15CacheName, AV14CacheKey);
         // The GUID goes into a one-item collection, so the event input is a JSON list holding
         // just this user.
         AV12Users.Add(AV11UserGUID, 0);
         AV9ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV9ExecuteEventSubscriptions_IN.gxTpr_Event = "user-updateroles";
         AV9ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV12Users.ToJSonString(false);
         new executeeventsubscriptions(context ).execute(  AV8CacheRepository,  AV9ExecuteEventSubscriptions_IN, out  AV13EventOutput, out  AV10isEventOK) ;
         cleanup();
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

      /// <summary>
      /// Creates the cache helper, the user list and the event input afresh before each run, so a
      /// reused instance starts with an empty list.
      /// </summary>
      public override void initialize( )
      {
         AV14CacheKey = "";
         AV15CacheName = "";
         GXt_char1 = "";
         AV16GAMCache = new SdtGAMCache(context);
         AV12Users = new GxSimpleCollection<string>();
         AV9ExecuteEventSubscriptions_IN = new SdtExecuteEventSubscriptions_IN(context);
         AV13EventOutput = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV11UserGUID ;
      private string AV14CacheKey ;
      private string AV15CacheName ;
      private string GXt_char1 ;
      private string AV13EventOutput ;
      private bool AV10isEventOK ;
      private GxSimpleCollection<string> AV12Users ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtExecuteEventSubscriptions_IN AV9ExecuteEventSubscriptions_IN ;
      private SdtGAMCache AV16GAMCache ;
   }

}
