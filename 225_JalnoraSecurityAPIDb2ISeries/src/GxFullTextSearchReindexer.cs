/*
 * Calls Reindex on the silent transaction of each of 34 SDT types, one after another, with one
 * shared GeneXus context. Each step wraps the context in a new SDT, asks it for its transaction
 * through getTransaction, and then calls Reindex on that transaction. The steps share only the
 * context and three reused locals, and no data passes from one step to the next.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security.API.Db2ISeries
{
   /// <summary>
   /// Holds no state, and its single static method is the whole entry point.
   /// </summary>
   public class GxFullTextSearchReindexer
   {
      /// <summary>
      /// Runs the steps in a fixed order as plain sequential code, so an exception thrown by any
      /// getTransaction or Reindex call ends the method and leaves the later types untouched.
      /// </summary>
      public static int Reindex(IGxContext context)
      {
         // Every step reuses these three locals, so each step replaces the previous step's SDT,
         // transaction and outcome.
         GxSilentTrnSdt sdt;
         IGxSilentTrn trn;
         bool result;

         // Each SDT is built from the caller's context, so all 34 transactions run with that same
         // context.
         sdt = new SdtUserAppPrm(context);
         trn = sdt.getTransaction();
         // Each step's bool outcome goes into result and the next step replaces it, so a false
         // here does not stop the later steps.
         result = trn.Reindex();

         sdt = new SdtOauthGrantUserApp(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppPrmTokenType(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtRepositoryCountry(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtRepositoryQuestionUser(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtCountry(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppPrmMemPrm(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppMenuOption(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppPermission(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppMenu(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppEnvironment(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtOperatingSystem(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtUserMemAppRole(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppRole(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtRoleAppTypePrm(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtUserRepository(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAuthenticationType(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppTypePrmMemPrm(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppType(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppTypeAction(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppTypeResource(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtRoleAppPrm(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtAppTypePermission(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtApplication(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtRepositoryConnection(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtRepository(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtBrowser(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtUserMemRole(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtUserHisPwd(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtUser(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtSysPar(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtSecurityPolicy(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtRoleMemRole(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         sdt = new SdtRole(context);
         trn = sdt.getTransaction();
         result = trn.Reindex();

         // The return value is always 1 and does not depend on any Reindex outcome, so a caller
         // cannot tell from it whether any step returned false.
         return 1 ;
      }
   }
}
