// Written from its callers (gamgeneratekeytocompleteuserdata, usergetnewactivationkey, userrecoverpassword beside it),
// which pass the repository and get a new user key (an activation, recovery or complete-data key): the form of this
// namespace, whose key is made as Jalnora.Security.API's gamgenerateuserkey makes it. No caller shows a rule that
// reads the repository for the key, so it is not read.
using GeneXus.Application;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class gamgenerateuserkey : GXProcedure
{
   public gamgenerateuserkey( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( SdtCacheRepository aP0_CacheRepository ,
                        out string aP1_Key )
   {
      new Jalnora.Security.API.gamgenerateuserkey(context ).execute( out aP1_Key) ;
   }

   public override void initialize( )
   {
   }
}
}
