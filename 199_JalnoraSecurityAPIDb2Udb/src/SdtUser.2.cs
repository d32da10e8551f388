/*
 * Gives SdtUser a parameterless ToJSON that forwards to the overload, passing true.
 */
using GeneXus.Utils;
using System.Web.SessionState;


namespace Jalnora.Security.API.Db2Udb
{
   public partial class SdtUser : GxSilentTrnSdt, IRequiresSessionState
   {
      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }
   }
}
