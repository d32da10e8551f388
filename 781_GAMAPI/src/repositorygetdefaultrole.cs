namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Gives the default role of the GAM repository.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class repositorygetdefaultrole
   {
      public void execute( out SdtRoleSDT aP0_Role ,
                           out SdtErrorSDT aP1_Error )
      {
         aP0_Role = new SdtRoleSDT();
         aP1_Error = GAMRepository.NotAvailable();
      }
   }
}
