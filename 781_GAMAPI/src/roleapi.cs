namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Displays, inserts, updates or deletes a GAM role, as the mode says.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class roleapi
   {
      public void execute( string aP0_APIMode ,
                           ref SdtRoleSDT aP1_Role ,
                           out SdtErrorSDT aP2_Error )
      {
         aP2_Error = GAMRepository.NotAvailable();
      }
   }
}
