/*
 * Returns a collection of KB objects for a meta id, filter, sort flag and attribute-name JSON,
 * serving it from a cache when possible. executePrivate first asks getattributesbyfiltercachekey
 * for a key, then reads a JSON string for that key through readfromcache. A non-empty string is
 * deserialized into the result collection. An empty string counts as a miss: getattributesbyfilter
 * runs the real query, and its result is written back to the cache only when it reports no errors.
 * Every public entry point copies its arguments into the AV fields and calls initialize before
 * executePrivate, which reads only those fields.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class getattributesbyfilter_cache : GXProcedure
   {
      /// <summary>
      /// Owns its own context, so IsMain is true and cleanup closes that context's connections when
      /// the run ends.
      /// </summary>
      public getattributesbyfilter_cache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public getattributesbyfilter_cache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Each call creates new, empty error and KB-object collections, so a cache hit returns an
      /// empty error collection.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_UserType ,
                           string aP2_Filter ,
                           bool aP3_Sorted ,
                           string aP4_AttNamesJSON ,
                           out IGxCollection aP5_GXqueryErrors ,
                           out IGxCollection aP6_KBObjects )
      {
         this.AV26MetaId = aP0_MetaId;
         this.AV30UserType = aP1_UserType;
         this.AV12Filter = aP2_Filter;
         this.AV25Sorted = aP3_Sorted;
         this.AV10AttNamesJSON = aP4_AttNamesJSON;
         this.AV31GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         this.AV20KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV31GXqueryErrors;
         aP6_KBObjects=this.AV20KBObjects;
      }

      /// <summary>
      /// Same flow as execute, but the KB objects are also given back as the return value.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_UserType ,
                                       string aP2_Filter ,
                                       bool aP3_Sorted ,
                                       string aP4_AttNamesJSON ,
                                       out IGxCollection aP5_GXqueryErrors )
      {
         this.AV26MetaId = aP0_MetaId;
         this.AV30UserType = aP1_UserType;
         this.AV12Filter = aP2_Filter;
         this.AV25Sorted = aP3_Sorted;
         this.AV10AttNamesJSON = aP4_AttNamesJSON;
         this.AV31GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         this.AV20KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV31GXqueryErrors;
         aP6_KBObjects=this.AV20KBObjects;
         return AV20KBObjects ;
      }

      /// <summary>
      /// Builds a separate instance with its own context, seeded from this one by
      /// SetSubmitInitialConfig, and queues its executePrivate on the thread pool. The method
      /// returns without waiting, and the out parameters are set from this instance's own fields,
      /// not from the queued instance.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserType ,
                                 string aP2_Filter ,
                                 bool aP3_Sorted ,
                                 string aP4_AttNamesJSON ,
                                 out IGxCollection aP5_GXqueryErrors ,
                                 out IGxCollection aP6_KBObjects )
      {
         getattributesbyfilter_cache objgetattributesbyfilter_cache;
         objgetattributesbyfilter_cache = new getattributesbyfilter_cache();
         objgetattributesbyfilter_cache.AV26MetaId = aP0_MetaId;
         objgetattributesbyfilter_cache.AV30UserType = aP1_UserType;
         objgetattributesbyfilter_cache.AV12Filter = aP2_Filter;
         objgetattributesbyfilter_cache.AV25Sorted = aP3_Sorted;
         objgetattributesbyfilter_cache.AV10AttNamesJSON = aP4_AttNamesJSON;
         objgetattributesbyfilter_cache.AV31GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objgetattributesbyfilter_cache.AV20KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         objgetattributesbyfilter_cache.context.SetSubmitInitialConfig(context);
         objgetattributesbyfilter_cache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch) ,objgetattributesbyfilter_cache);
         aP5_GXqueryErrors=this.AV31GXqueryErrors;
         aP6_KBObjects=this.AV20KBObjects;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the queued run is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getattributesbyfilter_cache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // The GXt_ fields hold out-parameter values for each nested call. The key comes from the
         // meta id, filter, sort flag and attribute-name JSON.
         GXt_SdtCacheKey1 = AV33CacheKey;
         new GeneXus.Programs.getattributesbyfiltercachekey(context ).execute( AV26MetaId,  AV12Filter,  AV25Sorted,  AV10AttNamesJSON, out  GXt_SdtCacheKey1) ;
         AV33CacheKey = GXt_SdtCacheKey1;
         GXt_char2 = AV28Value;
         new GeneXus.Programs.readfromcache(context ).execute( AV33CacheKey, out  GXt_char2) ;
         AV28Value = GXt_char2;
         // Only an empty string is treated as a cache miss, so a stored value that is empty would
         // also trigger a fresh query.
         if ( StringUtil.StrCmp(AV28Value, "") != 0 )
         {
            // Fills the collection created by the entry point from the cached JSON; the error
            // collection stays empty on this path.
            AV20KBObjects.FromJSonString(AV28Value);
         }
         else
         {
            GXt_objcol_SdtKBObject3 = AV20KBObjects;
            // AV31GXqueryErrors is replaced by the error collection that the query procedure
            // returns.
            new GeneXus.Programs.getattributesbyfilter(context ).execute( AV26MetaId,  AV30UserType,  AV12Filter,  AV25Sorted,  AV10AttNamesJSON, out  AV31GXqueryErrors, out  GXt_objcol_SdtKBObject3) ;
            AV20KBObjects = GXt_objcol_SdtKBObject3;
            // Results are cached only when the query reported no errors. If it returned two
            // errors, nothing is written, so the next call with the same key runs the query again.
            if ( AV31GXqueryErrors.Count == 0 )
            {
               // This serialized form is what a later cache hit turns back into the collection.
               AV28Value = AV20KBObjects.ToJSonString(false);
               new GeneXus.Programs.writetocache(context ).execute( AV33CacheKey,  AV28Value) ;
            }
         }
         // Runs on both the hit and the miss path, as the last step of every run.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that created its own context, then ends the
      /// procedure through exitApplication.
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

      /// <summary>
      /// Resets only the temporaries, the cache key and Gx_err. The input fields and result
      /// collections set by the entry point are left as they are.
      /// </summary>
      public override void initialize( )
      {
         AV33CacheKey = new GeneXus.Programs.SdtCacheKey(context);
         GXt_SdtCacheKey1 = new GeneXus.Programs.SdtCacheKey(context);
         AV28Value = "";
         GXt_char2 = "";
         GXt_objcol_SdtKBObject3 = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private SdtCacheKey AV33CacheKey ;
      private SdtCacheKey GXt_SdtCacheKey1 ;
      private string AV28Value ;
      private string GXt_char2 ;
      private string AV26MetaId ;
      private string AV30UserType ;
      private string AV12Filter ;
      private string AV10AttNamesJSON ;
      private bool AV25Sorted ;
      private IGxCollection aP5_GXqueryErrors ;
      private IGxCollection aP6_KBObjects ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV31GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV20KBObjects ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection GXt_objcol_SdtKBObject3 ;
   }

}
