/*
 * Sends a text to the postanalyze call to find keywords, and returns each keyword's text as a list
 * of labels. A "Key" entry is read from the provider's properties and turned into access
 * properties by readauth. postanalyze uses those access properties together with the text, the
 * language and the requested features. Failures are added to the caller's message collection and
 * not thrown: a provider error gives a type 1 message with the code and reason, and an empty
 * keyword list gives a type 2 "GXAI1000" message. Each exit from ExecutePrivate passes through
 * cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ibm.wrap.text
{
   /// <summary>
   /// GeneXus.AI.dravador.zprovider.ibm.wrap.text.KeyPhrases
   /// </summary>
   public class keyphrases : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Creates its own context for a standalone run. Setting IsMain to true makes cleanup also
      /// close this context's connections.
      /// </summary>
      public keyphrases( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside the caller's context. Because IsMain is false, cleanup leaves that context's
      /// connections open for the caller.
      /// </summary>
      public keyphrases( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      /// <summary>
      /// The inputs are copied into fields first. initialize then rebuilds AV11Labels but does not
      /// touch those input fields, so each call starts with an empty label list. The message
      /// collection is shared with the caller, so messages added here appear in the caller's
      /// collection.
      /// </summary>
      public void execute( string aP0_Text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV18Text = aP0_Text;
         this.AV12language = aP1_language;
         this.AV17provider = aP2_provider;
         this.AV14Messages = aP3_Messages;
         this.AV11Labels = new GxSimpleCollection<string>();
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV14Messages;
         aP4_Labels=this.AV11Labels;
      }

      /// <summary>
      /// Uses the aP4_Labels field as the out target of execute and returns AV11Labels, which
      /// refers to the same collection after the call.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_Text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_Text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_Labels);
         return AV11Labels ;
      }

      /// <summary>
      /// Stores the inputs like execute but hands control to SubmitImpl, which replaces the direct
      /// calls to initialize and ExecutePrivate. The outputs are read from the fields after
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_Text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV18Text = aP0_Text;
         this.AV12language = aP1_language;
         this.AV17provider = aP2_provider;
         this.AV14Messages = aP3_Messages;
         this.AV11Labels = new GxSimpleCollection<string>();
         SubmitImpl();
         aP3_Messages=this.AV14Messages;
         aP4_Labels=this.AV11Labels;
      }

      protected override void ExecutePrivate( )
      {
         // The out result goes through the temporary GXt_properties1 and is then copied into
         // AV16Properties. The temporary is reused further down for the access properties.
         GXt_properties1 = AV16Properties;
         // The provider properties are parsed from JSON into a PrireNor bag so that "Key" can
         // be read by name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV17provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV16Properties = GXt_properties1;
         // This key is passed on only to readauth.
         AV22key = AV16Properties.Get("Key");
         AV8analyzeFeatures = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtAnalyzeFeatures(context);
         // Only keywords are requested: at most 50, with sentiment and emotion switched off for
         // each keyword.
         AV8analyzeFeatures.gxTpr_Keywords.gxTpr_Sentiment = false;
         AV8analyzeFeatures.gxTpr_Keywords.gxTpr_Emotion = false;
         AV8analyzeFeatures.gxTpr_Keywords.gxTpr_Limit = 50;
         GXt_properties1 = AV23accessProperties;
         new GeneXus.AI.dravador.zprovider.ibm.core.utils.readauth(context ).execute(  AV22key, out  GXt_properties1) ;
         AV23accessProperties = GXt_properties1;
         GXt_SdtTextAnalysis2 = AV19TextAnalysis;
         // Depends on AV23accessProperties from readauth, so this order must stay. Both success
         // data and error details come back in AV19TextAnalysis.
         new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.postanalyze(context ).execute(  AV18Text,  AV12language,  AV8analyzeFeatures,  AV23accessProperties, out  GXt_SdtTextAnalysis2) ;
         AV19TextAnalysis = GXt_SdtTextAnalysis2;
         // A non-blank error message is what signals failure; because of RTrim, a message of only
         // spaces is treated as success.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19TextAnalysis.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char3 = AV21Exception;
            GXt_char4 = AV19TextAnalysis.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV19TextAnalysis.gxTpr_Error.gxTpr_Message;
            // parseexception may rewrite the code and message passed by reference, and it returns
            // the exception id that becomes the message Id.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV19TextAnalysis.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV19TextAnalysis.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV21Exception = GXt_char3;
            AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV13Message.gxTpr_Type = 1;
            AV13Message.gxTpr_Id = AV21Exception;
            // The base text is looked up from the exception id. The suffix ". Reason '[%code]
            // %desc'" is then filled in; for code "401" and message "Unauthorized" the description
            // ends in ". Reason '[401] Unauthorized'".
            AV13Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV21Exception)), "");
            AV13Message.gxTpr_Description = AV13Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV13Message.gxTpr_Description = StringUtil.StringReplace( AV13Message.gxTpr_Description, "%code", AV19TextAnalysis.gxTpr_Error.gxTpr_Code);
            AV13Message.gxTpr_Description = StringUtil.StringReplace( AV13Message.gxTpr_Description, "%desc", AV19TextAnalysis.gxTpr_Error.gxTpr_Message);
            // No labels are added on this path, so the caller receives an empty list along with
            // the type 1 message.
            AV14Messages.Add(AV13Message, 0);
            cleanup();
            return  ;
         }
         // If the call succeeds but returns zero keywords, the result is a type 2 message with
         // only the looked-up text and an empty label list.
         if ( AV19TextAnalysis.gxTpr_Keywords.Count == 0 )
         {
            AV21Exception = "GXAI1000";
            AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV13Message.gxTpr_Type = 2;
            AV13Message.gxTpr_Id = AV21Exception;
            AV13Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV21Exception)), "");
            AV14Messages.Add(AV13Message, 0);
            cleanup();
            return  ;
         }
         // 1-based iteration: with 2 keywords the loop reads Item(1) and Item(2), then stops when
         // the counter reaches 3.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV19TextAnalysis.gxTpr_Keywords.Count )
         {
            AV9k = ((GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_keyItem)AV19TextAnalysis.gxTpr_Keywords.Item(AV24GXV1));
            // Only the keyword text is kept. Identical texts from different keyword items would
            // each be added.
            AV10Label = AV9k.gxTpr_Text;
            AV11Labels.Add(AV10Label, 0);
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Called before each return in ExecutePrivate. It closes cursors, closes connections only
      /// when IsMain is true, and ends with ExitApp.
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
      /// Gives every working field a fresh empty value before the procedure body runs.
      /// </summary>
      public override void initialize( )
      {
         AV11Labels = new GeneXus.Utils.GxSimpleCollection<string>();
         AV16Properties = new GeneXus.Utils.PrireNor();
         AV22key = "";
         AV8analyzeFeatures = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtAnalyzeFeatures(context);
         AV23accessProperties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV19TextAnalysis = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis(context);
         GXt_SdtTextAnalysis2 = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis(context);
         AV21Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV13Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV9k = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_keyItem(context);
         AV10Label = "";
      }

      /// <summary>
      /// Loop counter over the keyword collection, starting at 1.
      /// </summary>
      private int AV24GXV1 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV18Text ;
      private string AV12language ;
      private string AV22key ;
      private string AV21Exception ;
      /// <summary>
      /// Holds each keyword's text between reading it from the item and adding it to the labels.
      /// </summary>
      private string AV10Label ;
      private PrireNor AV16Properties ;
      private PrireNor AV23accessProperties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV17provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV11Labels ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtAnalyzeFeatures AV8analyzeFeatures ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis AV19TextAnalysis ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis GXt_SdtTextAnalysis2 ;
      private GeneXus.Utils.SdtMessages_Message AV13Message ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis_keyItem AV9k ;
      /// <summary>
      /// Out target used only by executeUdp's call to execute. The returned value is taken from
      /// AV11Labels instead.
      /// </summary>
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
