namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Adds a role of an application to a user, or removes it.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class usersetapplicationrole
   {
      public void execute( long aP0_UserId ,
                           string aP1_AppName ,
                           SdtRoleSDT aP2_Role ,
                           bool aP3_AddRole ,
                           out SdtErrorSDT aP4_Error )
      {
         aP4_Error = GAMRepository.NotAvailable();
      }
   }
}
