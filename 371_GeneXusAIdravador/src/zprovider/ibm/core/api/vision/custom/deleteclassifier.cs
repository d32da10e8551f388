/*
 * Deletes a custom visual-recognition classifier through the shared HTTP call procedure and
 * reports the outcome in a ClassifierDeletion object. execute, executeUdp and executeSubmit store
 * the inputs. ExecutePrivate checks the api key and classifier id, then builds a Request whose
 * parameters, headers, forms and local files are serialized to JSON strings, and hands it to
 * callapi. A 200 status marks success. Any other status marks failure and runs four error
 * subroutines in turn, and each one ends the chain once an error description is present. The
 * subroutines share state through fields and signal early exit through returnInSub.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.custom
{
   public class deleteclassifier : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads data stores, so IsMain is true and
      /// cleanup will close this context's connections.
      /// </summary>
      public deleteclassifier( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false means cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public deleteclassifier( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous call: the result object is handed back through the out parameter after
      /// ExecutePrivate ends, whether it ended by success, a failed check or an API error.
      /// </summary>
      public void execute( string aP0_classifierId ,
                           GeneXus.Utils.PrireNor aP1_accessProperties ,
                           out SdtClassifierDeletion aP2_ClassifierDeletion )
      {
         this.AV9classifierId = aP0_classifierId;
         this.AV18accessProperties = aP1_accessProperties;
         this.AV8ClassifierDeletion = new SdtClassifierDeletion(context) ;
         // initialize replaces the result object and resets all working fields but not the two
         // stored inputs, so it has to run after they are assigned and before ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP2_ClassifierDeletion=this.AV8ClassifierDeletion;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in a field, and the method returns the same
      /// AV8ClassifierDeletion object.
      /// </summary>
      public SdtClassifierDeletion executeUdp( string aP0_classifierId ,
                                               GeneXus.Utils.PrireNor aP1_accessProperties )
      {
         execute(aP0_classifierId, aP1_accessProperties, out aP2_ClassifierDeletion);
         return AV8ClassifierDeletion ;
      }

      /// <summary>
      /// Goes through SubmitImpl instead of calling initialize and ExecutePrivate here, and the out
      /// parameter receives whatever result object is present when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_classifierId ,
                                 GeneXus.Utils.PrireNor aP1_accessProperties ,
                                 out SdtClassifierDeletion aP2_ClassifierDeletion )
      {
         this.AV9classifierId = aP0_classifierId;
         this.AV18accessProperties = aP1_accessProperties;
         this.AV8ClassifierDeletion = new SdtClassifierDeletion(context) ;
         SubmitImpl();
         aP2_ClassifierDeletion=this.AV8ClassifierDeletion;
      }

      protected override void ExecutePrivate( )
      {
         AV16Request.gxTpr_Api = "DeleteClassifier";
         AV16Request.gxTpr_Catalog = "VisualRecognition";
         AV16Request.gxTpr_Provider = "IBM";
         // The key is read before any check, so a missing or blank apikey entry is caught by S111.
         AV13key = (string)(AV18accessProperties.Get("apikey"));
         /* Execute user subroutine: 'CHECKAPIKEY' */
         S111 ();
         // A check subroutine sets returnInSub only after it has filled the error and called
         // cleanup, so the procedure must stop here.
         if (returnInSub) return;
         /* Execute user subroutine: 'CHECKCLASSIFIERID' */
         S121 ();
         if (returnInSub) return;
         // Credentials are sent with the fixed username "apikey" and the key as the password.
         AV16Request.gxTpr_Credentials.gxTpr_Username = "apikey";
         AV16Request.gxTpr_Credentials.gxTpr_Password = AV13key;
         AV19baseUrl = (string)(AV18accessProperties.Get("url"));
         // The Host header is set only when a url property is given; because of RTrim, a value
         // made only of blanks counts as missing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19baseUrl)) )
         {
            AV12Headers.Set(context.GetMessage( "Host", ""), AV19baseUrl);
         }
         AV15Parameters.Set("classifierId", AV9classifierId);
         AV12Headers.Set("Authorization", "Bearer {token}");
         AV12Headers.Set("Accept", "application/json");
         // All four collections are serialized even when empty, so callapi receives a JSON string
         // for each of them.
         AV16Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
         AV16Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV16Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV16Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
         // callapi writes its result into a temporary, which is then copied back to AV17Response.
         GXt_SdtResponse1 = AV17Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV16Request, out  GXt_SdtResponse1) ;
         AV17Response = GXt_SdtResponse1;
         // Only exactly 200 counts as success; for example, 204 goes to the error branch.
         if ( AV17Response.gxTpr_Status == 200 )
         {
            AV8ClassifierDeletion.gxTpr_Success = true;
            cleanup();
            if (true) return;
         }
         else
         {
            AV8ClassifierDeletion.gxTpr_Success = false;
            // The payload is parsed into the error object first. The subroutines below then try,
            // in order, to fill an id and a description from the different shapes the payload or
            // the response may have.
            AV8ClassifierDeletion.gxTpr_Error.FromJSonString(AV17Response.gxTpr_Payload, null);
            /* Execute user subroutine: 'WITHERROR1' */
            S131 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'WITHERROR2' */
            S141 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'WITHERROR3' */
            S151 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'WITHERROR4' */
            S161 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// First fallback: if the parsed payload already has a description, the chain ends here.
      /// Otherwise the numeric code becomes the id and the error text becomes the description; for
      /// example, code 404 goes through Str(...,4,0) and Trim to give "404".
      /// </summary>
      protected void S131( )
      {
         /* 'WITHERROR1' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description)) )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         AV8ClassifierDeletion.gxTpr_Error.gxTpr_Error_id = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ClassifierDeletion.gxTpr_Error.gxTpr_Code), 4, 0));
         AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description = AV8ClassifierDeletion.gxTpr_Error.gxTpr_Error;
      }

      /// <summary>
      /// Second fallback, reached only when the first one left the description blank: it takes
      /// status and statusinfo from the parsed payload.
      /// </summary>
      protected void S141( )
      {
         /* 'WITHERROR2' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description)) )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         AV8ClassifierDeletion.gxTpr_Error.gxTpr_Error_id = AV8ClassifierDeletion.gxTpr_Error.gxTpr_Status;
         AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description = AV8ClassifierDeletion.gxTpr_Error.gxTpr_Statusinfo;
      }

      /// <summary>
      /// Third fallback: uses the response's own HTTP status, formatted to at most 8 digits, and
      /// its description; for example, 500 becomes "500".
      /// </summary>
      protected void S151( )
      {
         /* 'WITHERROR3' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description)) )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         AV8ClassifierDeletion.gxTpr_Error.gxTpr_Error_id = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
         AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description = AV17Response.gxTpr_Description;
      }

      /// <summary>
      /// Last step: if no description has been found yet, the raw payload is stored as the error
      /// text. cleanup runs on both paths.
      /// </summary>
      protected void S161( )
      {
         /* 'WITHERROR4' Routine */
         returnInSub = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description)) )
         {
            cleanup();
            returnInSub = true;
            if (true) return;
         }
         AV8ClassifierDeletion.gxTpr_Error.gxTpr_Error = AV17Response.gxTpr_Payload;
         cleanup();
         if (true) return;
      }

      /// <summary>
      /// Rejects a missing or blank classifier id with error GXAI4100, taking the description from
      /// the domain exception text for that code and replacing %1 in it with the literal text
      /// shown.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECKCLASSIFIERID' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9classifierId)) )
         {
            AV10Exception = "GXAI4100";
            AV8ClassifierDeletion.gxTpr_Error.gxTpr_Error_id = AV10Exception;
            AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
            AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description =  StringUtil.StringReplace( AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description, "%1", "&classifierId");
            cleanup();
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Rejects a blank api key with GXAI4000; unlike S121, no placeholder is replaced in the
      /// message.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKAPIKEY' Routine */
         returnInSub = false;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13key)) )
         {
            AV10Exception = "GXAI4000";
            AV8ClassifierDeletion.gxTpr_Error.gxTpr_Error_id = AV10Exception;
            AV8ClassifierDeletion.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
            cleanup();
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Each way out of ExecutePrivate passes through here: cursors are closed, connections are
      /// closed only for a standalone run, then ExitApp is called.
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
      /// Gives the result, request, response, headers and other collections fresh empty instances,
      /// so each execute call starts from an empty request.
      /// </summary>
      public override void initialize( )
      {
         AV8ClassifierDeletion = new SdtClassifierDeletion(context);
         AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV13key = "";
         AV10Exception = "";
         AV19baseUrl = "";
         AV12Headers = new GeneXus.Utils.PrireNor();
         AV15Parameters = new GeneXus.Utils.PrireNor();
         AV11Forms = new GeneXus.Utils.PrireNor();
         AV14LocalFiles = new GeneXus.Utils.PrireNor();
         AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         returnInSub = false;
      }

      private string AV9classifierId ;
      private string AV13key ;
      private string AV10Exception ;
      private string AV19baseUrl ;
      private bool returnInSub ;
      private GeneXus.Utils.PrireNor AV11Forms ;
      private GeneXus.Utils.PrireNor AV14LocalFiles ;
      private GeneXus.Utils.PrireNor AV18accessProperties ;
      private GeneXus.Utils.PrireNor AV12Headers ;
      private GeneXus.Utils.PrireNor AV15Parameters ;
      private SdtClassifierDeletion AV8ClassifierDeletion ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtClassifierDeletion aP2_ClassifierDeletion ;
   }

}
