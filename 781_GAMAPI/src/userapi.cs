namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Displays, inserts, updates or deletes a GAM user, as the mode says.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class userapi
   {
      public void execute( string aP0_APIMode ,
                           ref SdtUserSDT aP1_User ,
                           out SdtErrorSDT aP2_Error )
      {
         aP2_Error = GAMRepository.NotAvailable();
      }
   }
}
