using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// checktaskpermission through the cache, as checkkbobjectpermission_cache does for an object's
   /// permission: a cached "True" or "False" under the "has permission" key of the metadata and
   /// the task answers; otherwise checktaskpermission runs, and its answer is cached when it came
   /// without errors. A failed check is not cached, so it runs again next time.
   /// (Written for this build from its callers, the start menu and query handlers, and from
   /// checkkbobjectpermission_cache beside it; no part holds it. The key names the task itself,
   /// since the task's permission name is made inside checktaskpermission.)
   /// </summary>
   public class checktaskpermission_cache : GXProcedure
   {
      public checktaskpermission_cache( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_MetaId ,
                           string aP1_Task ,
                           out IGxCollection aP2_GXqueryErrors ,
                           out bool aP3_HasPermission )
      {
         this.AV8MetaId = aP0_MetaId;
         this.AV9Task = aP1_Task;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV12GXqueryErrors;
         aP3_HasPermission=this.AV13HasPermission;
      }

      void executePrivate( )
      {
         new haspermissioncachekey(context ).execute(  AV8MetaId,  AV9Task, out  AV10CacheKey) ;
         new readfromcache(context ).execute(  AV10CacheKey, out  AV11Value) ;
         if ( StringUtil.StrCmp(AV11Value, "") != 0 )
         {
            AV13HasPermission = StringUtil.StrCmp(AV11Value, "True")==0;
         }
         else
         {
            new checktaskpermission(context ).execute(  AV8MetaId,  AV9Task, out  AV12GXqueryErrors, out  AV13HasPermission) ;
            if ( AV12GXqueryErrors.Count == 0 )
            {
               new writetocache(context ).execute(  AV10CacheKey,  (AV13HasPermission ? "True" : "False")) ;
            }
         }
      }

      public override void initialize( )
      {
         AV10CacheKey = new SdtCacheKey(context);
         AV11Value = "";
         AV12GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV13HasPermission = false;
      }

      private string AV8MetaId ;
      private string AV9Task ;
      private SdtCacheKey AV10CacheKey ;
      private string AV11Value ;
      private IGxCollection AV12GXqueryErrors ;
      private bool AV13HasPermission ;
   }

}
