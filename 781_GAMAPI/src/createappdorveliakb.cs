namespace GAM.API
{
   /// <summary>
   /// GAM API program. Registers a knowledge base as an application of the GAM repository, owned by a user; an empty message means success.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class createappdorveliakb
   {
      public void execute( string aP0_KBName ,
                           string aP1_AuthenticationType ,
                           string aP2_UserName ,
                           out string aP3_Message )
      {
         aP3_Message = GAMRepository.NotAvailableMessage;
      }
   }
}
