namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Changes the password of a user who gives the current one.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class userchangepassword
   {
      public void execute( string aP0_AuthenticationType ,
                           string aP1_UserName ,
                           string aP2_OldPassword ,
                           string aP3_NewPassword ,
                           out SdtErrorSDT aP4_Error )
      {
         aP4_Error = GAMRepository.NotAvailable();
      }
   }
}
