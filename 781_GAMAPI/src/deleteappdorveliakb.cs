namespace GAM.API
{
   /// <summary>
   /// GAM API program. Removes a knowledge base registered as an application of the GAM repository; an empty message means success.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class deleteappdorveliakb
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
