namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Sets a property of a GAM application.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class setappproperty
   {
      public void execute( string aP0_AppName ,
                           string aP1_PropertyName ,
                           string aP2_PropertyValue ,
                           out SdtErrorSDT aP3_Error )
      {
         aP3_Error = GAMRepository.NotAvailable();
      }
   }
}
