/*
 * Lets callers that see this handler only as an IGxSilentTrn read and replace its context.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class garneren_bc : GXHttpHandler, IGxSilentTrn
   {
      GeneXus.Application.IGxContext IGxSilentTrn.context
      {
         get
         {
            return context;
         }

         // Setting through the interface replaces the context the handler itself uses.
         set
         {
            context =  value;
         }

      }

   }

}
