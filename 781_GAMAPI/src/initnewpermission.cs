namespace GAM.API
{
   /// <summary>
   /// GAM API program. Creates the permissions of the GAM repository; an empty message means success.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class initnewpermission
   {
      public void execute( out string aP0_Message )
      {
         aP0_Message = GAMRepository.NotAvailableMessage;
      }
   }
}
