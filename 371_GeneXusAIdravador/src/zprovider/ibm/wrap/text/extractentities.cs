/*
 * Sends a text to the postanalyze call to find entities, and returns the text of each entity found
 * as a list of labels. A "Key" entry is read from the provider's properties, and readauth turns it
 * into access properties. postanalyze then takes the text, the language, the requested features
 * and those access properties and returns a text analysis. Problems are added to the caller's
 * message collection instead of being thrown: a provider error becomes a type 1 message carrying
 * its code and text, and an empty entity list becomes a type 2 "GXAI1000" message. Every exit from
 * ExecutePrivate goes through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ibm.wrap.text
{
   /// <summary>
   /// GeneXus.AI.dravador.zprovider.ibm.wrap.text.ExtractEntities
   /// </summary>
   public class extractentities : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// This constructor is the standalone entry point. It creates its own context and loads the
      /// data stores, and setting IsMain to true makes cleanup close that context's connections.
      /// </summary>
      public extractentities( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// This constructor is used when another procedure calls this one. It shares the caller's
      /// context, and because IsMain is false, cleanup leaves that context's connections open.
      /// </summary>
      public extractentities( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      /// <summary>
      /// The inputs are stored in fields before initialize runs. initialize does not touch those
      /// fields, but it does replace AV8labels with a fresh collection, so labels never carry over
      /// from an earlier call on the same instance. Messages is the caller's own collection, so
      /// anything added during the run shows up in it and is also handed back through the ref
      /// parameter.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_labels )
      {
         this.AV10text = aP0_text;
         this.AV15language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8labels = new GxSimpleCollection<string>();
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_labels=this.AV8labels;
      }

      /// <summary>
      /// This function-style wrapper passes the aP4_labels field as the out target and returns
      /// AV8labels, which holds that same collection after execute.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_labels);
         return AV8labels ;
      }

      /// <summary>
      /// Stores the inputs the same way execute does, but calls SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly. Messages and labels are read back from the fields
      /// once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_labels )
      {
         this.AV10text = aP0_text;
         this.AV15language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8labels = new GxSimpleCollection<string>();
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_labels=this.AV8labels;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_properties1 is a temporary that receives the out result before it is copied into
         // AV11Properties. The same temporary is reused below for the access properties.
         GXt_properties1 = AV11Properties;
         // The provider properties go through JSON into a PrireNor bag so that the "Key" entry
         // can be read by name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         // The key is used only as the input to readauth, which produces the access properties
         // that postanalyze needs.
         AV21key = AV11Properties.Get("Key");
         AV13analyzeFeatures = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtAnalyzeFeatures(context);
         // Only entities are requested: at most 50 for the text, each with emotion and sentiment
         // enabled.
         AV13analyzeFeatures.gxTpr_Entities.gxTpr_Limit = 50;
         AV13analyzeFeatures.gxTpr_Entities.gxTpr_Emotion = true;
         AV13analyzeFeatures.gxTpr_Entities.gxTpr_Sentiment = true;
         GXt_properties1 = AV22accessProperties;
         new GeneXus.AI.dravador.zprovider.ibm.core.utils.readauth(context ).execute(  AV21key, out  GXt_properties1) ;
         AV22accessProperties = GXt_properties1;
         GXt_SdtTextAnalysis2 = AV18TextAnalysis;
         // This call has to come after readauth because it uses AV22accessProperties. Its result,
         // including any error, is stored in AV18TextAnalysis.
         new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.postanalyze(context ).execute(  AV10text,  AV15language,  AV13analyzeFeatures,  AV22accessProperties, out  GXt_SdtTextAnalysis2) ;
         AV18TextAnalysis = GXt_SdtTextAnalysis2;
         // Because of RTrim, a message made only of spaces counts as no error. The error code is
         // never checked on its own.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18TextAnalysis.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char3 = AV20Exception;
            GXt_char4 = AV18TextAnalysis.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV18TextAnalysis.gxTpr_Error.gxTpr_Message;
            // parseexception takes the code and message by reference and may rewrite them. It
            // produces the exception id that is stored in AV20Exception.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV18TextAnalysis.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV18TextAnalysis.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV20Exception = GXt_char3;
            AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV16Message.gxTpr_Type = 1;
            AV16Message.gxTpr_Id = AV20Exception;
            // The description starts as the text looked up for the exception id. A reason suffix
            // is then appended and its placeholders filled; with code "404" and message "not
            // found" it ends in ". Reason '[404] not found'".
            AV16Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV20Exception)), "");
            AV16Message.gxTpr_Description = AV16Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV16Message.gxTpr_Description = StringUtil.StringReplace( AV16Message.gxTpr_Description, "%code", AV18TextAnalysis.gxTpr_Error.gxTpr_Code);
            AV16Message.gxTpr_Description = StringUtil.StringReplace( AV16Message.gxTpr_Description, "%desc", AV18TextAnalysis.gxTpr_Error.gxTpr_Message);
            // The labels stay empty on this path and on the no-entities path below, so only the
            // message type tells the two apart.
            AV9Messages.Add(AV16Message, 0);
            cleanup();
            return  ;
         }
         // A call that succeeds but finds no entities is reported as a type 2 message without the
         // reason suffix, and the labels are returned empty.
         if ( AV18TextAnalysis.gxTpr_Entities.Count == 0 )
         {
            AV20Exception = "GXAI1000";
            AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV16Message.gxTpr_Type = 2;
            AV16Message.gxTpr_Id = AV20Exception;
            AV16Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV20Exception)), "");
            AV9Messages.Add(AV16Message, 0);
            cleanup();
            return  ;
         }
         // The collection is indexed from 1, so the counter runs from 1 to Count inclusive; with 3
         // entities it reads Item(1), Item(2) and Item(3).
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV18TextAnalysis.gxTpr_Entities.Count )
         {
            AV14e = ((GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem)AV18TextAnalysis.gxTpr_Entities.Item(AV23GXV1));
            // Only each entity's text is kept. If two entities share the same text, that text is
            // added twice.
            AV8labels.Add(AV14e.gxTpr_Text, 0);
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// cleanup runs at every exit of ExecutePrivate. It closes cursors, closes connections only
      /// when this instance created its own context, and then calls ExitApp.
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
      /// Resets every working field to an empty value. execute calls it after the inputs are
      /// stored.
      /// </summary>
      public override void initialize( )
      {
         AV8labels = new GeneXus.Utils.GxSimpleCollection<string>();
         AV11Properties = new GeneXus.Utils.PrireNor();
         AV21key = "";
         AV13analyzeFeatures = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtAnalyzeFeatures(context);
         AV22accessProperties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV18TextAnalysis = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis(context);
         GXt_SdtTextAnalysis2 = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis(context);
         AV20Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV14e = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem(context);
      }

      /// <summary>
      /// 1-based loop counter over the entity collection.
      /// </summary>
      private int AV23GXV1 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV10text ;
      private string AV15language ;
      private string AV21key ;
      private string AV20Exception ;
      private PrireNor AV11Properties ;
      private PrireNor AV22accessProperties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV8labels ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtAnalyzeFeatures AV13analyzeFeatures ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis AV18TextAnalysis ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis GXt_SdtTextAnalysis2 ;
      private GeneXus.Utils.SdtMessages_Message AV16Message ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_entItem AV14e ;
      /// <summary>
      /// This is the out target for the call inside executeUdp. The value that executeUdp returns
      /// comes from AV8labels.
      /// </summary>
      private GxSimpleCollection<string> aP4_labels ;
   }

}
