using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Tells whether any of some roles has a permission of an application.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class roleshaspermissionbyname
   {
      public void execute( GXBaseCollection<SdtRoleSDT> aP0_Roles ,
                           string aP1_AppName ,
                           string aP2_PermissionName ,
                           ref bool aP3_HasPermission ,
                           ref SdtErrorSDT aP4_Error )
      {
         aP4_Error = GAMRepository.NotAvailable();
      }
   }
}
