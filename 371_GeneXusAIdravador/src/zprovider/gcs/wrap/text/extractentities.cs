/*
 * Asks the Natural Language annotatetext call to extract entities from a plain-text document and
 * returns the entity names as a list of strings. Problems are reported into a message collection
 * that the caller owns. The "Key" entry of the provider's properties is sent with the text, the
 * encoding "UTF8" and a feature set in which only entity extraction is switched on. A non-blank
 * error message in the response becomes one type-1 message, and an empty entity list becomes one
 * type-2 message with id "GXAI1000"; both stop before any label is collected. Otherwise each
 * entity whose type is not "OTHER" adds its name, in response order.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.AI.dravador.configuration;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.text
{
   public class extractentities : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close this context's connections.
      /// </summary>
      public extractentities( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false );
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and IsMain set to false makes cleanup
      /// leave that context's connections open for the caller.
      /// </summary>
      public extractentities( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are copied to fields before initialize runs, and initialize resets only the work
      /// fields and labels, so text, language, provider and messages survive. Messages is written
      /// back through ref after the run, so the caller sees any message that was added. On both
      /// failure paths the labels list comes back empty.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           SdtProvider aP2_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_labels )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8labels = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_labels=this.AV8labels;
      }

      /// <summary>
      /// Function-style wrapper: the out argument goes to the aP4_labels field, and the same list
      /// is returned through AV8labels.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_text ,
                                                    string aP1_language ,
                                                    SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_labels);
         return AV8labels ;
      }

      /// <summary>
      /// Copies the inputs the same way as execute, but runs through SubmitImpl without calling
      /// initialize directly, then reads the outputs back as soon as that returns.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 SdtProvider aP2_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_labels )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8labels = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_labels=this.AV8labels;
      }

      protected override void ExecutePrivate( )
      {
         // The current map is placed in the temporary and then replaced by the jsonproperties
         // output; the value Get("Key") returns is the key sent with the request.
         GXt_properties1 = AV11Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         AV19key = AV11Properties.Get("Key");
         // Only the entity extraction flag is true; the other four feature flags are set false.
         AV18features.gxTpr_Classifytext = false;
         AV18features.gxTpr_Extractdocumentsentiment = false;
         AV18features.gxTpr_Extractentities = true;
         AV18features.gxTpr_Extractentitysentiment = false;
         AV18features.gxTpr_Extractsyntax = false;
         AV15document.gxTpr_Content = AV10text;
         AV15document.gxTpr_Language = AV13language;
         AV15document.gxTpr_Type = "PLAIN_TEXT";
         GXt_SdtAnnotateTextResponse2 = AV14AnnotateTextResponse;
         new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.annotatetext(context ).execute(  AV15document,  "UTF8",  AV18features,  AV19key, out  GXt_SdtAnnotateTextResponse2) ;
         AV14AnnotateTextResponse = GXt_SdtAnnotateTextResponse2;
         // Failure is detected by a non-blank error message after trailing spaces are trimmed, so
         // a response that has a status but no message counts as success. parseexception may
         // rewrite the status and message through ref and returns the exception id. The rewritten
         // values are stored back before they are used in the description.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char3 = AV17Exception;
            GXt_char4 = AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Status;
            GXt_char5 = AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Status = GXt_char4;
            AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV17Exception = GXt_char3;
            AV20Message = new SdtMessages_Message(context);
            AV20Message.gxTpr_Type = 1;
            AV20Message.gxTpr_Id = AV17Exception;
            AV20Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV17Exception), "");
            // The description is the localized text for the exception id plus a reason suffix. For
            // example, status "403" and message "Denied" produce the tail ". Reason '[403]
            // Denied'".
            AV20Message.gxTpr_Description = AV20Message.gxTpr_Description+". Reason '[%code] %desc'";
            AV20Message.gxTpr_Description = StringUtil.StringReplace( AV20Message.gxTpr_Description, "%code", AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Status);
            AV20Message.gxTpr_Description = StringUtil.StringReplace( AV20Message.gxTpr_Description, "%desc", AV14AnnotateTextResponse.gxTpr_Error.gxTpr_Message);
            // The message is added, then cleanup runs and the method returns, so labels stays
            // empty.
            AV9Messages.Add(AV20Message, 0);
            cleanup();
            return  ;
         }
         // A response with no entities at all is reported as a type-2 message under the fixed id
         // "GXAI1000", with no reason suffix.
         if ( AV14AnnotateTextResponse.gxTpr_Entities.Count == 0 )
         {
            AV17Exception = "GXAI1000";
            AV20Message = new SdtMessages_Message(context);
            AV20Message.gxTpr_Type = 2;
            AV20Message.gxTpr_Id = AV17Exception;
            AV20Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV17Exception), "");
            AV9Messages.Add(AV20Message, 0);
            cleanup();
            return  ;
         }
         // Collection indices are 1-based, so the loop runs from 1 to Count inclusive. Names are
         // added exactly as returned, so a name that occurs twice appears twice. If every entity
         // is typed "OTHER", the list ends up empty and no message is added.
         AV21GXV1 = 1;
         while ( AV21GXV1 <= AV14AnnotateTextResponse.gxTpr_Entities.Count )
         {
            AV16e = ((GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse_entitiesItem)AV14AnnotateTextResponse.gxTpr_Entities.Item(AV21GXV1));
            if ( StringUtil.StrCmp(AV16e.gxTpr_Type, "OTHER") != 0 )
            {
               AV8labels.Add(AV16e.gxTpr_Name, 0);
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Called on every exit from ExecutePrivate; connections are closed only for a standalone
      /// instance.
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
      /// Replaces the work fields with fresh objects before each run started by execute; this
      /// includes the labels list that execute has just created.
      /// </summary>
      public override void initialize( )
      {
         AV8labels = new GxSimpleCollection<string>();
         AV11Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV19key = "" ;
         AV18features = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtDocumentFeatures(context);
         AV15document = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtInputDocument(context);
         AV14AnnotateTextResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse(context);
         GXt_SdtAnnotateTextResponse2 = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse(context);
         AV17Exception = "" ;
         GXt_char3 = "" ;
         GXt_char4 = "" ;
         GXt_char5 = "" ;
         AV20Message = new SdtMessages_Message(context);
         AV16e = new GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse_entitiesItem(context);
      }

      /// <summary>
      /// 1-based loop counter over the entities in the response.
      /// </summary>
      private int AV21GXV1 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV10text ;
      private string AV13language ;
      private string AV19key ;
      private string AV17Exception ;
      private GeneXus.Utils.PrireNor AV11Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      /// <summary>
      /// These fields share their names with the method parameters; executeUdp uses aP4_labels as
      /// its out target.
      /// </summary>
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> aP4_labels ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtDocumentFeatures AV18features ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtInputDocument AV15document ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse AV14AnnotateTextResponse ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse GXt_SdtAnnotateTextResponse2 ;
      private GeneXus.Utils.SdtMessages_Message AV20Message ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage.SdtAnnotateTextResponse_entitiesItem AV16e ;
      private GxSimpleCollection<string> AV8labels ;
   }

}
