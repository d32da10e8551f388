/*
 * Deletes a set of triggers from a chatbot flow through whichever provider the instance uses. The
 * parameters are validated first, and then the provider name is read. Only Watson and Dialogflow
 * have a delete step, so any other provider ends the run without deleting anything. Each step
 * writes its messages into the same out collection, so the caller sees the messages of the last
 * step that ran.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.flows
{
   public class deleteflowtriggers : GXProcedure
   {
      public deleteflowtriggers( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public deleteflowtriggers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Instance ,
                           GxSimpleCollection<string> aP1_Triggers ,
                           string aP2_Flow ,
                           out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV9Instance = aP0_Instance;
         this.AV14Triggers = aP1_Triggers;
         this.AV10Flow = aP2_Flow;
         this.AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV12Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                               GxSimpleCollection<string> aP1_Triggers ,
                                                               string aP2_Flow )
      {
         execute(aP0_Instance, aP1_Triggers, aP2_Flow, out aP3_Messages);
         return AV12Messages ;
      }

      public void executeSubmit( string aP0_Instance ,
                                 GxSimpleCollection<string> aP1_Triggers ,
                                 string aP2_Flow ,
                                 out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV9Instance = aP0_Instance;
         this.AV14Triggers = aP1_Triggers;
         this.AV10Flow = aP2_Flow;
         this.AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP3_Messages=this.AV12Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Validation errors stop the run before the provider is looked up, and the messages
         // returned are those from validateparameters.
         new GeneXus.Programs.chatbot.flows.validateparameters(context ).execute(  AV9Instance,  AV10Flow,  AV14Triggers,  true, ref  AV15HasErrors, out  AV12Messages) ;
         if ( ! AV15HasErrors )
         {
            new GeneXus.Programs.chatbot.getprovider(context ).execute(  AV9Instance, out  AV13Provider, out  AV15HasErrors, out  AV12Messages) ;
            if ( ! AV15HasErrors )
            {
               // Provider names are matched exactly. An unmatched name ends the run with the
               // getprovider messages and no deletion.
               if ( StringUtil.StrCmp(AV13Provider, "Watson") == 0 )
               {
                  new GeneXus.Programs.chatbot.flows.watsonflows.deletetriggers(context ).execute(  AV14Triggers,  AV10Flow,  AV9Instance, out  AV12Messages) ;
               }
               else if ( StringUtil.StrCmp(AV13Provider, "Dialogflow") == 0 )
               {
                  new GeneXus.Programs.chatbot.flows.dialogflowflows.deletetriggers(context ).execute(  AV14Triggers,  AV10Flow,  AV9Instance, out  AV12Messages) ;
               }
            }
            else
            {
               // Both error branches clean up and return at once, so the final cleanup below runs
               // only on the path without errors.
               cleanup();
               if (true) return;
            }
         }
         else
         {
            cleanup();
            if (true) return;
         }
         cleanup();
      }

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
      /// Only the messages and the provider name are reset here for each run.
      /// </summary>
      public override void initialize( )
      {
         AV12Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV13Provider = "";
      }

      private bool AV15HasErrors ;
      private string AV9Instance ;
      private string AV10Flow ;
      private string AV13Provider ;
      private GxSimpleCollection<string> AV14Triggers ;
      private GXBaseCollection<SdtMessages_Message> AV12Messages ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
   }

}
