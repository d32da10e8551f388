namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Changes the password of a user, as the administrator.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class userchangepasswordadmin
   {
      public void execute( string aP0_AuthenticationType ,
                           string aP1_UserName ,
                           string aP2_NewPassword ,
                           out SdtErrorSDT aP3_Error )
      {
         aP3_Error = GAMRepository.NotAvailable();
      }
   }
}
