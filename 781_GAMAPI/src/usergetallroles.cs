using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives every role of a user.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class usergetallroles
   {
      public void execute( long aP0_UserId ,
                           out GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                           out SdtErrorSDT aP2_Error )
      {
         aP1_Roles = new GXBaseCollection<SdtRoleSDT>();
         aP2_Error = GAMRepository.NotAvailable();
      }
   }
}
