using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives the roles of a user in an application.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class usergetapprolesbyname
   {
      public void execute( long aP0_UserId ,
                           string aP1_AppName ,
                           out GXBaseCollection<SdtRoleSDT> aP2_Roles ,
                           out SdtErrorSDT aP3_Error )
      {
         aP2_Roles = new GXBaseCollection<SdtRoleSDT>();
         aP3_Error = GAMRepository.NotAvailable();
      }
   }
}
