namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Tells whether a user has a permission of an application.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class userhaspermissionbyname
   {
      public void execute( string aP0_AuthenticationType ,
                           string aP1_UserName ,
                           string aP2_AppName ,
                           string aP3_PermissionName ,
                           out bool aP4_HasPermission ,
                           out SdtErrorSDT aP5_Error )
      {
         aP4_HasPermission = false;
         aP5_Error = GAMRepository.NotAvailable();
      }
   }
}
