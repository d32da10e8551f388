using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives the permissions of a role on the application type of an application.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getallroleapptypeprmbyappname
   {
      public void execute( long aP0_RoleId ,
                           string aP1_AppName ,
                           ref GXBaseCollection<SdtRoleAppTypePrmSDT> aP2_Permissions ,
                           ref SdtErrorSDT aP3_Error )
      {
         aP2_Permissions = new GXBaseCollection<SdtRoleAppTypePrmSDT>();
         aP3_Error = GAMRepository.NotAvailable();
      }
   }
}
