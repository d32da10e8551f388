namespace GAM.API
{
   /// <summary>
   /// GAM API program. Sets up the GAM repository that a connection file names; an empty message means success.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class initallgamdorvelia
   {
      public void execute( string aP0_ConnectionFile ,
                           out string aP1_Message )
      {
         aP1_Message = GAMRepository.NotAvailableMessage;
      }
   }
}
