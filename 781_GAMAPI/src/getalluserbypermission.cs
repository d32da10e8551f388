using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives the users that have a permission through a role; role 0 means any role.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getalluserbypermission
   {
      public void execute( string aP0_PermissionName ,
                           long aP1_RoleId ,
                           out GXBaseCollection<SdtUserSDT> aP2_Users ,
                           out SdtErrorSDT aP3_Error )
      {
         aP2_Users = new GXBaseCollection<SdtUserSDT>();
         aP3_Error = GAMRepository.NotAvailable();
      }
   }
}
