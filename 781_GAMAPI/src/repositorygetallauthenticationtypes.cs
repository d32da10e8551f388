using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives every authentication type of the GAM repository, enabled or not.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class repositorygetallauthenticationtypes
   {
      public void execute( out GXBaseCollection<SdtRepositoryAuthenticationType> aP0_AuthenticationTypes ,
                           out SdtErrorSDT aP1_Error )
      {
         aP0_AuthenticationTypes = new GXBaseCollection<SdtRepositoryAuthenticationType>();
         aP1_Error = GAMRepository.NotAvailable();
      }
   }
}
