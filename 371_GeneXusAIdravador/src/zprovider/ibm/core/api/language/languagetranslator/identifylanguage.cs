/*
 * Sends text to a remote language-identification API through the shared callapi procedure and
 * returns the parsed languages, or an error filled into the same result object. execute stores the
 * inputs in fields, initialize creates the working objects, and ExecutePrivate validates, builds
 * the request, calls the API and reads the response. S111 reports a validation failure back to
 * ExecutePrivate through the returnInSub flag. cleanup ends every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using System.Net;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator {
   public class identifylanguage : GXProcedure
   {
      public identifylanguage( )
      {
         // A standalone run owns a new context, so IsMain is true and cleanup will close its
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// With a caller's context IsMain stays false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public identifylanguage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// ExecutePrivate takes no arguments, so the inputs are kept in fields and the result comes
      /// back through the out parameter.
      /// </summary>
      public void execute( string aP0_text ,
                           GeneXus.Utils.PrireNor aP1_accessProperties ,
                           out SdtIdentifiedLanguages aP2_IdentifiedLanguages )
      {
         this.AV16text = aP0_text;
         this.AV20accessProperties = aP1_accessProperties;
         this.AV11IdentifiedLanguages = new SdtIdentifiedLanguages(context) ;
         // initialize must run before ExecutePrivate because it creates the request, response and
         // header maps; it also replaces the result object created just above.
         initialize();
         ExecutePrivate();
         aP2_IdentifiedLanguages=this.AV11IdentifiedLanguages;
      }

      /// <summary>
      /// Wraps execute for callers that want the result as a return value.
      /// </summary>
      public SdtIdentifiedLanguages executeUdp( string aP0_text ,
                                                GeneXus.Utils.PrireNor aP1_accessProperties )
      {
         execute(aP0_text, aP1_accessProperties, out aP2_IdentifiedLanguages);
         return AV11IdentifiedLanguages ;
      }

      public void executeSubmit( string aP0_text ,
                                 GeneXus.Utils.PrireNor aP1_accessProperties ,
                                 out SdtIdentifiedLanguages aP2_IdentifiedLanguages )
      {
         this.AV16text = aP0_text;
         this.AV20accessProperties = aP1_accessProperties;
         this.AV11IdentifiedLanguages = new SdtIdentifiedLanguages(context) ;
         SubmitImpl();
         aP2_IdentifiedLanguages=this.AV11IdentifiedLanguages;
      }

      protected override void ExecutePrivate( )
      {
         AV14Request.gxTpr_Api = "IdentifyLanguage";
         AV14Request.gxTpr_Catalog = "LanguageTranslator";
         AV14Request.gxTpr_Provider = "IBM";
         // The key is read before validation so that S111 can reject a blank one.
         AV12key = (string)(AV20accessProperties.Get("apikey"));
         /* Execute user subroutine: 'DATAVALIDATION.START' */
         S111 ();
         // When S111 sets returnInSub, the error code and message are already in the result, so
         // the call ends without any request.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The username is the fixed literal "apikey" and the key itself is sent as the password.
         AV14Request.gxTpr_Credentials.gxTpr_Username = "apikey";
         AV14Request.gxTpr_Credentials.gxTpr_Password = AV12key;
         AV21baseUrl = (string)(AV20accessProperties.Get("url"));
         // The Host header is added only when the url property is present and not blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21baseUrl)) )
         {
            AV10Headers.Set(context.GetMessage( "Host", ""), AV21baseUrl);
         }
         AV10Headers.Set("Authorization", "Bearer {token}");
         AV10Headers.Set("Content-Type", "text/plain; charset=UTF-8");
         AV14Request.gxTpr_Body = AV16text;
         // Parameters, forms and local files are never filled here, so each is sent as the JSON of
         // an empty map.
         AV14Request.gxTpr_Parameters = AV13Parameters.ToJSonString();
         AV14Request.gxTpr_Headers = AV10Headers.ToJSonString();
         AV14Request.gxTpr_Forms = AV17Forms.ToJSonString();
         AV14Request.gxTpr_Localfiles = AV18LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV15Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV14Request, out  GXt_SdtResponse1) ;
         AV15Response = GXt_SdtResponse1;
         // The payload is parsed into the result before the status is checked.
         AV11IdentifiedLanguages.FromJSonString(AV15Response.gxTpr_Payload, null);
         // On status 200 the parsed payload is the answer.
         if ( AV15Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // On any other status the payload is parsed again as an error; a non-blank message from
         // it ends the call.
         AV11IdentifiedLanguages.gxTpr_Error.FromJSonString(AV15Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11IdentifiedLanguages.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         AV11IdentifiedLanguages.gxTpr_Error.gxTpr_Message = StringUtil.Trim( StringUtil.Str( (decimal)(AV15Response.gxTpr_Status), 8, 0));
         AV11IdentifiedLanguages.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Description;
         // If the payload gave no message, the response description is used. If that is blank too,
         // the raw payload becomes the message. For example, a status of 500 with an empty payload
         // message and an empty description leaves the payload text as the error.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11IdentifiedLanguages.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         AV11IdentifiedLanguages.gxTpr_Error.gxTpr_Message = AV15Response.gxTpr_Payload;
         cleanup();
      }

      protected void S111( )
      {
         /* 'DATAVALIDATION.START' Routine */
         returnInSub = false;
         // The key is checked before the text, so when both are blank only GXAI4000 is reported.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12key)) )
         {
            AV19Exception = "GXAI4000";
            AV11IdentifiedLanguages.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV11IdentifiedLanguages.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV19Exception)), "");
            // Tells ExecutePrivate to stop after this routine returns.
            returnInSub = true;
            if (true) return;
         }
         // Text made only of spaces counts as empty because RTrim is applied first.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16text)) )
         {
            AV19Exception = "GXAI4001";
            AV11IdentifiedLanguages.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV11IdentifiedLanguages.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV19Exception)), "");
            returnInSub = true;
            if (true) return;
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only a standalone run closes connections. Calls that share a context leave them to the
         // caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11IdentifiedLanguages = new SdtIdentifiedLanguages(context);
         AV14Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV12key = "";
         AV19Exception = "";
         AV21baseUrl = "";
         AV10Headers = new GeneXus.Utils.PrireNor();
         AV13Parameters = new GeneXus.Utils.PrireNor();
         AV17Forms = new GeneXus.Utils.PrireNor();
         AV18LocalFiles = new GeneXus.Utils.PrireNor();
         AV15Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private bool returnInSub ;
      private string AV16text ;
      private string AV12key ;
      private string AV19Exception ;
      private string AV21baseUrl ;
      private GeneXus.Utils.PrireNor AV13Parameters ;
      private GeneXus.Utils.PrireNor AV17Forms ;
      private GeneXus.Utils.PrireNor AV18LocalFiles ;
      private GeneXus.Utils.PrireNor AV20accessProperties ;
      private GeneXus.Utils.PrireNor AV10Headers ;
      private SdtIdentifiedLanguages AV11IdentifiedLanguages ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV14Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV15Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtIdentifiedLanguages aP2_IdentifiedLanguages ;
   }

}
