using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives the users of the GAM repository that a filter selects.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getallusers
   {
      public void execute( SdtUserFilterSDT aP0_Filter ,
                           out GXBaseCollection<SdtUserSDT> aP1_Users ,
                           out SdtErrorSDT aP2_Error )
      {
         aP1_Users = new GXBaseCollection<SdtUserSDT>();
         aP2_Error = GAMRepository.NotAvailable();
      }
   }
}
