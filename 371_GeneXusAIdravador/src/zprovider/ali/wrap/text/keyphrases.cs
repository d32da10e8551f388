/*
 * Extracts key words from a text with the centralword NLP call and returns them as a list of
 * distinct labels, reporting problems into the caller's message collection. ExecutePrivate first
 * reads the access and secret keys from the provider's Properties, fixes the region and domain,
 * strips line breaks from the text and checks the language. The response then takes one of three
 * routes. A non-blank Message becomes a type 1 message built through parseexception. An empty Data
 * list becomes a type 2 message. Otherwise Data is copied into Labels without repeats. Each route,
 * including a rejected language, ends in exactly one cleanup call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ali.wrap.text
{
   public class keyphrases : GXProcedure
   {
      /// <summary>
      /// Standalone form: owns a new context with its data stores loaded, so cleanup closes its
      /// connections.
      /// </summary>
      public keyphrases( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public keyphrases( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV23Text = aP0_Text;
         this.AV16language = aP1_language;
         this.AV20provider = aP2_provider;
         // The caller's collection is kept and handed back through the ref parameter, so earlier
         // messages stay in it. It must not be null on any route that adds a message.
         this.AV18Messages = aP3_Messages;
         this.AV15Labels = new GxSimpleCollection<string>( ) ;
         // initialize resets every working field, including a new empty Labels list and a fresh
         // AV17message, but does not touch AV18Messages.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV18Messages;
         aP4_Labels=this.AV15Labels;
      }

      public GxSimpleCollection<string> executeUdp( string aP0_Text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         // aP4_Labels is a private field that only takes the out value; the labels are returned
         // from AV15Labels.
         execute(aP0_Text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_Labels);
         return AV15Labels ;
      }

      public void executeSubmit( string aP0_Text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV23Text = aP0_Text;
         this.AV16language = aP1_language;
         this.AV20provider = aP2_provider;
         this.AV18Messages = aP3_Messages;
         this.AV15Labels = new GxSimpleCollection<string>( ) ;
         // Labels and messages are copied from the fields once the base class SubmitImpl returns.
         SubmitImpl();
         aP3_Messages=this.AV18Messages;
         aP4_Labels=this.AV15Labels;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV19Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV20provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV19Properties = GXt_properties1;
         // The keys are read under the exact names Key and SecretKey from the parsed provider
         // Properties and passed to centralword as credentials.
         AV9accessKey = AV19Properties.Get("Key");
         AV22secretKey = AV19Properties.Get("SecretKey");
         // Region and domain are fixed values and are not taken from the provider settings.
         AV21regionId = "cn-shanghai";
         AV13domain = "ecommerce";
         AV11cleanText = AV23Text;
         // Every carriage return and line feed is removed with no space put in its place, so
         // "first\r\nline" becomes "firstline"; AV23Text itself is left unchanged.
         AV11cleanText = GxRegex.Replace(AV11cleanText, "[\\r\\n]", "");
         // The language is lowercased only for this test, and the pattern is anchored at the start
         // only. "EN-us" becomes "en-us" and passes, "zh-Hant" passes, and "fr" fails. centralword
         // still receives the language as given.
         if ( ! ( GxRegex.IsMatch(StringUtil.Lower( AV16language),"^(zh|en)") ) )
         {
            AV8Exception = "GXAI4005";
            // This route fills the AV17message that initialize created instead of making a new
            // one. After the GXAI4005 description, the text lists the accepted codes.
            AV17message.gxTpr_Type = 1;
            AV17message.gxTpr_Id = AV8Exception;
            AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV8Exception), "")+". Expected values: [";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description+"en,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description+"zh,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description+"zh-Hans,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description+"zh-Hant";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description+"]";
            AV18Messages.Add(AV17message, 0);
            // The run ends here without calling centralword, and Labels stays empty.
            cleanup();
         }
         else
         {
            GXt_SdtCentralWordResponse2 = AV10CentralWordResponse;
            // The out value lands in the holder GXt_SdtCentralWordResponse2 and is then copied
            // into AV10CentralWordResponse.
            new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.centralword(context ).execute(  AV11cleanText,  AV16language,  AV13domain,  AV9accessKey,  AV22secretKey,  AV21regionId, out  GXt_SdtCentralWordResponse2) ;
            AV10CentralWordResponse = GXt_SdtCentralWordResponse2;
            // A Message that is non-empty after its trailing spaces are trimmed is taken as a
            // failure, whatever Data holds.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10CentralWordResponse.gxTpr_Message)) )
            {
               GXt_char3 = AV8Exception;
               GXt_char4 = AV10CentralWordResponse.gxTpr_Code;
               GXt_char5 = AV10CentralWordResponse.gxTpr_Message;
               // parseexception receives the code and message by ref and may rewrite them; it
               // returns the id used as the message Id. The rewritten values are stored back into
               // the response before the text is built.
               new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
               AV10CentralWordResponse.gxTpr_Code = GXt_char4;
               AV10CentralWordResponse.gxTpr_Message = GXt_char5;
               AV8Exception = GXt_char3;
               AV17message = new SdtMessages_Message(context);
               AV17message.gxTpr_Type = 1;
               AV17message.gxTpr_Id = AV8Exception;
               // The placeholders are then replaced: code "E1" and message "bad input" give a
               // description ending in ". Reason '[E1] bad input'".
               AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV8Exception), "")+". Reason '[%code] %desc'";
               AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%code", AV10CentralWordResponse.gxTpr_Code);
               AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%desc", AV10CentralWordResponse.gxTpr_Message);
               AV18Messages.Add(AV17message, 0);
               cleanup();
            }
            else
            {
               // Reached only when Message is blank. An empty Data list gives a type 2 message
               // GXAI1001 and an empty Labels list.
               if ( AV10CentralWordResponse.gxTpr_Data.Count == 0 )
               {
                  AV8Exception = "GXAI1001";
                  AV17message = new SdtMessages_Message(context);
                  AV17message.gxTpr_Type = 2;
                  AV17message.gxTpr_Id = AV8Exception;
                  AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV8Exception), "");
                  AV18Messages.Add(AV17message, 0);
                  cleanup();
               }
               else
               {
                  // Data is walked with an index that runs from 1 up to and including Count.
                  AV24GXV1 = 1;
                  while ( AV24GXV1 <= AV10CentralWordResponse.gxTpr_Data.Count )
                  {
                     AV12d = ((string)AV10CentralWordResponse.gxTpr_Data.Item(AV24GXV1));
                     AV14label = AV12d;
                     // A label is added only when IndexOf gives 0, which the loop takes as not yet
                     // present. Data ["tea", "cup", "tea"] therefore yields Labels ["tea", "cup"],
                     // in first-seen order.
                     if ( AV15Labels.IndexOf(AV14label) == 0 )
                     {
                        AV15Labels.Add(AV14label, 0);
                     }
                     AV24GXV1 = (int)(AV24GXV1+1);
                  }
                  // If the loop collected nothing, a type 2 message GXAI1000 is added and Labels
                  // is returned empty.
                  if ( AV15Labels.Count == 0 )
                  {
                     AV8Exception = "GXAI1000";
                     AV17message = new SdtMessages_Message(context);
                     AV17message.gxTpr_Type = 2;
                     AV17message.gxTpr_Id = AV8Exception;
                     AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV8Exception), "");
                     AV18Messages.Add(AV17message, 0);
                  }
                  // cleanup runs on this route whether or not the GXAI1000 message was added.
                  cleanup();
               }
            }
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only a context created by the parameterless constructor has its connections closed
         // here.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15Labels = new GxSimpleCollection<string>();
         AV19Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV9accessKey = "";
         AV22secretKey = "";
         AV21regionId = "";
         AV13domain = "";
         AV11cleanText = "";
         AV8Exception = "";
         AV17message = new SdtMessages_Message(context);
         AV10CentralWordResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtCentralWordResponse(context);
         GXt_SdtCentralWordResponse2 = new GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtCentralWordResponse(context);
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV12d = "";
         AV14label = "";
      }

      /// <summary>
      /// Loop index over the response's Data list.
      /// </summary>
      private int AV24GXV1 ;
      /// <summary>
      /// GXt_char3 to GXt_char5 only carry the by-ref and out values of the parseexception call.
      /// </summary>
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV23Text ;
      private string AV11cleanText ;
      private string AV16language ;
      private string AV9accessKey ;
      private string AV22secretKey ;
      private string AV21regionId ;
      private string AV13domain ;
      private string AV8Exception ;
      private string AV12d ;
      private string AV14label ;
      private PrireNor AV19Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV20provider ;
      private GXBaseCollection<SdtMessages_Message> AV18Messages ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV15Labels ;
      private SdtMessages_Message AV17message ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtCentralWordResponse AV10CentralWordResponse ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.nlp.SdtCentralWordResponse GXt_SdtCentralWordResponse2 ;
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
