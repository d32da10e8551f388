/*
 * Removes from the web session all cached entries of one cache type. The keys of those entries are
 * kept in the session as a JSON array of strings. executePrivate reads that array from the session
 * key CacheType + "KeysList", parses it, and removes each entry named CacheType + "_" + key.
 * execute runs this on the caller's context and thread. executeSubmit runs it on a new instance on
 * a thread-pool thread. initialize must run before executePrivate, because it creates the
 * collection that the JSON is parsed into.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
namespace GeneXus.Programs {
   public class clearcache : GXProcedure {
      public clearcache( )
      {
         // With the parameterless constructor the procedure owns its context: it loads the data
         // stores and sets IsMain, so cleanup closes connections. The other constructor shares the
         // caller's context and leaves its connections open.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public clearcache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_CacheType )
      {
         this.AV14CacheType = aP0_CacheType;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_CacheType )
      {
         clearcache objclearcache;
         objclearcache = new clearcache();
         objclearcache.AV14CacheType = aP0_CacheType;
         objclearcache.context.SetSubmitInitialConfig(context);
         objclearcache.initialize();
         // Only the queued instance carries the cache type. If it throws on the pool thread,
         // executePrivateCatch logs the exception and rethrows it there.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objclearcache);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((clearcache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw (e);
         }
      }

      private void executePrivate( )
      {
         // Example: for cache type "Query" the key list is read from session key "QueryKeysList".
         AV11KeysListKey = AV14CacheType + "KeysList";
         GXt_char1 = AV13KeysCollectionJSON;
         new getwebsessionvalue(context ).execute(  AV11KeysListKey, out  GXt_char1) ;
         AV13KeysCollectionJSON = GXt_char1;
         // A missing or empty session value is replaced by an empty array. The loop below then
         // runs zero times instead of parsing an empty string.
         if ( StringUtil.StrCmp(AV13KeysCollectionJSON, "") == 0 )
         {
            AV13KeysCollectionJSON = "[]";
         }
         AV12KeysCollection.FromJSonString(AV13KeysCollectionJSON);
         AV18GXV1 = 1;
         // Collection positions here start at 1, so the loop runs from 1 to Count inclusive.
         while ( AV18GXV1 <= AV12KeysCollection.Count )
         {
            AV15Key = AV12KeysCollection.GetString(AV18GXV1);
            // Example: for key "42" under type "Query", the session entry "Query_42" is removed.
            new removekeyfromwebsession(context ).execute(  AV14CacheType+"_"+AV15Key) ;
            AV18GXV1 = (int)(AV18GXV1+1);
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
         AV11KeysListKey = "";
         AV13KeysCollectionJSON = "";
         GXt_char1 = "";
         AV12KeysCollection = new GxSimpleCollection();
         AV15Key = "";
         context.Gx_err = 0;
      }

      private int AV18GXV1 ;
      private string AV14CacheType ;
      private string AV11KeysListKey ;
      private string AV13KeysCollectionJSON ;
      private string GXt_char1 ;
      private string AV15Key ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV12KeysCollection ;
   }

}
