/*
 * Routes a redirection request to the handler for the named chatbot provider. ExecutePrivate
 * compares Provider with "Dialogflow" and "Watson" and calls the matching provider's
 * performredirection on the shared context. It passes AnalyzeResponse and the Messages collection
 * by reference, so both come back updated; for any other provider, neither is changed. The Watson
 * handler gets only the instance and the message, while the Dialogflow handler also receives the
 * image and the previous context.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.chatbot.message;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.chatbot {
	public class performredirection : GXProcedure
   {
      public performredirection( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public performredirection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Instance, Message, Image and PreviousContext are inputs. AnalyzeResponse and Messages are
      /// copied into fields and copied back after ExecutePrivate, so changes made by the provider
      /// handler reach the caller.
      /// </summary>
      public void execute( string aP0_Instance ,
                           string aP1_Provider ,
                           string aP2_Message ,
                           string aP3_Image ,
                           string aP4_PreviousContext ,
                           ref SdtAnalyzeResponse aP5_AnalyzeResponse ,
                           ref GXBaseCollection<SdtMessages_Message> aP6_Messages )
      {
         this.AV8Instance = aP0_Instance;
         this.AV9Provider = aP1_Provider;
         this.AV10Message = aP2_Message;
         this.AV11Image = aP3_Image;
         this.AV12PreviousContext = aP4_PreviousContext;
         this.AV13AnalyzeResponse = aP5_AnalyzeResponse;
         this.AV14Messages = aP6_Messages;
         initialize();
         ExecutePrivate();
         aP5_AnalyzeResponse=this.AV13AnalyzeResponse;
         aP6_Messages=this.AV14Messages;
      }

      /// <summary>
      /// Returns the Messages collection as the result, while the AnalyzeResponse still comes back
      /// through its ref parameter.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                               string aP1_Provider ,
                                                               string aP2_Message ,
                                                               string aP3_Image ,
                                                               string aP4_PreviousContext ,
                                                               ref SdtAnalyzeResponse aP5_AnalyzeResponse )
      {
         execute(aP0_Instance, aP1_Provider, aP2_Message, aP3_Image, aP4_PreviousContext, ref aP5_AnalyzeResponse, ref aP6_Messages);
         return AV14Messages ;
      }

      /// <summary>
      /// Handles arguments the same way as execute, but starts the work through SubmitImpl instead
      /// of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_Instance ,
                                 string aP1_Provider ,
                                 string aP2_Message ,
                                 string aP3_Image ,
                                 string aP4_PreviousContext ,
                                 ref SdtAnalyzeResponse aP5_AnalyzeResponse ,
                                 ref GXBaseCollection<SdtMessages_Message> aP6_Messages )
      {
         this.AV8Instance = aP0_Instance;
         this.AV9Provider = aP1_Provider;
         this.AV10Message = aP2_Message;
         this.AV11Image = aP3_Image;
         this.AV12PreviousContext = aP4_PreviousContext;
         this.AV13AnalyzeResponse = aP5_AnalyzeResponse;
         this.AV14Messages = aP6_Messages;
         SubmitImpl();
         aP5_AnalyzeResponse=this.AV13AnalyzeResponse;
         aP6_Messages=this.AV14Messages;
      }

	   protected override void ExecutePrivate( )
		{
         // Provider must match exactly. An unknown or empty provider falls through both branches,
         // and only cleanup runs.
         if ( StringUtil.StrCmp(AV9Provider, "Dialogflow") == 0 )
         {
            // Dialogflow receives all four inputs, including Image and PreviousContext.
            new GeneXus.Programs.chatbot.dialogflow.performredirection(context ).execute(  AV8Instance,  AV10Message,  AV11Image,  AV12PreviousContext, ref  AV13AnalyzeResponse, ref  AV14Messages) ;
         }
         else if ( StringUtil.StrCmp(AV9Provider, "Watson") == 0 )
         {
            // Watson receives only Instance and Message; Image and PreviousContext are not passed
            // on this path.
            new GeneXus.Programs.chatbot.watson.performredirection(context ).execute(  AV8Instance,  AV10Message, ref  AV13AnalyzeResponse, ref  AV14Messages) ;
         }
         cleanup();
		}

		/// <summary>
		/// CloseCursors always runs. Connections close only when this instance owns its context,
		/// which is when IsMain is true.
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
		}

      private string AV12PreviousContext ;
      private string AV8Instance ;
      private string AV9Provider ;
      private string AV10Message ;
      private string AV11Image ;
      private SdtAnalyzeResponse AV13AnalyzeResponse ;
      private SdtAnalyzeResponse aP5_AnalyzeResponse ;
      private GXBaseCollection<SdtMessages_Message> AV14Messages ;
      private GXBaseCollection<SdtMessages_Message> aP6_Messages ;
   }

}
