using GeneXus.Utils;
using Jalnora.Security.API;
namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives the permissions of a role on an application type.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getallroleapptypeprmbyapptypeid
   {
      public void execute( long aP0_RoleId ,
                           long aP1_AppTypeId ,
                           ref GXBaseCollection<SdtRoleAppTypePrmSDT> aP2_Permissions ,
                           ref SdtErrorSDT aP3_Error )
      {
         aP2_Permissions = new GXBaseCollection<SdtRoleAppTypePrmSDT>();
         aP3_Error = GAMRepository.NotAvailable();
      }
   }
}
