/*
 * Exposes the handler's context through the IGxSilentTrn interface explicitly, so reading or
 * assigning it there reads or replaces the handler's own context field.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using Jalnora.Security;
namespace GeneXus.Security.API {
   public partial class user_bc : GXHttpHandler, IGxSilentTrn
   {
      IGxContext IGxSilentTrn.context {
         get {
            return context ;
         }
         set {
            context = value ;
         }
      }
   }
}
