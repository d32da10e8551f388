/*
 * Builds the cache key used by the cached attribute lookup. The key has a fixed type string and a
 * text made by joining the meta id, the filter, the word "True" or "False" for the sort flag, and
 * the attribute-name JSON. The three entry points store their arguments in fields and create an
 * empty SdtCacheKey. They then call initialize and executePrivate, which fills that object in.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class getattributesbyfiltercachekey : GXProcedure
   {
      public getattributesbyfiltercachekey( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context, so cleanup does not close its connections.
      /// </summary>
      public getattributesbyfiltercachekey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Returns a new SdtCacheKey object on every call.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_Filter ,
                           bool aP2_Sorted ,
                           string aP3_AttNamesJSON ,
                           out SdtCacheKey aP4_CacheKey )
      {
         this.AV11MetaId = aP0_MetaId;
         this.AV10Filter = aP1_Filter;
         this.AV12Sorted = aP2_Sorted;
         this.AV9AttNamesJSON = aP3_AttNamesJSON;
         this.AV13CacheKey = new SdtCacheKey(context) ;
         initialize();
         executePrivate();
         aP4_CacheKey=this.AV13CacheKey;
      }

      /// <summary>
      /// Same as execute, but returns the key instead of using an out parameter.
      /// </summary>
      public SdtCacheKey executeUdp( string aP0_MetaId ,
                                     string aP1_Filter ,
                                     bool aP2_Sorted ,
                                     string aP3_AttNamesJSON )
      {
         this.AV11MetaId = aP0_MetaId;
         this.AV10Filter = aP1_Filter;
         this.AV12Sorted = aP2_Sorted;
         this.AV9AttNamesJSON = aP3_AttNamesJSON;
         this.AV13CacheKey = new SdtCacheKey(context) ;
         initialize();
         executePrivate();
         aP4_CacheKey=this.AV13CacheKey;
         return AV13CacheKey ;
      }

      /// <summary>
      /// Runs the key building on a thread-pool thread using a separate instance. The out parameter
      /// receives this instance's own AV13CacheKey, not the one filled by the queued run.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_Filter ,
                                 bool aP2_Sorted ,
                                 string aP3_AttNamesJSON ,
                                 out SdtCacheKey aP4_CacheKey )
      {
         getattributesbyfiltercachekey objgetattributesbyfiltercachekey;
         objgetattributesbyfiltercachekey = new getattributesbyfiltercachekey();
         objgetattributesbyfiltercachekey.AV11MetaId = aP0_MetaId;
         objgetattributesbyfiltercachekey.AV10Filter = aP1_Filter;
         objgetattributesbyfiltercachekey.AV12Sorted = aP2_Sorted;
         objgetattributesbyfiltercachekey.AV9AttNamesJSON = aP3_AttNamesJSON;
         objgetattributesbyfiltercachekey.AV13CacheKey = new SdtCacheKey(context) ;
         objgetattributesbyfiltercachekey.context.SetSubmitInitialConfig(context);
         objgetattributesbyfiltercachekey.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch) ,objgetattributesbyfiltercachekey);
         aP4_CacheKey=this.AV13CacheKey;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getattributesbyfiltercachekey)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Every key from this procedure has the same type tag.
         AV13CacheKey.gxTpr_Type = "gxplCache_F";
         // The parts are joined with no separator. For example, meta id "M1", filter "x", sorted
         // true and attribute JSON "[]" give the key "M1xTrue[]".
         AV13CacheKey.gxTpr_Key = AV11MetaId + AV10Filter + (AV12Sorted ? "True" : "False") + AV9AttNamesJSON;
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
      /// Only clears Gx_err; the cache key object is created by the entry point before this runs.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV11MetaId ;
      private string AV10Filter ;
      private string AV9AttNamesJSON ;
      private bool AV12Sorted ;
      private SdtCacheKey aP4_CacheKey ;
      private SdtCacheKey AV13CacheKey ;
   }

}
