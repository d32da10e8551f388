using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives the application type permissions of roles that a filter selects.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getallroleapptypeprm
   {
      public void execute( SdtRoleAppTypePrmFilterSDT aP0_Filter ,
                           ref GXBaseCollection<SdtRoleAppTypePrmSDT> aP1_Permissions ,
                           ref SdtErrorSDT aP2_Error )
      {
         aP1_Permissions = new GXBaseCollection<SdtRoleAppTypePrmSDT>();
         aP2_Error = GAMRepository.NotAvailable();
      }
   }
}
