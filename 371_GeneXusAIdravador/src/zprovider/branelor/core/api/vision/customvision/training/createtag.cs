/*
 * Creates a tag in a CustomVision project through the BRANELOR provider. It checks the training
 * key, project id and name, then packs them into a generic request made of JSON-serialized
 * parameter, header, form and local-file maps. The request goes out through the shared callapi
 * procedure. The reply becomes an SdtTagCreation whose Error part carries either a validation code
 * or whatever failure details the response holds. Each early exit runs cleanup before returning.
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
   public class createtag : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and marks the run as main, so cleanup
      /// also closes that context's connections.
      /// </summary>
      public createtag( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public createtag( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_name ,
                           string aP1_description ,
                           string aP2_type ,
                           string aP3_projectId ,
                           string aP4_trainingKey ,
                           out SdtTagCreation aP5_TagCreation )
      {
         this.AV13name = aP0_name;
         this.AV8description = aP1_description;
         this.AV20type = aP2_type;
         this.AV15projectId = aP3_projectId;
         this.AV19trainingKey = aP4_trainingKey;
         this.AV18TagCreation = new SdtTagCreation(context) ;
         // initialize creates a fresh SdtTagCreation over the one built just above, so the object
         // handed back through the out parameter is the one initialize made and ExecutePrivate
         // filled.
         initialize();
         ExecutePrivate();
         aP5_TagCreation=this.AV18TagCreation;
      }

      public SdtTagCreation executeUdp( string aP0_name ,
                                        string aP1_description ,
                                        string aP2_type ,
                                        string aP3_projectId ,
                                        string aP4_trainingKey )
      {
         // The out target is a field rather than a local, and the method then returns that same
         // result object, so both hold one result.
         execute(aP0_name, aP1_description, aP2_type, aP3_projectId, aP4_trainingKey, out aP5_TagCreation);
         return AV18TagCreation ;
      }

      public void executeSubmit( string aP0_name ,
                                 string aP1_description ,
                                 string aP2_type ,
                                 string aP3_projectId ,
                                 string aP4_trainingKey ,
                                 out SdtTagCreation aP5_TagCreation )
      {
         this.AV13name = aP0_name;
         this.AV8description = aP1_description;
         this.AV20type = aP2_type;
         this.AV15projectId = aP3_projectId;
         this.AV19trainingKey = aP4_trainingKey;
         this.AV18TagCreation = new SdtTagCreation(context) ;
         // Unlike execute, this path does not call initialize before handing off to SubmitImpl.
         SubmitImpl();
         aP5_TagCreation=this.AV18TagCreation;
      }

      protected override void ExecutePrivate( )
      {
         AV16Request.gxTpr_Api = "CreateTag";
         AV16Request.gxTpr_Catalog = "CustomVision";
         AV16Request.gxTpr_Provider = "BRANELOR";
         // Checks run in this order and stop at the first failure: training key (GXAI4000), then
         // project id, then name (both GXAI4100). Because of RTrim, a value made only of spaces
         // counts as empty.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( AV19trainingKey)) )
         {
            AV9Exception = "GXAI4000";
            AV18TagCreation.gxTpr_Error.gxTpr_Code = AV9Exception;
            AV18TagCreation.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            cleanup();
            if (true) return;
         }
         if ( String.IsNullOrEmpty( StringUtil.RTrim( AV15projectId)) )
         {
            AV9Exception = "GXAI4100";
            AV18TagCreation.gxTpr_Error.gxTpr_Code = AV9Exception;
            AV18TagCreation.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            // The shared GXAI4100 text has a %1 slot, which is filled with the literal parameter
            // name, so the message names &projectId rather than any value.
            AV18TagCreation.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV18TagCreation.gxTpr_Error.gxTpr_Message, "%1", "&projectId");
            cleanup();
            if (true) return;
         }
         if ( String.IsNullOrEmpty( StringUtil.RTrim( AV13name)) )
         {
            AV9Exception = "GXAI4100";
            AV18TagCreation.gxTpr_Error.gxTpr_Code = AV9Exception;
            AV18TagCreation.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            AV18TagCreation.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV18TagCreation.gxTpr_Error.gxTpr_Message, "%1", "&name");
            cleanup();
            if (true) return;
         }
         AV14Parameters.Set("Authorization", "0");
         AV11Headers.Set("Training-Key", "");
         AV11Headers.Set("Training-key", AV19trainingKey);
         AV11Headers.Set("Content-Type", "application/json");
         // The regex #$ strips one trailing '#' from the project id, so "abc#" is sent as "abc". A
         // '#' anywhere else is kept.
         AV14Parameters.Set("projectId", GxRegex.Replace( AV15projectId, "#$", ""));
         AV14Parameters.Set("name", AV13name);
         // Only the description is URL-encoded; name and type are passed exactly as given.
         AV14Parameters.Set("description", GXUtil.UrlEncode( AV8description));
         AV14Parameters.Set("type", AV20type);
         AV16Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV16Request.gxTpr_Headers = AV11Headers.ToJSonString();
         // Forms and local files stay empty maps but are still serialized, so the request always
         // has all four JSON fields.
         AV16Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV16Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         new GeneXus.AI.dravador.zcommon.http.callapi(context).execute( AV16Request, out  AV17Response) ;
         // The payload is parsed into the whole result before the status is checked, so on failure
         // any fields it matches are kept alongside the error details.
         AV18TagCreation.FromJSonString(AV17Response.gxTpr_Payload, null);
         // Only status 200 counts as success; any other status, even another 2xx such as 201,
         // takes the error path.
         if ( AV17Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // Error detail comes from the first non-empty source: first a message parsed from the
         // payload, then the HTTP description with the status as the code, then the raw payload as
         // the message.
         AV18TagCreation.gxTpr_Error.FromJSonString(AV17Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV18TagCreation.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Str with 8 digits left-pads the status and Trim removes the padding, so 404 becomes
         // "404".
         AV18TagCreation.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
         AV18TagCreation.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV18TagCreation.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Last resort: the code stays the status text and the message is the raw payload, which
         // may itself be empty.
         AV18TagCreation.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Runs on every exit path of ExecutePrivate. Connections are closed only when this procedure
      /// owns the context.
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
      /// Rebuilds every working variable, so the request and all maps start empty on each execute
      /// call.
      /// </summary>
      public override void initialize( )
      {
         AV18TagCreation = new SdtTagCreation(context);
         AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV14Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV13name ;
      private string AV8description ;
      private string AV20type ;
      private string AV15projectId ;
      private string AV19trainingKey ;
      private string AV9Exception ;
      private PrireNor AV10Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV14Parameters ;
      private PrireNor AV11Headers ;
      private SdtTagCreation aP5_TagCreation ;
      private SdtTagCreation AV18TagCreation ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
   }

}
