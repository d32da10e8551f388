namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Enables or disables an authentication type of the GAM repository.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class repositoryauthenticationtypechangeenable
   {
      public void execute( string aP0_AuthenticationTypeName ,
                           bool aP1_Enabled ,
                           out SdtErrorSDT aP2_Error )
      {
         aP2_Error = GAMRepository.NotAvailable();
      }
   }
}
