/*
 * Turns a piece of text into a list of entity labels through the provider's lexical analysis call.
 * execute copies the inputs into fields, resets them in initialize, runs ExecutePrivate, and then
 * hands back the shared message collection and the label list. executeUdp wraps execute so the
 * labels come back as a return value. ExecutePrivate reads the Key and SecretKey provider
 * properties, strips line breaks from the text and calls lexicalanalysis. It stops early with a
 * message added to Messages when the service reports an error, returns no items, or leaves no
 * labels after filtering; kept labels stay in first-seen order without duplicates.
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
   public class extractentities : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and IsMain true makes
      /// cleanup close that context's connections too.
      /// </summary>
      public extractentities( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from another procedure: the caller's context is shared, and IsMain false
      /// leaves its connections open in cleanup.
      /// </summary>
      public extractentities( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Messages is passed by ref, so the caller's collection receives any message added here;
      /// labels always comes back as a collection, empty when a message explains why.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_labels )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         // initialize replaces this collection with another empty one before ExecutePrivate runs,
         // so the labels returned are the ones built there.
         this.AV8labels = new GxSimpleCollection<string>();
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_labels=this.AV8labels;
      }

      /// <summary>
      /// Function-style form: the out value lands in the aP4_labels field and the same list is
      /// returned.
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
      /// Unlike execute, this path goes through SubmitImpl and does not call initialize itself; the
      /// outputs are copied back right after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_labels )
      {
         this.AV10text = aP0_text;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8labels = new GxSimpleCollection<string>();
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_labels=this.AV8labels;
      }

      protected override void ExecutePrivate( )
      {
         // jsonproperties parses the provider's Properties, serialized to JSON, into a property
         // set from which the credentials are read by name.
         GXt_properties1 = AV11Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         AV17apiKey = AV11Properties.Get("Key");
         AV20secretKey = AV11Properties.Get("SecretKey");
         AV14cleanText = AV10text;
         // Carriage returns and line feeds are removed outright rather than replaced with spaces,
         // so "one\r\ntwo" is sent as "onetwo".
         AV14cleanText = GxRegex.Replace( AV14cleanText, "[\\r\\n]", "");
         GXt_SdtLexAnalysisResponse2 = AV16LexAnalysisResponse;
         new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.lexicalanalysis(context ).execute(  AV14cleanText,  AV17apiKey,  AV20secretKey, out  GXt_SdtLexAnalysisResponse2) ;
         AV16LexAnalysisResponse = GXt_SdtLexAnalysisResponse2;
         // A non-blank error message from the service means the call failed, whatever the item
         // list holds.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV16LexAnalysisResponse.gxTpr_Error_msg), "") != 0 )
         {
            GXt_char3 = AV18Exception;
            GXt_char4 = StringUtil.Trim( StringUtil.Str( AV16LexAnalysisResponse.gxTpr_Error_code, 10, 0));
            GXt_char5 = AV16LexAnalysisResponse.gxTpr_Error_msg;
            // parseexception takes the code and message by ref, may rewrite the message, and
            // yields the exception id used as the message Id; the rewritten message is stored back
            // so the description below uses it.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV16LexAnalysisResponse.gxTpr_Error_msg = GXt_char5;
            AV18Exception = GXt_char3;
            AV19message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19message.gxTpr_Type = 1;
            AV19message.gxTpr_Id = AV18Exception;
            AV19message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV18Exception)), "");
            // The description gets a reason suffix whose placeholders are filled next, e.g. code
            // 18 with message "x" gives "<text>. Reason '[18] x'".
            AV19message.gxTpr_Description = AV19message.gxTpr_Description+". Reason '[%code] %desc'";
            AV19message.gxTpr_Description = StringUtil.StringReplace( AV19message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( AV16LexAnalysisResponse.gxTpr_Error_code, 10, 0)));
            AV19message.gxTpr_Description = StringUtil.StringReplace( AV19message.gxTpr_Description, "%desc", AV16LexAnalysisResponse.gxTpr_Error_msg);
            // After the message is added, cleanup runs and the return stops the procedure, leaving
            // labels empty.
            AV9Messages.Add(AV19message, 0);
            cleanup();
            if (true) return;
         }
         // A successful call with no items is reported with id GXAI1000 and type 2, instead of the
         // type 1 used for service errors.
         if ( AV16LexAnalysisResponse.gxTpr_Items.Count == 0 )
         {
            AV18Exception = "GXAI1000";
            AV19message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19message.gxTpr_Type = 2;
            AV19message.gxTpr_Id = AV18Exception;
            AV19message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV18Exception)), "");
            AV9Messages.Add(AV19message, 0);
            cleanup();
            if (true) return;
         }
         // Collection items are 1-based, so the loop runs from 1 through Count.
         AV22GXV1 = 1;
         while ( AV22GXV1 <= AV16LexAnalysisResponse.gxTpr_Items.Count )
         {
            AV15i = ((GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtLexAnalysisResponse_itemsItem)AV16LexAnalysisResponse.gxTpr_Items.Item(AV22GXV1));
            // An item is kept when its Ne field is non-blank or its Pos matches n followed by one
            // of r, z, s, t, w; e.g. Ne "" with Pos "nr" is kept, while Ne "" with Pos "v" is
            // dropped.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15i.gxTpr_Ne)) && ! GxRegex.IsMatch( AV15i.gxTpr_Pos, "^n[rzstw]$") ) )
            {
               AV21label = AV15i.gxTpr_Item;
               // IndexOf returns 0 when the label is absent, so a repeated Item value is added
               // only once, at its first position.
               if ( AV8labels.IndexOf(AV21label) == 0 )
               {
                  AV8labels.Add(AV21label, 0);
               }
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         // Every item may be filtered out; that case gets the same GXAI1000 message as an empty
         // response.
         if ( AV8labels.Count == 0 )
         {
            AV18Exception = "GXAI1000";
            AV19message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19message.gxTpr_Type = 2;
            AV19message.gxTpr_Id = AV18Exception;
            AV19message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV18Exception)), "");
            AV9Messages.Add(AV19message, 0);
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit for every path: closes cursors, closes connections only when this procedure
      /// owns the context, then ends via ExitApp.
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
      /// Resets every working field so a reused instance starts without values from an earlier run.
      /// </summary>
      public override void initialize( )
      {
         AV8labels = new GxSimpleCollection<string>();
         AV11Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV17apiKey = "";
         AV20secretKey = "";
         AV14cleanText = "";
         AV16LexAnalysisResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtLexAnalysisResponse(context);
         GXt_SdtLexAnalysisResponse2 = new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtLexAnalysisResponse(context);
         AV18Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV19message = new GeneXus.Utils.SdtMessages_Message(context);
         AV15i = new GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtLexAnalysisResponse_itemsItem(context);
         AV21label = "";
      }

      private int AV22GXV1 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV10text ;
      private string AV14cleanText ;
      private string AV13language ;
      private string AV17apiKey ;
      private string AV20secretKey ;
      private string AV18Exception ;
      private string AV21label ;
      private GeneXus.Utils.PrireNor AV11Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV8labels ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtLexAnalysisResponse AV16LexAnalysisResponse ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtLexAnalysisResponse GXt_SdtLexAnalysisResponse2 ;
      private GeneXus.Utils.SdtMessages_Message AV19message ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.nlp.SdtLexAnalysisResponse_itemsItem AV15i ;
      private GxSimpleCollection<string> aP4_labels ;
   }

}
