namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Gives a property of a GAM application.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getappproperty
   {
      public void execute( string aP0_AppName ,
                           string aP1_PropertyName ,
                           out string aP2_PropertyValue ,
                           out SdtErrorSDT aP3_Error )
      {
         aP2_PropertyValue = "";
         aP3_Error = GAMRepository.NotAvailable();
      }
   }
}
