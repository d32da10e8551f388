/*
 * Identifies the language of a text through the IBM language translator service and returns the
 * top candidate as one label with a confidence. The provider's JSON properties yield a Key,
 * readauth turns that key into access properties, and identifylanguage sends the text with them. A
 * non-blank service error is converted through parseexception into a message carrying the
 * service's code and text. An empty language list adds a different message. Either case ends the
 * run with an empty label; otherwise the first listed language and its truncated confidence fill
 * the label.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.text
{
   public class detectlanguage : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public detectlanguage( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false keeps its connections open at
      /// cleanup.
      /// </summary>
      public detectlanguage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Starts with a new empty label, resets working variables through initialize, runs
      /// ExecutePrivate, then returns the messages and the label.
      /// </summary>
      public void execute( string aP0_text ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out SdtOutputLabel aP3_outputLabel )
      {
         this.AV10text = aP0_text;
         this.AV12provider = aP1_provider;
         this.AV8Messages = aP2_Messages;
         this.AV9outputLabel = new SdtOutputLabel(context) ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
         aP3_outputLabel=this.AV9outputLabel;
      }

      /// <summary>
      /// Function-style form returning the label that execute also writes to the out field.
      /// </summary>
      public SdtOutputLabel executeUdp( string aP0_text ,
                                        GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                        ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_text, aP1_provider, ref aP2_Messages, out aP3_outputLabel);
         return AV9outputLabel ;
      }

      /// <summary>
      /// Same argument handling as execute, but the run goes through the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out SdtOutputLabel aP3_outputLabel )
      {
         this.AV10text = aP0_text;
         this.AV12provider = aP1_provider;
         this.AV8Messages = aP2_Messages;
         this.AV9outputLabel = new SdtOutputLabel(context) ;
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
         aP3_outputLabel=this.AV9outputLabel;
      }

      protected override void ExecutePrivate( )
      {
         // jsonproperties parses the provider's Properties, serialized as JSON, into a key/value
         // set; only Key is used here.
         GXt_properties1 = AV11Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         AV14key = AV11Properties.Get("Key");
         GXt_properties1 = AV17accessProperties;
         // readauth derives from the key the access properties that identifylanguage needs for its
         // request.
         new GeneXus.AI.dravador.zprovider.ibm.core.utils.readauth(context ).execute(  AV14key, out  GXt_properties1) ;
         AV17accessProperties = GXt_properties1;
         GXt_SdtIdentifiedLanguages2 = AV13IdentifiedLanguages;
         new GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.identifylanguage(context ).execute(  AV10text,  AV17accessProperties, out  GXt_SdtIdentifiedLanguages2) ;
         AV13IdentifiedLanguages = GXt_SdtIdentifiedLanguages2;
         // RTrim makes a message of only spaces count as no error; testing the error before the
         // language list keeps a failed call from reaching the first-item read below.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13IdentifiedLanguages.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char3 = AV16Exception;
            GXt_char4 = AV13IdentifiedLanguages.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV13IdentifiedLanguages.gxTpr_Error.gxTpr_Message;
            // parseexception takes code and message by reference and may rewrite both, so they are
            // copied back into the error object before the description uses them; its output is
            // the exception id.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV13IdentifiedLanguages.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV13IdentifiedLanguages.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV16Exception = GXt_char3;
            AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV15Message.gxTpr_Type = 1;
            AV15Message.gxTpr_Id = AV16Exception;
            // The description starts from the text registered for the exception id and gets a
            // Reason suffix, e.g. code 404 and message Not Found end it with Reason '[404] Not
            // Found'.
            AV15Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV16Exception), "");
            AV15Message.gxTpr_Description = AV15Message.gxTpr_Description+". Reason '[%code] %desc'";
            AV15Message.gxTpr_Description = StringUtil.StringReplace( AV15Message.gxTpr_Description, "%code", AV13IdentifiedLanguages.gxTpr_Error.gxTpr_Code);
            AV15Message.gxTpr_Description = StringUtil.StringReplace( AV15Message.gxTpr_Description, "%desc", AV13IdentifiedLanguages.gxTpr_Error.gxTpr_Message);
            AV8Messages.Add(AV15Message, 0);
            cleanup();
            if (true) return;
         }
         // A successful call with no candidates gets its own message, id GXAI1000 and type 2
         // instead of 1, without a Reason suffix.
         if ( AV13IdentifiedLanguages.gxTpr_Languages.Count == 0 )
         {
            AV16Exception = "GXAI1000";
            AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV15Message.gxTpr_Type = 2;
            AV15Message.gxTpr_Id = AV16Exception;
            AV15Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV16Exception), "");
            AV8Messages.Add(AV15Message, 0);
            cleanup();
            if (true) return;
         }
         // Item(1) is the first element of the 1-based list, and only that candidate is kept;
         // Trunc cuts the confidence, e.g. 0.87654 becomes 0.876.
         AV9outputLabel.gxTpr_Label = ((GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtIdentifiedLanguages_languagesItem)AV13IdentifiedLanguages.gxTpr_Languages.Item(1)).gxTpr_Language;
         AV9outputLabel.gxTpr_Confidence = NumberUtil.Trunc( ((GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtIdentifiedLanguages_languagesItem)AV13IdentifiedLanguages.gxTpr_Languages.Item(1)).gxTpr_Confidence, 3);
         cleanup();
      }

      /// <summary>
      /// Runs on every exit path, early returns included: closes cursors, closes connections only
      /// for a self-owned context, then exits.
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
      /// Gives each working variable a fresh empty value or instance before ExecutePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV9outputLabel = new SdtOutputLabel(context);
         AV11Properties = new PrireNor();
         AV14key = "";
         AV17accessProperties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV13IdentifiedLanguages = new GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtIdentifiedLanguages(context);
         GXt_SdtIdentifiedLanguages2 = new GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtIdentifiedLanguages(context);
         AV16Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV10text ;
      private string AV14key ;
      private string AV16Exception ;
      private PrireNor AV11Properties ;
      private PrireNor AV17accessProperties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private SdtOutputLabel AV9outputLabel ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtIdentifiedLanguages AV13IdentifiedLanguages ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtIdentifiedLanguages GXt_SdtIdentifiedLanguages2 ;
      private GeneXus.Utils.SdtMessages_Message AV15Message ;
      private SdtOutputLabel aP3_outputLabel ;
   }

}
