/*
 * Part of a transaction handler that exposes its context through the IGxSilentTrn interface, so
 * callers using that interface read and replace the same context the handler itself uses.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public partial class twftask_bc : GXHttpHandler, IGxSilentTrn
   {
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Explicit implementation: reachable only through an IGxSilentTrn reference, and both
      /// accessors forward to the handler's own context.
      /// </summary>
      IGxContext IGxSilentTrn.context
      {
         get => context;
         set => context = value;
      }
   }
}
