/*
 * Wraps a key-phrase extraction call for one text. The public entry points copy their arguments
 * into fields, reset working state and run ExecutePrivate. ExecutePrivate reads the "Key" value
 * from the provider's properties and passes the text, language and key to the provider's
 * keyphrases API procedure. An error from that call becomes an entry in the caller's message
 * collection. An empty phrase list also adds a message. On success the phrases are returned as the
 * labels output.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.text
{
   public class keyphrases : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores; IsMain = true makes cleanup
      /// close the connections this instance opened.
      /// </summary>
      public keyphrases( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Embedded use: shares the caller's context, and IsMain = false leaves closing connections
      /// to the context's owner.
      /// </summary>
      public keyphrases( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously. Labels starts as a new empty collection, so a caller whose run ends in
      /// a message still gets a non-null, empty list. initialize only resets working fields, not
      /// the inputs copied here. The messages collection passed by ref is the object ExecutePrivate
      /// appends to, so the caller's earlier entries are kept.
      /// </summary>
      public void execute( string aP0_Text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV19Text = aP0_Text;
         this.AV21language = aP1_language;
         this.AV18provider = aP2_provider;
         this.AV15Messages = aP3_Messages;
         this.AV12Labels = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV15Messages;
         aP4_Labels=this.AV12Labels;
      }

      /// <summary>
      /// Function-style form of execute that returns the labels; the out value lands in the
      /// aP4_Labels field.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_Text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_Text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_Labels);
         return AV12Labels ;
      }

      /// <summary>
      /// Same argument copying as execute, but dispatches through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly; the outputs are read back as soon as SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_Text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV19Text = aP0_Text;
         this.AV21language = aP1_language;
         this.AV18provider = aP2_provider;
         this.AV15Messages = aP3_Messages;
         this.AV12Labels = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP3_Messages=this.AV15Messages;
         aP4_Labels=this.AV12Labels;
         return  ;
      }

      protected override void ExecutePrivate( )
      {
         // The provider's properties are serialized to JSON and parsed into a PrireNor so that
         // individual values such as "Key" can be read by name.
         GXt_properties1 = AV17Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV18provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV17Properties = GXt_properties1;
         AV10key = AV17Properties.Get("Key");
         // A blank or whitespace-only language adds a message with id GXAI1002 but does not
         // return, so the API call below still runs with that language.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21language)) )
         {
            AV20Exception = "GXAI1002";
            AV14Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV14Message.gxTpr_Type = 0;
            AV14Message.gxTpr_Id = AV20Exception;
            AV14Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV20Exception), "");
            AV15Messages.Add(AV14Message, 0);
         }
         GXt_SdtPhrases2 = AV16Phrases;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.keyphrases(context ).execute(  AV19Text,  AV21language,  AV10key, out  GXt_SdtPhrases2) ;
         AV16Phrases = GXt_SdtPhrases2;
         // Any non-blank error message from the API ends the run. parseexception receives the code
         // and message by ref, so it may rewrite them, and it returns the exception id used to
         // look up the description.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Phrases.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char3 = AV20Exception;
            GXt_char4 = AV16Phrases.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV16Phrases.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV16Phrases.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV16Phrases.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV20Exception = GXt_char3;
            AV14Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV14Message.gxTpr_Type = 1;
            AV14Message.gxTpr_Id = AV20Exception;
            AV14Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV20Exception), "");
            // For example, code "400" and message "Bad input" turn the description into
            // "<description>. Reason '[400] Bad input'".
            AV14Message.gxTpr_Description = AV14Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV14Message.gxTpr_Description = StringUtil.StringReplace( AV14Message.gxTpr_Description, "%code", AV16Phrases.gxTpr_Error.gxTpr_Code);
            AV14Message.gxTpr_Description = StringUtil.StringReplace( AV14Message.gxTpr_Description, "%desc", AV16Phrases.gxTpr_Error.gxTpr_Message);
            AV15Messages.Add(AV14Message, 0);
            // cleanup must run before each early return because it closes cursors and calls
            // ExitApp; Labels stays the empty collection.
            cleanup();
            return;
         }
         // A response with no error and no phrases still counts as a failure: a GXAI1000 message
         // is added and the labels stay empty.
         if ( AV16Phrases.gxTpr_Keyphrases.Count == 0 )
         {
            AV20Exception = "GXAI1000";
            AV14Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV14Message.gxTpr_Type = 2;
            AV14Message.gxTpr_Id = AV20Exception;
            AV14Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV20Exception), "");
            AV15Messages.Add(AV14Message, 0);
            cleanup();
            return;
         }
         // The API result's own collection becomes the output, replacing the empty one created in
         // execute.
         AV12Labels = AV16Phrases.gxTpr_Keyphrases;
         cleanup();
      }

      /// <summary>
      /// Always closes cursors and exits; connections are closed only when this instance owns the
      /// context.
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

      public override void initialize( )
      {
         AV12Labels = new GxSimpleCollection<string>();
         AV17Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV10key = "";
         AV20Exception = "";
         AV14Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV16Phrases = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtPhrases(context);
         GXt_SdtPhrases2 = new GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtPhrases(context);
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
      }

      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV19Text ;
      private string AV21language ;
      private string AV10key ;
      private string AV20Exception ;
      private PrireNor AV17Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV18provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV12Labels ;
      private GeneXus.Utils.SdtMessages_Message AV14Message ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtPhrases AV16Phrases ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics.SdtPhrases GXt_SdtPhrases2 ;
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
