/*
 * Wraps the attribute list lookup in a cache keyed on the requested attribute names.
 * executePrivate builds a key from the names JSON and reads a cached string for it. It then either
 * rebuilds the collection from that JSON or runs getattributeslist with the same context and
 * stores its serialized result under the key. The entry points mirror those of getattributeslist:
 * each sets the inputs, creates the result collection and calls initialize before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class getattributeslist_cache : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public getattributeslist_cache( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public getattributeslist_cache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_AttNamesJSON ,
                           out IGxCollection aP2_Attributes )
      {
         this.AV25MetaId = aP0_MetaId;
         this.AV10AttNamesJSON = aP1_AttNamesJSON;
         this.AV17Attributes = new GxObjectCollection( context, "Attributes.Attribute", "GXquery", "SdtAttributes_Attribute", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_Attributes=this.AV17Attributes;
      }

      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_AttNamesJSON )
      {
         this.AV25MetaId = aP0_MetaId;
         this.AV10AttNamesJSON = aP1_AttNamesJSON;
         this.AV17Attributes = new GxObjectCollection( context, "Attributes.Attribute", "GXquery", "SdtAttributes_Attribute", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_Attributes=this.AV17Attributes;
         return AV17Attributes ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_AttNamesJSON ,
                                 out IGxCollection aP2_Attributes )
      {
         getattributeslist_cache objgetattributeslist_cache;
         // Queues a separately initialized instance on the thread pool, so the pooled run uses its
         // own fields.
         objgetattributeslist_cache = new getattributeslist_cache();
         objgetattributeslist_cache.AV25MetaId = aP0_MetaId;
         objgetattributeslist_cache.AV10AttNamesJSON = aP1_AttNamesJSON;
         objgetattributeslist_cache.AV17Attributes = new GxObjectCollection( context, "Attributes.Attribute", "GXquery", "SdtAttributes_Attribute", "GeneXus.Programs") ;
         objgetattributeslist_cache.context.SetSubmitInitialConfig(context);
         objgetattributeslist_cache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetattributeslist_cache);
         aP2_Attributes=this.AV17Attributes;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getattributeslist_cache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log before rethrowing it on the pool thread.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // The key is computed from AV10AttNamesJSON alone, so two calls with the same names text
         // share one cache entry.
         new getattributeslistcachekey(context ).execute(  AV10AttNamesJSON, out  AV24CacheKey) ;
         new readfromcache(context ).execute(  AV24CacheKey, out  AV23Value) ;
         // An empty string is treated as a cache miss; any other value is taken as the serialized
         // collection.
         if ( StringUtil.StrCmp(AV23Value, "") != 0 )
         {
            AV17Attributes.FromJSonString(AV23Value);
         }
         else
         {
            // On a miss the inner procedure shares this context, so its cleanup leaves connections
            // open, and its out parameter replaces the collection created by the entry point.
            new getattributeslist(context ).execute(  AV25MetaId,  AV10AttNamesJSON, out  AV17Attributes) ;
            // The freshly built collection is serialized and stored under the same key, so a later
            // call with that key can rebuild it from the cache.
            AV23Value = AV17Attributes.ToJSonString(false);
            new writetocache(context ).execute(  AV24CacheKey,  AV23Value) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication.
      /// </summary>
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
         // Starts with a fresh key object and an empty value so that a miss is detectable after
         // the cache read.
         AV24CacheKey = new SdtCacheKey(context);
         AV23Value = "";
         context.Gx_err = 0;
      }

      private string AV25MetaId ;
      private string AV10AttNamesJSON ;
      private string AV23Value ;
      private IGxCollection aP2_Attributes ;
      [ObjectCollection(ItemType=typeof( SdtAttributes_Attribute ))]
      private IGxCollection AV17Attributes ;
      private SdtCacheKey AV24CacheKey ;
   }

}
