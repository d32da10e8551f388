/*
 * Stores a string value in the web session under a key built from a cache key's Type and Key. It
 * also records that Key in a per-Type list kept as a JSON array in the session. The list is read,
 * appended to and written back, so all keys written for a Type can later be found under one
 * session entry.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Threading;
namespace GeneXus.Programs {
   public class writetocache : GXProcedure
   {
      public writetocache( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public writetocache( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Fields are set before initialize; initialize resets only the working fields, not these
      /// inputs.
      /// </summary>
      public void execute( SdtCacheKey aP0_CacheKey ,
                           string aP1_Value )
      {
         this.AV11CacheKey = aP0_CacheKey;
         this.AV10Value = aP1_Value;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a new instance on a thread-pool thread; the call returns before the session writes
      /// happen.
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
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objwritetocache);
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
            throw e;
         }
      }

      void executePrivate( )
      {
         // Example: Type "Q" and Key "k1" store the value under "Q_k1" and update the list held
         // under "QKeysList".
         new setwebsessionvalue(context ).execute(  AV11CacheKey.gxTpr_Type+"_"+AV11CacheKey.gxTpr_Key,  AV10Value) ;
         AV12KeysListKey = AV11CacheKey.gxTpr_Type+"KeysList";
         GXt_char1 = AV14KeysCollectionJSON;
         new getwebsessionvalue(context ).execute(  AV12KeysListKey, out  GXt_char1) ;
         AV14KeysCollectionJSON = GXt_char1;
         // A missing or empty list is replaced with "[]" so FromJSonString starts from a valid
         // empty array.
         if ( StringUtil.StrCmp(AV14KeysCollectionJSON, "") == 0 )
         {
            AV14KeysCollectionJSON = "[]";
         }
         AV13KeysCollection.FromJSonString(AV14KeysCollectionJSON);
         // Add appends without checking for an existing entry, so writing the same Key twice lists
         // it twice.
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
      /// A fresh empty collection each run keeps keys from an earlier call out of this Type's list.
      /// </summary>
      public override void initialize( )
      {
         AV12KeysListKey = "";
         AV14KeysCollectionJSON = "";
         GXt_char1 = "";
         AV13KeysCollection = new GxSimpleCollection() ;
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
