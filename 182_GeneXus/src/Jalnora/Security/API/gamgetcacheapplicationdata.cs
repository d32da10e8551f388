// Written from its callers (getcurrentapplication, applicationgetbyguid, gamcheckaccesstoken, gamrefreshtoken,
// gamvalidappclientid, repositorygetremoteapplication, … beside it), which pass the repository, an application's
// id or GUID and get the application back: the form of this namespace, with no client id. It reads the application
// as GeneXus.Security.API's gamgetcacheapplicationdata does (the cache, else the Application table).
using GeneXus.Application;
using GeneXus.Procedure;
namespace Jalnora.Security.API {
public class gamgetcacheapplicationdata : GXProcedure
{
   public gamgetcacheapplicationdata( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( SdtCacheRepository aP0_CacheRepository ,
                        long aP1_AppId ,
                        string aP2_AppGUID ,
                        ref SdtApplicationSDT aP3_Application )
   {
      new GeneXus.Security.API.gamgetcacheapplicationdata(context ).execute( aP0_CacheRepository, aP1_AppId, aP2_AppGUID, "", ref aP3_Application) ;
   }

   public override void initialize( )
   {
   }
}
}
