/*
 * Obtains keyword labels for a text from the provider's article-label call, keeping only tags
 * scored above 0.5. The public entry points copy the inputs to fields and return the shared
 * Messages collection and the label list. ExecutePrivate reads Key and SecretKey from the provider
 * properties, strips line breaks from the text, sends it with the fixed title "#", and walks the
 * returned items. It stops with a message in Messages when the service reports an error, returns
 * no items, or no tag passes the score and duplicate checks.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.AI.dravador.configuration;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zprovider.bdu.core.api.nlp;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.text
{
   public class keyphrases : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain true lets cleanup close that context's
      /// connections.
      /// </summary>
      public keyphrases( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain false keeps the caller's connections open at
      /// cleanup.
      /// </summary>
      public keyphrases( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// The caller's Messages collection is passed by ref and gains any message added here; Labels
      /// is always set, and is empty whenever a message was added.
      /// </summary>
      public void execute( string aP0_Text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV11Text = aP0_Text;
         this.AV12language = aP1_language;
         this.AV10provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         // Overwritten with a fresh empty collection by initialize just below, before any tag is
         // collected.
         this.AV8Labels = new GxSimpleCollection<string>();
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_Labels=this.AV8Labels;
      }

      /// <summary>
      /// Function-style wrapper that returns the labels execute wrote into the aP4_Labels field.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_Text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_Text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_Labels);
         return AV8Labels ;
      }

      /// <summary>
      /// Runs through SubmitImpl without calling initialize here, then copies the outputs back once
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_Text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV11Text = aP0_Text;
         this.AV12language = aP1_language;
         this.AV10provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8Labels = new GxSimpleCollection<string>();
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_Labels=this.AV8Labels;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV20Properties;
         // Provider properties are serialized to JSON and parsed by jsonproperties so the
         // credentials below can be read by name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV10provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV20Properties = GXt_properties1;
         AV13apiKey = AV20Properties.Get("Key");
         AV21secretKey = AV20Properties.Get("SecretKey");
         AV15content = AV11Text;
         // Line breaks are deleted rather than turned into spaces, e.g. "a\nb" becomes "ab".
         AV15content = GxRegex.Replace( AV15content, "[\\r\\n]", "");
         // articlelabel takes a title and a content; the title here is always the fixed string
         // "#", and the text goes as content.
         AV22title = "#";
         GXt_SdtArticleLabelResponse2 = AV14ArticleLabelResponse;
         new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.articlelabel(context ).execute(  AV22title,  AV15content,  AV13apiKey,  AV21secretKey, out  GXt_SdtArticleLabelResponse2) ;
         AV14ArticleLabelResponse = GXt_SdtArticleLabelResponse2;
         // Any non-blank error message marks the call as failed, even if items came back.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14ArticleLabelResponse.gxTpr_Error_msg), "") != 0 )
         {
            GXt_char3 = AV16Exception;
            GXt_char4 = StringUtil.Trim( StringUtil.Str( AV14ArticleLabelResponse.gxTpr_Error_code, 10, 0));
            GXt_char5 = AV14ArticleLabelResponse.gxTpr_Error_msg;
            // parseexception may rewrite the message through its ref parameter and returns the
            // exception id; the rewritten message is saved so it appears in the description.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV14ArticleLabelResponse.gxTpr_Error_msg = GXt_char5;
            AV16Exception = GXt_char3;
            AV19message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19message.gxTpr_Type = 1;
            AV19message.gxTpr_Id = AV16Exception;
            AV19message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV16Exception)), "");
            AV19message.gxTpr_Description = AV19message.gxTpr_Description+". Reason '[%code] %desc'";
            // A code string made of four digits, a dot and only zeros, such as "1234.00", is shown
            // as "1"; any other code is shown as its trimmed text, e.g. "[18] msg".
            AV19message.gxTpr_Description = StringUtil.StringReplace( AV19message.gxTpr_Description, "%code", GxRegex.Replace( StringUtil.Trim( StringUtil.Str( AV14ArticleLabelResponse.gxTpr_Error_code, 10, 0)), "^\\d{4}\\.0+$", "1"));
            AV19message.gxTpr_Description = StringUtil.StringReplace( AV19message.gxTpr_Description, "%desc", AV14ArticleLabelResponse.gxTpr_Error_msg);
            AV9Messages.Add(AV19message, 0);
            // Ends the procedure after the message is added; Labels stays empty.
            cleanup();
            if (true) return;
         }
         // A successful call with no items yields GXAI1000 with type 2, unlike the type 1 used
         // above for service errors.
         if ( AV14ArticleLabelResponse.gxTpr_Items.Count == 0 )
         {
            AV16Exception = "GXAI1000";
            AV19message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19message.gxTpr_Type = 2;
            AV19message.gxTpr_Id = AV16Exception;
            AV19message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV16Exception)), "");
            AV9Messages.Add(AV19message, 0);
            cleanup();
            if (true) return;
         }
         AV23GXV1 = 1;
         // 1-based walk over the items, from 1 through Count.
         while ( AV23GXV1 <= AV14ArticleLabelResponse.gxTpr_Items.Count )
         {
            AV17i = ((GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtArticleLabelResponse_itemsItem)AV14ArticleLabelResponse.gxTpr_Items.Item(AV23GXV1));
            AV18label = AV17i.gxTpr_Tag;
            // A tag is added only if it is not yet in the list (IndexOf returns 0) and its score
            // is strictly above 0.5: a score of 0.5 is dropped and 0.51 kept. Both tests must
            // hold, so a tag skipped for a low score can still be added by a later item with a
            // higher score.
            if ( ( AV8Labels.IndexOf(AV18label) == 0 ) && ( AV17i.gxTpr_Score > 0.5m ) )
            {
               AV8Labels.Add(AV18label, 0);
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         // When every tag was dropped by score or duplication, the same GXAI1000 message as for an
         // empty response is added.
         if ( AV8Labels.Count == 0 )
         {
            AV16Exception = "GXAI1000";
            AV19message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19message.gxTpr_Type = 2;
            AV19message.gxTpr_Id = AV16Exception;
            AV19message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV16Exception)), "");
            AV9Messages.Add(AV19message, 0);
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Common exit for all paths: cursors are closed, connections are closed only when this
      /// instance owns its context, then ExitApp runs.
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
      /// Clears every working field so values from an earlier run on the same instance do not carry
      /// over.
      /// </summary>
      public override void initialize( )
      {
         AV8Labels = new GxSimpleCollection<string>();
         AV20Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV13apiKey = "";
         AV21secretKey = "";
         AV15content = "";
         AV22title = "";
         AV14ArticleLabelResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtArticleLabelResponse(context);
         GXt_SdtArticleLabelResponse2 = new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtArticleLabelResponse(context);
         AV16Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV19message = new GeneXus.Utils.SdtMessages_Message(context);
         AV17i = new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtArticleLabelResponse_itemsItem(context);
         AV18label = "";
      }

      private int AV23GXV1 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV11Text ;
      private string AV12language ;
      private string AV13apiKey ;
      private string AV21secretKey ;
      private string AV15content ;
      private string AV22title ;
      private string AV16Exception ;
      private string AV18label ;
      private GeneXus.Utils.PrireNor AV20Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV8Labels ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtArticleLabelResponse AV14ArticleLabelResponse ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtArticleLabelResponse GXt_SdtArticleLabelResponse2 ;
      private GeneXus.Utils.SdtMessages_Message AV19message ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtArticleLabelResponse_itemsItem AV17i ;
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
