/*
 * Decides whether a permission on a KB object is granted for a MetaId, and can also return that
 * permission's property dictionary, checking a cache before running the full check. executePrivate
 * builds a permission name from the object type, name and permission. It derives a cache key for
 * the yes/no answer and, when properties are requested, a second key for their JSON, then reads
 * both through readfromcache. On a hit the cached strings are parsed. On a miss
 * checkkbobjectpermission runs, and its results are written back through writetocache only when it
 * reported no errors.
 */
using System;
using System.Collections.Generic;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class checkkbobjectpermission_cache : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and marks the instance as main, so cleanup later
      /// closes that context's connections.
      /// </summary>
      public checkkbobjectpermission_cache( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public checkkbobjectpermission_cache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Inputs are copied into fields, fresh output collections are created, and initialize must
      /// run before executePrivate because it creates the cache-key objects and empty strings that
      /// executePrivate reads. Outputs are copied back afterwards.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           SdtGxKBModel aP1_DesignModel ,
                           string aP2_KBObjectType ,
                           string aP3_KBObjectName ,
                           string aP4_KBObjectPermission ,
                           bool aP5_ReturnPermProperties ,
                           out IGxCollection aP6_PropDictionary ,
                           out IGxCollection aP7_GXqueryErrors ,
                           out bool aP8_HasPermission )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV29DesignModel = aP1_DesignModel;
         this.AV28KBObjectType = aP2_KBObjectType;
         this.AV27KBObjectName = aP3_KBObjectName;
         this.AV12KBObjectPermission = aP4_KBObjectPermission;
         this.AV21ReturnPermProperties = aP5_ReturnPermProperties;
         this.AV25PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         this.AV26GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         this.AV14HasPermission = false ;
         initialize();
         executePrivate();
         aP6_PropDictionary=this.AV25PropDictionary;
         aP7_GXqueryErrors=this.AV26GXqueryErrors;
         aP8_HasPermission=this.AV14HasPermission;
      }

      /// <summary>
      /// Same work as execute, but the permission flag becomes the return value instead of an out
      /// parameter.
      /// </summary>
      public bool executeUdp( string aP0_MetaId ,
                              SdtGxKBModel aP1_DesignModel ,
                              string aP2_KBObjectType ,
                              string aP3_KBObjectName ,
                              string aP4_KBObjectPermission ,
                              bool aP5_ReturnPermProperties ,
                              out IGxCollection aP6_PropDictionary ,
                              out IGxCollection aP7_GXqueryErrors )
      {
         execute(aP0_MetaId, aP1_DesignModel, aP2_KBObjectType, aP3_KBObjectName, aP4_KBObjectPermission, aP5_ReturnPermProperties, out aP6_PropDictionary, out aP7_GXqueryErrors, out aP8_HasPermission);
         return AV14HasPermission ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread in a new instance that gets copies of the inputs.
      /// The call returns before that work finishes.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 SdtGxKBModel aP1_DesignModel ,
                                 string aP2_KBObjectType ,
                                 string aP3_KBObjectName ,
                                 string aP4_KBObjectPermission ,
                                 bool aP5_ReturnPermProperties ,
                                 out IGxCollection aP6_PropDictionary ,
                                 out IGxCollection aP7_GXqueryErrors ,
                                 out bool aP8_HasPermission )
      {
         checkkbobjectpermission_cache objcheckkbobjectpermission_cache;
         objcheckkbobjectpermission_cache = new checkkbobjectpermission_cache();
         objcheckkbobjectpermission_cache.AV8MetaId = aP0_MetaId;
         objcheckkbobjectpermission_cache.AV29DesignModel = aP1_DesignModel;
         objcheckkbobjectpermission_cache.AV28KBObjectType = aP2_KBObjectType;
         objcheckkbobjectpermission_cache.AV27KBObjectName = aP3_KBObjectName;
         objcheckkbobjectpermission_cache.AV12KBObjectPermission = aP4_KBObjectPermission;
         objcheckkbobjectpermission_cache.AV21ReturnPermProperties = aP5_ReturnPermProperties;
         objcheckkbobjectpermission_cache.AV25PropDictionary = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         objcheckkbobjectpermission_cache.AV26GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objcheckkbobjectpermission_cache.AV14HasPermission = false ;
         // Gives the worker's context the submit settings taken from this instance's context
         // before initialize runs on it.
         objcheckkbobjectpermission_cache.context.SetSubmitInitialConfig(context);
         objcheckkbobjectpermission_cache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objcheckkbobjectpermission_cache);
         // These out values are read from this instance's fields, not from the queued worker.
         aP6_PropDictionary=this.AV25PropDictionary;
         aP7_GXqueryErrors=this.AV26GXqueryErrors;
         aP8_HasPermission=this.AV14HasPermission;
      }

      /// <summary>
      /// Thread-pool entry point that runs executePrivate on the queued instance.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((checkkbobjectpermission_cache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under this tag, then rethrows it.
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         // GXt_char1 is a shared scratch string reused as the out target for each call returning a
         // string. Each result is copied to its own field at once, so the order of these blocks
         // matters.
         GXt_char1 = AV18PermissionName;
         new getkbobjectpermissionname(context ).execute(  AV28KBObjectType,  AV27KBObjectName,  AV12KBObjectPermission, out  GXt_char1) ;
         AV18PermissionName = GXt_char1;
         // The yes/no cache key depends on MetaId plus the permission name, so the same object and
         // permission under another MetaId gets a different entry.
         GXt_SdtCacheKey2 = AV16CacheKeyHasPermission;
         new haspermissioncachekey(context ).execute(  AV8MetaId,  AV18PermissionName, out  GXt_SdtCacheKey2) ;
         AV16CacheKeyHasPermission = GXt_SdtCacheKey2;
         GXt_char1 = AV17ValueHasPermission;
         new readfromcache(context ).execute(  AV16CacheKeyHasPermission, out  GXt_char1) ;
         AV17ValueHasPermission = GXt_char1;
         // The properties entry is read only when the caller asked for properties, so a plain
         // yes/no query does one cache read.
         if ( AV21ReturnPermProperties )
         {
            GXt_SdtCacheKey2 = AV23CacheKeyPermProperties;
            new permpropertiescachekey(context ).execute(  AV8MetaId,  AV18PermissionName, out  GXt_SdtCacheKey2) ;
            AV23CacheKeyPermProperties = GXt_SdtCacheKey2;
            GXt_char1 = AV24ValuePermProperties;
            new readfromcache(context ).execute(  AV23CacheKeyPermProperties, out  GXt_char1) ;
            AV24ValuePermProperties = GXt_char1;
         }
         // An empty string counts as a miss. It is a hit only if the yes/no entry is non-empty
         // and, when properties are wanted, the properties entry is also non-empty. A cached
         // answer without cached properties therefore falls through to the full check.
         if ( StringUtil.StrCmp(AV17ValueHasPermission, "") != 0 && ( ! AV21ReturnPermProperties || StringUtil.StrCmp(AV24ValuePermProperties, "") != 0 ) )
         {
            // Only the exact text "True" grants permission, so any other non-empty cached value
            // reads as false.
            AV14HasPermission = StringUtil.StrCmp(AV17ValueHasPermission, "True")==0;
            if ( AV21ReturnPermProperties )
            {
               // Rebuilds the key/value collection from the JSON stored earlier at the write-back
               // step.
               AV25PropDictionary.FromJSonString(AV24ValuePermProperties);
            }
         }
         else
         {
            GXt_boolean3 = AV14HasPermission;
            // The full check assigns its own collections to the PropDictionary and GXqueryErrors
            // fields, replacing the ones created in execute.
            new checkkbobjectpermission(context ).execute(  AV8MetaId,  AV29DesignModel,  AV28KBObjectType,  AV27KBObjectName,  AV12KBObjectPermission,  AV21ReturnPermProperties, out  AV25PropDictionary, out  AV26GXqueryErrors, out  GXt_boolean3) ;
            AV14HasPermission = GXt_boolean3;
            // Failed checks are never cached, so the next call with the same key runs the full
            // check again.
            if ( AV26GXqueryErrors.Count == 0 )
            {
               // Stored as "True" or "False", matching the exact comparison used when a cached
               // value is read back.
               AV17ValueHasPermission = (AV14HasPermission ? "True" : "False");
               new writetocache(context ).execute(  AV16CacheKeyHasPermission,  AV17ValueHasPermission) ;
               if ( AV21ReturnPermProperties )
               {
                  // Serialized with ToJSonString(false) so the cache-hit branch can restore it
                  // with FromJSonString.
                  AV24ValuePermProperties = AV25PropDictionary.ToJSonString(false);
                  new writetocache(context ).execute(  AV23CacheKeyPermProperties,  AV24ValuePermProperties) ;
               }
            }
         }
         // Runs on both branches, closing connections only for a standalone instance before
         // exitApplication.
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
         AV18PermissionName = "";
         AV16CacheKeyHasPermission = new SdtCacheKey(context);
         AV17ValueHasPermission = "";
         AV23CacheKeyPermProperties = new SdtCacheKey(context);
         GXt_SdtCacheKey2 = new SdtCacheKey(context);
         AV24ValuePermProperties = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV8MetaId ;
      private string AV28KBObjectType ;
      private string AV27KBObjectName ;
      private string AV12KBObjectPermission ;
      private string AV18PermissionName ;
      private string AV17ValueHasPermission ;
      private string AV24ValuePermProperties ;
      private string GXt_char1 ;
      private bool AV21ReturnPermProperties ;
      private bool AV14HasPermission ;
      private bool GXt_boolean3 ;
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV25PropDictionary ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV26GXqueryErrors ;
      private IGxCollection aP6_PropDictionary ;
      private IGxCollection aP7_GXqueryErrors ;
      private bool aP8_HasPermission ;
      private SdtCacheKey AV16CacheKeyHasPermission ;
      private SdtCacheKey AV23CacheKeyPermProperties ;
      private SdtCacheKey GXt_SdtCacheKey2 ;
      private SdtGxKBModel AV29DesignModel ;
   }

}
