/*
 * Translates one piece of text by calling a remote translator service through the shared callapi
 * procedure, and returns the outcome in a Translation object. A caller passes the text, source and
 * target language, and a key to execute. initialize then builds empty working objects, and
 * ExecutePrivate checks the inputs, builds a JSON request with parameters and headers, sends it,
 * and maps either the translated result or an error into the Translation. Every exit path, early
 * or late, runs cleanup, which closes cursors and closes connections only when this object created
 * its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext {
   public class translate : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, so IsMain is true and
      /// cleanup will also close this context's connections.
      /// </summary>
      public translate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public translate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the arguments in fields, resets the working objects through initialize and runs the
      /// body synchronously. The Translation handed back is the object initialize creates, as
      /// filled by ExecutePrivate.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_from ,
                           string aP2_to ,
                           string aP3_key ,
                           out SdtTranslation aP4_Translation )
      {
         this.AV17text = aP0_text;
         this.AV11from = aP1_from;
         this.AV18to = aP2_to;
         this.AV13key = aP3_key;
         this.AV20Translation = new SdtTranslation(context) ;
         initialize();
         ExecutePrivate();
         aP4_Translation=this.AV20Translation;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the Translation instead of using an out
      /// parameter.
      /// </summary>
      public SdtTranslation executeUdp( string aP0_text ,
                                        string aP1_from ,
                                        string aP2_to ,
                                        string aP3_key )
      {
         execute(aP0_text, aP1_from, aP2_to, aP3_key, out aP4_Translation);
         return AV20Translation ;
      }

      /// <summary>
      /// Takes the same arguments as execute, but runs through SubmitImpl from the base class
      /// instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_from ,
                                 string aP2_to ,
                                 string aP3_key ,
                                 out SdtTranslation aP4_Translation )
      {
         this.AV17text = aP0_text;
         this.AV11from = aP1_from;
         this.AV18to = aP2_to;
         this.AV13key = aP3_key;
         this.AV20Translation = new SdtTranslation(context) ;
         SubmitImpl();
         aP4_Translation=this.AV20Translation;
      }

      protected override void ExecutePrivate( )
      {
         AV8Request.gxTpr_Api = "Translate";
         AV8Request.gxTpr_Catalog = "TranslatorText";
         AV8Request.gxTpr_Provider = "BRANELOR";
         AV8Request.gxTpr_Credentials.gxTpr_Key = AV13key;
         // Inputs are checked in the order key, text, target language, and only the first blank
         // one is reported; RTrim makes an all-space value count as blank. Each failure stores a
         // fixed code and the message looked up for it, then exits without any HTTP call. The
         // source language is not checked, so an empty from is sent as it is.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13key)) )
         {
            AV25Exception = "GXAI4000";
            AV20Translation.gxTpr_Error.gxTpr_Code = AV25Exception;
            AV20Translation.gxTpr_Error.gxTpr_Message = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV25Exception)), "");
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17text)) )
         {
            AV25Exception = "GXAI4001";
            AV20Translation.gxTpr_Error.gxTpr_Code = AV25Exception;
            AV20Translation.gxTpr_Error.gxTpr_Message = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV25Exception)), "");
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18to)) )
         {
            AV25Exception = "GXAI4004";
            AV20Translation.gxTpr_Error.gxTpr_Code = AV25Exception;
            AV20Translation.gxTpr_Error.gxTpr_Message = context.GetMessage( dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV25Exception)), "");
            cleanup();
            return  ;
         }
         // The text is spliced into a JSON string by plain replacement below, so double quotes
         // become single quotes and carriage returns and line feeds are removed. For example, He
         // said "hi", a line break, then Bye becomes He said 'hi'Bye.
         AV26cleanText = AV17text;
         AV26cleanText = StringUtil.StringReplace( AV26cleanText, "\"", "'");
         AV26cleanText = GxRegex.Replace(AV26cleanText, "([\\r\\n])", "");
         AV16Parameters.Set("Authorization", "Bearer {token}");
         // from and to go into the request parameters unchanged.
         AV16Parameters.Set("from", AV11from);
         AV16Parameters.Set("to", AV18to);
         AV12Headers.Set("Content-Type", "application/json; charset=UTF-8");
         // A new GUID on every call gives each request its own trace identifier.
         AV12Headers.Set("X-ClientTraceId", System.Guid.NewGuid( ).ToString());
         // Builds an array body holding one text element. Continuing the example, the body becomes
         // [   { "text":"He said 'hi'Bye" }].
         AV8Request.gxTpr_Body = "[";
         AV8Request.gxTpr_Body = AV8Request.gxTpr_Body + "   { \"text\":\"%text\" }";
         AV8Request.gxTpr_Body = AV8Request.gxTpr_Body + "]";
         AV8Request.gxTpr_Body = StringUtil.StringReplace( AV8Request.gxTpr_Body, "%text", AV26cleanText);
         AV8Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         AV8Request.gxTpr_Headers = AV12Headers.ToJSonString();
         // Forms and local files stay empty, but they are still serialized, so the request carries
         // empty JSON for them.
         AV8Request.gxTpr_Forms = AV23Forms.ToJSonString();
         AV8Request.gxTpr_Localfiles = AV24LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV9Response;
         // callapi fills the response through the temporary, which is then copied back into
         // AV9Response.
         new dravador.zcommon.http.callapi(context ).execute( AV8Request, out  GXt_SdtResponse1) ;
         AV9Response = GXt_SdtResponse1;
         // The payload is parsed as a list of translation items before the status is known; on a
         // non-200 reply this list goes unused.
         AV15MSTranslation.FromJSonString(AV9Response.gxTpr_Payload, null);
         if ( AV9Response.gxTpr_Status == 200 )
         {
            // On success the first item is serialized again and loaded into Result. Its
            // translations array is not kept as a list, because Result holds a single translation
            // object.
            AV9Response.gxTpr_Payload = ((SdtMSTranslation_MSTranItem)AV15MSTranslation.Item(1)).ToJSonString(false, true);
            AV20Translation.gxTpr_Result.FromJSonString(AV9Response.gxTpr_Payload, null);
            // The first entry of that item's translations is then loaded into Result.Translation,
            // so only the first translation reaches the caller.
            AV9Response.gxTpr_Payload = ((SdtMSTranslation_MSTranItem_tranItem)((SdtMSTranslation_MSTranItem)AV15MSTranslation.Item(1)).gxTpr_Translations.Item(1)).ToJSonString(false, true);
            AV20Translation.gxTpr_Result.gxTpr_Translation.FromJSonString(AV9Response.gxTpr_Payload, null);
            cleanup();
            return  ;
         }
         // For any other status, the payload is first read as a whole Translation, so a service
         // error body that carries a message ends the call here.
         AV20Translation.FromJSonString(AV9Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Translation.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         // Otherwise the HTTP status becomes the code as trimmed text, so 404 gives "404", and the
         // response description becomes the message.
         AV20Translation.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Response.gxTpr_Status), 8, 0));
         AV20Translation.gxTpr_Error.gxTpr_Message = AV9Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20Translation.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         // When the description is also empty, the raw payload is kept as the message so the
         // caller still has some detail.
         AV20Translation.gxTpr_Error.gxTpr_Message = AV9Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Shared exit: closes cursors, closes connections only when this object owns its context,
      /// then calls ExitApp.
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
      /// Creates the Translation, request, response and the four empty maps before each synchronous
      /// run, so these working objects start empty on every call to the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV20Translation = new SdtTranslation(context);
         AV8Request = new dravador.zcommon.http.SdtRequest(context);
         AV25Exception = "";
         AV26cleanText = "";
         AV16Parameters = new PrireNor();
         AV12Headers = new PrireNor();
         AV23Forms = new PrireNor();
         AV24LocalFiles = new PrireNor();
         AV9Response = new dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new dravador.zcommon.http.SdtResponse(context);
         AV15MSTranslation = new GXBaseCollection<SdtMSTranslation_MSTranItem>( context, "MSTranItem", "DravaDor");
      }

      private string AV17text ;
      private string AV11from ;
      private string AV18to ;
      private string AV13key ;
      private string AV25Exception ;
      private string AV26cleanText ;
      private PrireNor AV23Forms ;
      private PrireNor AV24LocalFiles ;
      private PrireNor AV16Parameters ;
      private PrireNor AV12Headers ;
      private SdtTranslation AV20Translation ;
      private dravador.zcommon.http.SdtRequest AV8Request ;
      private dravador.zcommon.http.SdtResponse AV9Response ;
      private dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private GXBaseCollection<SdtMSTranslation_MSTranItem> AV15MSTranslation ;
      private SdtTranslation aP4_Translation ;
   }

}
