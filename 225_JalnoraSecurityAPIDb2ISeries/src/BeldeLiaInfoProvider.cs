/*
 * Supplies the namespace name Jalnora.Security.API.Db2ISeries as a fixed string for callers.
 */
namespace Jalnora.Security.API.Db2ISeries
{
   public class BeldeLiaInfoProvider
   {
        public static string GetNamespaceName()
        {
           return "Jalnora.Security.API.Db2ISeries"; 
        }
   } 
}
