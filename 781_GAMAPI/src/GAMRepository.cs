namespace GAM.API
{
   using Jalnora.Security.API;
   /// <summary>
   /// The GAM repository that the GAM API programs read and write: a database reached through
   /// the connection that gam.client.exe.config and connection.gam name. This build has no data
   /// provider for it, so every program reports the repository as not available, with no
   /// result; in particular no login and no permission check succeeds.
   /// </summary>
   internal static class GAMRepository
   {
      internal const short NotAvailableCode = 1;

      internal static string NotAvailableMessage
      {
         get { return "The GAM repository is not available."; }
      }

      internal static SdtErrorSDT NotAvailable()
      {
         return new SdtErrorSDT { gxTpr_Code = NotAvailableCode, gxTpr_Message = NotAvailableMessage };
      }
   }
}
