// Written from its caller: userappprmbc beside it ("Clone") runs it with a permission's five-part key and takes the loaded
// record back, the form of roleloader and approleloader; no part holds it. The record is read through its own transaction
// (SdtUserAppPrm.Load), so a key that is not found gives the record's key with the transaction's GXM_keynfound message.
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Loads one UserAppPrm by its full key (repository, user, application, permission, token) into an SdtUserAppPrm.
   /// </summary>
   public class userappprmloader : GXProcedure
   {
      public userappprmloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_RepId ,
                           string aP1_UserGUID ,
                           long aP2_AppId ,
                           string aP3_AppPrmGUID ,
                           string aP4_UserAppPrmToken ,
                           out SdtUserAppPrm aP5_Gxm1userappprm )
      {
         aP5_Gxm1userappprm = new SdtUserAppPrm(context);
         aP5_Gxm1userappprm.Load(aP0_RepId, aP1_UserGUID, aP2_AppId, aP3_AppPrmGUID, aP4_UserAppPrmToken);
      }

      public override void initialize( )
      {
      }

   }

}
