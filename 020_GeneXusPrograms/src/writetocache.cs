/*
 * Stores a string value in the web session under a key built from a cache key's type and key. It
 * also records that key in a per-type list kept in the session as a JSON array. executePrivate
 * writes the value first, then reads the list, appends the key and writes the list back.
 * executeSubmit runs the same steps on a thread-pool thread.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class writetocache : GXProcedure
   {
      public writetocache( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public writetocache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheKey aP0_CacheKey ,
                           string aP1_Value )
      {
         this.AV11CacheKey = aP0_CacheKey;
         this.AV10Value = aP1_Value;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the write on a separate instance and returns without waiting for it.
      /// </summary>
      public void executeSubmit( SdtCacheKey aP0_CacheKey ,
                                 string aP1_Value )
      {
         writetocache objwritetocache;
         objwritetocache = new writetocache();
         objwritetocache.AV11CacheKey = aP0_CacheKey;
         objwritetocache.AV10Value = aP1_Value;
         objwritetocache.context.SetSubmitInitialConfig(context);
         objwritetocache.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objwritetocache);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((writetocache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The session key is Type + "_" + Key; for example, type "Query" with key "42" stores the
         // value under "Query_42".
         new setwebsessionvalue(context ).execute(  AV11CacheKey.gxTpr_Type+"_"+AV11CacheKey.gxTpr_Key,  AV10Value) ;
         // For the same example the key list lives under "QueryKeysList".
         AV12KeysListKey = AV11CacheKey.gxTpr_Type+"KeysList";
         GXt_char1 = AV14KeysCollectionJSON;
         new getwebsessionvalue(context ).execute(  AV12KeysListKey, out  GXt_char1) ;
         AV14KeysCollectionJSON = GXt_char1;
         // An empty result is replaced with "[]" so the JSON parse starts from an empty
         // collection.
         if ( StringUtil.StrCmp(AV14KeysCollectionJSON, "") == 0 )
         {
            AV14KeysCollectionJSON = "[]";
         }
         AV13KeysCollection.FromJSonString(AV14KeysCollectionJSON);
         // The key is appended even when it is already listed, so writing the same key twice
         // leaves it in the list twice.
         AV13KeysCollection.Add(AV11CacheKey.gxTpr_Key, 0);
         AV14KeysCollectionJSON = AV13KeysCollection.ToJSonString(false);
         new setwebsessionvalue(context ).execute(  AV12KeysListKey,  AV14KeysCollectionJSON) ;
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
      /// Creates the empty string collection that FromJSonString fills on each run.
      /// </summary>
      public override void initialize( )
      {
         AV12KeysListKey = "";
         AV14KeysCollectionJSON = "";
         GXt_char1 = "";
         AV13KeysCollection = new GxSimpleCollection();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV10Value ;
      private string AV12KeysListKey ;
      private string AV14KeysCollectionJSON ;
      private string GXt_char1 ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV13KeysCollection ;
      private SdtCacheKey AV11CacheKey ;
   }

}
