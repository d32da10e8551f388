namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Displays, inserts, updates or deletes an application type permission of a role, as the mode says.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class roleapptypeprmapi
   {
      public void execute( string aP0_APIMode ,
                           ref SdtRoleAppTypePrmSDT aP1_Permission ,
                           out SdtErrorSDT aP2_Error )
      {
         aP2_Error = GAMRepository.NotAvailable();
      }
   }
}
