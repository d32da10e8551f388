namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// GAM API program. Writes the connection file of a GAM repository.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class generaterepositoryconnectionfile
   {
      public void execute( string aP0_ConnectionFile ,
                           string aP1_UserName ,
                           int aP2_RepositoryId ,
                           string aP3_UserPassword ,
                           ref string aP4_DBType ,
                           string aP5_Language ,
                           out SdtErrorSDT aP6_Error )
      {
         aP6_Error = GAMRepository.NotAvailable();
      }
   }
}
