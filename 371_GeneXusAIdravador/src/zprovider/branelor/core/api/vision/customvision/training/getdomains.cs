/*
 * Fetches the domains available to a CustomVision training key through the BRANELOR provider.
 * After checking that the key is present, it sends a generic request through the shared callapi
 * procedure with only the authorization parameter and the headers filled. The reply becomes an
 * SdtDomainsInfo: the payload fills its Domains collection, and on failure its Error part is
 * filled from the best available source. Every exit path runs cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
   public class getdomains : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it owns its context, so cleanup closes that context's connections.
      /// </summary>
      public getdomains( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context and leaves its connections open.
      /// </summary>
      public getdomains( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_trainingKey ,
                           out SdtDomainsInfo aP1_DomainsInfo )
      {
         this.AV16trainingKey = aP0_trainingKey;
         this.AV8DomainsInfo = new SdtDomainsInfo(context) ;
         // initialize replaces the SdtDomainsInfo built just above, so the caller receives the
         // object that initialize created and ExecutePrivate filled.
         initialize();
         ExecutePrivate();
         aP1_DomainsInfo=this.AV8DomainsInfo;
      }

      public SdtDomainsInfo executeUdp( string aP0_trainingKey )
      {
         // Fills a field as the out target, then returns the same result object.
         execute(aP0_trainingKey, out aP1_DomainsInfo);
         return AV8DomainsInfo ;
      }

      public void executeSubmit( string aP0_trainingKey ,
                                 out SdtDomainsInfo aP1_DomainsInfo )
      {
         this.AV16trainingKey = aP0_trainingKey;
         this.AV8DomainsInfo = new SdtDomainsInfo(context) ;
         // This path skips initialize before SubmitImpl.
         SubmitImpl();
         aP1_DomainsInfo=this.AV8DomainsInfo;
      }

      protected override void ExecutePrivate( )
      {
         AV14Request.gxTpr_Api = "GetDomains";
         AV14Request.gxTpr_Catalog = "CustomVision";
         AV14Request.gxTpr_Provider = "BRANELOR";
         // The key is the only input checked; a blank or all-space key yields GXAI4000, and no
         // call is made.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( AV16trainingKey)) )
         {
            AV9Exception = "GXAI4000";
            AV8DomainsInfo.gxTpr_Error.gxTpr_Code = AV9Exception;
            AV8DomainsInfo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            cleanup();
            if (true) return;
         }
         // No project-specific values are needed, so the parameter map holds only this entry.
         AV13Parameters.Set("Authorization", "0");
         AV11Headers.Set("Training-Key", "");
         AV11Headers.Set("Training-key", AV16trainingKey);
         AV11Headers.Set("Content-Type", "application/json");
         AV14Request.gxTpr_Parameters = AV13Parameters.ToJSonString();
         AV14Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV14Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV14Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         new GeneXus.AI.dravador.zcommon.http.callapi(context).execute( AV14Request, out  AV15Response) ;
         // Only the Domains collection is read from the payload, and this happens before the
         // status check, so a failed call keeps whatever entries the payload matched.
         AV8DomainsInfo.gxTpr_Domains.FromJSonString(AV15Response.gxTpr_Payload, null);
         // Any status other than 200 is treated as a failure.
         if ( AV15Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // Error fallback order: first the payload's message, then the HTTP description with the
         // status as the code (401 becomes "401"), then the raw payload.
         AV8DomainsInfo.gxTpr_Error.FromJSonString(AV15Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV8DomainsInfo.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         AV8DomainsInfo.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Response.gxTpr_Status), 8, 0));
         AV8DomainsInfo.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV8DomainsInfo.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         AV8DomainsInfo.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Called before every return; connections are closed only when IsMain is set.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Rebuilds the request, response and empty maps for each execute run.
      /// </summary>
      public override void initialize( )
      {
         AV8DomainsInfo = new SdtDomainsInfo(context);
         AV14Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV13Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         AV15Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV16trainingKey ;
      private string AV9Exception ;
      private PrireNor AV10Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV13Parameters ;
      private PrireNor AV11Headers ;
      private SdtDomainsInfo aP1_DomainsInfo ;
      private SdtDomainsInfo AV8DomainsInfo ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV14Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV15Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
   }

}
