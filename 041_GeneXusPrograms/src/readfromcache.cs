/*
 * Reads one cached string through getwebsessionvalue, using a storage key joined from the cache
 * key's Type and Key. For example, Type "T" with Key "K" reads the entry stored under "T_K".
 * checkkbobjectpermission_cache treats an empty result as a cache miss.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class readfromcache : GXProcedure
   {
      public readfromcache( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public readfromcache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output starts empty and holds whatever getwebsessionvalue returns for the composed
      /// key.
      /// </summary>
      public void execute( SdtCacheKey aP0_CacheKey ,
                           out string aP1_Value )
      {
         this.AV11CacheKey = aP0_CacheKey;
         this.AV10Value = "" ;
         initialize();
         executePrivate();
         aP1_Value=this.AV10Value;
      }

      public string executeUdp( SdtCacheKey aP0_CacheKey )
      {
         execute(aP0_CacheKey, out aP1_Value);
         return AV10Value ;
      }

      /// <summary>
      /// The read runs on a thread-pool worker, and the returned value is taken from this
      /// instance's field.
      /// </summary>
      public void executeSubmit( SdtCacheKey aP0_CacheKey ,
                                 out string aP1_Value )
      {
         readfromcache objreadfromcache;
         objreadfromcache = new readfromcache();
         objreadfromcache.AV11CacheKey = aP0_CacheKey;
         objreadfromcache.AV10Value = "" ;
         objreadfromcache.context.SetSubmitInitialConfig(context);
         objreadfromcache.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objreadfromcache);
         aP1_Value=this.AV10Value;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((readfromcache)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         GXt_char1 = AV10Value;
         // Type and Key are joined with "_" without trimming or escaping, so their exact text
         // decides which entry is read.
         new getwebsessionvalue(context ).execute(  AV11CacheKey.gxTpr_Type+"_"+AV11CacheKey.gxTpr_Key, out  GXt_char1) ;
         AV10Value = GXt_char1;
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
         // Scratch out target for the session read, set to empty before each run.
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV10Value ;
      private string GXt_char1 ;
      private string aP1_Value ;
      private SdtCacheKey AV11CacheKey ;
   }

}
