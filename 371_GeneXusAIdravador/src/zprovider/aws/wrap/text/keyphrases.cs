/*
 * Extracts key phrases from a text through the Comprehend key-phrase call and returns them as a
 * list of unique labels. Failures are reported in a message collection owned by the caller.
 * execute copies the arguments into fields, runs initialize, then ExecutePrivate, and copies the
 * messages and labels back out. ExecutePrivate reads credentials from the provider's properties,
 * fetches the region, strips line breaks from the text and calls the API. It then either adds one
 * message or fills the labels, and each exit path ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.text
{
   public class keyphrases : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// cleanup also closes the context's connections.
      /// </summary>
      public keyphrases( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context; IsMain stays false so cleanup leaves that
      /// shared context's connections open.
      /// </summary>
      public keyphrases( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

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
         // Labels always start as a new empty collection, so a caller never receives labels left
         // over from an earlier call.
         this.AV8Labels = new GxSimpleCollection<string>();
         // initialize resets the working fields but not the four input fields set above, so the
         // arguments survive into ExecutePrivate.
         initialize();
         ExecutePrivate();
         // The same message collection object received by ref is handed back, so entries added
         // during the run are visible to the caller.
         aP3_Messages=this.AV9Messages;
         aP4_Labels=this.AV8Labels;
      }

      public GxSimpleCollection<string> executeUdp( string aP0_Text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         // Delegates to execute, storing the out labels in a field, and returns that same
         // collection as the result.
         execute(aP0_Text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_Labels);
         return AV8Labels ;
      }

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
         // Runs through SubmitImpl instead of calling initialize and ExecutePrivate here; the
         // values copied back are whatever the fields hold when SubmitImpl returns.
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_Labels=this.AV8Labels;
      }

      protected override void ExecutePrivate( )
      {
         // Serializes the provider's properties to JSON and parses them into a PrireNor, so the
         // Key and SecretKey entries can be looked up by name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV10provider.gxTpr_Properties.ToJSonString(false), out  AV13Properties) ;
         AV14accessKey = AV13Properties.Get("Key");
         AV20secretKey = AV13Properties.Get("SecretKey");
         new GeneXus.AI.dravador.zprovider.aws.core.utils.getregion(context ).execute( out  AV19region) ;
         AV21sourceText = AV11Text;
         // Removes every CR and LF without inserting a space, so "one" followed by CR LF and "two"
         // is sent as "onetwo".
         AV21sourceText = GxRegex.Replace(AV21sourceText, "[\\n\\r]", "");
         new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.detectkeyphrases(context ).execute(  AV21sourceText,  AV12language,  AV19region,  AV14accessKey,  AV20secretKey, out  AV17KeyPhrasesResponse) ;
         // A non-blank error message, after trimming trailing spaces, is the only failure test; an
         // error code with an empty message does not enter this branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17KeyPhrasesResponse.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char4 = AV17KeyPhrasesResponse.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV17KeyPhrasesResponse.gxTpr_Error.gxTpr_Message;
            // parseexception may rewrite code and message through the ref temporaries, which are
            // written back so the reason text below uses them; it also yields the exception id
            // used to look up the description.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  AV15Exception) ;
            AV17KeyPhrasesResponse.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV17KeyPhrasesResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV18Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18Message.gxTpr_Type = 1;
            AV18Message.gxTpr_Id = AV15Exception;
            AV18Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV15Exception)), "");
            // Example: code X and message Y give the looked-up description followed by ". Reason
            // '[X] Y'".
            AV18Message.gxTpr_Description = AV18Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV18Message.gxTpr_Description = StringUtil.StringReplace( AV18Message.gxTpr_Description, "%code", AV17KeyPhrasesResponse.gxTpr_Error.gxTpr_Code);
            AV18Message.gxTpr_Description = StringUtil.StringReplace( AV18Message.gxTpr_Description, "%desc", AV17KeyPhrasesResponse.gxTpr_Error.gxTpr_Message);
            AV9Messages.Add(AV18Message, 0);
            // Returns without labels, so the caller gets the empty collection set at the start.
            this.cleanup();
            return;
         }
         // An empty result with no error is still reported, through the EXCEPTION routine.
         if ( AV17KeyPhrasesResponse.gxTpr_Keyphrases.Count == 0 )
         {
            /* Execute user subroutine: 'EXCEPTION' */
            S121 ();
            this.cleanup();
            return;
         }
         // The response collection is walked from index 1 to Count, so its indexes are 1-based.
         AV22GXV1 = 1;
         while ( AV22GXV1 <= AV17KeyPhrasesResponse.gxTpr_Keyphrases.Count )
         {
            AV16k = ((GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse_KeyPhrasesItem)AV17KeyPhrasesResponse.gxTpr_Keyphrases.Item(AV22GXV1));
            // IndexOf gives 0 when the text is absent, so a repeated phrase is added once: phrases
            // A, B, A leave the labels holding A and B.
            if ( AV8Labels.IndexOf(AV16k.gxTpr_Text) == 0 )
            {
               AV8Labels.Add(AV16k.gxTpr_Text, 0);
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         this.cleanup();
      }

      protected void S121( )
      {
         /* 'EXCEPTION' Routine */
         AV15Exception = "GXAI1000";
         // Builds a message of type 2 for the fixed id GXAI1000 with its looked-up description;
         // unlike the API error path, no reason text is appended.
         AV18Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV18Message.gxTpr_Type = 2;
         AV18Message.gxTpr_Id = AV15Exception;
         AV18Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV15Exception)), "");
         AV9Messages.Add(AV18Message, 0);
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections only when IsMain is set, i.e. when this instance
         // created its own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Labels = new GxSimpleCollection<string>();
         AV13Properties = new PrireNor();
         AV14accessKey = "";
         AV20secretKey = "";
         AV19region = "";
         AV21sourceText = "";
         AV17KeyPhrasesResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse(context);
         AV15Exception = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV18Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV16k = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse_KeyPhrasesItem(context);
      }

      private int AV22GXV1 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV11Text ;
      private string AV21sourceText ;
      private string AV12language ;
      private string AV14accessKey ;
      private string AV20secretKey ;
      private string AV19region ;
      private string AV15Exception ;
      private PrireNor AV13Properties ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV8Labels ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse AV17KeyPhrasesResponse ;
      private GeneXus.Utils.SdtMessages_Message AV18Message ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtKeyPhrasesResponse_KeyPhrasesItem AV16k ;
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
