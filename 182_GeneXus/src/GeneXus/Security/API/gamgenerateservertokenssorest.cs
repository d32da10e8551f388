/*
 * Builds a plain SSO REST token string from the repository and client id held in the input SDT;
 * this code does no hashing or signing. Callers can use execute to get the token through an out
 * parameter, executeUdp to get it as a return value, or executeSubmit to run through SubmitImpl.
 * All three set the token to empty first. ExecutePrivate does the work and then calls cleanup, and
 * whether cleanup closes connections depends on which constructor built the object.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamgenerateservertokenssorest : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and loads data stores into it, so IsMain
      /// is true and cleanup closes that context's connections.
      /// </summary>
      public gamgenerateservertokenssorest( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point: reuses the caller's context, and IsMain is false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gamgenerateservertokenssorest( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtGAMGenerateSSORestToken_SDT aP1_GAMGenerateSSORestToken_SDT ,
                           out string aP2_TokenSSORest )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV10GAMGenerateSSORestToken_SDT = aP1_GAMGenerateSSORestToken_SDT;
         this.AV11TokenSSORest = "" ;
         initialize();
         ExecutePrivate();
         aP2_TokenSSORest=this.AV11TokenSSORest;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                SdtGAMGenerateSSORestToken_SDT aP1_GAMGenerateSSORestToken_SDT )
      {
         // The out value lands in a private field; the caller gets the token through the return
         // value.
         execute(aP0_CacheRepository, aP1_GAMGenerateSSORestToken_SDT, out aP2_TokenSSORest);
         return AV11TokenSSORest ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtGAMGenerateSSORestToken_SDT aP1_GAMGenerateSSORestToken_SDT ,
                                 out string aP2_TokenSSORest )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV10GAMGenerateSSORestToken_SDT = aP1_GAMGenerateSSORestToken_SDT;
         this.AV11TokenSSORest = "" ;
         SubmitImpl();
         aP2_TokenSSORest=this.AV11TokenSSORest;
      }

      protected override void ExecutePrivate( )
      {
         AV11TokenSSORest = "";
         // Both fields must be non-empty after right-trimming, so a whitespace-only value counts
         // as missing. If either is missing, the token stays empty and nothing is reported as an
         // error.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest)) )
         {
            // Example: repository "R1" and client id "C1" give "SSORT!R1!C1".
            AV11TokenSSORest = "SSORT!" + StringUtil.Trim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Repositoryssorest) + "!" + StringUtil.Trim( AV10GAMGenerateSSORestToken_SDT.gxTpr_Clientidssorest);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11TokenSSORest = "";
      }

      private string AV11TokenSSORest ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtGAMGenerateSSORestToken_SDT AV10GAMGenerateSSORestToken_SDT ;
      private string aP2_TokenSSORest ;
   }

}
