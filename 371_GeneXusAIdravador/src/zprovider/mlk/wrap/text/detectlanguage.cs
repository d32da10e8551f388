/*
 * Identifies the language of a text through the MLKit definition and returns it as a single
 * OutputLabel. ExecutePrivate first checks the Id and Key credentials from the provider
 * properties. It then rejects blank text by adding a GXAI4001 message to Messages, calls
 * identifylanguage and logs the elapsed time. A provider error or an empty result is reported
 * through the raiseexception procedures. Otherwise the label is the returned result, with a fixed
 * confidence of 1.000.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.AI.dravador.zprovider.mlk.wrap.text
{
   public class detectlanguage : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context, which cleanup closes because IsMain is true.
      /// </summary>
      public detectlanguage( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Reuses the caller's context and leaves its connections open in cleanup.
      /// </summary>
      public detectlanguage( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      /// <summary>
      /// Binds text, provider and Messages to fields, then runs initialize and ExecutePrivate. The
      /// output label created here is replaced by the one initialize creates, and that label is the
      /// one copied out.
      /// </summary>
      public void execute( string aP0_text ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out SdtOutputLabel aP3_outputLabel )
      {
         this.AV18text = aP0_text;
         this.AV17provider = aP1_provider;
         this.AV14Messages = aP2_Messages;
         this.AV15outputLabel = new SdtOutputLabel(context) ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV14Messages;
         aP3_outputLabel=this.AV15outputLabel;
      }

      /// <summary>
      /// Function-style form of execute: it returns AV15outputLabel, and the out value is parked in
      /// the aP3_outputLabel field.
      /// </summary>
      public SdtOutputLabel executeUdp( string aP0_text ,
                                        GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                        ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_text, aP1_provider, ref aP2_Messages, out aP3_outputLabel);
         return AV15outputLabel ;
      }

      /// <summary>
      /// Binds the arguments like execute, but the run goes through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out SdtOutputLabel aP3_outputLabel )
      {
         this.AV18text = aP0_text;
         this.AV17provider = aP1_provider;
         this.AV14Messages = aP2_Messages;
         this.AV15outputLabel = new SdtOutputLabel(context) ;
         SubmitImpl();
         aP2_Messages=this.AV14Messages;
         aP3_outputLabel=this.AV15outputLabel;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV16Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV17provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV16Properties = GXt_properties1;
         AV9appId = AV16Properties.Get("Id");
         AV8apiKey = AV16Properties.Get("Key");
         // Credentials are checked before the text. Missing credentials end the run without
         // looking at the text, and the GXAI4000 error is set only on the local result object,
         // with nothing added to Messages.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9appId))||String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey))) )
         {
            AV11Exception = "GXAI4000";
            AV12IdentifyLanguage.gxTpr_Error.gxTpr_Code = AV11Exception;
            AV12IdentifyLanguage.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
            cleanup();
            return  ;
         }
         // Blank or whitespace-only text is reported directly: a message with Type 1, Id GXAI4001
         // and the domain description is appended to Messages, and the service is never called.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18text)) )
         {
            AV11Exception = "GXAI4001";
            AV13message = new GeneXus.Utils.SdtMessages_Message(context);
            AV13message.gxTpr_Type = 1;
            AV13message.gxTpr_Id = AV11Exception;
            AV13message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV11Exception), "");
            AV14Messages.Add(AV13message, 0);
            cleanup();
            return  ;
         }
         AV19tic = DateTimeUtil.NowMS( context);
         // The text is sent exactly as given. RTrim is used only for the emptiness test.
         AV12IdentifyLanguage = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtMLKit(context).identifylanguage( AV18text,  AV9appId,  AV8apiKey);
         AV20toc = DateTimeUtil.NowMS( context);
         // TDiffMs times 1000, truncated to Int64, is what the debug log reports as elapsed.
         AV10elapsed =  (Int64)( (DateTimeUtil.TDiffMs( AV20toc, AV19tic)*1000));
         AV21Log.debug( StringUtil.Format( "Elapsed: %1ms", StringUtil.LTrimStr( (decimal)(AV10elapsed), 12, 0), "", "", "", "", "", "", "", ""), AV22Pgmname);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12IdentifyLanguage.gxTpr_Error.gxTpr_Message)) )
         {
            // A non-blank error message is forwarded with its Code through raiseexceptionprovider,
            // and the label is left empty.
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV12IdentifyLanguage.gxTpr_Error.gxTpr_Code,  AV12IdentifyLanguage.gxTpr_Error.gxTpr_Message,  "", ref  AV14Messages) ;
            cleanup();
            return  ;
         }
         // A blank result with no error is reported as GXAI1000 with the value 2.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12IdentifyLanguage.gxTpr_Result)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2, "", ref  AV14Messages) ;
            cleanup();
            return  ;
         }
         AV15outputLabel.gxTpr_Label = AV12IdentifyLanguage.gxTpr_Result;
         // Confidence is set to the constant 1.000 and is not read from the result.
         AV15outputLabel.gxTpr_Confidence = 1.000m;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, and closes connections only when IsMain, then calls ExitApp.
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
      /// Recreates the output label and working objects, and sets the program name used as the log
      /// source.
      /// </summary>
      public override void initialize( )
      {
         AV15outputLabel = new SdtOutputLabel(context);
         AV16Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV9appId = "";
         AV8apiKey = "";
         AV11Exception = "";
         AV12IdentifyLanguage = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtIdentifyLanguage(context);
         AV13message = new GeneXus.Utils.SdtMessages_Message(context);
         AV19tic = (DateTime)(DateTime.MinValue);
         AV20toc = (DateTime)(DateTime.MinValue);
         AV21Log = new GeneXus.Core.genexus.common.SdtLog(context);
         AV22Pgmname = "";
         /* GeneXus formulas. */
         AV22Pgmname = "DravaDor.zProvider.MLK.Wrap.Text.DetectLanguage";
      }

      /// <summary>
      /// Elapsed value written to the debug log.
      /// </summary>
      private long AV10elapsed ;
      private string AV22Pgmname ;
      private DateTime AV19tic ;
      private DateTime AV20toc ;
      private string AV18text ;
      private string AV9appId ;
      private string AV8apiKey ;
      private string AV11Exception ;
      private GeneXus.Utils.PrireNor AV16Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV17provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private SdtOutputLabel AV15outputLabel ;
      private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtIdentifyLanguage AV12IdentifyLanguage ;
      private GeneXus.Utils.SdtMessages_Message AV13message ;
      private GeneXus.Core.genexus.common.SdtLog AV21Log ;
      /// <summary>
      /// Receives the out argument in executeUdp.
      /// </summary>
      private SdtOutputLabel aP3_outputLabel ;
   }

}
