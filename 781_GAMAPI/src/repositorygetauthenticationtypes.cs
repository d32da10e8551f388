using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives the enabled authentication types of the GAM repository.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class repositorygetauthenticationtypes
   {
      public void execute( out GXBaseCollection<SdtRepositoryAuthenticationType> aP0_AuthenticationTypes ,
                           out SdtErrorSDT aP1_Error )
      {
         aP0_AuthenticationTypes = new GXBaseCollection<SdtRepositoryAuthenticationType>();
         aP1_Error = GAMRepository.NotAvailable();
      }
   }
}
