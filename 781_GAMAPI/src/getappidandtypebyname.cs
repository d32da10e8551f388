namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Gives the id and application type of the GAM application with a given name.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getappidandtypebyname
   {
      public void execute( string aP0_AppName ,
                           out long aP1_AppId ,
                           out long aP2_AppTypeId ,
                           out string aP3_AppType ,
                           out SdtErrorSDT aP4_Error )
      {
         aP1_AppId = 0;
         aP2_AppTypeId = 0;
         aP3_AppType = "";
         aP4_Error = GAMRepository.NotAvailable();
      }
   }
}
