namespace GAM.API
{
   /// <summary>
   /// GAM API program. Upgrades the GAM repository that a connection file names to version 34; an empty message means success.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class initgamdorvelia34update
   {
      public void execute( string aP0_ConnectionFile ,
                           out string aP1_Message )
      {
         aP1_Message = GAMRepository.NotAvailableMessage;
      }
   }
}
