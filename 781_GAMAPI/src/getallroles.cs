using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives the roles of the GAM repository that a filter selects.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getallroles
   {
      public void execute( SdtRoleFilterSDT aP0_Filter ,
                           ref GXBaseCollection<SdtRoleSDT> aP1_Roles ,
                           ref SdtErrorSDT aP2_Error )
      {
         aP1_Roles = new GXBaseCollection<SdtRoleSDT>();
         aP2_Error = GAMRepository.NotAvailable();
      }
   }
}
