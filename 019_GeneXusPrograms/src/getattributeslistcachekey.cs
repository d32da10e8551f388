using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Builds the cache key of an attributes list: type "gxplCache_L" (the attribute-related cache
   /// that clearattributerelatedcaches empties and that no other key builder names) and, as key,
   /// the JSON list of attribute names the list was asked for.
   /// (Written for this build from its caller, getattributeslist_cache; no part holds it.)
   /// </summary>
   public class getattributeslistcachekey : GXProcedure
   {
      public getattributeslistcachekey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_AttNamesJSON ,
                           out SdtCacheKey aP1_CacheKey )
      {
         this.AV8AttNamesJSON = aP0_AttNamesJSON;
         initialize();
         AV9CacheKey.gxTpr_Type = "gxplCache_L";
         AV9CacheKey.gxTpr_Key = AV8AttNamesJSON;
         aP1_CacheKey=this.AV9CacheKey;
      }

      public override void initialize( )
      {
         AV9CacheKey = new SdtCacheKey(context);
      }

      private string AV8AttNamesJSON ;
      private SdtCacheKey AV9CacheKey ;
   }

}
