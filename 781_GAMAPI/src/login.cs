namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Logs a user in to the GAM repository.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class login
   {
      public void execute( string aP0_AuthenticationType ,
                           string aP1_UserName ,
                           string aP2_Password ,
                           string aP3_RememberUserType ,
                           object aP4_AdditionalParameters ,
                           out SdtErrorSDT aP5_Error )
      {
         aP5_Error = GAMRepository.NotAvailable();
      }
   }
}
