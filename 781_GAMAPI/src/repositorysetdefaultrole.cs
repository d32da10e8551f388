namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Sets the default role of the GAM repository.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class repositorysetdefaultrole
   {
      public void execute( long aP0_RoleId ,
                           out SdtErrorSDT aP1_Error )
      {
         aP1_Error = GAMRepository.NotAvailable();
      }
   }
}
