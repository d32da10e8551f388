using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives every application type of the GAM repository.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getallapptypes
   {
      public void execute( out GXBCCollection<SdtAppType> aP0_AppTypes ,
                           out SdtErrorSDT aP1_Error )
      {
         aP0_AppTypes = new GXBCCollection<SdtAppType>();
         aP1_Error = GAMRepository.NotAvailable();
      }
   }
}
