namespace GAM.API
{
   /// <summary>
   /// GAM API program. Gives the id of the user with a given name; 0 when there is none.
   /// The GAM repository is out of reach of this build, so it reports that (see GAMRepository).
   /// </summary>
   public class getuserbyname
   {
      public void execute( string aP0_UserName ,
                           out long aP1_UserId )
      {
         aP1_UserId = 0;
      }
   }
}
